/*
 * Drives the academy's student screens against the database. Each test opens a session with
 * Sessao, seeds rows through parameterised SQL in Escalar, and shows a form subclass whose
 * ShowErrorMessage override collects messages in Erros instead of opening a dialog. A refusal is
 * asserted by its message text, and a later successful save by Erros still holding just that one
 * entry; results are then read back from the tables. Esperar pumps the message loop until a screen
 * has finished starting, and Marca makes every seeded name unique, so name searches match only the
 * row just inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Tests.AcademiaTests;

namespace Academia.Tests
{
    /// <summary>
    /// Students, contracts and visitors from a session set up as the login does.
    /// </summary>
    public class AlunoTests
    {
        /// <summary>
        /// Being internal, it can be reached from other classes of the test assembly. The override
        /// appends each message in call order, so a test can count refusals.
        /// </summary>
        internal class IdentificacaoEditor : AlunoIdentificacaoEditorFrm
        {
            public List<string> Erros = new List<string>();
            /// <summary>
            /// One refused save leaves one entry. A later save that succeeds must leave the count
            /// at one.
            /// </summary>
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Search list with the same message capture, used to check that the seeded student is
        /// found.
        /// </summary>
        private class Pesquisa : AlunoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A field of the editor's student panel.
        private static Control Texto(Form Editor, string Nome)
        {
            // Campo is applied twice: first to reach the uscAlunoIdentificacao panel on the form,
            // then to reach the named field inside it.
            return Campo<Control>(Campo<Control>(Editor, "uscAlunoIdentificacao"), Nome);
        }

        // Lets the screen's start, which runs off the UI thread and marshals back to it, finish.
        internal static void Esperar(Func<bool> Pronto)
        {
            // Up to 200 rounds of 50 ms, about ten seconds in all. Each round runs DoEvents so
            // that work marshalled back to the UI thread can complete, and the loop stops as soon
            // as Pronto holds.
            for (int i = 0; i < 200 && !Pronto(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            // Pronto is checked once more after the loop, so a timeout fails the test rather than
            // letting it go on with a half-started screen.
            Assert.True(Pronto());
        }

        /// <summary>
        /// The tick count is appended, so each run inserts a distinct name and a name search finds
        /// only the row just seeded.
        /// </summary>
        internal static string Marca(string Prefixo) { return Prefixo + " " + DateTime.Now.Ticks; }

        internal static object Escalar(string Texto, params object[] Valores)
        {
            // Each value becomes @p0, @p1… in argument order. Ints are sent as SqlDbType.Int with
            // size 4 and anything else as VarChar with size 255. For example, Escalar(sql, Id,
            // Nome) sends @p0 as Int and @p1 as VarChar.
            return Sql.ExecuteScalar(Texto, Valores.Select((V, I) => Sql.CreateParameter("@p" + I, V is int ? SqlDbType.Int : SqlDbType.VarChar, V, V is int ? 4 : 255)).ToArray());
        }

        // A student of the unit is found by name in the student search and edited through the
        // identification editor (name and mobile phone); with the name emptied the editor's own
        // message refuses the save and nothing changes.
        [Fact]
        public void StudentIsFoundAndEdited()
        {
            Sessao();
            string Nome = Marca("ALUNO TESTE");
            // The INSERT and SELECT SCOPE_IDENTITY() run as one batch, so the scalar returned is
            // the key generated for the new student.
            int Id = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Nome));

            // PreFiltro is set in the initializer, before Show, so the search is narrowed to the
            // unique name.
            using (var Lista = new Pesquisa { PreFiltro = Nome })
            {
                Lista.Show();
                // Buscar waits until the form reports itself shown and the unit combo has a
                // selection, since both are filled while the screen starts.
                Esperar(() => Lista.IsShowed && Campo<Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp>(Lista, "cmbEmpresa").IsSelected);
                Lista.Buscar();
                Assert.Empty(Lista.Erros);
                // Assert.Single fails on zero rows or on several, so this proves that exactly the
                // seeded student came back, and then reads its id column.
                Assert.Equal(Id, Convert.ToInt32(Assert.Single(((DataTable)Lista.DataGrid.DataSource).Rows.Cast<DataRow>())["id"]));
            }

            // ALTERAR with the id in ObjectSelectedList opens the editor on the existing student.
            // Its loaded name is checked next.
            using (var Editor = new IdentificacaoEditor { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Id } })
            {
                Editor.Show();
                Assert.Equal(Nome, Texto(Editor, "txtNome").Text);
                Texto(Editor, "txtNome").Text = "";
                // With the name emptied, the save must be refused with exactly one message, and
                // the table must stay as seeded.
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("O nome do aluno é obrigatório.", Assert.Single(Editor.Erros));

                Texto(Editor, "txtNome").Text = Nome + " EDITADO";
                Texto(Editor, "mskTelCelular").Text = "81999998888";
                Editor.ExecSalvar(true, false, false);
                // Still one entry: the second save added no message, so it went through.
                Assert.Single(Editor.Erros);
            }
            // LIKE on the last digits matches the mobile number whatever mask characters or prefix
            // are stored around them.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno] WHERE [id] = @p0 AND [nome] = @p1 AND [tel_celular] LIKE '%999998888'", Id, Nome + " EDITADO")));
        }

        // A state chosen in the identification's UF box is stored and shows again when the
        // student is reopened.
        [Fact]
        public void StudentStateIsKept()
        {
            Sessao();
            int Id = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Marca("UF TESTE")));
            using (var Editor = new IdentificacaoEditor { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Id } })
            {
                Editor.Show();
                ComboBox Uf = (ComboBox)Texto(Editor, "cmbUf");
                // FindStringExact returns -1 when no item's text is exactly RJ, and setting that
                // index leaves nothing selected.
                Uf.SelectedIndex = Uf.FindStringExact("RJ");
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // The scalar object is compared directly, so the column must come back as the string
            // RJ.
            Assert.Equal("RJ", Escalar("SELECT [uf] FROM [fitness].[tbl_aluno] WHERE [id] = @p0", Id));
            using (var Editor = new IdentificacaoEditor { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Id } })
            {
                Editor.Show();
                // SelectedValue is compared rather than the text, so the reopened editor must have
                // bound the stored value to its item.
                Assert.Equal("RJ", ((ComboBox)Texto(Editor, "cmbUf")).SelectedValue);
            }
        }

        /// <summary>
        /// Advanced filter window with the same message capture.
        /// </summary>
        private class Filtro : AlunoFiltroFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A criterion picked in the advanced filter, with its value, narrows the student search
        // to the seeded student; a criterion without a value is refused and applies nothing.
        [Fact]
        public void AdvancedFilterNarrowsSearch()
        {
            Sessao();
            string Nome = Marca("FILTRO TESTE");
            int Id = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Nome));

            // Both forms live for the whole test. The list is shown only after the filter has
            // produced its criteria.
            using (var Lista = new Pesquisa { PreFiltro = Nome })
            using (var Janela = new Filtro())
            {
                Janela.Show();
                // The criteria combo is filled while the window starts, so the selection waits
                // until it has items.
                Esperar(() => Janela.IsShowed && Campo<ComboBox>(Janela, "cmbCriterio").Items.Count > 0);
                // Criterion 1 is chosen with no search text, so Aplicar must refuse it and leave
                // Aplicou false.
                Campo<ComboBox>(Janela, "cmbCriterio").SelectedValue = 1;
                Chamar(Janela, "Aplicar");
                Assert.Contains("Critério de pesquisa avançada incompleto.", Assert.Single(Janela.Erros));
                Assert.False(Janela.Aplicou);

                // The criterion is set again so this attempt does not depend on what the refused
                // one left selected.
                Campo<ComboBox>(Janela, "cmbCriterio").SelectedValue = 1;
                Campo<Control>(Janela, "txtBusca").Text = Nome;
                Chamar(Janela, "Aplicar");
                Assert.True(Janela.Aplicou);

                Lista.Show();
                Esperar(() => Lista.IsShowed);
                // The criteria stored in ObjectSave are handed to the list. Combined with the
                // unique name, they must return the seeded student alone.
                Lista.Pesquisar(Janela.ObjectSave);
                Assert.Empty(Lista.Erros);
                Assert.Equal(Id, Convert.ToInt32(Assert.Single(((DataTable)Lista.DataGrid.DataSource).Rows.Cast<DataRow>())["id"]));
            }
        }

        /// <summary>
        /// Contract cancellation editor with the same message capture.
        /// </summary>
        private class Cancelamento : CancelamentoContratoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // An active contract of the typed student is cancelled with the date, value and reason;
        // without the reason the editor refuses it and the contract stays active.
        [Fact]
        public void ContractIsCancelled()
        {
            Sessao();
            int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Marca("CANCELA TESTE")));
            int Plano = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [descricao]) VALUES ('AT', @p0); SELECT SCOPE_IDENTITY()", Marca("PLANO TESTE")));
            // The contract runs from today to one year ahead, so it is current when the editor
            // lists the student's contracts.
            int Contrato = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio], [data_vigencia_final]) VALUES ('AT', 1, @p0, @p1, CURDATE(), CURDATE() + INTERVAL 1 YEAR); SELECT SCOPE_IDENTITY()", Aluno, Plano));
            // INCLUIR with nothing selected: the student is given by typing the id, not by
            // ObjectSelectedList.
            using (var Editor = new Cancelamento { FormActionType = FormActionTypeList.INCLUIR })
            {
                Editor.Show();
                Campo<Control>(Editor, "txtAlunoId").Text = Convert.ToString(Aluno);
                // CarregarContratos is invoked directly because setting Text in code raises no
                // focus events. It fills cmbContrato for the typed student.
                Chamar(Editor, "CarregarContratos");
                ComboBox Contratos = Campo<ComboBox>(Editor, "cmbContrato");
                // The last item is taken, and its value is then checked against the seeded
                // contract, so a different list fails here.
                Contratos.SelectedIndex = Contratos.Items.Count - 1;
                Assert.Equal(Contrato, Convert.ToInt32(Contratos.SelectedValue));
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Informe o motivo do cancelamento.", Assert.Single(Editor.Erros));
                // The status is read back unchanged right after the refusal, showing that the
                // refused save wrote nothing.
                Assert.Equal("AT", Convert.ToString(Escalar("SELECT [status] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", Contrato)));

                Campo<Control>(Editor, "txtObservacao").Text = "MUDOU DE CIDADE";
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // Read after the editor is disposed: the save that succeeded must have changed the
            // status to CA.
            Assert.Equal("CA", Convert.ToString(Escalar("SELECT [status] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", Contrato)));
        }
    }
}
