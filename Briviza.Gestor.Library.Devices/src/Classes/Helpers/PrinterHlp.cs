/*
 * Prints plain text on a named or default printer as fixed-width rows, using a character count per
 * line, a font size and four margins read from application settings when the object is built.
 * PrintText stores the text, font and a line cursor in fields, and then calls Print, which raises
 * the PrintPage handler. The handler draws one line at a time from the cursor, padded to whole
 * rows, and moves down by rows times font height. When the next row would start at or past the
 * page height, it asks for another page and returns; the next call resumes from the stored cursor.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Permissions;

using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

using Briviza.Gestor.Library.Core.Interfaces;
using System.ServiceModel.Channels;

namespace Briviza.Gestor.Library.Devices.Classes.Helpers
{
    public class PrinterHlp : PrinterItf
    {
        #region Private Members

        /// <summary>
        /// Stays 40 when the first field of the font setting is empty.
        /// </summary>
        private int _CharPerLine = 40;
        private string _PrinterName = null;
        private short[] _Margin = null;

        /// <summary>
        /// Replaced in the constructor only when the font setting has a second field.
        /// </summary>
        private Font _PrinterFont = new Font("Courier New", 8, FontStyle.Bold);

        /// <summary>
        /// The four fields below pass the job from PrintText to PrintDoc_PrintPage; _CurrentLine
        /// keeps its value between pages, so each page continues where the last stopped.
        /// </summary>
        private Font _TextFont;
        private string _Text;
        private string[] _TextLines;
        private int _CurrentLine;

        #endregion

        #region Public Properties

        public int       CharPerLine  { get => _CharPerLine; }
        public string    PrinterName  { get => _PrinterName; set => _PrinterName = value; }
        public short[]   Margin { get => _Margin; }

        #endregion

        #region Public Methods

        public       PrinterHlp()
        {
            _PrinterName = ContextHlp.GetSettings(SettingKeyList.LOCAL_PRINTER);
            // Format is chars-per-line|font-size: "48|9" gives 48 characters and a 9-point font,
            // while an empty setting splits to one empty field and keeps both defaults.
            string[] PrinterFontData = ContextHlp.GetSettings(SettingKeyList.PRINTER_FONT).Split('|');

            if (!string.IsNullOrEmpty(PrinterFontData[0]))
            {
                _CharPerLine = Convert.ToInt32(PrinterFontData[0]);
            }

            if (PrinterFontData.Length > 1)
            {
                _PrinterFont = new Font("Courier New", Convert.ToInt32(PrinterFontData[1]), FontStyle.Bold);
            }

            // Format is top|right|bottom|left; any field count other than four leaves _Margin
            // null, and then the page handler uses no margins.
            string[] PrinterMarginData = ContextHlp.GetSettings(SettingKeyList.MARGIN_PRINTER).Split('|');

            if (PrinterMarginData.Length == 4)
            {
                _Margin = new short[] {
                    Convert.ToInt16(PrinterMarginData[0]),
                    Convert.ToInt16(PrinterMarginData[1]),
                    Convert.ToInt16(PrinterMarginData[2]),
                    Convert.ToInt16(PrinterMarginData[3])
                };
            }
        }

        public int GetCharPerLine()
        {
            return CharPerLine;
        }

        public string GetPrinterName()
        {
            return PrinterName;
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
            PrintText(_PrinterFont, Text);
        }

        /// <summary>
        /// The caller's font is used for every line of this job, and the row height comes from it.
        /// </summary>
        public void PrintText(Font FontText, string Text)
        {
            using (PrintDocument PrintDoc = new PrintDocument())
            {
                // With no name the document keeps its default printer; if assigning the name
                // throws, the exception is discarded and the default stays.
                if (!string.IsNullOrEmpty(PrinterName))
                {
                    try
                    {
                        PrintingPermission printPermission = new PrintingPermission(PermissionState.Unrestricted);
                        printPermission.Level = PrintingPermissionLevel.AllPrinting;
                        PrintDoc.PrinterSettings.PrinterName = PrinterName;
                    }
                    catch
                    {
                    }

                }

                _Text = Text;
                _TextFont = FontText;
                // Each Environment.NewLine is first turned into one "¬" so that "\r\n" splits as a
                // single break; any "¬" already in the text also starts a new line.
                _TextLines = _Text.Replace(Environment.NewLine, "¬").Split('¬');
                // The cursor is reset before Print, because the handler reads it on its first
                // page.
                _CurrentLine = 0;

                PrintDoc.PrintPage += PrintDoc_PrintPage;

                PrintDoc.Print();
                PrintDoc.Dispose();
            }
        }

        #endregion

        #region Private Methods

        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintDocument PageObject = (PrintDocument)sender;
            PrintPageEventArgs PageArgs = e;

            int L = 0;
            int charPerLine = CharPerLine;

            float MarginTop = 0;
            float MarginLeft = 0;
            // Width and height bound the drawing rectangle, and height also triggers the page
            // break.
            float PageWidth = PageObject.DefaultPageSettings.PrintableArea.Width;
            float PageHeight = PageObject.DefaultPageSettings.PrintableArea.Height;
            if (PageHeight <= 0)
            {
                // Mono reports no printable area: the paper's size stands for it.
                PageWidth = PageObject.DefaultPageSettings.PaperSize.Width;
                PageHeight = PageObject.DefaultPageSettings.PaperSize.Height;
            }

            // Top and left move the rectangle's origin; right and bottom only shrink the width and
            // height, and only when positive.
            if (_Margin != null && _Margin.Length == 4)
            {
                MarginTop = Convert.ToSingle(_Margin[0]);
                MarginLeft = Convert.ToSingle(_Margin[3]);

                if (_Margin[1] > 0)
                {
                    PageWidth -= Convert.ToSingle(_Margin[1]);
                }

                if (_Margin[2] > 0)
                {
                    PageHeight -= Convert.ToSingle(_Margin[2]);
                }
            }

            while (_CurrentLine < _TextLines.Length)
            {
                string CurrentText = _TextLines[_CurrentLine];
                int FieldHeight = 1;
                // Rows are found by rounding up: with 40 chars, 95 characters give 2.375, so 3
                // rows and padding to 120; 80 characters give exactly 2 rows and no padding.
                if (CurrentText.Length > charPerLine)
                {
                    double FieldLength = Convert.ToDouble(CurrentText.Length) / Convert.ToDouble(charPerLine);

                    if (FieldLength - Math.Truncate(FieldLength) > 0)
                        FieldLength = Math.Truncate(FieldLength) + 1.0;
                    else
                        FieldLength = Math.Truncate(FieldLength);

                    FieldHeight = Convert.ToInt32(FieldLength);
                    FieldLength = FieldHeight * charPerLine;

                    if (CurrentText.Length < Convert.ToInt32(FieldLength))
                    {
                        CurrentText += new string(' ', Convert.ToInt32(FieldLength) - CurrentText.Length);
                    }
                }
                else
                {
                    // Short lines are padded to one full row, so an empty line still takes one
                    // row.
                    CurrentText += new string(' ', charPerLine - CurrentText.Length);
                }

                PageArgs.Graphics.DrawString(CurrentText,
                                             _TextFont,
                                             new SolidBrush(Color.Black),
                                             new RectangleF(MarginLeft, MarginTop, PageWidth, PageHeight));

                // L counts rows, not lines, so a 3-row line adds 3 to the offset.
                if (FieldHeight > 1)
                {
                    L += FieldHeight - 1;
                } 

                L++;

                // The next row starts at the top margin plus rows drawn times font height, on
                // every page.
                MarginTop = (_Margin != null && _Margin.Length == 4 ? Convert.ToSingle(_Margin[0]) : 0f) + L * _TextFont.GetHeight(PageArgs.Graphics);
                _CurrentLine++;

                // The check follows drawing, so the line that crosses the limit is already
                // printed; L is local, so the next page starts again at the top margin.
                if (MarginTop >= PageHeight)
                {
                    PageArgs.HasMorePages = true;
                    return;
                }
            }

        }

        #endregion


    }
}
