using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Threading;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Library.Tests
{
    /// <summary>
    /// Library's JobHlp tasks and Automation's SincHlp against the SQL Server stand-in that scripts/services.sh
    /// starts, with mail to an SMTP listener and SMS/WhatsApp/push to an HTTP listener started here
    /// on 127.0.0.1. One class, so the tests that share the job parameters run one after another.
    /// </summary>
    public class JobTests : IDisposable
    {
        private readonly SqlHlp Sql;
        private readonly Servidor Smtp = Servidor.Smtp();
        private readonly Servidor Http = Servidor.Web("{\"success\":true,\"message\":\"mensagem enviada\"}");
        private static string Hora => Convert.ToString(DateTime.Now.Hour);
        private static string ForaDeHora => Convert.ToString((DateTime.Now.Hour + 12) % 24);

        public JobTests()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            Settings.Select("param_id = 'CONTEXT_EMPRESA_COD'")[0]["param_value"] = "000001";
            Settings.Select("param_id = 'DEFAULT_SMTP_STRUCTURE'")[0]["param_value"] = CryptoHlp.Encrypt(SmtpTexto() + "|suporte@127.0.0.1");
            // Configure sets the thread priority of JOB (2 = Normal); bin/Settings.xml names SYNC only.
            Settings.Select("param_id = 'CPU_PRIORITY'")[0]["param_value"] = "SYNC=2|ASYNC=2|JOB=2";
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Sql = SqlHlp.Instance;
            foreach (var P in new Dictionary<string, string> { { "JOB_RUNAT", ForaDeHora }, { "JOB_RUNAT_AFTER", ForaDeHora }, { "JOB_LAST_RUNAT", "" },
                { "DB_VERIFY_RUNAT", ForaDeHora }, { "DB_VERIFY_REINDEX_RUNAT", ForaDeHora }, { "DB_BACKUP_DAY_RUNAT", ForaDeHora }, { "DB_BACKUP_NIGHT_RUNAT", ForaDeHora },
                { "DB_BACKUP_LAST_RUNAT", "" }, { "DB_VERIFY_LAST_RUNAT", "" }, { "JOB_EMAIL_NOTIFY", "" }, { "JOB_NOTIFY_MAIL_BCC", "" },
                { "FIREBASE_URL", Http.Url + "fcm" } })
                Param(P.Key, P.Value);
            Pivot("N");
        }

        public void Dispose() { Smtp.Dispose(); Http.Dispose(); }

        private string SmtpTexto() => "Gestor|gestor@127.0.0.1|gestor|senha|127.0.0.1|false|" + Smtp.Porta;

        internal static void Param(string Nome, string Valor) => new SincHlp().DefinirParametro(Nome, Valor, 0, "", 0);

        // SINC_PIVOT is a parameter of the unit.
        private static void Pivot(string Valor) => new SincHlp().DefinirParametro("SINC_PIVOT", Valor, 1, "", 0);

        private object Valor(string Comando) => Sql.ExecuteScalar(Comando);

        private int Manutencoes(string Acao) => Convert.ToInt32(Valor("SELECT COUNT(*) FROM [dbahelper].[tbl_manutencao] WHERE [acao] = '" + Acao + "'"));

        // JOB_TASKS picks the tasks (any letter case, unknown names ignored), JOB_INTERVAL is in
        // minutes with 59 s the least, and a task runs from Execute only in its own hour.
        [Fact]
        public void StartRunsTheListedTasksInTheirHourAndSetsTheInterval()
        {
            Param("JOB_TASKS", "usebackup|UseVerify|Nenhuma");
            Param("JOB_INTERVAL", "0");
            Param("DB_BACKUP_DAY_RUNAT", Hora);
            int Backups = Manutencoes("BACKUP"), Verificacoes = Manutencoes("VERIFY");

            var Job = JobHlp.New(1);
            Job.Start(false);
            var Timer = (System.Timers.Timer)typeof(JobHlp).GetField("ThreadJob", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Job);
            Assert.Equal(59000, Timer.Interval);
            Job.Execute();
            Job.Stop();

            Assert.Equal(Backups + 1, Manutencoes("BACKUP"));
            Assert.Equal(Verificacoes, Manutencoes("VERIFY"));
            Assert.NotEqual("", new SincHlp().ObterParametro("DB_BACKUP_LAST_RUNAT", 1));
        }

        // Start, as a window's harness starts the unit's tasks (the program's start runs it behind
        // the licence check), runs them at once and arms the timer: the backup's hour is set only
        // after Start, so the backup is the timer's run, one JOB_INTERVAL (the least, 59 s) later.
        [Fact]
        public void StartRunsTheTasksOnTheTimer()
        {
            Param("JOB_TASKS", "UseBackup");
            Param("JOB_INTERVAL", "1");
            int Backups = Manutencoes("BACKUP");

            var Job = JobHlp.New(1);
            try
            {
                Job.Start();
                Assert.Equal(Backups, Manutencoes("BACKUP"));
                Param("DB_BACKUP_DAY_RUNAT", Convert.ToString(DateTime.Now.Hour));
                Param("DB_BACKUP_NIGHT_RUNAT", Convert.ToString((DateTime.Now.Hour + 1) % 24));
                for (int i = 0; i < 90 && Manutencoes("BACKUP") == Backups; i++) Thread.Sleep(1000);
                Assert.Equal(Backups + 1, Manutencoes("BACKUP"));
            }
            finally { Job.Stop(); }
        }

        // A task that fails is logged as a mistake and mailed to JOB_NOTIFY_MAIL_BCC.
        [Fact]
        public void ExecuteMailsTheFailureNotice()
        {
            Param("JOB_TASKS", "UseVerify");
            Param("JOB_INTERVAL", "1");
            Param("DB_VERIFY_RUNAT", "x");
            Param("JOB_NOTIFY_MAIL_BCC", "plantao@127.0.0.1");

            string Falhas = "SELECT COUNT(*) FROM [dbahelper].[tbl_log] WHERE [log] LIKE 'Job Process... Verify error%' AND [classe] = " + (int)LogClasseList.Mistake;
            int Antes = Convert.ToInt32(Valor(Falhas));

            var Job = JobHlp.New(1);
            Job.Start(false);
            Job.Execute();

            Assert.Contains("Verify error", Smtp.Esperar("plantao@127.0.0.1"));
            Assert.Equal(Antes + 1, Convert.ToInt32(Valor(Falhas)));
        }

        // Menu Tools > JobExec: the day's rules run, and with SINC_PIVOT the report mailed to
        // JOB_EMAIL_NOTIFY carries the sync analysis of the units.
        [Fact]
        public void JobExecRunsTheRulesAndReportsTheSyncAnalysis()
        {
            Pivot("S");
            Param("USE_JOB_COBRAR", "N");
            Param("JOB_EMAIL_NOTIFY", "gerente@127.0.0.1");
            int Antes = Convert.ToInt32(Valor("SELECT COUNT(*) FROM [dbahelper].[tbl_log] WHERE [log] LIKE 'Regras de negócio executadas%'"));

            string Resultado = JobHlp.New(1).JobExec(true);

            Assert.Contains("regras de negócio de hoje", Resultado);
            Assert.Equal(Antes + 1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM [dbahelper].[tbl_log] WHERE [log] LIKE 'Regras de negócio executadas%'")));
            string Relatorio = Smtp.Esperar("gerente@127.0.0.1");
            Assert.Contains("ANÁLISE DE SINCRONISMO", Relatorio);
            Assert.Contains("Academia Modelo", Relatorio);
        }

        // Menu Tools > Backup and Verify: the server is asked for the backup in DB_BACKUP_PATH and
        // for the check; the temporary folder is cleared.
        [Fact]
        public void BackupAndVerifyAskTheServerAndClearTheTemporaryFolder()
        {
            int Backups = Manutencoes("BACKUP"), Verificacoes = Manutencoes("VERIFY");
            string Temp = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false);
            Directory.CreateDirectory(Temp);
            File.WriteAllText(Path.Combine(Temp, "velho.tmp"), "x");
            File.SetLastWriteTime(Path.Combine(Temp, "velho.tmp"), DateTime.Now.AddDays(-3));

            Assert.Contains("Backup", JobHlp.New(1).Backup(true));
            Assert.Contains("stp_verify", JobHlp.New(1).Verify(true));

            Assert.Equal(Backups + 1, Manutencoes("BACKUP"));
            Assert.Equal(Verificacoes + 1, Manutencoes("VERIFY"));
            Assert.False(File.Exists(Path.Combine(Temp, "velho.tmp")));
        }

        // A backup refused because another critical task runs leaves that task's flag set.
        [Fact]
        public void BackupRefusedWhileACriticalTaskRunsKeepsItsFlag()
        {
            Sql.SharedValue(true, JobHlp.CRITICAL_TASK_KEY, "1");
            try
            {
                Assert.Throws<ExceptionHlp>(() => JobHlp.New(1).Backup(true));
                Assert.Equal("1", Sql.SharedValue(false, JobHlp.CRITICAL_TASK_KEY));
            }
            finally { Sql.SharedValue(true, JobHlp.CRITICAL_TASK_KEY, ""); }
        }

        // The mail queue: a waiting item is sent through its campaign's SMTP and marked EN.
        [Fact]
        public void MailDispatcherSendsTheQueueAndMarksItSent()
        {
            int Agenda = new Random().Next(100000, 999999);
            Sql.ExecuteNonQuery("EXEC [sinc].[stp_email_agenda_gerar] @id, 'TESTE', 'AT', NULL, NULL, 'Promoção de verão', @smtp, NULL",
                Sql.CreateNumericParameter("@id", Agenda), Sql.CreateVarcharParameter("@smtp", 1024, CryptoHlp.Encrypt(SmtpTexto())));
            object Item = Sql.ExecuteScalar("EXEC [sinc].[stp_email_agenda_itens_incluir] 'AT', @id, 'aluno@127.0.0.1', NULL, NULL, 0, NULL, NULL, NULL, NULL",
                Sql.CreateNumericParameter("@id", Agenda));

            Assert.StartsWith("MailDispatcher: ", JobHlp.New(1).MailDispatcher());

            Assert.Contains("Promoção de verão", Smtp.Esperar("aluno@127.0.0.1"));
            Assert.Equal("EN", Convert.ToString(Valor("SELECT [status] FROM [sinc].[tbl_email_agenda_item] WHERE [id] = " + Convert.ToString(Item))));
        }

        // A campaign's second address, whose code matches nobody, is not queued for the first one's person.
        [Fact]
        public void CreateMailingQueuesNoItemForAnUnknownCode()
        {
            int Agenda = new Random().Next(100000, 999999);
            DataTable Lista = JobHlp.New(1).PrepareMailing();
            Lista.Rows.Add("admin@127.0.0.1", null, null, null, null, "1", null);
            Lista.Rows.Add("outro@127.0.0.1", null, null, null, null, "NINGUEM", null);

            Assert.Equal("Ok", JobHlp.New(1).CreateMailing(Agenda, "1", "TESTE", "AT", DateTime.Today, DateTime.Today.AddDays(1), "Aviso", CryptoHlp.Encrypt(SmtpTexto()), "", "", Lista));

            Assert.Equal(0, Convert.ToInt32(Lista.Rows[1]["funcionario_id"]));
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM [sinc].[tbl_email_agenda_item] WHERE [email_agenda_id] = " + Agenda)));
        }

        // SMS and WhatsApp go to the addresses of the unit's settings; the replies read as sent.
        [Fact]
        public void SmsAndWhatsAppPostToTheConfiguredAddresses()
        {
            string Sms, Wha;
            using (var Provedor = Servidor.Web("5;mensagem enviada"))
            {
                JobHlp.New(1).SendSms("Sua aula começa às 18h", "11999998888", CryptoHlp.Encrypt("1|" + Provedor.Url + "sms|usuario|senha"), out Sms);
                Assert.Contains("11999998888", Provedor.Esperar("/sms"));
            }
            JobHlp.New(1).SendWha("Sua aula começa às 18h", "5511999998888", CryptoHlp.Encrypt("0|0|" + Http.Url + "wha|token"), out Wha);

            Assert.Equal("Ok", Sms);
            Assert.Equal("Ok", Wha);
            Assert.Contains("5511999998888", Http.Esperar("/wha"));
        }

        // The push job: a pending broadcast to a device is pushed to FIREBASE_URL (set above) and flagged.
        [Fact]
        public void FcmDispatcherPushesPendingBroadcasts()
        {
            Param("FIREBASE_AUTH_KEY", "chave");
            Param("FIREBASE_SENDER_ID", "1");
            string Token = "tk-" + Guid.NewGuid().ToString("N");
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [token_fcm] = @t WHERE [id] = 1", Sql.CreateVarcharParameter("@t", 255, Token));
            try
            {
                object Id = Valor("INSERT INTO [administracao].[tbl_broadcast] ([status], [auditoria], [empresa_id], [descricao], [data_envio], [funcionario_id], [remetente_funcionario_id], [fcm_enviado]) VALUES ('PD', 'TESTE', 1, 'Aviso', GETDATE(), 1, 1, 0); SELECT SCOPE_IDENTITY()");

                Assert.Contains("FcmDispatcher: ", JobHlp.New(1).FcmDispatcher());

                Assert.Contains(Token, Http.Esperar("/fcm"));
                Assert.Equal(1, Convert.ToInt32(Valor("SELECT [fcm_enviado] FROM [administracao].[tbl_broadcast] WHERE [id] = " + Convert.ToString(Id))));
            }
            finally { Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [token_fcm] = NULL WHERE [id] = 1"); }
        }

        // The billing pass and the NFS-e pass run on the seeded data (nothing due, nothing to send).
        [Fact]
        public void CobrarAndNFSeProcessRunOnSeededData()
        {
            ParametrosCobranca();
            string Cobranca = JobHlp.New(1).Cobrar();
            string NFSe = JobHlp.New(1).NFSeProcess(true);

            Assert.DoesNotContain("Exception", Cobranca);
            Assert.DoesNotContain("rro", NFSe);
        }

        // The NFS-e pass issues a receipt taken to issue (EM) through the provider's web service,
        // recording the note's number and code; a later run cancels a note taken to cancel (CN) and
        // issues the receipt waiting beside it.
        [Fact]
        public void NFSeProcessIssuesAndCancelsTheNotes()
        {
            Func<string, object> Id = Comando => Valor(Comando + "; SELECT SCOPE_IDENTITY()");
            object Aluno = Id("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [cpf]) VALUES ('AT', 1, 'NF-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "', 'Aluno da nota', '12345678909')");
            object Movimento = Id("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [data_movimento], [parcela_vencimento], [valor]) VALUES ('AT', 1, " + Aluno + ", GETDATE(), CURDATE(), 150)");
            Func<string> Emitir = () => Convert.ToString(Id("INSERT INTO [financeiro].[tbl_movimento_nfse] ([status], [nfse_config_id], [movimento_id], [data_rps]) VALUES ('EM', 1, " + Movimento + ", CURDATE())"));
            string Nota = Emitir();
            Func<string, string> Campo = Nome => Convert.ToString(Valor("SELECT [" + Nome + "] FROM [financeiro].[tbl_movimento_nfse] WHERE [id] = " + Nota));

            Assert.DoesNotContain("rro", JobHlp.New(1).NFSeProcess());
            Assert.Equal("AT", Campo("status"));
            Assert.Matches(@"^\d+$", Campo("nfse_num"));
            Assert.Equal("RPS: " + Campo("rps_num") + "; NUM: " + Campo("nfse_num") + "; COD: " + Campo("nfse_codverif"), Campo("observacao"));

            Sql.ExecuteNonQuery("UPDATE [financeiro].[tbl_movimento_nfse] SET [status] = 'CN' WHERE [id] = " + Nota);
            string Outra = Emitir();
            Assert.DoesNotContain("rro", JobHlp.New(1).NFSeProcess());
            Assert.Equal("CA", Campo("status"));
            Assert.Equal("CANCELADA", Campo("nfse_situacao"));
            Assert.Equal("AT", Convert.ToString(Valor("SELECT [status] FROM [financeiro].[tbl_movimento_nfse] WHERE [id] = " + Outra)));
        }

        private static void ParametrosCobranca()
        {
            Param("DIAS_UTILIZACAO_RECORRENCIA", "30");
            foreach (string Nome in new[] { "EMAIL_TEXTO_RECORRENCIA_CONFIRM", "EMAIL_TEXTO_RECORRENCIA_ERRO", "EMAIL_TEXTO_RECORRENCIA_CANC",
                "SMS_TEXTO_RECORRENCIA_CONFIRM", "SMS_TEXTO_RECORRENCIA_ERRO", "SMS_TEXTO_RECORRENCIA_CANC" }) Param(Nome, "");
        }

        // Charges, through Cobrar for that receivable, a new student's recurring contract with a
        // receivable due today, sold by a visa card (in the sale's Cartao column) through the
        // unit's Gateway set with Parametros; returns the receivable's id. The gateway row and the
        // contract are put out of use afterwards.
        private int Cobrar(short Gateway, string Parametros, string Cartao, out string Resultado)
        {
            Func<string, object> Id = Comando => Valor(Comando + "; SELECT SCOPE_IDENTITY()");
            string Cod = "C26-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Valor("INSERT INTO [administracao].[tbl_funcionario] ([status], [empresa_id], [nome], [codigo_externo]) VALUES ('AT', 1, 'Operador da cobrança', '" + Cod + "')");
            object Aluno = Id("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [cpf]) VALUES ('AT', 1, '" + Cod + "', 'Aluno da cobrança', '12345678909')");
            object Plano = Id("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao], [cobranca]) VALUES ('AT', 1, 'Plano recorrente', 1)");
            object Contrato = Id("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio]) VALUES ('AT', 1, " + Aluno + ", " + Plano + ", GETDATE())");
            object Operadora = Id("INSERT INTO [financeiro].[tbl_operadora_cartao] ([status], [nome], [empresa_id]) VALUES ('AT', 'Operadora da cobrança', 1)");
            object Movimento = Id("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [contrato_id], [data_movimento], [valor], [parcela], [parcelas], [saldo], [cartao_operadora_id]) VALUES ('AT', 1, " + Aluno + ", " + Contrato + ", GETDATE(), 99.9, 1, 1, 99.9, " + Operadora + ")");
            int Recebimento = Convert.ToInt32(Id("INSERT INTO [financeiro].[tbl_recebimento] ([status], [empresa_id], [data_emissao], [data_vencimento], [parcela], [parcelas], [valor], [contrato_id], [aluno_id], [movimento_id]) VALUES ('AB', 1, GETDATE(), CURDATE(), 1, 1, 99.9, " + Contrato + ", " + Aluno + ", " + Movimento + ")"));
            Sql.ExecuteNonQuery("INSERT INTO [comercial].[tbl_ecommerce] ([status], [contrato_id], [gateway], [data_registro], [acao], [" + Cartao + "], [" + Cartao.Substring(0, 3) + "_bandeira]) VALUES ('AT', " + Contrato + ", " + Gateway + ", GETDATE(), 0, @cartao, 1)",
                Sql.CreateVarcharParameter("@cartao", 1024, CryptoHlp.Encrypt("ALUNO DA COBRANCA|4111111111111111|123|12/2030|12345678909")));
            Sql.ExecuteNonQuery("REPLACE INTO [administracao].[tbl_empresa_gateway] ([empresa_id], [id], [nome], [parametros], [cobranca_recorrente]) VALUES (1, " + Gateway + ", 'Gateway " + Gateway + "', @p, 1)",
                Sql.CreateVarcharParameter("@p", 1024, Parametros));
            try { Resultado = JobHlp.New(1).Cobrar(Recebimento, Cod); }
            finally
            {
                Sql.ExecuteNonQuery("DELETE FROM [administracao].[tbl_empresa_gateway] WHERE [empresa_id] = 1 AND [id] = " + Gateway);
                Sql.ExecuteNonQuery("UPDATE [comercial].[tbl_contrato] SET [status] = 'EX' WHERE [id] = " + Contrato);
            }
            return Recebimento;
        }

        // What Cobrar keeps of a refused charge: the receivable stays open, the sale's new attempt
        // stays pending with the refusal, and the student's history holds the attempt.
        private void AssertRecusa(int Recebimento, string Resultado)
        {
            Assert.Contains("COBRANÇA RECORRENTE/CARNET: 1 Registros(s)", Resultado);
            Assert.Equal("AB", Convert.ToString(Valor("SELECT [status] FROM [financeiro].[tbl_recebimento] WHERE [id] = " + Recebimento)));
            string Contrato = "(SELECT [contrato_id] FROM [financeiro].[tbl_recebimento] WHERE [id] = " + Recebimento + ")";
            string Critica = Convert.ToString(Valor("SELECT [critica] FROM [comercial].[tbl_ecommerce] WHERE [contrato_id] = " + Contrato + " AND [status] = 'PD'"));
            Assert.NotEqual("", Critica);
            string Historico = Convert.ToString(Valor("SELECT [detalhe] FROM [fitness].[tbl_aluno_historico] WHERE [titulo] = 'TENTATIVA DE COBRANÇA' AND [aluno_id] = (SELECT [aluno_id] FROM [financeiro].[tbl_recebimento] WHERE [id] = " + Recebimento + ")"));
            Assert.Contains(Critica.Split(';')[0], Historico);
        }

        // The payment SDKs' stand-ins (Cielo, e.Rede, Pagar.me) refuse the card; the Getnet helper
        // gets no answer.
        [Fact]
        public void CobrarKeepsTheRefusalOfTheCardGateways()
        {
            ParametrosCobranca();
            foreach (var G in new[] { Tuple.Create((short)2, "TRANSACTION_URL=" + Http.Url + "|QUERY_URL=" + Http.Url + "|MERCHANT_ID=" + Guid.NewGuid() + "|MERCHANT_KEY=k|USE_CAPTURE=S", "cie_cartao_token"),
                Tuple.Create((short)3, "PV=1|TOKEN=t|API_URL=" + Http.Url + "|USE_CAPTURE=S", "erd_cartao_token"),
                Tuple.Create((short)1, "SECRET_KEY=k|USE_CAPTURE=S|USE_HASH=N", "pgm_cartao_token"),
                Tuple.Create((short)5, "PV=1|TOKEN=t|API_URL=" + Http.Url, "gtn_cartao_token") })
            {
                string Resultado;
                AssertRecusa(Cobrar(G.Item1, G.Item2, G.Item3, out Resultado), Resultado);
            }
        }

        // MaxiPago (XML) and Asaas (JSON) are posted to their URL settings, here servers that
        // answer refused.
        [Fact]
        public void CobrarKeepsTheRefusalOfThePostedGateways()
        {
            ParametrosCobranca();
            string Resultado;
            using (var MaxiPago = Servidor.Web(Caminho => Caminho.EndsWith("postAPI") ? "<api-response><errorCode>0</errorCode><result><customerId>1</customerId><token>t1</token></result></api-response>"
                : "<transaction-response><responseCode>1</responseCode><responseMessage>DECLINED</responseMessage><processorCode>05</processorCode><processorMessage>NAO AUTORIZADA</processorMessage></transaction-response>"))
            {
                AssertRecusa(Cobrar(6, "TRANSACTION_URL=" + MaxiPago.Url.TrimEnd('/') + "|MERCHANT_ID=1|MERCHANT_KEY=k|ACQUIRER=1|USE_CAPTURE=S", "mpg_cartao_token", out Resultado), Resultado);
                Assert.Contains("NAO AUTORIZADA", Resultado);
            }
            using (var Asaas = Servidor.Web("{\"data\":[{\"id\":\"cus_1\"}],\"errors\":[{\"code\":\"invalid_creditCard\",\"description\":\"Transação não autorizada\"}]}", 400))
            {
                AssertRecusa(Cobrar(7, "API_KEY=k|URL_GATEWAY=" + Asaas.Url, "asa_cartao_hash", out Resultado), Resultado);
                Assert.Contains("Transação não autorizada", Resultado);
                Assert.Contains("4111111111111111", Asaas.Esperar("/payments"));
            }
        }

        // A refund of a sale with no gateway parameters, through a gateway the unit no longer
        // has, is refused: the sale is not marked refunded.
        [Fact]
        public void EstornarRefusesASaleWithoutGatewayParameters()
        {
            Func<string, object> Id = Comando => Valor(Comando + "; SELECT SCOPE_IDENTITY()");
            object Contrato = ContratoDoEstorno(Id);
            object Venda = Id("INSERT INTO [comercial].[tbl_ecommerce] ([status], [contrato_id], [gateway], [uso_gateway], [data_registro], [acao]) VALUES ('AT', " + Contrato + ", 3, 3, GETDATE(), 0)");
            Sql.ExecuteNonQuery("DELETE FROM [administracao].[tbl_empresa_gateway] WHERE [empresa_id] = 1 AND [id] = 3");

            string Resultado = JobHlp.New(1).Estornar(0, Convert.ToInt32(Venda), 1, new[] { "0", "", "1" }, 0);

            Assert.Contains("gateway de pagamento não encontradas", Resultado);
            Assert.Equal("AT", Convert.ToString(Valor("SELECT [status] FROM [comercial].[tbl_ecommerce] WHERE [id] = " + Venda)));
        }

        // A recurring plan's contract of a new student, for the refund cases.
        private static object ContratoDoEstorno(Func<string, object> Id)
        {
            object Aluno = Id("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [cpf]) VALUES ('AT', 1, 'E-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "', 'Aluno do estorno', '12345678909')");
            object Plano = Id("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao], [cobranca]) VALUES ('AT', 1, 'Plano recorrente', 1)");
            return Id("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio]) VALUES ('AT', 1, " + Aluno + ", " + Plano + ", GETDATE())");
        }

        // A partial refund of an Asaas sale asks the gateway for that value, not the whole charge.
        [Fact]
        public void EstornarSendsThePartialValueToAsaas()
        {
            Func<string, object> Id = Comando => Valor(Comando + "; SELECT SCOPE_IDENTITY()");
            object Contrato = ContratoDoEstorno(Id);
            using (var Asaas = Servidor.Web(Caminho => Caminho.EndsWith("/refund") ? "{\"id\":\"pay_1\",\"status\":\"REFUNDED\"}" : "{\"data\":[{\"id\":\"pay_1\",\"status\":\"CONFIRMED\"}]}"))
            {
                object Venda = Id("INSERT INTO [comercial].[tbl_ecommerce] ([status], [contrato_id], [gateway], [uso_gateway], [uso_gateway_parametros], [data_registro], [acao], [asa_valor]) VALUES ('AT', " + Contrato + ", 7, 7, 'API_KEY=k|URL_GATEWAY=" + Asaas.Url + "', GETDATE(), 0, 99.9)");

                string Resultado = JobHlp.New(1).Estornar(0, Convert.ToInt32(Venda), 1, new[] { "0", "", "1" }, 30);

                Assert.Contains("ESTORNADO EM", Resultado);
                Assert.Contains("\"value\":30", Asaas.Esperar("/payments/pay_1/refund"));
            }
        }

        // At start the apps read the unit's version; the sync config records it.
        [Fact]
        public void ObterVersaoEmpresaReadsTheRecordedVersion()
        {
            new SincHlp().ObterParamSinc("000001", "9.1.0.0");
            Assert.Equal("9.1.0.0", new SincHlp().ObterVersaoEmpresa("000001"));
        }

        // A received table with a column the unit's table lacks, ahead of others, still puts
        // each value in its own column.
        [Fact]
        public void FinalizarEnvioSkipsAColumnTheUnitLacks()
        {
            string Cod = "E" + new Random().Next(10000, 99999);
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [codigo_externo] = @c WHERE [id] = 1", Sql.CreateVarcharParameter("@c", 25, Cod));
            var Retorno = new DataTable("[sinc].[tbl_sinc_funcionario]|[sinc].[stp_sinc_envio_funcionario]|[sinc].[stp_sinc_receber_funcionario]");
            foreach (string C in new[] { "sinc_empresa_cod", "sinc_status", "codigo_externo", "apelido", "nome", "status" }) Retorno.Columns.Add(C, typeof(string));
            Retorno.Columns.Add("id2", typeof(int));
            Retorno.Rows.Add("000001", "S", Cod, "Adm", "Administrador Central", "AT", 78);
            try
            {
                new SincHlp().FinalizarEnvio("000001", "", new DataPackHlp().SetData(Retorno));
                Assert.Equal("Administrador Central", Convert.ToString(Valor("SELECT [nome] FROM [administracao].[tbl_funcionario] WHERE [id] = 1")));
            }
            finally { Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [nome] = 'Administrador', [codigo_externo] = '1' WHERE [id] = 1"); }
        }

        // The send pack carries the employees changed locally; the central point (GatewayWsv
        // stand-in) stores it and hands back the pack queued for the unit, which is applied here.
        [Fact]
        public void SyncSendsChangedRowsAndAppliesTheReturnedPack()
        {
            string Dados = Path.Combine(Path.GetTempPath(), "l26-wsv-" + Guid.NewGuid().ToString("N"));
            string Cod = "E" + new Random().Next(10000, 99999);
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [codigo_externo] = @c, [nome] = 'Administrador' WHERE [id] = 1", Sql.CreateVarcharParameter("@c", 25, Cod));
            Sql.ExecuteNonQuery("EXEC [sinc].[stp_sinc_funcionario_registrar] 1, 'U'");

            var Retorno = new DataTable("[sinc].[tbl_sinc_funcionario]|[sinc].[stp_sinc_envio_funcionario]|[sinc].[stp_sinc_receber_funcionario]");
            foreach (string C in new[] { "sinc_empresa_cod", "sinc_status", "codigo_externo", "nome", "status" }) Retorno.Columns.Add(C, typeof(string));
            Retorno.Columns.Add("id2", typeof(int));
            Retorno.Rows.Add("000001", "S", Cod, "Administrador Central", "AT", 77);
            var Fila = new DataPackHlp().SetData(Retorno);
            Directory.CreateDirectory(Path.Combine(Dados, "sinc", "000001", "fila"));
            new System.Xml.Linq.XElement("DataPack", new System.Xml.Linq.XElement("DataXML", Fila.DataXML), new System.Xml.Linq.XElement("SchemaXML", Fila.SchemaXML))
                .Save(Path.Combine(Dados, "sinc", "000001", "fila", "1.xml"));

            using (var Wsv = Servidor.GatewayWsv(Dados))
            {
                var Sinc = new SincHlp();
                DataPackHlp Envio = Sinc.ProcessarEnvio("000001");
                Assert.Null(Envio.DataException);
                Assert.Contains(Cod, Envio.GetData().Tables[0].Rows[0]["codigo_externo"].ToString());

                Sinc.FinalizarEnvio("000001", "", Wsv.ProcessarRecebimento("000001", Envio));
            }

            var Guardado = System.Xml.Linq.XElement.Load(Directory.GetFiles(Path.Combine(Dados, "sinc", "000001", "recebidos"))[0]).Elements().ToList();
            Assert.Equal(Cod, new DataPackHlp { DataXML = Guardado[0].Value, SchemaXML = Guardado[1].Value }.GetData().Tables[0].Rows[0]["codigo_externo"]);
            Assert.Equal("Administrador Central", Convert.ToString(Valor("SELECT [nome] FROM [administracao].[tbl_funcionario] WHERE [id] = 1")));
            Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM [sinc].[tbl_sinc_registro] WHERE [enviado] = 0")));
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [nome] = 'Administrador', [codigo_externo] = '1' WHERE [id] = 1");
        }
    }
}
