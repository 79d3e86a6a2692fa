using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Treino.Tests.TreinoTests;

namespace Treino.Tests
{
    public class PesquisaTelaTests
    {
        // Treino's search screens (model sheets and messages from the menu, the student search and the
        // caseload audit as their callers open them) have Buscar enabled and list in a visible grid of
        // their own; the student search lists the seed students.
        [Fact]
        public void SearchScreensListInAVisibleGrid()
        {
            Sessao();
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            var Telas = new List<BasePesquisaFrm>();
            foreach (string Item in new[] { "mnuArquivoFic", "mnuMensagem" })
            {
                Chamar(Mdi, Item + "_Click", null, EventArgs.Empty);
                Telas.Add(Mdi.MdiChildren.OfType<BasePesquisaFrm>().Last());
            }
            Telas.Add(new AlunoPesquisaFrm(false));
            Telas.Add(new CarteiraAuditoriaFrm());
            var Falhas = new List<string>();
            foreach (BasePesquisaFrm Tela in Telas)
            {
                if (!Tela.Visible) Tela.Show(Mdi);
                for (DateTime Limite = DateTime.Now.AddSeconds(30); !Tela.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                Tela.Buscar();
                Application.DoEvents();
                if (!Campo<Control>(Tela, "btnBuscar").Enabled) Falhas.Add(Tela.Name + ": btnBuscar disabled");
                if (!Tela.DataGrid.Visible || Tela.DataGrid.Width < 300 || Tela.DataGrid.Height < 100) Falhas.Add(Tela.Name + ": grid not shown");
                if (Tela is AlunoPesquisaFrm && Tela.DataGrid.DisplayedRowCount(false) == 0) Falhas.Add(Tela.Name + ": no row shown");
                Tela.Close();
            }
            Mdi.Hide();
            Assert.Empty(Falhas);
        }
    }
}
