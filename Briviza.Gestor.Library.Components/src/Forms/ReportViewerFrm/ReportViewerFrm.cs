using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Microsoft.Reporting.WinForms;

namespace Briviza.Gestor.Library.Components.Forms.ReportViewerFrm
{
    /// <summary>
    /// Janela de visualização de relatórios: carrega a definição .rdlc do ReportObject com suas
    /// fontes de dados e parâmetros, mais os parâmetros comuns do cabeçalho e rodapé (pTitulo,
    /// pTituloDetalhe, pSistema, pEmpresa, pUsuario, pLogo).
    /// </summary>
    public class ReportViewerFrm : BaseFrm
    {
        public ReportViewer rpvRelatorio;

        public ReportViewerFrm()
        {
            rpvRelatorio = new ReportViewer { Name = "rpvRelatorio", Dock = DockStyle.Fill };
            pnlFormContainer.Controls.Add(rpvRelatorio);
            rpvRelatorio.BringToFront(); // ocupa o espaço que sobra sob a barra de título
            ClientSize = new System.Drawing.Size(900, 600);
            Name = "ReportViewerFrm";
        }

        /// <summary>
        /// Exibe o relatório; Sistema, Empresa e Usuario vão para o cabeçalho/rodapé e Imagem é o
        /// logotipo (arquivo na pasta de instalação).
        /// </summary>
        public void Carregar(ReportObject Report, string Sistema, string Empresa, string Usuario, string Imagem)
        {
            Title = Report.Title + " - " + Report.TitleDetail;
            rpvRelatorio.LocalReport.ReportPath = Path.Combine(ContextHlp.InstallFolder, Report.Name.Replace('\\', Path.DirectorySeparatorChar));
            rpvRelatorio.LocalReport.DisplayName = Report.TitleDetail;
            rpvRelatorio.LocalReport.DataSources.Clear();
            foreach (KeyValuePair<string, object> Item in Report.DataSources)
            {
                rpvRelatorio.LocalReport.DataSources.Add(new ReportDataSource(Item.Key, Item.Value));
            }
            var Parameters = new List<ReportParameter>
            {
                new ReportParameter("pTitulo", Report.Title),
                new ReportParameter("pTituloDetalhe", Report.TitleDetail),
                new ReportParameter("pSistema", Sistema),
                new ReportParameter("pEmpresa", Empresa),
                new ReportParameter("pUsuario", Usuario),
                new ReportParameter("pLogo", new System.Uri(Path.Combine(ContextHlp.InstallFolder, Imagem ?? "")).AbsoluteUri)
            };
            if (Report.Parameters != null)
            {
                Parameters.AddRange(Report.Parameters);
            }
            rpvRelatorio.LocalReport.SetParameters(Parameters);
            rpvRelatorio.RefreshReport();
        }
    }
}
