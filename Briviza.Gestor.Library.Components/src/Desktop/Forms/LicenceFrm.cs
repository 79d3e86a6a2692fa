using System;
using Briviza.Gestor.Library.Components.Properties;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    using System.Data;
    using System.Diagnostics;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Windows.Data;

    /// <summary>
    /// Formulário de licenciamento
    /// </summary>
    public partial class LicenceFrm : BaseEditorFrm
    {
        #region states

        /// <summary>
        /// Licença como string de texto
        /// </summary>
        public string Licenca { get; set; }

        /// <summary>
        /// Id da empresa dona da licença
        /// </summary>
        public int EmpresaId { get; set; }

        /// <summary>
        /// Nome da empresa dona da licença
        /// </summary>
        public string EmpresaNome { get; set; }

        /// <summary>
        /// Tabela de boletos
        /// </summary>
        public DataTable TableBol { get; set; }
        #endregion

        #region constructors
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public LicenceFrm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region methods
        /// <summary>
        /// Preenche os componentes
        /// </summary>
        protected override void Preencher()
        {
            string Codigo = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);

            // A six-character stored code is taken as plain text, so it is encrypted and written
            // back to the settings. Any other length is taken as already encrypted and is
            // decrypted.
            if (Codigo.Length == 6)
            {
                ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(Codigo));
            }
            else
            {
                Codigo = CryptoHlp.Decrypt(Codigo);
            }

            this.grpLicenciamento.Text = "Licenciamento: " + this.EmpresaNome;

            string sLicenca = this.Licenca;

            if (!string.IsNullOrEmpty(sLicenca))
            {
                sLicenca = CryptoHlp.Decrypt(sLicenca);

                string[] Split = sLicenca.Split('|');
                // The decrypted licence must split into exactly 7 pipe-separated fields. Otherwise
                // no exception is raised and the fields keep their designer defaults. Only fields
                // 1 (type), 2 (billing) and 4 (expiry) are read.
                if (Split.Length.Equals(7))
                {
                    int Tipo = FormatterHlp.FormatStringToInt32
                    (Split[1], "de tipo licença", UseExcept: true);

                    if (Tipo.Equals(1) || Tipo.Equals(2))
                    {
                        // Type 1 or 2 maps to combo index 0 or 1 ("POR DATA" / "POR ALUNO"). Any
                        // other type, zero included, is rejected below.
                        this.cmbTipo.SelectedIndex = Tipo - 1;
                    }
                    else
                    {
                        throw new ExceptionHlp("[4] licença inválida para a unidade "
                        + this.EmpresaNome);
                    }

                    // Field 2 holds "mode,amount". For example " 1,150.00 " gives mode 1 and
                    // amount "150.00".
                    string[] CobValue = Split[2].Trim().Split(',');

                    if (!CobValue.Length.Equals(2))
                    {
                        throw new ExceptionHlp("[5.1] licença inválida para a unidade "
                        + this.EmpresaNome);
                    }

                    // The dot becomes a comma so the currency text box and the parse below read
                    // "150.00" as "150,00". The text is set before the mode is validated, so it
                    // stays shown even if the mode is rejected.
                    this.txtValorCob.Text = CobValue[1].Replace(".", ",");

                    int Cob = FormatterHlp.FormatStringToInt32
                    (CobValue[0], "de cobrança", UseExcept: true);

                    if (Cob.Equals(1) | Cob.Equals(2))
                    {
                        // Mode 1 or 2 maps to "MENSAL FIXO" or "MENSAL ALUNOS ATIVOS".
                        this.cmbCobranca.SelectedIndex = Cob - 1;

                        if (this.OnResumeCobranca != null)
                        {
                            string Resumo = "";
                            float ValTotal = 0f;

                            // The amount is parsed back from the text box, after the comma
                            // replacement.
                            float ValCobranca = FormatterHlp.FormatStringToCurrency
                            (this.txtValorCob.Text, "valor de cobrança");

                            // The summary and total returned by the subscriber are not used here.
                            this.OnResumeCobranca
                            .Invoke(Cob, ValCobranca, out Resumo, out ValTotal);
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp("[5.2] licença inválida para a unidade "
                        + this.EmpresaNome);
                    }

                    // The expiry is set only when the type and mode are valid, because an invalid
                    // one throws first.
                    this.dtpDtExpiracao.Value =
                    FormatterHlp.FormatStringToDate(Split[4], "data expiração");
                }
            }
        }

        /// <summary>
        /// Carregar o boleto
        /// </summary>
        public void CarregarBoleto()
        {
            DataTable Table = this.TableBol;
            if (this.OnCheckLicenca != null)
            {
                // The subscriber may replace the table through the ref parameter. With no
                // subscriber, the current TableBol is bound unchanged.
                this.OnCheckLicenca.Invoke(ref Table);
                this.TableBol = Table;
            }
            this.dtgBoleto.DataSource = this.TableBol;
        }

        /// <summary>
        /// Codificar evento de resumo
        /// </summary>
        /// <param name="TipoCobranca">Inteiro de cobrança</param>
        /// <param name="ValCobranca">Float de cobrança</param>
        /// <param name="Resumo">String de resumo</param>
        /// <param name="ValTotal">Float de total</param>
        public delegate void OnResumeCobrancaEvent
        (int TipoCobranca, float ValCobranca, out string Resumo, out float ValTotal);

        /// <summary>
        /// Disparado quando invocado resumo de cobrança
        /// </summary>
        public event OnResumeCobrancaEvent OnResumeCobranca;

        /// <summary>
        /// Codificar evento de mostrar boleto
        /// </summary>
        /// <param name="TableBol">Tabela de boletos</param>
        public delegate void OnCheckLicencaEvent(ref DataTable TableBol);

        /// <summary>
        /// Disparado quando invocado método de mostrar
        /// formulário de licenças e boletos da unidade
        /// </summary>
        public event OnCheckLicencaEvent OnCheckLicenca;
        #endregion

        #region events
        /// <summary>
        /// Evento disparado ao clicar no botão Abrir boleto
        /// </summary>
        private void btnAbrirBoleto_Click(object sender, EventArgs e)
        {
            try
            {
                bool IdAndDescriptionNotNull = this.dtgBoleto.HasSelectedRows(true);
                if (IdAndDescriptionNotNull)
                {
                    string Url = Convert.ToString(this.dtgBoleto.GetRowValue("url_boleto"));

                    // A row with an empty link is silently ignored.
                    if (!string.IsNullOrEmpty(Url))
                    {
                        Process.Start(Url);
                    }
                }
                else
                {
                    // This is thrown only to reach the handler below, which reports the missing
                    // selection.
                    throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }
        #endregion
    }
}
