/*
 * Printer contract: printer name, characters per line, formatting or centering a value within a
 * number of spaces, and printing text with an optional font.
 */
using System;
using System.Drawing;

namespace Briviza.Gestor.Library.Core.Interfaces
{
    public interface PrinterItf
    {
        int GetCharPerLine();
        string GetPrinterName();
        string FormatSpace(Object Value, Int32 Spaces, Boolean UseLeft);
        string Centralize(Object Value, Int32 Spaces);
        void PrintText(string Text);
        void PrintText(Font FontText, string Text);
    }
}
