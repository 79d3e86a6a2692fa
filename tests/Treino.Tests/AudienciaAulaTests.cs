/*
 * Checks class attendance in the training program's main window, using shared helpers imported
 * statically from other test classes. Each test starts a session, inserts its own class under a
 * name from Marca, and opens screens from the MDI that Program returns. The first test registers
 * attendance on today's class and then reads it back in the history list. The second seeds two
 * attendance records and checks the report row that is built from them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Treino.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Atividade;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Treino.Tests.TreinoTests;
using static Treino.Tests.ModeloRotinaTests;

namespace Treino.Tests
{
    /// <summary>
    /// Class attendance registered and listed from Treino's main window.
    /// </summary>
    public class AudienciaAulaTests
    {
        // Registrar Participação lists today's class of the unit and records its attendance by the
        // operator; Histórico de Participação lists it with the class's name and the operator.
        [Fact]
        public void ClassAttendanceIsRegisteredAndListed()
        {
            Sessao();
            string Nome = Marca("AULA TESTE");
            // DAYOFWEEK(CURDATE()) makes the class fall on today, which the registration screen
            // lists; SCOPE_IDENTITY returns the new class's id.
            int Aula = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_horario_aula] ([status], [empresa_id], [nome], [duracao], [inicio], [dia]) VALUES ('AT', 1, @p0, 50, '07:00', DAYOFWEEK(CURDATE())); SELECT SCOPE_IDENTITY()", Nome));
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                var Registro = Aberta<AudienciaAulaFrm>(Mdi, "mnuAulaAudienciaReg_Click");
                Registro.Buscar();
                // Every row is assigned, so the class is selected and all other rows are
                // deselected. The assertion then requires that exactly that one row is selected
                // before Registrar records 17.
                foreach (DataGridViewRow Linha in Registro.dtgTabela.Rows)
                    Linha.Selected = Convert.ToInt32(((DataRowView)Linha.DataBoundItem)["id"]) == Aula;
                Assert.Equal(1, Registro.dtgTabela.SelectedRows.Count);
                Registro.Registrar("17");
                Registro.Close();

                var Historico = Aberta<AudienciaAulaFrm>(Mdi, "mnuAulaAudienciaHis_Click");
                Historico.Buscar();
                // Single fails if the history holds no row, or more than one row, with this class
                // name.
                DataRow Linha_ = ((DataTable)Historico.dtgTabela.DataSource).Rows.Cast<DataRow>().Single(R => Convert.ToString(R["horario_aula_nome"]) == Nome);
                // The audience and the operator's name are joined and compared with 17 and
                // employee 1's name in one check.
                Assert.Equal("17 " + new Briviza.Gestor.Library.Business.Classes.Administracao.FuncionarioPst(1).Nome, Linha_["audiencia"] + " " + Linha_["funcionario_nome"]);
                Historico.Close();
            }
            finally { Mdi.Hide(); }
        }

        // The classes' report of Treino (Atividade › Relatório) gives the month's attendance of a
        // class registered here.
        [Fact]
        public void ClassAttendanceReportShowsTheMonthsAttendance()
        {
            Sessao();
            string Nome = Marca("AULA RELATORIO");
            int Aula = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_horario_aula] ([status], [empresa_id], [nome], [duracao], [inicio], [dia]) VALUES ('AT', 1, @p0, 50, '08:00', 2); SELECT SCOPE_IDENTITY()", Nome));
            // Two attendance records dated now, 9 and 13, put the class in this month's report.
            Escalar("INSERT INTO [fitness].[tbl_audiencia_aula] ([status], [horario_aula_id], [funcionario_id], [data_registro], [audiencia]) VALUES ('AT', @p0, 1, NOW(), 9), ('AT', @p0, 1, NOW(), 13)", Aula);
            // The program's folder (report definitions): under xunit -noappdomain it would be the runner's.
            typeof(ContextHlp).GetField("_InstallFolder", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Path.GetDirectoryName(typeof(ContextHlp).Assembly.Location) + Path.DirectorySeparatorChar);
            // The MDI is hidden rather than disposed when the test ends.
            var Mdi = (TreinoMdi)Program("get_MdiInstance");
            Mdi.Show();
            try
            {
                var Relatorios = Aberta<RelatorioFrm>(Mdi, "mnuAulaRel_Click");
                // The report node is found by key across the whole tree, and Emitir opens a viewer
                // window; the last one open is taken as this report's.
                Chamar(Relatorios, "Emitir", Relatorios.trvRelatorios.Nodes.Find("AudienciaAula", true)[0]);
                using (ReportViewerFrm Visualizador = Application.OpenForms.OfType<ReportViewerFrm>().Last())
                {
                    Assert.Empty(Visualizador.rpvRelatorio.Controls.Find("lblErro", false));
                    DataGridView Grade = Visualizador.rpvRelatorio.Controls.OfType<DataGridView>().Single();
                    DataGridViewRow Linha = Grade.Rows.Cast<DataGridViewRow>().Single(R => Convert.ToString(R.Cells["nome"].Value) == Nome);
                    // Two records averaging (9 + 13) / 2 = 11 show as "2 11,0", with a comma
                    // decimal separator and one decimal place.
                    Assert.Equal("2 11,0", Convert.ToString(Linha.Cells["registros"].Value) + " " + Convert.ToString(Linha.Cells["audiencia_media"].Value));
                }
                Relatorios.Close();
            }
            finally { Mdi.Hide(); }
        }
    }
}
