using System;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class AlunoFichaTreinoEditorFrm : BaseEditorFrm
    {
        private string UltObs = "";
        /// <summary>
        /// Only the exact value "1" turns this on. Any other value, including a missing one, leaves
        /// it false.
        /// </summary>
        private bool UseDadosEmpresa = (Global.Parametro.GetValor("USE_DADOS_EMPRESA_FICHA_TREINO") == "1"); // 1 ou 0
        /// <summary>
        /// Field initializers run before the constructor body, so a setting that is not numeric or
        /// falls outside the Int16 range throws while the form is being built.
        /// </summary>
        private int UseAutoAutEstag = Convert.ToInt16(Global.Parametro.GetValor("USE_ESTAG_AUTOR_TREINO"));

        public AlunoFichaTreinoEditorFrm()
        {
            InitializeComponent();
            // A ficha gravada permanece na janela (ShowSavedMessage recarrega a ficha nova).
            UseManterPreenchimento = true;

            // Label especial para Dark Mode
            if (Global.AppTheme == ThemeList.BLACK) 
                lblAutoSalvar.ForeColor = Color.White;
        }

        private void lnkDicaPrescritorAutorizador_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string Msg = "Entenda sobre o PRESCRITOR e o AUTORIZADOR da Ficha de Treino:" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                    "- PRESCRITOR: É quem está LOGADO prescrevendo a ficha pela primeira vez" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                    "- AUTORIZADOR: É quem colocou a ficha no status AT (Autorizado) liberando para o aluno imprimir ou acessar no app" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                    "ATENÇÃO: O nome do PRESCRITOR pode não ser o do PROFESSOR do aluno, pois corresponde a quem ESTÁ LOGADO PRESCREVENDO A NOVA FICHA. Se você é professor e prescreve uma ficha pra aluno da carteira de outro professor, o aluno continua na carteira do outro professor. " + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Caso precise mudar o aluno de CARTEIRA então mude o nome do professor no cadastro do aluno.";

                ShowDialogInformation(Msg);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Habilita ou desabilita itens de Enviar ou Imprimir dependendo do Status (PD não habilita, os demais habilitam).
        /// </summary>
        private void cmbFichaStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool Habilita = true;

                // Se está editando busca o status do Model, pois ao trocar no ComboBox entrará aqui
                if (AlunoFichaTreinoEdit != null && AlunoFichaTreinoEdit.Status == "PD") // PD = Pendente => Desabilita
                    Habilita = false;
                else if (cmbFichaStatus.Text == "PD") // PD = Pendente => Desabilita 
                    Habilita = false;

                // Items are found by their caption, so renaming "Enviar" or "Imprimir" in the menu
                // breaks this toggle.
                mnuJanela.ItemTextEnable("Enviar", Habilita);
                mnuJanela.ItemTextEnable("Imprimir", Habilita);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }  

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
