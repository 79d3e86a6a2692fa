/*
 * Offers a choice between sending by WhatsApp or by SMS and reports it through two flags. OnLoad
 * clears both flags, each option button sets its own flag and then closes the form, and the close
 * button clears both flags and closes.
 */
using Briviza.Gestor.Desktop.Totem.Properties;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms
{

    public partial class EnvioOpcaoFrm : BaseFrm
    {
        #region Atributos e Propriedades

        /// <summary>
        /// Set true by the WhatsApp button just before the form closes.
        /// </summary>
        public bool UseWhatsApp { get; set; }
        public bool UseSms { get; set; }

        #endregion

        #region Construtores

        public EnvioOpcaoFrm()
            : base(false)
        {
            InitializeComponent();
            // Black is the colour seen in the designer; at run time OnLoad replaces it with the
            // shared container colour.
            pnlTotem.BackColor = System.Drawing.Color.Black;
        }

        #endregion

        #region Eventos

        #region Events Fundamentais

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Resetting here clears any choice left over from an earlier showing of the same
                // instance.
                UseWhatsApp = false;
                UseSms = false;
                if (ContextHlp.IsDesignMode == false)
                {
                    pnlFormTitle.Visible = false;
                    pnlTotem.BackColor = Global.ContainerBackgroundColor;
                }
            }
            catch (Exception ex)
            {
                // Errors go to the base handler rather than escaping the load event.
                base.ExceptHandler(ex);
            }
        }

        #endregion

        #region Events dos Componentes

        private void uscWhatsApp_Click(object sender, EventArgs e)
        {
            try
            {
                UseWhatsApp = true;
                Close();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void uscSms_Click(object sender, EventArgs e)
        {
            try
            {
                UseSms = true;
                Close();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void uscFecEnvio_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing without choosing leaves both flags false.
                UseSms = false;
                UseWhatsApp = false;
                Close();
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
