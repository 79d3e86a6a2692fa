/*
 * Integration tests that drive the access desktop application's forms and business classes against
 * a live database and check what they store or show. A static constructor prepares the settings
 * cache, the install folder and the shared SqlHlp before any test runs. Each test here begins with
 * Sessao, which loads unit token 000001 and the operator with id 1 through the Program type.
 * Chamar and Definir reach private methods and fields by reflection. Small form subclasses collect
 * error messages instead of showing them. ComParametros snapshots the unit's parameters and puts
 * back any that a screen changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso;
using Briviza.Gestor.Desktop.Acesso.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms.Arquivo;
using Briviza.Gestor.Desktop.Acesso.Forms.Biometria;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Acesso
{
    public partial class AcessoTests
    {
        /// <summary>
        /// Chamar and Definir combine these flags with DeclaredOnly, so each lookup sees one type's
        /// own members, public or not, and climbs BaseType by hand.
        /// </summary>
        private const BindingFlags Membro = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Assembly.GetType returns null for an unknown name, so a wrong name surfaces later as a
        /// NullReferenceException in Sessao or Parametro.
        /// </summary>
        private static readonly Type ProgramType = typeof(CatracaFrm).Assembly.GetType("Briviza.Gestor.Desktop.Acesso.Program");
        /// <summary>
        /// Shared by every helper and test; it is assigned only at the end of the static
        /// constructor, after the settings table is cached.
        /// </summary>
        private static readonly SqlHlp Sql;

        // Global.Parametro of the app (its Global is internal).
        private static ParametroPst Parametro
        {
            // Looked up on every read, so the tests always see the object Global holds at that
            // moment.
            get
            {
                // GetMember(...)[0] throws IndexOutOfRangeException if Global has no member of
                // that name.
                MemberInfo M = ProgramType.Assembly.GetType("Briviza.Gestor.Desktop.Acesso.Global").GetMember("Parametro", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)[0];
                // Parametro may be declared as a property or as a field, so both cases are read
                // with a null target, as for a static member.
                return (ParametroPst)(M is PropertyInfo P ? P.GetValue(null) : ((FieldInfo)M).GetValue(null));
            }
        }

        static AcessoTests()
        {
            // The settings come from Settings.xml beside the SqlHlp assembly, the same folder that
            // Pasta returns.
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            // ContextHlp.ExecuteAsync needs the ASYNC priority; the written Settings.xml may lack it.
            foreach (DataRow Row in Settings.Select("param_id = 'CPU_PRIORITY' AND param_value NOT LIKE '%ASYNC%'"))
            {
                // A value V becomes V + "|ASYNC=2". Rows that already contain ASYNC are filtered
                // out by the Select, so the suffix is never appended twice.
                Row["param_value"] = Convert.ToString(Row["param_value"]) + "|ASYNC=2";
            }
            // The second part of this class reads and edits this same cached table through the
            // same key.
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            // The program's folder (reports, images): under xunit -noappdomain the runner's folder
            // would stand there.
            typeof(ContextHlp).GetField("_InstallFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Pasta);
            // With the check off, WinForms does not throw InvalidOperationException when a control
            // is touched from a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            Sql = SqlHlp.New();
        }

        private static string Pasta
        {
            // Ends with the separator, so callers can append a file name directly.
            get { return Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location) + Path.DirectorySeparatorChar; }
        }

        // Runs Acao and gives the unit back the parameters it had (the screens under test save them).
        private static void ComParametros(Action Acao)
        {
            // Only unit 1's parameters are snapshotted and restored.
            string Consulta = "SELECT [nome], [valor] FROM [administracao].[tbl_parametro] WHERE [empresa_id] = 1";
            // Snapshot taken before Acao runs; the finally block compares against it even if Acao
            // throws.
            DataTable Antes = Sql.ExecuteReader(Consulta);
            try
            {
                Acao();
            }
            finally
            {
                // ToDictionary throws on a duplicate nome. A name present in Antes but missing
                // here throws KeyNotFoundException at the lookup below.
                Dictionary<string, string> Depois = Sql.ExecuteReader(Consulta).Rows.Cast<DataRow>().ToDictionary(Row => Convert.ToString(Row["nome"]), Row => Convert.ToString(Row["valor"]));
                foreach (DataRow Row in Antes.Rows)
                {
                    // Only names that existed before are checked. A parameter first created by
                    // Acao keeps its new value.
                    if (Depois[Convert.ToString(Row["nome"])] != Convert.ToString(Row["valor"]))
                    {
                        // Restored through Parametro.SetValor, the same path the screens use, and
                        // only where the value differs.
                        Parametro.SetValor(Convert.ToString(Row["nome"]), Convert.ToString(Row["valor"]));
                    }
                }
            }
        }

        // Pumps the window messages until Condicao holds (at most 15 s).
        private static bool Aguardar(Func<bool> Condicao)
        {
            // Polls every 20 ms for up to 15000 ms, which is roughly 750 checks. Each check comes
            // after the message queue is pumped, so timers and BeginInvoke calls get to run.
            for (Stopwatch Relogio = Stopwatch.StartNew(); Relogio.ElapsedMilliseconds < 15000; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (Condicao()) { return true; }
            }
            // Callers wrap the result in Assert.True, so a timeout fails the test instead of
            // hanging it.
            return false;
        }

        // The session as login leaves it: the unit of token 000001 (Program.CarregarEmpresa) and the
        // operator admin (Program.CreateUserSession).
        private static void Sessao()
        {
            // Type.GetMethod without binding flags finds public methods only. The false return of
            // CarregarEmpresa fails the test here.
            Assert.True((bool)ProgramType.GetMethod("CarregarEmpresa").Invoke(null, new object[] { "000001" }));
            FuncionarioPst Operador = new FuncionarioPst(1);
            // The operator's group is loaded before the session is created from this object.
            Operador.Grupo.Carregar();
            Operador.IdentificarSql();
            ProgramType.GetMethod("CreateUserSession").Invoke(null, new object[] { Operador });
        }

        /// <summary>
        /// Starts at the runtime type and climbs until a type declares a method with that name,
        /// then takes the first one there with the same number of arguments. For example,
        /// Chamar(Editor, "Carregar", 0) needs a one-parameter Carregar. If no type declares the
        /// name, T becomes null and a NullReferenceException follows. If the declaring type has the
        /// name but no matching arity, First throws InvalidOperationException without looking
        /// further up.
        /// </summary>
        private static object Chamar(object Objeto, string Nome, params object[] Args)
        {
            try
            {
                Type T = Objeto.GetType();
                while (!T.GetMethods(Membro | BindingFlags.DeclaredOnly).Any(m => m.Name == Nome)) { T = T.BaseType; }
                return T.GetMethods(Membro | BindingFlags.DeclaredOnly).First(m => m.Name == Nome && m.GetParameters().Length == Args.Length).Invoke(Objeto, Args);
            }
            catch (TargetInvocationException Ex)
            {
                // Rethrows the method's own exception with its original stack trace, which
                // LoginStopsAtTheLicenceCheck inspects for ValidarLicenca.
                ExceptionDispatchInfo.Capture(Ex.InnerException).Throw();
                // Never reached after Throw; it satisfies the compiler's definite-exit rule.
                throw;
            }
        }

        /// <summary>
        /// Only fields are searched, from the runtime type up. A name that no type declares raises
        /// MissingFieldException.
        /// </summary>
        private static void Definir(object Objeto, string Nome, object Valor)
        {
            for (Type T = Objeto.GetType(); T != null; T = T.BaseType)
            {
                FieldInfo Campo = T.GetField(Nome, Membro | BindingFlags.DeclaredOnly);
                if (Campo != null) { Campo.SetValue(Objeto, Valor); return; }
            }
            throw new MissingFieldException(Nome);
        }

        private static string Texto(Control Janela, string Nome)
        {
            // Searches child controls recursively and takes the first match. An absent name throws
            // IndexOutOfRangeException.
            return Janela.Controls.Find(Nome, true)[0].Text;
        }

        // A student of the seed unit with a unique access code; returns the id.
        private static int Aluno(string Nome, string Status, DateTime? Limite = null)
        {
            // The access code is "9" followed by Ticks modulo 100000000, for example "912345678".
            // A null Limite is written as DBNull. Status is at most 2 characters. SCOPE_IDENTITY
            // returns the new id, which is converted to int.
            return Convert.ToInt32(Sql.ExecuteScalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [codigo_acesso], [data_limite_acesso]) " +
                "VALUES (@status, 1, @nome, @codigo, @limite); SELECT SCOPE_IDENTITY()",
                Sql.CreateParameter("@status", SqlDbType.VarChar, Status, 2),
                Sql.CreateParameter("@nome", SqlDbType.VarChar, Nome, 255),
                Sql.CreateParameter("@codigo", SqlDbType.VarChar, "9" + Convert.ToString(DateTime.Now.Ticks % 100000000), 25),
                Sql.CreateParameter("@limite", SqlDbType.Date, Limite.HasValue ? (object)Limite.Value : DBNull.Value)));
        }

        private static string Codigo(int AlunoId)
        {
            return Convert.ToString(Sql.ExecuteScalar("SELECT [codigo_acesso] FROM [fitness].[tbl_aluno] WHERE [id] = @id", Sql.CreateNumericParameter("@id", AlunoId)));
        }

        /// <summary>
        /// Counts every stored access of the student, not only today's, so a fresh student is
        /// expected to start at 0.
        /// </summary>
        private static int Acessos(int AlunoId)
        {
            return Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [aluno_id] = @id", Sql.CreateNumericParameter("@id", AlunoId)));
        }

        /// <summary>
        /// These subclasses override ShowErrorMessage so errors go into Erros instead of a message
        /// box. Tests then assert that Erros is empty without blocking on a dialog.
        /// </summary>
        private class PontoCodigo : RegistroPontoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class PontoManual : RegistroPontoManualEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Relatorio : GerencialRelatorioFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The main window; closing it here neither asks nor ends the process (AcessoMdi_FormClosing).
        private class Principal : AcessoMdi
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            /// <summary>
            /// Leaving OnFormClosing empty, without calling base, means the FormClosing event and
            /// its handlers are not raised.
            /// </summary>
            protected override void OnFormClosing(FormClosingEventArgs e) { }
        }

        private class Supervisor : AutenticacaoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// The login is expected to fail inside ValidarLicenca with exactly an ExceptionHlp, which
        /// leaves UseAutenticado false.
        /// </summary>
        [Fact]
        public void LoginStopsAtTheLicenceCheck()
        {
            Sessao();
            using (LoginFrm Login = new LoginFrm())
            {
                Exception Erro = Assert.ThrowsAny<Exception>(() => Chamar(Login, "Autenticar", "000001", "admin", "admin"));
                // ThrowsAny accepts any subtype, while IsType narrows it to exactly ExceptionHlp.
                Assert.IsType<ExceptionHlp>(Erro);
                Assert.Contains("ValidarLicenca", Erro.StackTrace);
                Assert.False(Login.UseAutenticado);
            }
        }

        // Cadastrar-se: the e-mail typed when an employee's login is activated is kept, so Lembrar
        // senha finds the account by it (the login then stops at the licence check).
        [Fact]
        public void AccountActivationKeepsTheEmailForThePasswordReminder()
        {
            Sessao();
            // The tick-based suffix keeps the user name unique across runs, for example
            // "ativar12345678".
            string Usuario = "ativar" + DateTime.Now.Ticks % 100000000;
            // The employee is inserted with status 'IN' and password Senha1, the state the
            // activation path in Cadastrar starts from.
            int Id = Convert.ToInt32(Sql.ExecuteScalar("INSERT INTO [administracao].[tbl_funcionario] ([status], [empresa_id], [nome], [usuario], [senha]) VALUES ('IN', 1, @usuario, @usuario, 'Senha1'); SELECT SCOPE_IDENTITY()",
                Sql.CreateParameter("@usuario", SqlDbType.VarChar, Usuario, 255)));
            using (LoginFrm Login = new LoginFrm())
            using (System.Windows.Forms.Timer Relogio = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The timer ticks on the UI thread inside the modal loop Cadastrar opens. It fills
                // the dialog's single TextBox and setting DialogResult closes it.
                Relogio.Tick += (Origem, Args) =>
                {
                    // ToList copies the open-form list before the loop changes dialog state.
                    foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.Text == "Ativar usuário" && F.Visible).ToList())
                    {
                        Caixa.Controls.OfType<TextBox>().Single().Text = Usuario + "@127.0.0.1";
                        Caixa.DialogResult = DialogResult.OK;
                    }
                };
                // Started before Cadastrar because that call blocks in the dialog's modal loop
                // until the tick answers it.
                Relogio.Start();
                Assert.Contains("ValidarLicenca", Assert.ThrowsAny<Exception>(() => Chamar(Login, "Cadastrar", "000001", Usuario, "Senha1")).StackTrace);
            }
            // LembrarAcesso with the typed e-mail and unit 1 must return exactly this one employee
            // id.
            Assert.Equal(new[] { Id }, new FuncionarioPst().LembrarAcesso(Usuario + "@127.0.0.1", 1).Rows.Cast<DataRow>().Select(Row => Convert.ToInt32(Row["id"])));
        }

        // The id typed at the turnstile lets an active student in and stores the access; a
        // blocked or unknown id is refused with the rule's message and nothing is stored.
        [Fact]
        public void TypedIdLetsAnActiveStudentInAndRefusesBlockedOrUnknown()
        {
            Sessao();
            int Ativo = Aluno("ATIVO TESTE " + DateTime.Now.Ticks, "AT");
            int Bloqueado = Aluno("BLOQUEADO TESTE", "AT");
            // An active block row with observacao INADIMPLENTE is what the label text checked
            // below is built from.
            Sql.ExecuteNonQuery("INSERT INTO [recepcao].[tbl_acesso_bloqueio] ([status], [aluno_id], [observacao]) VALUES ('AT', @id, 'INADIMPLENTE')",
                Sql.CreateNumericParameter("@id", Bloqueado));

            using (CatracaFrm Catraca = new CatracaFrm())
            {
                // An empty string array and the Digitacao type stand for a typed entry.
                Catraca.Inner_OnDataInput(Codigo(Ativo), InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
                Assert.Equal(1, Acessos(Ativo));
                Assert.StartsWith("ATIVO TESTE", Texto(Catraca, "txtIdentificacao"));

                Catraca.Inner_OnDataInput(Codigo(Bloqueado), InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
                Assert.Contains("BLOQUEADO - INADIMPLENTE", Texto(Catraca, "lblAcao"));
                // The refused entry must not add any access row.
                Assert.Equal(0, Acessos(Bloqueado));

                // An access code with no student must be named in lblAcao.
                Catraca.Inner_OnDataInput("99999999", InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
                Assert.Contains("99999999", Texto(Catraca, "lblAcao"));
            }
        }

        // The rules of AcessoPst.ValidarEntrada for students and employees.
        [Fact]
        public void ValidarEntradaRefusesUnknownInactiveAndExpired()
        {
            Sessao();
            string Mensagem;
            // Each call uses a new AcessoPst. It returns the refusal's Message and, through
            // ThrowsAny, fails if no exception is raised.
            Func<short, int, string> Recusa = (Tipo, Id) => Assert.ThrowsAny<Exception>(() => new AcessoPst().ValidarEntrada(Tipo, Id, 2, 1, "", out Mensagem)).Message;

            Assert.Contains("NÃO LOCALIZADO", Recusa(0, 199999999));
            // The id passed is "1" followed by the new student's id, for example 57 becomes 157.
            Assert.Contains("INATIVO", Recusa(0, Convert.ToInt32("1" + Aluno("INATIVO TESTE", "IN"))));
            Assert.Contains("VENCIDO", Recusa(0, Convert.ToInt32("1" + Aluno("VENCIDO TESTE", "AT", DateTime.Today.AddDays(-1)))));
            // The same number with type 1 gets the COLABORADOR refusal instead of NÃO LOCALIZADO.
            Assert.Contains("COLABORADOR", Recusa(1, 199999999));

            // A limit equal to today is still accepted, while yesterday was refused as VENCIDO
            // above.
            new AcessoPst().ValidarEntrada(0, Convert.ToInt32("1" + Aluno("VIGENTE TESTE", "AT", DateTime.Today)), 2, 1, "", out Mensagem);
            Assert.Equal("BEM VINDO VIGENTE", Mensagem);
            new AcessoPst().ValidarEntrada(1, 11, 2, 1, "", out Mensagem);
            Assert.Equal("BEM VINDO ADMINISTRADOR", Mensagem);
        }

        // Enrolment with a fingerprint reader configured but none attached reports it.
        [Fact]
        public void FingerprintEnrolmentReportsTheMissingReader()
        {
            Sessao();
            ComParametros(() =>
            {
                // A USB reader: one embedded in the turnstile (INNER_BIOMETRICO=1) is not opened here.
                Parametro.SetValor("BIOMETRIC_MANUFACTURER", Convert.ToString((int)BiometricHlp.ManufacturerEnm.NITGEN));
                Parametro.SetValor("BIOMETRIC_ARGUMENTS", "");
                using (BiometriaEditorFrm Editor = new BiometriaEditorFrm(BiometriaEditorFrm.EntidadeEnm.ALUNO))
                {
                    // The editor is never shown, so its OnLoad is called directly to run its
                    // loading code.
                    Chamar(Editor, "OnLoad", EventArgs.Empty);
                    Chamar(Editor, "CapturarBiometria");
                    Assert.Contains("SENSOR BIO NÃO DETECTADO", Texto(Editor, "txtResumo"));
                    // Runs the editor's closing code before using disposes it.
                    Chamar(Editor, "OnClosing", new System.ComponentModel.CancelEventArgs());
                }
            });
        }

        // Biometria › Funcionário › Cadastrar: once the enrolment editor is closed, the list, the
        // turnstile and the main window are usable again (the editor is kept hidden for reuse).
        [Fact]
        public void EnrolmentEditorClosedLeavesTheListUsable()
        {
            Sessao();
            NaCatraca(Janela =>
            {
                // The cast requires the window's MDI parent to be a Principal, so no exit prompt
                // or process end can interrupt the test.
                Principal Mdi = (Principal)Janela.MdiParent;
                Chamar(Mdi, "mnuBiometriaFuncionario_Click", null, EventArgs.Empty);
                // Single also proves the menu opened exactly one list.
                BiometriaFrm Lista = Mdi.MdiChildren.OfType<BiometriaFrm>().Single();
                Lista.Buscar();
                using (System.Windows.Forms.Timer Relogio = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    Relogio.Tick += (Origem, Args) =>
                    {
                        // The timer stops once a modal editor is found, so later ticks do not act
                        // again. Close ends the modal loop that Alterar is waiting in.
                        foreach (BiometriaEditorFrm Editor in Application.OpenForms.OfType<BiometriaEditorFrm>().Where(F => F.Visible && F.Modal).ToList()) { Relogio.Stop(); Editor.Close(); }
                    };
                    Relogio.Start();
                    // Blocks in the editor's modal loop until the tick closes it.
                    Lista.Alterar();
                }
                // All three must be enabled again after the modal editor returns.
                Assert.True(Lista.Enabled && Janela.Enabled && Mdi.Enabled);
            });
        }

        // The enrolment editor moved from a student with a photo to one without: Salvar gives the
        // second none of the first one's photo.
        [Fact]
        public void EnrolmentEditorSavesNoPhotoOfThePreviousStudent()
        {
            Sessao();
            int ComFoto = Aluno("FOTO " + DateTime.Now.Ticks, "AT");
            int SemFoto = Aluno("SEM FOTO " + DateTime.Now.Ticks, "AT");
            // The file row and the foto_id update run in one batch, so SCOPE_IDENTITY is the new
            // file's id.
            Sql.ExecuteNonQuery("INSERT INTO [administracao].[tbl_arquivo] ([status], [empresa_id], [nome], [nome_relativo]) VALUES ('AT', 1, 'aluno-foto.png', 'foto.png'); " +
                "UPDATE [fitness].[tbl_aluno] SET [foto_id] = SCOPE_IDENTITY() WHERE [id] = " + ComFoto);
            using (BiometriaEditorFrm Editor = new BiometriaEditorFrm(BiometriaEditorFrm.EntidadeEnm.ALUNO) { ObjectSelectedList = new List<object> { ComFoto, SemFoto } })
            {
                // Index 0 loads the student with a photo, then index 1 loads the one without, in
                // the same editor.
                Chamar(Editor, "Carregar", 0);
                Chamar(Editor, "Carregar", 1);
                // Salvar returns the saved AlunoPst, which must be the second student and have a
                // null Foto.
                AlunoPst Salvo = (AlunoPst)Chamar(Editor, "Salvar", "");
                Assert.Equal(SemFoto, Salvo.Id);
                Assert.Null(Salvo.Foto);
            }
        }

        // A time-clock entry by access code, and a manual one after a supervisor's approval.
        [Fact]
        public void TimeClockEntriesAreStored()
        {
            Sessao();
            string Marca = "PONTO " + DateTime.Now.Ticks;
            // Employee 1 keeps code 7001 after the test; the typed code below must match it.
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [codigo_acesso] = '7001' WHERE [id] = 1");
            // Counts only PONTO rows of type CodigoAcesso for employee 1, so the manual entry
            // later does not change this number.
            Func<int> Pontos = () => Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [funcionario_id] = 1 AND [auditoria] = 'PONTO' AND [tipo] = @tipo",
                Sql.CreateNumericParameter("@tipo", (int)AcessoTipoEnm.CodigoAcesso)));
            int Antes = Pontos();
            using (PontoCodigo Ponto = new PontoCodigo())
            {
                Chamar(Ponto, "Preencher");
                Ponto.Controls.Find("txtCodigoAcesso", true)[0].Text = "7001";
                Chamar(Ponto, "CodigoAcessoValidar", AcessoTipoEnm.CodigoAcesso, true);
                Assert.Empty(Ponto.Erros);
                // Exactly one new punch, and no errors were collected.
                Assert.Equal(Antes + 1, Pontos());
            }

            // The approval uses the admin login with HierarquiaMax 1 and must come out Valid.
            using (Supervisor Aprovacao = new Supervisor { Tarefa = "PERMISSÃO REQUERIDA", HierarquiaMax = 1 })
            {
                Aprovacao.Controls.Find("txtUsuarioAut", true)[0].Text = "admin";
                Aprovacao.Controls.Find("txtSenhaAut", true)[0].Text = "admin";
                Chamar(Aprovacao, "Autenticar");
                Assert.Empty(Aprovacao.Erros);
                Assert.True(Aprovacao.Valid);
            }
            using (PontoManual Manual = new PontoManual())
            {
                Chamar(Manual, "CarregarFuncionario", 1);
                ((DateTimePickerCmp)Manual.Controls.Find("dtpData", true)[0]).Value = DateTime.Today;
                Manual.Controls.Find("txtHora", true)[0].Text = "08:15";
                // The unique Marca lets the query below find only this run's manual entry.
                Manual.Controls.Find("txtObs", true)[0].Text = Marca;
                Manual.ExecSalvar(true, false, false);
                Assert.Empty(Manual.Erros);
                Assert.True(Manual.Salvou);
            }

            DataTable Registros = Sql.ExecuteReader("SELECT [tipo], [hora] FROM [recepcao].[tbl_acesso] WHERE [funcionario_id] = 1 AND [auditoria] = 'PONTO' AND [observacao] = @obs",
                Sql.CreateParameter("@obs", SqlDbType.VarChar, Marca, 255));
            // Exactly one row with this observation, and it must be of type RegistroManual.
            Assert.Equal(1, Registros.Rows.Count);
            Assert.Equal((int)AcessoTipoEnm.RegistroManual, Convert.ToInt32(Registros.Rows[0]["tipo"]));
        }

        // The ranking and the hourly history list the accesses stored today.
        [Fact]
        public void RankingAndHourlyHistoryListStoredAccesses()
        {
            Sessao();
            string Nome = "RANKING TESTE " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            using (CatracaFrm Catraca = new CatracaFrm())
            {
                // An access is stored through the turnstile, so both lists have a row for this
                // student today.
                Catraca.Inner_OnDataInput(Codigo(Id), InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
            }

            using (CatracaRankingFrm Ranking = new CatracaRankingFrm(false))
            {
                Chamar(Ranking, "Preencher");
                // With at most 100 entries in the ranking, the new student is expected to appear
                // in the results.
                Ranking.Controls.Find("txtMaxRank", true)[0].Text = "100";
                ((DateTimePickerCmp)Ranking.Controls.Find("dtpDtInicio", true)[0]).Value = DateTime.Today;
                ((DateTimePickerCmp)Ranking.Controls.Find("dtpDtFinal", true)[0]).Value = DateTime.Today;
                Ranking.Buscar();
                // The grid's DataSource is read as a DataTable. The ranking's name column is
                // aluno_nome, while the history's is nome.
                Assert.Contains(((DataTable)Ranking.dtgTabela.DataSource).Rows.Cast<DataRow>(), Row => Convert.ToString(Row["aluno_nome"]) == Nome);
            }
            using (CatracaHistoricoHoraFrm Historico = new CatracaHistoricoHoraFrm(false))
            {
                Chamar(Historico, "Preencher");
                ((DateTimePickerCmp)Historico.Controls.Find("dtpDtInicio", true)[0]).Value = DateTime.Today;
                ((DateTimePickerCmp)Historico.Controls.Find("dtpDtFinal", true)[0]).Value = DateTime.Today;
                Historico.Buscar();
                Assert.Contains(((DataTable)Historico.dtgTabela.DataSource).Rows.Cast<DataRow>(), Row => Convert.ToString(Row["nome"]) == Nome);
            }
        }

        // The access report (AcessoRpt) lists the stored accesses of the kind asked: the
        // students' report a student, the walk-ins' report a walk-in.
        [Fact]
        public void AccessReportListsStoredAccessesOfTheKindAsked()
        {
            Sessao();
            string Nome = "RELATORIO TESTE " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            using (CatracaFrm Catraca = new CatracaFrm())
            {
                Catraca.Inner_OnDataInput(Codigo(Id), InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
            }
            string Avulso = "AVULSO " + DateTime.Now.Ticks;
            // A walk-in access has no aluno_id. Type REQUERIDO and the unique observation identify
            // it in the reports.
            Sql.ExecuteNonQuery("INSERT INTO [recepcao].[tbl_acesso] ([status], [empresa_id], [data_acesso], [tipo], [observacao], [operador_id]) VALUES ('AT', 1, GETDATE(), @tipo, @obs, 1)",
                Sql.CreateNumericParameter("@tipo", (int)AcessoTipoEnm.REQUERIDO), Sql.CreateParameter("@obs", SqlDbType.VarChar, Avulso, 255));

            // The report's rows as "nome|matricula|observacao".
            Func<string, List<string>> Emitir = No =>
            {
                // A new timer for each Emitir call; it is disposed after the report is issued.
                System.Windows.Forms.Timer Relogio = new System.Windows.Forms.Timer { Interval = 50 };
                Relogio.Tick += (Origem, Args) =>
                {
                    // The period dialog is modal, so it is answered from the tick with today as
                    // both start and end date.
                    foreach (RelatorioParametroEditorFrm Periodo in Application.OpenForms.OfType<RelatorioParametroEditorFrm>().Where(F => F.Modal).ToList())
                    {
                        Relogio.Stop();
                        ((DateTimePickerCmp)Periodo.Controls.Find("dtpDataInicio", true)[0]).Value = DateTime.Today;
                        ((DateTimePickerCmp)Periodo.Controls.Find("dtpDataFinal", true)[0]).Value = DateTime.Today;
                        Periodo.ExecSalvar(true, true, false);
                    }
                };
                using (Relatorio Relatorios = new Relatorio())
                {
                    Relogio.Start();
                    // Nodes.Find searches every level for the node key, and [0] throws if no node
                    // has it.
                    Chamar(Relatorios, "Emitir", ((TreeView)Relatorios.Controls.Find("trvRelatorios", true)[0]).Nodes.Find(No, true)[0]);
                    Relogio.Dispose();
                    Assert.Empty(Relatorios.Erros);
                }
                // The most recently opened viewer is taken as the one just emitted, and using
                // disposes it.
                using (ReportViewerFrm Visualizador = Application.OpenForms.OfType<ReportViewerFrm>().Last())
                {
                    Assert.Empty(Visualizador.rpvRelatorio.Controls.Find("lblErro", false));
                    // The grid is a direct child of rpvRelatorio; Find with false does not search
                    // deeper.
                    DataGridView Grade = (DataGridView)Visualizador.rpvRelatorio.Controls.Find("dgvAcessoDtb", false)[0];
                    // For example, a student named "RELATORIO TESTE 123" with id 45 gives a row
                    // starting with "RELATORIO TESTE 123|45|".
                    return Grade.Rows.Cast<DataGridViewRow>().Select(Row => Row.Cells["nome"].Value + "|" + Row.Cells["matricula"].Value + "|" + Row.Cells["observacao"].Value).ToList();
                }
            };

            List<string> Alunos = Emitir("nde_1_1_4");
            // The first report must list the student by name and id but not the walk-in's
            // observation.
            Assert.Contains(Alunos, Linha => Linha.StartsWith(Nome + "|" + Id + "|"));
            Assert.DoesNotContain(Alunos, Linha => Linha.EndsWith(Avulso));
            List<string> Avulsos = Emitir("nde_3_1_1");
            // The second report is checked the other way round.
            Assert.Contains(Avulsos, Linha => Linha.EndsWith(Avulso));
            Assert.DoesNotContain(Avulsos, Linha => Linha.StartsWith(Nome));
        }

        // The parameters screen saves the reader chosen.
        [Fact]
        public void ParametersSave()
        {
            Sessao();
            ComParametros(() =>
            {
                using (ParametroEditorFrm Parametros = new ParametroEditorFrm())
                {
                    // Both fields are set before Preencher. Definir also finds them on a base
                    // type.
                    Definir(Parametros, "UseValidarUsuario", false);
                    Definir(Parametros, "OperadorId", 1);
                    Chamar(Parametros, "Preencher");
                    ((ComboBox)Parametros.Controls.Find("cmbBiometria", true)[0]).SelectedIndex = 2;
                    Parametros.ExecSalvar(true, false, false);
                    Assert.True(Parametros.Salvou);
                }
                // A new ParametroPst for unit 1 reads back the saved value; ComParametros then
                // restores the previous one.
                Assert.Equal(Convert.ToString((int)BiometricHlp.ManufacturerEnm.NITGEN), new ParametroPst(1, false).GetValor("BIOMETRIC_MANUFACTURER"));
            });
        }
    }
}
