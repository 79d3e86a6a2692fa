using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Identificação de outro funcionário para autorizar uma tarefa (desconto, crédito) que o operador não pode
    /// fazer sozinho; modelada na de Acesso.
    /// </summary>
    public partial class AutenticacaoFrm : BaseFrm
    {
        public int FuncionarioId { get; set; }
        public string Alerta { get; set; }
        public short HierarquiaMax { get; set; }
        public string Tarefa { get; set; }

        /// <summary>
        /// Indica que o operador logado não tem a hierarquia exigida (HierarquiaMax) e outro funcionário precisa
        /// se identificar.
        /// </summary>
        public bool RequerAutenticacao
        {
            get { return HierarquiaMax > 0 && Global.Funcionario.Grupo.Hierarquia > HierarquiaMax; }
        }

        /// <summary>
        /// Carrega o funcionário identificado e confere a sua hierarquia (quanto menor o número, maior o nível).
        /// </summary>
        public FuncionarioPst Validar()
        {
            if (FuncionarioId <= 0)
            {
                throw new ExceptionHlp(GlobalMsg.PERMISSAO_OPERADOR_NAO_IDENTIFICADO, Tarefa);
            }

            FuncionarioPst Funcionario = new FuncionarioPst(FuncionarioId);

            if (HierarquiaMax > 0 && Funcionario.Grupo.Hierarquia > HierarquiaMax)
            {
                throw new ExceptionHlp(GlobalMsg.SEM_PERMISSAO_HIERARQUIA, Tarefa);
            }

            return Funcionario;
        }

        /// <summary>
        /// Com PctMaxDesc de 100 ou mais não há limite. Acima do limite, UseCritica decide entre recusar com
        /// mensagem ou devolver false.
        /// </summary>
        public bool ValidarDesconto(float PctMaxDesc, float TotDesc, float TotCobrar, bool UseCritica = false)
        {
            if (PctMaxDesc < 100)
            {
                string TotPctMaxDescPermitido = FormatterHlp.FormatCurrencyToString(Convert.ToSingle(Convert.ToDouble(PctMaxDesc * TotCobrar / 100)));

                float ValTotDescInformado = FormatterHlp.FormatStringToCurrency(FormatterHlp.FormatCurrencyToString(TotDesc), @"de valor do desconto informado");
                float ValTotPctMaxDescPermitido = FormatterHlp.FormatStringToCurrency(TotPctMaxDescPermitido, @"de valor do desconto máximo permitido");

                if (ValTotDescInformado > ValTotPctMaxDescPermitido)
                {
                    if (UseCritica)
                    {
                        throw new ExceptionHlp(GlobalMsg.DESCONTO_ACIMA_LIMITE, TotPctMaxDescPermitido, Tarefa);
                    }
                    return false;
                }
            }

            return true;
        }

        private void Autenticar()
        {
            FuncionarioPst Operador = new FuncionarioPst();
            string Advertencia = "";

            try
            {
                Operador.Usuario = txtUsuarioAut.Text;
                Operador.Senha = txtSenhaAut.Text;

                Operador.AutenticarAcesso(@"VERIFICAR PERMISSÃO [" + Tarefa + @"]", ContextHlp.GetIP(), Global.Empresa.Id, Global.CURRENT_APP, false, out Advertencia);

                FuncionarioId = Operador.Id;
                Validar();

                Close();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblAlerta.Text = Alerta;
        }

        private void btnAutenticar_Click(object sender, EventArgs e)
        {
            Autenticar();
        }

        private void txtSenhaAut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { Autenticar(); }
        }

        public AutenticacaoFrm()
        {
            InitializeComponent();
        }
    }
}
