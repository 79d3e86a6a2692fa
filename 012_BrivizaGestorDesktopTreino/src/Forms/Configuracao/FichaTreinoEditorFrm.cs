using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    /// <summary>
    /// Editor da ficha de treino de modelo: descrição, público (sexo e faixa de idade), objetivo e
    /// observação. Os exercícios do modelo ficam como estão (alteração só do cabeçalho).
    /// </summary>
    public class FichaTreinoEditorFrm : BaseEditorFrm
    {
        private FichaTreinoPst FichaTreinoEdit;

        private TextBoxCmp txtDescricao;
        private ComboBox cmbSexo;
        private NumericUpDown nudIdadeInicio;
        private NumericUpDown nudIdadeFinal;
        private ComboBox cmbObjetivo;
        private ComboBox cmbStatus;
        private TextBoxCmp txtObservacao;

        public string Descricao { get { return txtDescricao.Text; } set { txtDescricao.Text = value; } }

        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0)
            {
                throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
            }

            FichaTreinoEdit = new FichaTreinoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            txtDescricao.Text = FichaTreinoEdit.Descricao;
            cmbSexo.Text = FichaTreinoEdit.Sexo;
            nudIdadeInicio.Value = Math.Max(nudIdadeInicio.Minimum, Math.Min(nudIdadeInicio.Maximum, FichaTreinoEdit.IdadeInicio));
            nudIdadeFinal.Value = Math.Max(nudIdadeFinal.Minimum, Math.Min(nudIdadeFinal.Maximum, FichaTreinoEdit.IdadeFinal));
            cmbObjetivo.SelectedIndex = Convert.ToInt32(FichaTreinoEdit.Objetivo);
            cmbStatus.Text = FichaTreinoEdit.Status;
            txtObservacao.Text = FichaTreinoEdit.Observacao;
        }

        protected override bool Validar()
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Descrição");
            }
            if (nudIdadeFinal.Value > 0 && nudIdadeFinal.Value < nudIdadeInicio.Value)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Idade final (menor que a inicial)");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (FichaTreinoEdit == null)
            {
                throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
            }

            FichaTreinoEdit.Descricao = txtDescricao.Text.Trim();
            FichaTreinoEdit.Sexo = cmbSexo.Text;
            FichaTreinoEdit.IdadeInicio = Convert.ToInt16(nudIdadeInicio.Value);
            FichaTreinoEdit.IdadeFinal = Convert.ToInt16(nudIdadeFinal.Value);
            FichaTreinoEdit.Objetivo = (TreinoObjetivoEnm)cmbObjetivo.SelectedIndex;
            FichaTreinoEdit.Status = string.IsNullOrEmpty(cmbStatus.Text) ? "AT" : cmbStatus.Text;
            FichaTreinoEdit.Observacao = txtObservacao.Text;
            FichaTreinoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);

            return new CabecalhoFicha(FichaTreinoEdit);
        }

        /// <summary>
        /// Grava só o cabeçalho do modelo (Alterar(false)); os exercícios não são reescritos.
        /// </summary>
        private class CabecalhoFicha : DataActionItf
        {
            private readonly FichaTreinoPst Ficha;
            public CabecalhoFicha(FichaTreinoPst Ficha) { this.Ficha = Ficha; }
            public System.Data.DataTable Pesquisar() { return Ficha.Pesquisar(); }
            public void Incluir() { Ficha.Alterar(false); }
            public void Incluir(out int NewId) { Ficha.Alterar(false); NewId = Ficha.Id; }
            public void Preencher(System.Data.DataRow Row) { Ficha.Preencher(Row); }
            public void Alterar() { Ficha.Alterar(false); }
            public void Excluir() { Ficha.Excluir(); }
            public void Carregar() { Ficha.Carregar(); }
        }

        public FichaTreinoEditorFrm()
        {
            txtDescricao = new TextBoxCmp() { Name = "txtDescricao", Location = new Point(110, 10), Width = 380 };
            cmbSexo = new ComboBox() { Name = "cmbSexo", Location = new Point(110, 40), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbSexo.Items.AddRange(new object[] { "", "M", "F" });
            nudIdadeInicio = new NumericUpDown() { Name = "nudIdadeInicio", Location = new Point(250, 40), Width = 60, Maximum = 120 };
            nudIdadeFinal = new NumericUpDown() { Name = "nudIdadeFinal", Location = new Point(330, 40), Width = 60, Maximum = 120 };
            cmbObjetivo = new ComboBox() { Name = "cmbObjetivo", Location = new Point(110, 70), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbObjetivo.Items.AddRange(Enum.GetNames(typeof(TreinoObjetivoEnm)));
            cmbObjetivo.SelectedIndex = 0;
            cmbStatus = new ComboBox() { Name = "cmbStatus", Location = new Point(380, 70), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbStatus.Items.AddRange(new object[] { "AT", "EN" });
            txtObservacao = new TextBoxCmp() { Name = "txtObservacao", Location = new Point(110, 100), Width = 380, Height = 80, Multiline = true };

            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Descrição", Location = new Point(10, 13), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Sexo / Idade", Location = new Point(10, 43), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Objetivo", Location = new Point(10, 73), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Observação", Location = new Point(10, 103), AutoSize = true });
            pnlFormContainer.Controls.AddRange(new Control[] { txtDescricao, cmbSexo, nudIdadeInicio, nudIdadeFinal, cmbObjetivo, cmbStatus, txtObservacao });

            Name = "FichaTreinoEditorFrm";
            Text = "Ficha de Treino (Modelo)";
            PermissionObject = "frmFichaTreinoEditor";
        }
    }
}
