using System.Collections.Generic;
using Microsoft.Reporting.WinForms;

namespace Briviza.Gestor.Library.Components.Forms.ReportViewerFrm
{
    /// <summary>
    /// Relatório a exibir: título, sub-título, arquivo .rdlc (Name, relativo à pasta de instalação),
    /// fontes de dados pelo nome do conjunto de dados da definição e parâmetros.
    /// </summary>
    public class ReportObject
    {
        public string Title { get; set; }
        public string TitleDetail { get; set; }
        public string Name { get; set; }
        public Dictionary<string, object> DataSources { get; set; } = new Dictionary<string, object>();
        public List<ReportParameter> Parameters { get; set; } = new List<ReportParameter>();
    }
}
