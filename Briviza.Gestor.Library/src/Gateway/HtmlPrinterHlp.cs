/*
 * Implements the printer interface by writing text into an HTTP response as HTML, with a fixed
 * line width of 40 characters. Each input line is padded with spaces to a multiple of that width
 * and HTML-encoded. Spaces are then turned into non-breaking ones and a line break is added, so
 * columns built with FormatSpace and Centralize stay aligned in the browser.
 */
using System;
using System.Drawing;
using System.Web;

using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// classe para impressão de documentos formatados
    /// </summary>
    public class HtmlPrinterHlp : PrinterItf
    {

        // Objectos internos
        private readonly string _PrinterName = "HtmlPrinter";
        /// <summary>
        /// This width drives the padding in PrintText and is reported to callers through
        /// GetCharPerLine, so they can lay out columns.
        /// </summary>
        private readonly int _CharPerLine = 40;

        private readonly HttpResponse _Response;

        // Construtores e destruidores
        public HtmlPrinterHlp(HttpResponse Response)
        {
            ContextHlp.ApplySecurityProtocol();
            _Response = Response;
        }

        #region == METODOS ==============================================================================================

        public int GetCharPerLine()
        {
            return _CharPerLine;
        }

        public string GetPrinterName()
        {
            return _PrinterName;
        }

        public string FormatSpace(object Value, int Spaces, bool UseLeft)
        {
            return FormatterHlp.FormatSpace(Value, Spaces, UseLeft);
        }
        public string Centralize(object Value, int Spaces)
        {
            return FormatterHlp.Centralize(Convert.ToString(Value), Spaces);
        }

        public void PrintText(string Text)
        {

            int width = _CharPerLine;

            // Newlines are replaced with '¬' before splitting, so a '¬' already in the text also
            // starts a new line.
            foreach (string line in Text.Replace(Environment.NewLine, "¬").Split('¬'))
            {

                string formattedLine = line;
                // Long lines are not wrapped, only padded to the next multiple of the width. A
                // 95-character line gives 95/40 = 2.375, which rounds up to 3, so it becomes 120
                // characters with 25 spaces added. An 80-character line gives exactly 2 and gets
                // no padding.
                if (formattedLine.Length > width)
                {
                    double cnt = Convert.ToDouble(formattedLine.Length) / Convert.ToDouble(width);
                    if (cnt - Math.Truncate(cnt) > 0) cnt = Math.Truncate(cnt) + 1; else cnt = Math.Truncate(cnt);

                    cnt = Convert.ToInt32(cnt) * width;
                    if (formattedLine.Length < Convert.ToInt32(cnt))
                        formattedLine += new string(' ', Convert.ToInt32(cnt - formattedLine.Length));
                }
                else
                {
                    // Short lines are filled to exactly 40 characters; for example, "TOTAL" gets
                    // 35 trailing spaces.
                    formattedLine += new string(' ', width - formattedLine.Length);
                }

                // Spaces become &nbsp; after encoding so the browser keeps the padding and the
                // alignment.
                _Response.Write(HttpUtility.HtmlEncode(formattedLine).Replace(" ", "&nbsp;") + "<br />");
            }

        }

        /// <summary>
        /// The font is not applied; the text is written exactly as by the plain overload.
        /// </summary>
        public void PrintText(Font FontText, string Text)
        {
            PrintText(Text);
        }

        #endregion
    }
}
