/*
 * Code-behind for a turnstile access window. The constructor builds the form with a status lookup
 * and a resizable detail box, and Dispose detaches this window's handlers from three device
 * objects. The remaining handlers deal with user actions: clearing the identification field,
 * storing person tables returned by the manual release editor, showing help on text commands,
 * mirroring a list selection into a tooltip, and switching the notice pause on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CatracaFrm : BaseFrm
    {
        /// <summary>
        /// Built once per form instance, when the form is constructed, by asking a new AlunoPst for
        /// its status dictionary keyed by short code.
        /// </summary>
        private readonly Dictionary<short, string> SituacaoDic = new AlunoPst().ObterSituacaoDic();
        private readonly object _InstanceLock = new object();

        private string MsgTreinoImpr = "";
        private string UltAlunoGmp = "";
        private string UltAlunoClu = "";
        private string UltCriticaGmp = "";
        private bool UseBalao = true;
        private string MsgNegado = "";

        private AcessoPst AcessoBusca = new AcessoPst();

        #region FORM

        public CatracaFrm() : base(true, true)
        {
            // Must run first, because the lines below touch the window properties and
            // rtbDetalheInfo, which the designer code sets up.
            InitializeComponent();

            DisablePreLoading();

            this.MinimizeBox = true;
            this.MaximizeBox = false;

            // Anchoring to all four sides makes the detail box grow and shrink with the window
            // instead of keeping its designed size.
            rtbDetalheInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Each device object is checked for null on its own, so a window that never got one of
        /// them still disposes. Detaching matters because the device objects live on after the
        /// form; a handler left attached would keep the disposed form reachable and run its code
        /// against released controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The device stays started (Global keeps it) for the window opened again: this one lets go of its events
            if (disposing && _Inner != null)
            {
                _Inner.OnStart -= Inner_OnStart;
                _Inner.OnSpin -= Inner_OnSpin;
                _Inner.OnDataInput -= Inner_OnDataInput;
                _Inner.OnBiometricAction -= Inner_OnBiometricAction;
                _Inner.OnError -= Inner_OnError;
                _Inner.OnNotice -= Inner_OnNotice;
                // OnNotice carries two handlers from this form, so both are removed.
                _Inner.OnNotice -= Inner_OnNoticeExternal;
            }
            if (disposing && _Biometric != null)
            {
                _Biometric.OnStart -= Biometric_OnStart;
                _Biometric.OnCapture -= Biometric_OnCapture;
                _Biometric.OnInnerAction -= Biometric_OnInnerAction;
                _Biometric.OnError -= Biometric_OnError;
            }
            if (disposing && _Face != null)
            {
                _Face.OnStart -= Face_OnStart;
                _Face.OnCapture -= Face_OnCapture;
                _Face.OnUserAddedError -= Face_OnUserAddedError;
                _Face.OnNotice -= Face_OnNotice;
                _Face.OnError -= Face_OnError;
            }
            // Runs last, after the handlers are gone, so no device event reaches the form while
            // its base is being torn down.
            base.Dispose(disposing);
        }

        #endregion

        #region EVENT

        #region CAMPO
        private void txtIdentificacao_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Each key release that leaves the field unfilled calls ResetInputLogger, so
                // emptying the field by hand also resets the input logger.
                if (!txtIdentificacao.IsFilled)
                {
                    Program.ResetInputLogger();
                }
            }
            catch (Exception ex)
            {
                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(ex));

                // LIMPAR DE VEZ ESTA LEITURA
                txtIdentificacao.Text = "";
                // Tag is cleared along with Text so that no data from the failed reading stays
                // attached to the field.
                txtIdentificacao.Tag = null;
                txtIdentificacao.Focus();
            }
        }

        private void txtIdentificacao_MouseClick(object sender, MouseEventArgs e)
        {
            // LIMPAR DE VEZ ESTA LEITURA
            txtIdentificacao.Text = "";
            // Clicking discards whatever reading is in the field and restores black on white,
            // undoing any colour that marked a result.
            txtIdentificacao.Tag = null;
            txtIdentificacao.ForeColor = Color.Black;
            txtIdentificacao.BackColor = Color.White;
        }
        #endregion

        #region EVENT
        private void frmAcessoManualEditor_OnUpdatePerson(DataTable TablePerson, bool UseClube)
        {
            try
            {
                // Only one table is replaced per call. UseClube false updates TablePes and true
                // updates TableClu, while the other table keeps its earlier value.
                if (!UseClube)
                {
                    TablePes = TablePerson;
                }
                else
                {
                    TableClu = TablePerson;
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void pctIdentificacao_Click(object sender, EventArgs e)
        {
            // JÁ TEM CÓDIGO PARA ABRIR A JANELA DE AJUDA
            lnkIdentificacao_LinkClicked(sender, null);
        }

        private void lnkIdentificacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The help lists four command forms: a plain name, a numeric access code that is
                // still validated, a # prefix for a walk-in release with that text as the
                // observation, and an @ prefix that releases a code without validation.
                string Texto = "";

                Texto += "EXEMPLOS DO COMANDO DE TEXTO PARA LIBERAR" + ContextHlp.NEW_LINE;
                Texto += "Os exemplos abaixo estão dentro de chaves {comando} para não confundir" + ContextHlp.NEW_LINE;
                Texto += "---" + ContextHlp.NEW_LINE;
                Texto += "1. Digite o comando (sem as chaves) no campo de identificação e tecle ENTER em seguida" + ContextHlp.NEW_LINE;
                Texto += "2. A tela de liberação manual pode abrir já preenchida, informe uma observação e opte por SALVAR (ou CTRL + S)" + ContextHlp.NEW_LINE;
                Texto += "3. Ao salvar a liberação da catraca ocorrerá simultaneamente" + ContextHlp.NEW_LINE;
                Texto += "---" + ContextHlp.NEW_LINE;
                Texto += "{FULANO DA SILVA} -> Liberar o aluno FULANO DA SILVA" + ContextHlp.NEW_LINE;
                Texto += "{22342} -> Liberar o aluno cujo código de acesso fornecido é 22342 mas VALIDANDO o acesso dele" + ContextHlp.NEW_LINE;
                Texto += "---" + ContextHlp.NEW_LINE;
                Texto += "{#ENTREGADOR} -> Liberar de forma avulsa com a observação ENTREGADOR" + ContextHlp.NEW_LINE; ;
                Texto += "{@22342} -> Liberar o aluno cujo código de acesso fornecido é 22342 imediatamente (com o @ não há validação do acesso dele)" + ContextHlp.NEW_LINE;

                base.ShowDialogInformation(Texto);
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void lstUltAceDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The tooltip shows the selected entry's full text, which helps when an entry is
                // wider than the list.
                ttpBase.SetToolTip(lstUltAceDia, lstUltAceDia.Text);
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void txtNotice_Click(object sender, EventArgs e)
        {
            try
            {
                // In WinForms a double click raises Click before DoubleClick. A double click
                // therefore first sets the pause and then clears it, leaving it off.
                this.UsePauseNotice = true;
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void txtNotice_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.UsePauseNotice = false;
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        #endregion
        #endregion
    }
}
