/*
 * Checks the visitor contact editor against the visitor contacts list. A new visitor is inserted,
 * then three contacts are typed for it, and the one without a reason is refused. The two stored
 * contacts must have a reason and operator 1. The visitor's last-contact link must point at one of
 * them. The list screen must show both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class VisitanteContatoTests
    {
        private class VisitanteContatoEditor : VisitanteContatoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Two contacts typed for a new visitor are stored with their reason and listed by the
        // visitors' contact screen, and the visitor's last contact (which the visitor report's filter
        // and column read) is one of them; one without a reason is refused by the rule.
        [Fact]
        public void VisitorContactsAreRegisteredAndListedAndOneWithoutReasonIsRefused()
        {
            Abrir();
            string Nota = Marca("CONTATO VISITANTE");
            // SCOPE_IDENTITY returns the new visitor's id. It is typed into the editor as text and
            // converted back to int for the queries below.
            string VisitanteId = Convert.ToString(Escalar("INSERT INTO [fitness].[tbl_visitante] ([status], [empresa_id], [nome], [data_cadastro]) VALUES ('AT', 1, @p0, NOW()); SELECT SCOPE_IDENTITY()", Nota));
            // The third save has no reason, so the combo is left at -1 and a refusal is expected.
            foreach (bool ComMotivo in new[] { true, true, false })
            {
                using (var Editor = new VisitanteContatoEditor())
                {
                    Mostrar(Editor);
                    Campo<Control>(Editor, "txtVisitante").Text = VisitanteId;
                    Campo<ComboBox>(Editor, "cmbMotivo").SelectedIndex = ComMotivo ? 0 : -1;
                    Campo<Control>(Editor, "txtObservacao").Text = Nota;
                    Editor.ExecSalvar(true, false, false);
                    if (ComMotivo) Assert.Empty(Editor.Erros);
                    else Assert.StartsWith("Informe o motivo do contato.", Assert.Single(Editor.Erros));
                }
            }
            // Only the two accepted saves are stored for this visitor, each with a reason.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_visitante_contato] WHERE [observacao] = @p0 AND [motivo_id] IS NOT NULL AND [visitante_id] = @p1 AND [operador_id] = 1", Nota, Convert.ToInt32(VisitanteId))));
            // visitante_contato_id must lead to a contact carrying the marker, so saving a contact
            // also updated the visitor's link.
            Assert.Equal(Nota, Convert.ToString(Escalar("SELECT C.[observacao] FROM [fitness].[tbl_visitante] AS V JOIN [fitness].[tbl_visitante_contato] AS C ON C.[id] = V.[visitante_contato_id] WHERE V.[id] = @p0", Convert.ToInt32(VisitanteId))));

            using (var Lista = new VisitanteContatoFrm())
            {
                Mostrar(Lista);
                Lista.Buscar();
                int Achados = 0;
                // Only rows with this run's marker are counted, so the list must show both saved
                // contacts.
                foreach (DataGridViewRow Row in Lista.DataGrid.Rows)
                    if (Convert.ToString(((System.Data.DataRowView)Row.DataBoundItem)["observacao"]) == Nota) Achados++;
                Assert.Equal(2, Achados);
            }
        }
    }
}
