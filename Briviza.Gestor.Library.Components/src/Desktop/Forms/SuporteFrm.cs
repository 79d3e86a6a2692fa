/*
 * Shows support contacts, a chat QR code and links to remote-access download pages. Preencher
 * fills the contact label from TelSuporte and EMailSuporte, falling back to built-in defaults. It
 * also swaps the embedded QR image for a file on disk when one is found. The link handlers open
 * URLs and pass any failure to ExceptHandler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Classe de implementação de tela de suporte
    /// </summary>
    public partial class SuporteFrm : BaseEditorFrm
    {
        /// <summary>
        /// Optional overrides, read when Preencher runs. Null or empty keeps the defaults below.
        /// </summary>
        public string TelSuporte { get; set; }
        public string EMailSuporte { get; set; }
        string _TelSuporte = "(00) 90000-0000";
        string _EMailSuporte = "contato@suporte.example";

        public SuporteFrm()
        {
            InitializeComponent();
        }

        #region "Métodos de comportamento da tela"

        protected override void Preencher()
        {
            mnuSalvar.Visible = false;
            uscAlerta.BackColor = mnuJanela.BackColor;
            if (!string.IsNullOrEmpty(TelSuporte))
            {
                _TelSuporte = TelSuporte;
            }
            if (!string.IsNullOrEmpty(EMailSuporte))
            {
                _EMailSuporte = EMailSuporte;
            }
            // The placeholders disappear after the first replacement, so a later Preencher call
            // keeps the phone and e-mail already shown.
            lblCanais.Text = lblCanais.Text.Replace("{tel_suporte}", _TelSuporte);
            lblCanais.Text = lblCanais.Text.Replace("{email_suporte}", _EMailSuporte);

            // Looks first in the install folder's resources, then in the folder from the
            // LocalExecutavelInstalado setting. If neither holds the file, the path becomes empty
            // and the designer's embedded image stays.
            string lsAppPath = ContextHlp.InstallFolder + @"resources\QrCodeSuporte.png";
            if (!File.Exists(lsAppPath))
            {
                string lsDefaultPath = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.LocalExecutavelInstalado), false);
                DirectoryInfo loDir = new DirectoryInfo(lsDefaultPath);
                if (loDir.Exists)
                {
                    lsAppPath = lsDefaultPath + @"QrCodeSuporte.png";
                    if (!File.Exists(lsAppPath))
                        lsAppPath = "";
                }
                else
                {
                    lsAppPath = "";
                }
            }

            if (!string.IsNullOrEmpty(lsAppPath))
            {
                imgQrCode.BackgroundImage = FileHlp.ImageClone(lsAppPath);
            }
        }
        #endregion

        private void lnkWhats_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Uses _TelSuporte, so overrides apply only after Preencher has run. Parentheses,
                // hyphens and spaces are stripped, so the default "(00) 90000-0000" becomes
                // "00900000000", sent after a fixed 55 prefix with a preset encoded message.
                System.Diagnostics.Process.Start("https://web.whatsapp.com/send?phone=55" + _TelSuporte.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "") + "&text=Ol%C3%A1%2C%20estou%20precisando%20de%20apoio%20do%20suporte!");
            }
            catch (Exception loEx)
            {
                ExceptHandler(loEx);
            }
        }

        private void lnkRust_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://rustdesk.com/download");
            }
            catch (Exception loEx)
            {
                ExceptHandler(loEx);
            }
        }

        private void lnkAny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://anydesk.com/pt/downloads/windows");
            }
            catch (Exception loEx)
            {
                ExceptHandler(loEx);
            }
        }
    }
}
