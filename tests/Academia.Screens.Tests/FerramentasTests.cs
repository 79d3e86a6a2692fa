/*
 * Drives the academy program's Tools menu, its restriction editor and its restriction list through
 * real windows against the shared test database. Each window under test is subclassed so its
 * ShowErrorMessage adds the message to an Erros list instead of showing it, which lets a test
 * count refusals. Respostas runs a timer that answers whatever modal box the code under test
 * opens. It records each box's text and types in values from its queue. Smtp runs a local mail
 * listener, and the e-mail step checks the recipients it saw. The restriction tests insert their
 * own permission, group and grant rows and delete them in finally blocks, so the rows go even when
 * an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Ferramentas;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class FerramentasTests
    {
        /// <summary>
        /// The main window with its error dialog replaced: each error a menu action shows lands in
        /// Erros, so a step counts failures instead of closing a dialog.
        /// </summary>
        internal class Janela : AcademiaMdi
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Same capture for the licence screen; the licence loop expects no entry for an empty
        /// licence and one for a typed one.
        /// </summary>
        private class Licenca : Briviza.Gestor.Library.Components.Desktop.Forms.LicenceFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class PermissaoEditor : PermissaoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Answers the modal windows: a message box with Yes (its text kept); with Responder, any other
        /// window by Responder once it has started (then closed); else an input box with the next text
        /// given (its shown text kept) and OK.
        /// </summary>
        internal sealed class Respostas : IDisposable
        {
            /// <summary>
            /// Every text the answered boxes showed, in answering order, plus exceptions thrown by
            /// Responder and the type names of cancelled windows; tests clear it before the step
            /// they check.
            /// </summary>
            public readonly List<string> Textos = new List<string>();
            /// <summary>
            /// Values typed into input boxes, one dequeued per box; when it is empty the box is
            /// accepted with the text it already had.
            /// </summary>
            public readonly Queue<string> Entradas = new Queue<string>();
            /// <summary>
            /// Forms already answered; HashSet.Add returning false keeps a box that is still
            /// closing from being answered again on the next tick.
            /// </summary>
            private readonly HashSet<Form> Vistas = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread's message loop, including the modal
            /// loop a ShowDialog call runs, so the handler fires while the code under test waits on
            /// its box.
            /// </summary>
            private readonly System.Windows.Forms.Timer Relogio = new System.Windows.Forms.Timer { Interval = 50 };

            public Respostas(Action<Form> Responder = null)
            {
                Relogio.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because answering a box can close it and change
                    // Application.OpenForms during the loop.
                    foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.Modal).ToList())
                    {
                        // The message box is recognised by a non-public msgbox_text field; a null
                        // FieldInfo sends the form to the other branches.
                        FieldInfo Texto = Caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // The conditions short-circuit, so Vistas.Add runs only for a visible form
                        // that is ready. With Responder set, a BaseFrm whose IsShowed is still
                        // false is skipped and retried on a later tick instead of being marked as
                        // seen.
                        if (!Caixa.Visible || (Responder != null && Caixa is Briviza.Gestor.Library.Components.Desktop.Forms.BaseFrm Base && !Base.IsShowed) || !Vistas.Add(Caixa)) continue;
                        TextBox Valor = Caixa.Controls.OfType<TextBox>().FirstOrDefault();
                        // Setting DialogResult on a modal form ends its ShowDialog, so the box
                        // closes as if Yes was pressed.
                        if (Texto != null) { Textos.Add((string)Texto.GetValue(Caixa)); Caixa.DialogResult = DialogResult.Yes; }
                        else if (Responder != null)
                        {
                            // BeginInvoke queues Responder to run after this tick handler returns,
                            // on the form's thread. An exception is kept in Textos as text instead
                            // of escaping the message loop, and the form is closed either way
                            // unless Responder disposed it.
                            Caixa.BeginInvoke((Action)(() =>
                            {
                                try { Responder(Caixa); }
                                catch (Exception Ex) { Textos.Add(Ex.ToString()); }
                                finally { if (!Caixa.IsDisposed) Caixa.Close(); }
                            }));
                        }
                        else if (Valor != null)
                        {
                            // The current text is kept before it is replaced, so Textos holds what
                            // the program showed, such as a shortened link, not what the test
                            // typed.
                            Textos.Add(Valor.Text);
                            if (Entradas.Count > 0) Valor.Text = Entradas.Dequeue();
                            // OK submits the typed value. A form with neither the message field
                            // nor a TextBox directly in its Controls falls to the last branch,
                            // where its type name is kept and it is cancelled; that is how the
                            // licence window turns up as LicenceFrm.
                            Caixa.DialogResult = DialogResult.OK;
                        }
                        else { Textos.Add(Caixa.GetType().Name); Caixa.DialogResult = DialogResult.Cancel; }
                    }
                };
                Relogio.Start();
            }

            /// <summary>
            /// Pumps the message loop with DoEvents every 10 ms until Condicao holds or 30 seconds
            /// pass. A timeout returns quietly and leaves the caller's assertions to fail.
            /// </summary>
            public void Esperar(Func<bool> Condicao)
            {
                DateTime Limite = DateTime.Now.AddSeconds(30);
                while (!Condicao() && DateTime.Now < Limite) { Application.DoEvents(); Thread.Sleep(10); }
            }

            /// <summary>
            /// Disposing the timer stops the scans, so boxes opened afterwards are no longer
            /// answered.
            /// </summary>
            public void Dispose() { Relogio.Dispose(); }
        }

        /// <summary>A local SMTP listener that keeps the recipients of each message.</summary>
        private static List<string> Smtp(out int Porta)
        {
            // Shared with the listener thread, so each add happens under a lock on the list.
            var Recebidos = new List<string>();
            // MailHlp reads the port as an Int16: the listener takes one below 32768.
            TcpListener Tcp = null;
            // Starts at a random port from 20000 to 29999 and tries the next one whenever the port
            // is taken. The increment also runs after the successful try: starting at a free
            // 23456, Porta becomes 23457 before Tcp == null ends the loop.
            for (Porta = 20000 + new Random().Next(10000); Tcp == null; Porta++)
            {
                try { Tcp = new TcpListener(IPAddress.Loopback, Porta); Tcp.Start(); }
                catch (SocketException) { Tcp = null; }
            }
            // Steps back to the port actually bound, 23456 in that example.
            Porta--;
            // A background thread, so the endless accept loop doesn't keep the test process alive;
            // it serves one connection at a time.
            new Thread(() =>
            {
                while (true)
                    using (var C = Tcp.AcceptTcpClient())
                    using (var R = new StreamReader(C.GetStream()))
                    using (var W = new StreamWriter(C.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        // The greeting an SMTP client waits for before it sends its first command.
                        W.WriteLine("220 127.0.0.1");
                        for (string L; (L = R.ReadLine()) != null;)
                        {
                            // RCPT TO:<a@b> loses its 8-character prefix and then its brackets and
                            // spaces, which leaves a@b.
                            if (L.StartsWith("RCPT TO:")) lock (Recebidos) Recebidos.Add(L.Substring(8).Trim('<', '>', ' '));
                            // After 354 the message body is read and dropped up to the line that
                            // holds only a dot; the 250 written next is the reply to the end of
                            // the data.
                            if (L.StartsWith("DATA")) { W.WriteLine("354 go"); while (R.ReadLine() != "."); }
                            // Every other command, HELO, MAIL FROM and RCPT included, gets 250;
                            // QUIT gets 221 and ends this connection.
                            W.WriteLine(L.StartsWith("QUIT") ? "221 bye" : "250 OK");
                            if (L.StartsWith("QUIT")) break;
                        }
                    }
            }) { IsBackground = true }.Start();
            return Recebidos;
        }

        /// <summary>
        /// Hands Chamar the item name with _Click appended, a null sender and empty event args;
        /// mnuFerramBackup becomes mnuFerramBackup_Click.
        /// </summary>
        private static void Menu(Janela Mdi, string Item) { Chamar(Mdi, Item + "_Click", null, EventArgs.Empty); }

        // From the main window's Tools menu the backup runs through the unit's job, two links are
        // shortened through the web service, the test e-mail reaches two typed addresses and one
        // without "@" is refused by the sending's check, the licence screen shows the unit with no
        // licence, the support screen shows the unit's support address and the about box names the
        // application.
        [Fact]
        public void ToolsRunFromTheMainWindow()
        {
            Abrir();
            int Porta;
            // The listener starts before the window loads, so the SMTP setting can carry its port.
            List<string> Recebidos = Smtp(out Porta);
            DataTable Settings = (DataTable)ContextHlp.GetCache("ContextHlp.TableSettings");
            // Points the unit's cached SMTP setting at the local listener, with the port Smtp
            // picked as the last field of the encrypted, pipe-separated value.
            Settings.Select("param_id = 'DEFAULT_SMTP_STRUCTURE'")[0]["param_value"] = CryptoHlp.Encrypt("Gestor|gestor@127.0.0.1|gestor|senha|127.0.0.1|false|" + Porta);

            using (var Mdi = new Janela())
            using (var Caixas = new Respostas())
            {
                Chamar(Mdi, "Carregar");
                Assert.NotEqual(IntPtr.Zero, Mdi.Handle);

                Menu(Mdi, "mnuFerramBackup");
                // The backup's result box is answered on a later pass of the message loop, so the
                // test waits until that box is recorded or an error is captured.
                Caixas.Esperar(() => Caixas.Textos.Count > 0 || Mdi.Erros.Count > 0);
                Assert.Empty(Mdi.Erros);
                // Assert.Single also proves the backup opened exactly one box.
                Assert.StartsWith("Backup: Backup do banco de dados criado com sucesso", Assert.Single(Caixas.Textos));

                var Curtos = new List<string>();
                foreach (string Url in new[] { "http://127.0.0.1/planos/mensal", "http://127.0.0.1/planos/anual" })
                {
                    // Cleared each round so that Last is the final box this shortener run showed;
                    // the queued URL goes into its input box.
                    Caixas.Textos.Clear();
                    Caixas.Entradas.Enqueue(Url);
                    Menu(Mdi, "mnuFerramRedutorLink");
                    Curtos.Add(Caixas.Textos.Last());
                }
                Assert.Empty(Mdi.Erros);
                // Both results must be links and must differ, so each URL got its own short link.
                Assert.True(Curtos.All(c => c.StartsWith("http")) && Curtos[0] != Curtos[1]);

                // Each menu run takes one queued address; the third one has no "@".
                foreach (string Email in new[] { "gerente@127.0.0.1", "recepcao@127.0.0.1", "recepcao.127.0.0.1" })
                {
                    Caixas.Entradas.Enqueue(Email);
                    Menu(Mdi, "mnuFerramTesteEmail");
                }
                // Only the two valid addresses reached the listener, in the order they were sent.
                Assert.Equal(new[] { "gerente@127.0.0.1", "recepcao@127.0.0.1" }, Recebidos);
                // The refused address is the one captured error, and later steps check that it
                // stays one.
                Assert.Single(Mdi.Erros);

                Caixas.Textos.Clear();
                Menu(Mdi, "mnuFerramLicenca");
                // The licence window is answered by the fallback branch, so its type name is the
                // only text recorded.
                Assert.Equal(new[] { "LicenceFrm" }, Caixas.Textos);
                Assert.Single(Mdi.Erros);
                foreach (string Texto in new[] { "", "LICENCA-DIGITADA" })
                    using (var Tela = new Licenca { EmpresaNome = "Academia Modelo", Licenca = Texto })
                    {
                        Mostrar(Tela);
                        Assert.Equal(Texto == "" ? 0 : 1, Tela.Erros.Count);
                    }

                // The support screen as the Help menu opens it, from the install folder of this run.
                Settings.Select("param_id = 'LocalExecutavelInstalado'")[0]["param_value"] = AppDomain.CurrentDomain.BaseDirectory;
                using (var Suporte = new Briviza.Gestor.Library.Components.Desktop.Forms.SuporteFrm { EMailSuporte = "suporte@127.0.0.1", TelSuporte = "" })
                {
                    Mostrar(Suporte);
                    Assert.Contains("e-mail: suporte@127.0.0.1", Campo<Control>(Suporte, "lblCanais").Text);
                }

                // The update check against the web service and the shortcut raise nothing (no newer
                // version published, no shortcut script installed).
                Menu(Mdi, "mnuFerramAtual");
                Menu(Mdi, "mnuFerramAtalhoAcademia");
                // Still only the e-mail error, so neither the update check nor the shortcut raised
                // one.
                Assert.Single(Mdi.Erros);

                Caixas.Textos.Clear();
                Menu(Mdi, "mnuAjudaSobre");
                Assert.Contains("Academia", Assert.Single(Caixas.Textos));
            }
        }

        // Restrições de Uso › Alterar loads a group's rule with the group's discount limits (one decimal).
        [Fact]
        public void RestrictionEditorLoadsAGroupRule()
        {
            Abrir();
            string Nome = Marca("frmTeste");
            // Each insert returns its new id through SCOPE_IDENTITY; the same name is used for the
            // permission's nome and objeto.
            int Permissao = Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_permissao] ([nome], [objeto]) VALUES (@p0, @p0); SELECT SCOPE_IDENTITY()", Nome));
            // The group's pct_max_desc_adesao of 12.5 is the limit the editor must show.
            int Grupo = Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_grupo] ([status], [nome], [codigo], [hierarquia], [pct_max_desc_adesao]) VALUES ('AT', @p0, '99', 6, 12.5); SELECT SCOPE_IDENTITY()", Nome));
            int Item = Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_grupo_item] ([grupo_id], [permissao_id], [tag], [empresa_id]) VALUES (@p0, @p1, 'disable=btnExcluir', 1); SELECT SCOPE_IDENTITY()", Grupo, Permissao));
            try
            {
                // ALTERAR with the grant's id in ObjectSelectedList opens the editor on that
                // existing row.
                using (var Editor = new PermissaoEditor { FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Item } })
                {
                    Mostrar(Editor);
                    Assert.Empty(Editor.Erros);
                    // The tag 'disable=btnExcluir' shows as btnExcluir and 12.5 shows as 12,5 with
                    // a comma decimal. Both are joined into one string, so a failure shows both
                    // values.
                    Assert.Equal("btnExcluir 12,5", Campo<Control>(Editor, "txtDisable").Text + " " + Campo<Control>(Editor, "txtPctAdesao").Text);
                }
            }
            finally
            {
                // The grant is deleted first, before the permission and the group it refers to.
                Escalar("DELETE FROM [administracao].[tbl_grupo_item] WHERE [id] = @p0", Item);
                Escalar("DELETE FROM [administracao].[tbl_permissao] WHERE [id] = @p0", Permissao);
                Escalar("DELETE FROM [administracao].[tbl_grupo] WHERE [id] = @p0", Grupo);
            }
        }

        // The restriction tree: a restriction saved for a hierarchy level reaches every group at that
        // level and below it (a new group at the lowest level included) and lists on the restrictions
        // screen, leaves the other grants alone, and one without a level is refused. The restrictions are
        // removed afterwards.
        [Fact]
        public void RestrictionForALevelReachesTheGroupsBelowIt()
        {
            Abrir();
            string Nome = Marca("frmTeste");
            // Both permissions come from the same statement; Outra, named with a " B" suffix, only
            // backs the unrelated grant.
            string Nova = "INSERT INTO [administracao].[tbl_permissao] ([nome], [objeto]) VALUES (@p0, @p0); SELECT SCOPE_IDENTITY()";
            int Permissao = Convert.ToInt32(Escalar(Nova, Nome)), Outra = Convert.ToInt32(Escalar(Nova, Nome + " B"));
            int Grupo = Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_grupo] ([status], [nome], [codigo], [hierarquia]) VALUES ('AT', @p0, '99', 6); SELECT SCOPE_IDENTITY()", Nome));
            // The finally removes the rows even when an assertion fails. The id-matched grant,
            // inserted only when no row has that id yet, checks that saving by permission id
            // leaves alone a row whose own id merely equals it.
            try
            {
                // A grant of another permission whose row id is the restricted permission's id.
                if (Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [administracao].[tbl_grupo_item] WHERE [id] = @p0", Permissao)) == 0)
                    Escalar("INSERT INTO [administracao].[tbl_grupo_item] ([id], [grupo_id], [permissao_id], [empresa_id]) VALUES (@p0, @p1, @p2, 1)", Permissao, Grupo, Outra);

                using (var Caixas = new Respostas())
                using (var Editor = new PermissaoEditor())
                {
                    // A new editor with no action type; the hierarchy tab is selected before its
                    // fields are filled.
                    Mostrar(Editor);
                    var Abas = Campo<TabControl>(Editor, "tabRest");
                    Abas.SelectedTab = Abas.TabPages["tbpHie"];
                    Campo<ComboBox>(Editor, "cmbPermissaoHie").SelectedValue = Permissao;
                    Campo<Control>(Editor, "txtDisableHie").Text = "btnExcluir";
                    // The first save has no level chosen and is refused, which gives one error.
                    Editor.ExecSalvar(true, false, false);
                    Assert.Single(Editor.Erros);

                    // Index 5 of the level combo. The asserts show that groups with hierarquia
                    // under 5 get nothing while the new group at 6 gets the grant.
                    Campo<ComboBox>(Editor, "cmbHie").SelectedIndex = 5;
                    Editor.ExecSalvar(true, false, false);
                    // Still one error, so the save with a level went through.
                    Assert.Single(Editor.Erros);
                }
                string Concedidos = "SELECT COUNT(*) FROM [administracao].[tbl_grupo_item] AS I JOIN [administracao].[tbl_grupo] AS G ON G.[id] = I.[grupo_id] WHERE I.[permissao_id] = @p0 AND I.[tag] = 'disable=btnExcluir' AND I.[empresa_id] = 1";
                // All groups the save reached at any level; the restrictions list must show the
                // same number.
                int Grupos = Convert.ToInt32(Escalar(Concedidos, Permissao));
                Assert.Equal(1, Convert.ToInt32(Escalar(Concedidos + " AND G.[id] = @p1", Permissao, Grupo)));
                Assert.Equal(0, Convert.ToInt32(Escalar(Concedidos + " AND G.[hierarquia] < 5", Permissao)));
                // The id-matched grant of Outra is still there.
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [administracao].[tbl_grupo_item] WHERE [id] = @p0", Permissao)));

                using (var Lista = new PermissaoFrm())
                {
                    Mostrar(Lista);
                    Campo<ComboBox>(Lista, "cmbPermissao").SelectedValue = Permissao;
                    // Buscar filters by the chosen permission, giving one grid row per group that
                    // holds the restriction.
                    Lista.Buscar();
                    Assert.Equal(Grupos, Lista.DataGrid.Rows.Count);
                }
            }
            finally
            {
                // Removes the grants the save made for Permissao, the Outra grant, and any row
                // left on the test group.
                Escalar("DELETE FROM [administracao].[tbl_grupo_item] WHERE [permissao_id] IN (@p0, @p1) OR [grupo_id] = @p2", Permissao, Outra, Grupo);
                Escalar("DELETE FROM [administracao].[tbl_permissao] WHERE [id] IN (@p0, @p1)", Permissao, Outra);
                Escalar("DELETE FROM [administracao].[tbl_grupo] WHERE [id] = @p0", Grupo);
            }
        }
    }
}
