/*
 * Shows a dialog in which an operator enters a user name and password. It authenticates them for
 * the current company and checks their group's hierarchy against a limit set by the caller. The
 * caller sets Alerta, Tarefa and HierarquiaMax before showing the form, and reads FuncionarioId,
 * FuncionarioGrupo and Valid after it closes. Pressing Enter in the password box or clicking
 * Confirmar queues Autenticar, which fills FuncionarioId and then calls Validar. If either step
 * throws, the error goes to ExceptHandler and the dialog stays open. ValidarDesconto is a separate
 * check of a discount against a percentage cap.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso.Properties;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

#endregion

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class AutenticacaoFrm : BaseFrm
    {
        #region Variables

        /// <summary>
        /// Set only by Validar: it is reset to false on every call and becomes true only when the
        /// hierarchy check runs and passes.
        /// </summary>
        private bool _Valid;

        #endregion


        #region Properties

        // ReSharper disable InconsistentNaming
        public int FuncionarioId { get; set; }
        public GrupoEnm FuncionarioGrupo { get; set; }
        /// <summary>
        /// Shown in the yellow warning panel when the form loads.
        /// </summary>
        public string Alerta { get; set; }
        /// <summary>
        /// A value of 0 or less skips the hierarchy check, and Valid then stays false even for a
        /// known operator.
        /// </summary>
        public short HierarquiaMax { get; set; }
        /// <summary>
        /// Inserted into the error messages and into the text passed to AutenticarAcesso.
        /// </summary>
        public string Tarefa { get; set; }
        // ReSharper restore InconsistentNaming

        public bool Valid
        {
            get { return _Valid; }
        }

        #endregion


        #region Methods

        #endregion

        #region Methods:Public

        public FuncionarioPst Validar()
        {
            FuncionarioPst Funcionario = null;

            _Valid = false;

            // An id of 0 or less means no one has been authenticated, so this throws instead of
            // returning null.
            if (FuncionarioId > 0)
            {
                Funcionario = new FuncionarioPst(FuncionarioId);

                if (HierarquiaMax > 0)
                {
                    // A higher Hierarquia number fails the check, so a lower number ranks higher.
                    // For example, with HierarquiaMax 3, a group with 2 passes and a group with 4
                    // throws.
                    if (Funcionario.Grupo.Hierarquia > HierarquiaMax)
                        throw new ExceptionHlp(GlobalMsg.SEM_PERMISSAO_HIERARQUIA, Tarefa);

                    _Valid = true;
                }
            }
            else
                throw new ExceptionHlp(GlobalMsg.PERMISSAO_OPERADOR_NAO_IDENTIFICADO, Tarefa);


            return Funcionario;
        }

        public bool ValidarDesconto(float PctMaxDesc, float TotDesc, float TotCobrar, bool UseCritica)
        {
            var Valid = true;

            // A cap of 100 or more skips the check, so any discount passes.
            if (PctMaxDesc < 100)
            {
                // Verifica se o percentual do desconto informado é maior que o permitido para o operador atual
                // ===============================================================================================
                string TotDescInformado = FormatterHlp.FormatCurrencyToString(TotDesc);
                // Turns the percentage into an amount. For example, 10% of 250.00 is 25.00, so an
                // informed discount of 30.00 exceeds it.
                string TotPctMaxDescPermitido =
                    FormatterHlp.FormatCurrencyToString(System.Convert.ToSingle(System.Convert.ToDouble(PctMaxDesc * TotCobrar / 100)));

                // Both amounts go through the currency formatter and back, so they are compared in
                // the same formatted form.
                float ValFormattedTotDescInformado =
                    FormatterHlp.FormatStringToCurrency(TotDescInformado, @"de valor do desconto informado");

                float ValFormattedTotPctMaxDescPermitido =
                    FormatterHlp.FormatStringToCurrency(TotPctMaxDescPermitido, @"de valor do desconto máximo permitido");

                // When UseCritica is true, this throws with the allowed amount. Otherwise the
                // method just returns false.
                if (ValFormattedTotDescInformado > ValFormattedTotPctMaxDescPermitido)
                    if (UseCritica)
                        throw new ExceptionHlp(GlobalMsg.DESCONTO_ACIMA_LIMITE, TotPctMaxDescPermitido, Tarefa);
                    else
                        Valid = false;
            }

            return Valid;
        }

        #endregion

        #region Methods:Private

        private void Autenticar()
        {
            var Operador = new FuncionarioPst();
            var Ip = string.Empty;

            try
            {
                ShowWait();

                Operador.Usuario = txtUsuarioAut.Text;
                Operador.Senha = txtSenhaAut.Text;

                // The out Ip value is not used after this call. FuncionarioId is read from the
                // operator only once this call has returned.
                Operador.AutenticarAcesso(@"VERIFICAR PERMISSÃO [" + Tarefa + @"]", ContextHlp.GetIP(),
                                          Global.Empresa.Id, AppsList.Gestor, false, out Ip);

                FuncionarioId = Operador.Id;
                FuncionarioGrupo = Operador.Grupo.Codigo;

                // Throws if the operator's hierarchy is above HierarquiaMax, so Close is skipped
                // and the operator can try again.
                Validar();

                Close();
            }
            catch (Exception ex)
            {
                // The wait indicator is hidden here only on failure; on success, Close ends the
                // dialog.
                HideWait();

                ExceptHandler(ex);
            }
            finally
            {
                Operador = null;
            }
        }

        #endregion


        #region Sistema Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                IsHideOnClosing = true;

                lblAlerta.Text = Alerta;

                // Ajusta a cor de fundo da imagem para combinar com o container
                imgLogo.BackColor = pnlFormContainer.BackColor;

                // Focus goes to the user box first, so the operator can start typing there.
                Invoke(new Action(() => { txtUsuarioAut.Focus(); }));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Autenticar reads the boxes and closes the window, so it runs on the window's thread.
                if (e.KeyCode == Keys.Return)
                    BeginInvoke(new Action(Autenticar));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void txtSenha_Validating(object sender, CancelEventArgs e)
        {
            txtSenha.Text = txtSenha.Text.ToLower();
        }

        private void btnAutenticar_Click(object sender, EventArgs e)
        {
            try
            {
                // Queued like the Enter key path, so both ways of submitting run the same
                // Autenticar.
                BeginInvoke(new Action(Autenticar));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion


        #region Constructors

        public AutenticacaoFrm()
        {
            InitializeComponent();
        }

        #endregion
    }
}
