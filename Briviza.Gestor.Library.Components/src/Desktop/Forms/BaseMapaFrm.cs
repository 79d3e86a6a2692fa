/*
 * Shows a static road map for the address in Endereco inside an embedded browser, with a track bar
 * setting the zoom. The constructor starts the waiting state, OnLoading requests the first map and
 * ends that state, and each later move of the bar requests the map again. Every request sanitizes
 * the address, builds the URL with the current zoom and points the browser at it, writing failures
 * into the browser instead of throwing them.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Classe de implementação de tela de mapa
    /// </summary>
    public partial class BaseMapaFrm : BaseFrm
    {
        #region "Atributos e Propriedades"

        /// <summary>
        /// Url da api do google com o mapa
        /// </summary>
        private const string URL_API = "https://maps.googleapis.com/maps";

        /// <summary>
        /// Endereço
        /// </summary>
        public string Endereco { get; set; }

        #endregion

        private string NormalizeText(string Text)
        {
            System.Text.StringBuilder loResult = null;
            try
            {
                loResult = new System.Text.StringBuilder();
                // FormD splits accented letters into a base letter plus combining marks, so
                // dropping the marks turns "São" into "Sao".
                string lsTextD = Text.Normalize(System.Text.NormalizationForm.FormD);
                for (int i = 0; i < lsTextD.Length; i++)
                    if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(lsTextD[i]) != System.Globalization.UnicodeCategory.NonSpacingMark)
                        loResult.Append(lsTextD[i]);

                return loResult.ToString();
            }
            finally
            {
                loResult = null;
            }
        }

        protected string SanitizeText(string Text)
        {
            // A null Endereco throws here and RequestMap reports it. Doubled spaces or all-digit
            // words give empty pieces that still add a space.
            string[] lsaListaTexto = Text.Split(' ');
            string lsNovoTexto = "";
            foreach (string loLinha in lsaListaTexto)
            {
                string lsTexto = NormalizeText(loLinha);
                lsTexto = System.Text.RegularExpressions.Regex.Replace(lsTexto, @"[\d-]", string.Empty);
                // Checked after digit removal and case-sensitively, so "AP12" is dropped but "apt"
                // is kept.
                if (!(lsTexto.Equals("APT") | lsTexto.Equals("AP") | lsTexto.Equals("N")))
                    lsNovoTexto += lsTexto + " ";
            }

            // Example: "Rua São João 123" builds "Rua Sao Joao  " and returns "Rua Sao Joao,". A
            // lone " " from "123" is returned as is.
            if (lsNovoTexto.Length > 1)
            {
                lsNovoTexto = lsNovoTexto.Trim() + ",";
            }

            return lsNovoTexto;
        }

        /// <summary>
        /// Cria a url do mapa
        /// </summary>
        private string CreateUrlMap()
        {
            int liValorTracker = tckZoom.Value;
            string lsValorTracker = Convert.ToString(liValorTracker);

            string lsEndereco = SanitizeText(Endereco);
                           
            // Integer share of the maximum: the default 16 gives 1600 / 22 = 72%, and the minimum
            // 1 gives 4%.
            lblZoomMap.Text = Convert.ToString(Convert.ToInt32((liValorTracker * 100) / tckZoom.Maximum)) + "%";
            return string.Format("{0}/api/staticmap?zoom={1}&center={2},&size=640x640&maptype=roadmap&markers=size:big%7Ccolor:red%7C{2}&sensor=false&key=YOUR_GOOGLE_MAPS_API_KEY", URL_API, lsValorTracker, lsEndereco);
        }

        /// <summary>
        /// Solicita o mapa do endereço em questão
        /// </summary>
        private void RequestMap()
        {
            try
            {
                string lsUrl = CreateUrlMap();

                //Escreve a path do mapa
                ttpBase.SetToolTip(this.lblTituloJanela, lsUrl);

                //Requisita o mapa
                brwControl.Url = new Uri(lsUrl);
            }
            catch (Exception loEx)
            {
                // Locks the zoom bar so no more requests come from it, then shows the error in the
                // browser area.
                tckZoom.Enabled = false;

                if (ContextHlp.UseShowStackTrace)
                    brwControl.DocumentText = FormatterHlp.FormatExceptionText(loEx);
                else
                    brwControl.DocumentText = "Falha na conexão com a Internet";
            }
        }

        protected override void OnLoading()
        {
            try
            {
                // When the bar already holds 16, no ValueChanged event is raised, so the map is
                // requested explicitly below.
                tckZoom.Value = 16;

                try
                {
                    RequestMap();
                }
                catch (Exception loEx)
                {
                    tckZoom.Enabled = false;
                    if (ContextHlp.UseShowStackTrace)
                        brwControl.DocumentText = FormatterHlp.FormatExceptionText(loEx);
                    else
                        brwControl.DocumentText = "Falha na conexão com a Internet";
                    return;
                }
            }
            catch (Exception loEx)
            {
                ExceptHandler(loEx);
            }
            finally
            {
                // Also runs after the early return, so the waiting state ends and the form is
                // shown.
                LoadWait(false);
                RefreshLayout();
                Showed();
            }
        }

        private void tckZoom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                RequestMap();
            }
            catch (Exception loEx)
            {
                ExceptHandler(loEx);
            }
        }

        public BaseMapaFrm()
            : this(false)
        {
        }

        public BaseMapaFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            InitializeComponent();

            // The waiting state begins only outside the designer.
            if (!ContextHlp.IsDesignMode)
            {
                UseLockLayout = true;
                LoadWait(true);
            }
        }
    }
}
