/*
 * These tests drive the Business Pst classes through their include, load, alter, search and delete
 * calls against a real database, then read results back through those classes or with raw SQL. The
 * constructor loads the settings, takes the shared SqlHlp and opens a transaction, and Dispose
 * rolls it back, so each test must leave a transaction open to be undone. The storage test commits
 * on purpose, because the moving of files is checked only after a commit. Names are made unique
 * per run, so searches match only the rows the test itself wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Schema.Admin
{
    /// <summary>
    /// The administracao, recepcao, telemarketing, sinc and dbahelper schemas (db/) through Business's
    /// own Pst classes, against the SQL Server stand-in that scripts/services.sh starts and loads.
    /// Each test runs in a transaction that is rolled back.
    /// </summary>
    public class SchemaAdminTests : IDisposable
    {
        /// <summary>
        /// Helper the tests query directly; the constructor opens its transaction and Dispose rolls
        /// it back.
        /// </summary>
        private readonly SqlHlp Sql;

        public SchemaAdminTests()
        {
            // The runner's folder is not bin/, so the settings that services.sh wrote there are
            // handed to ContextHlp directly.
            DataTable Settings = new DataTable();
            // Settings.xml is read from beside the assembly holding SqlHlp; if it is missing,
            // ReadXml throws and every test fails during construction.
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Sql = SqlHlp.Instance;
            // Every write a test makes afterwards is inside this transaction unless the test
            // commits.
            Sql.BeginTransaction();
        }

        public void Dispose()
        {
            // Undoes whatever the test left uncommitted, keeping the shared rows (company 1,
            // employee 1, students 1 and 2) as they were.
            Sql.Rollback();
        }

        private static string Nome(string Prefixo)
        {
            // Takes the first 8 of the 32 hex digits of a "N"-format Guid, giving for example
            // "Cargo 3f2a9c1b", so the filters below find only this run's row.
            return Prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void AdministracaoSavesLoadsAndSearches()
        {
            string NomeCargo = Nome("Cargo");
            CargoPst Cargo = new CargoPst { Status = "AT", Auditoria = "TESTE", Empresa = new EmpresaPst(1, BaseMdl.FillModeEnm.BUSINESS), Nome = NomeCargo };
            int CargoId;
            // The new key comes back through the out parameter; a positive value shows the row was
            // written.
            Cargo.Incluir(out CargoId);
            Assert.True(CargoId > 0);

            CargoPst Lido = new CargoPst(CargoId);
            Assert.Equal(NomeCargo, Lido.Nome);
            Lido.Nome = NomeCargo + " alterado";
            Lido.Alterar();
            Assert.Equal(NomeCargo + " alterado", new CargoPst(CargoId).Nome);

            // A LIKE on the unique name must return exactly one row, the one just saved.
            CargoPst Busca = new CargoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[nome]", BaseMdl.FilterModeEnm.LIKE, NomeCargo) } };
            Assert.Single(Busca.Pesquisar().Rows);

            Lido.Excluir();
            // The record can still be loaded after Excluir and reads back as status "EX", so
            // deletion marks the row rather than removing it.
            Assert.Equal("EX", new CargoPst(CargoId).Status);
        }

        [Fact]
        public void RecepcaoSavesLoadsAndSearches()
        {
            string NomeMotivo = Nome("Motivo");
            AcessoBloqueioMotivoPst Motivo = new AcessoBloqueioMotivoPst { Status = "AT", Auditoria = "TESTE", EmpresaGrupo = new EmpresaPst(1, BaseMdl.FillModeEnm.BUSINESS), Nome = NomeMotivo, Tipo = 0, Escopo = "ZZ" };
            int MotivoId;
            Motivo.Incluir(out MotivoId);

            Assert.Equal(NomeMotivo, new AcessoBloqueioMotivoPst(MotivoId).Nome);
            AcessoBloqueioMotivoPst Busca = new AcessoBloqueioMotivoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[escopo]", BaseMdl.FilterModeEnm.EQUAL, "ZZ") } };
            // The EQUAL search on scope "ZZ" expects a single row, so this presumes no other
            // reason in the data has that scope.
            Assert.Single(Busca.Pesquisar().Rows);
            // The group's reason of a scope, which the automatic blocks look up.
            Assert.Equal(MotivoId, new AcessoBloqueioMotivoPst().ObterMotivoEscopo("ZZ", 1));
        }

        [Fact]
        public void TelemarketingSavesLoadsAndSearches()
        {
            string Titulo = Nome("Script");
            ContatoScriptPst Script = new ContatoScriptPst { Status = "AT", Auditoria = "TESTE", Hierarquia = ContatoHierarquiaEnm.ALD, Titulo = Titulo, Texto = "Bom dia", EmpresaGrupo = new EmpresaPst(1, BaseMdl.FillModeEnm.BUSINESS) };
            int ScriptId;
            Script.Incluir(out ScriptId);

            ContatoScriptPst Lido = new ContatoScriptPst(ScriptId);
            Assert.Equal(Titulo, Lido.Titulo);
            Assert.Equal(ContatoHierarquiaEnm.ALD, Lido.Hierarquia);
            ContatoScriptPst Busca = new ContatoScriptPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[titulo]", BaseMdl.FilterModeEnm.EQUAL, Titulo) } };
            Assert.Single(Busca.Pesquisar().Rows);
            // ObterHierarquiaDesc takes the enum's short value and returns its description text.
            Assert.Equal("ALUNO INADIMPLENTE", new ContatoListaPst().ObterHierarquiaDesc((short)ContatoHierarquiaEnm.ALD));
        }

        [Fact]
        public void PermissionIsGrantedThroughTheEmployeesGroupOnly()
        {
            // The permission is inserted with raw SQL, and its key is read back in the same batch.
            int PermissaoId = Convert.ToInt32(Sql.ExecuteScalar("INSERT INTO [administracao].[tbl_permissao] ([nome], [objeto]) VALUES ('Teste', 'mnuTeste'); SELECT LAST_INSERT_ID();"));
            // A permission that nobody has been granted yet fails the check for employee 1.
            Assert.False(new PermissaoPst().Verificar(1, PermissaoId));

            // Once AdicionarItem adds the permission to group 1, the same check passes for
            // employee 1, so the grant reaches the employee through that group.
            new GrupoPst().AdicionarItem(1, PermissaoId, "", 1);
            Assert.True(new PermissaoPst().Verificar(1, PermissaoId));
        }

        [Fact]
        public void OverlappingScheduleIsRefused()
        {
            FuncionarioPst Funcionario = new FuncionarioPst { Id = 1 };
            // A weekday slot from 8:00 to 12:00 is saved for employee 1.
            new FuncionarioHorarioPst { Funcionario = Funcionario, HoraInicio = new TimeSpan(8, 0, 0), HoraFinal = new TimeSpan(12, 0, 0), Dia = 2 }.Incluir();

            // Validar alone must throw for 11:00 to 13:00 on the same weekday, because the hour
            // from 11 to 12 overlaps the saved slot.
            Exception Erro = Assert.ThrowsAny<Exception>(() =>
                new FuncionarioHorarioPst { Funcionario = Funcionario, HoraInicio = new TimeSpan(11, 0, 0), HoraFinal = new TimeSpan(13, 0, 0), Dia = 2 }.Validar());
            Assert.Contains("coincide com outro horário", Erro.Message);
        }

        [Fact]
        public void SecondGoalOfTheSameDayIsRefusedAndDuplicateTakesTheNextDay()
        {
            // A random offset of up to 2999 days makes it unlikely that a rerun lands on a day
            // that already holds a goal for consultant 1.
            DateTime Dia = new DateTime(2031, 1, 1).AddDays(new Random().Next(3000));
            ConsultorMetaPst Meta = new ConsultorMetaPst { Status = "AT", Auditoria = "TESTE", Empresa = new EmpresaPst(1, BaseMdl.FillModeEnm.BUSINESS), Consultor = new FuncionarioPst { Id = 1 }, DataMeta = Dia, MetaVisDia = 5, Observacao = "" };
            int MetaId;
            Meta.Incluir(out MetaId);

            // A second goal for the same consultant and date is refused inside Incluir.
            Exception Erro = Assert.ThrowsAny<Exception>(() => new ConsultorMetaPst { Status = "AT", Auditoria = "TESTE", Empresa = Meta.Empresa, Consultor = Meta.Consultor, DataMeta = Dia, Observacao = "" }.Incluir());
            Assert.Contains("Já existe meta do consultor nesta data", Erro.Message);

            // Duplicar works on the saved row, so the key is put back on the object first; the
            // copy is expected on the following day with the same daily value of 5.
            Meta.Id = MetaId;
            Meta.Duplicar();
            Assert.Equal(5, Convert.ToInt32(Sql.ExecuteScalar("SELECT [meta_vis_dia] FROM [telemarketing].[tbl_consultor_meta] WHERE [consultor_id] = 1 AND [data_meta] = @d",
                Sql.CreateDateParameter("@d", Dia.AddDays(1)))));
        }

        [Fact]
        public void CompanyParameterBesideAGlobalOneIsReadPerCompany()
        {
            // Spaces become underscores, as in "TESTE_3f2a9c1b".
            string NomeParametro = Nome("TESTE").Replace(" ", "_");
            // Unit 0 writes the global value, and unit 1 then writes its own value under the same
            // name.
            new ParametroPst(0).AddValor(NomeParametro, "GLOBAL", "");
            ParametroPst Parametro = new ParametroPst(1);
            Parametro.AddValor(NomeParametro, "UNIDADE", "");

            // The unit's own value wins over the global one.
            Assert.Equal("UNIDADE", Parametro.GetValor(NomeParametro));
            // The second lookup reads the cached table; the search after it still lists every
            // parameter of the unit.
            Assert.Equal("UNIDADE", Parametro.GetValor(NomeParametro));
            Assert.True(Parametro.Pesquisar().Rows.Count > 2);
            // The group's other unit has only the global row.
            Assert.Equal("GLOBAL", new ParametroPst(2).GetValor(NomeParametro));
        }

        // A message altered for two students reaches both: its own row takes the first, a new row the second.
        [Fact]
        public void BroadcastAlteredForTwoStudentsReachesBoth()
        {
            string Assunto = Nome("Aviso");
            // Company and employee are given by key only, without being loaded.
            BroadcastPst Mensagem = new BroadcastPst { Auditoria = "TESTE", Empresa = new EmpresaPst { Id = 1 }, Descricao = Assunto, Funcionario = new FuncionarioPst { Id = 1 } };
            int MensagemId;
            Mensagem.Incluir(out MensagemId);

            Mensagem.Id = MensagemId;
            Mensagem.DestinatarioAlunoList = new List<AlunoPst> { new AlunoPst { Id = 1 }, new AlunoPst { Id = 2 } };
            // Alterar is given two recipients after the message was saved with none.
            Mensagem.Alterar();
            // GROUP_CONCAT joins the student keys in order, so "1 2" means one row per student
            // under the same description.
            Assert.Equal("1 2", Convert.ToString(Sql.ExecuteScalar("SELECT GROUP_CONCAT([aluno_id] ORDER BY [aluno_id] SEPARATOR ' ') FROM [administracao].[tbl_broadcast] WHERE [descricao] = @d",
                Sql.CreateVarcharParameter("@d", 255, Assunto))));
        }

        // A record's file is in storage while the record is: a file given by Alterar to a record that had none is
        // stored, a committed delete moves it away (and nothing brings it back), a record saved outside a
        // transaction, as the editors save, has its file stored at once, and a delete rolled back leaves it, also
        // past the next commit.
        [Fact]
        public void ArquivoIsInStorageWhileItsRecordIs()
        {
            // The stored path is the setting with the relative name appended directly, so the
            // setting must end with a path separator.
            string NomeRelativo = Guid.NewGuid().ToString("N") + ".txt", Armazenado = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH) + NomeRelativo;
            int ArquivoId;
            new ArquivoPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, Nome = "Ficha" }.Incluir(out ArquivoId);
            // A fresh temp file provides the content, given by Alterar to a record that was saved
            // without one.
            ArquivoPst Arquivo = new ArquivoPst(ArquivoId) { NomeRelativo = NomeRelativo, FileObject = new FileInfo(Path.GetTempFileName()) };
            Arquivo.Alterar();
            Sql.Commit();
            Assert.True(File.Exists(Armazenado));
            // A new transaction is opened so that the delete can be committed on its own.
            Sql.BeginTransaction();
            Arquivo.Excluir(ArquivoId);
            Sql.Commit();
            Assert.False(File.Exists(Armazenado));

            // No transaction is open here after the commit above, so Incluir runs the way the
            // editors save.
            Arquivo = new ArquivoPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, Nome = "Ficha", NomeRelativo = NomeRelativo, FileObject = new FileInfo(Path.GetTempFileName()) };
            Arquivo.Incluir(out ArquivoId);
            Assert.True(File.Exists(Armazenado));
            Sql.BeginTransaction();
            Arquivo.Excluir(ArquivoId);
            Sql.Rollback();
            // An empty commit after the rollback shows that the rolled-back delete is not carried
            // into a later commit.
            Sql.BeginTransaction();
            Sql.Commit();
            Assert.True(File.Exists(Armazenado));
        }
    }
}
