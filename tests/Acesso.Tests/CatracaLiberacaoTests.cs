using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms.Biometria;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Desktop.Acesso;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Acesso
{
    // The turnstile as services.sh starts its stand-in and Settings.xml turns it on, the manual
    // release and the history by date.
    public partial class AcessoTests
    {
        private const string Servicos = "/tmp/gestor-services/";

        private class HistoricoData : CatracaHistoricoDataFrm
        {
            public List<string> Erros = new List<string>();
            public HistoricoData() : base(false) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The lines Acesso sent the turnstile stand-in, as its log shows them.
        private static List<string> Recebidas()
        {
            using (FileStream Arquivo = new FileStream(Servicos + "catraca.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader Leitor = new StreamReader(Arquivo))
            {
                return Leitor.ReadToEnd().Split('\n').Where(Linha => Linha.StartsWith("< ")).ToList();
            }
        }

        // A code typed at the turnstile stand-in.
        private static void Digitar(string Texto)
        {
            using (FileStream Arquivo = new FileStream(Servicos + "catraca.in", FileMode.Open, FileAccess.Write))
            using (StreamWriter Escritor = new StreamWriter(Arquivo))
            {
                Escritor.WriteLine(Texto);
            }
        }

        // The turnstile window as the main window opens it on a computer listed in Parâmetros ›
        // Estação, with the settings as written and the stand-in services.sh started on the seed's
        // INNER_* parameters. Global keeps each built turnstile, so none is left for other tests.
        private static void NaCatraca(Action<CatracaFrm> Acao)
        {
            FieldInfo Inners = ProgramType.Assembly.GetType("Briviza.Gestor.Desktop.Acesso.Global").GetField("_Inners", BindingFlags.Static | BindingFlags.NonPublic);
            ComParametros(() =>
            {
                Parametro.SetValor("INNER_PC_NAME", Environment.MachineName);
                Inners.SetValue(null, null);
                Principal Mdi = new Principal();
                ProgramType.GetProperty("MdiInstance").SetValue(null, Mdi);
                Mdi.Show();
                CatracaFrm Janela = null;
                try
                {
                    Assert.True(Aguardar(() => (Janela = Mdi.MdiChildren.OfType<CatracaFrm>().FirstOrDefault()) != null && Janela.Inner != null && Janela.Inner.UseStarted), string.Join("; ", Mdi.Erros));
                    Acao(Janela);
                }
                finally
                {
                    if (Janela != null && Janela.Inner != null) { Janela.Inner.Stop(); }
                    Mdi.Close();
                    Mdi.Dispose();
                    ProgramType.GetProperty("MdiInstance").SetValue(null, null);
                    Inners.SetValue(null, null);
                }
            });
        }

        // Answers each message box shown and not yet seen (Vistas) with Resposta; its text goes to Mensagens.
        private static void Responder(List<string> Mensagens, HashSet<object> Vistas, DialogResult Resposta)
        {
            foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.GetType().Name == "MessageBoxForm" && F.Visible && F.IsHandleCreated && Vistas.Add(F)).ToList())
            {
                Mensagens.Add(Convert.ToString(Caixa.GetType().GetField("msgbox_text", Membro)?.GetValue(Caixa)));
                Caixa.DialogResult = Resposta;
            }
        }

        // Runs a manual release (CatracaFrm.LiberarManual): the operator answers Yes to each
        // question, and in the release editor Acao picks and Liberar saves. Gives the messages shown.
        private static List<string> Liberar(CatracaFrm Janela, string Inf, bool UseBotaoClick, Action<RegistroAcessoEditorFrm> Acao = null)
        {
            List<string> Mensagens = new List<string>();
            HashSet<object> Vistas = new HashSet<object>();
            using (Timer Relogio = new Timer { Interval = 50 })
            {
                Relogio.Tick += (Origem, Args) =>
                {
                    Responder(Mensagens, Vistas, DialogResult.Yes);
                    foreach (RegistroAcessoEditorFrm Editor in Application.OpenForms.OfType<RegistroAcessoEditorFrm>().Where(F => F.Visible && F.Modal && Vistas.Add(F)).ToList())
                    {
                        if (Acao != null) { Acao(Editor); }
                        Editor.ExecSalvar(true, true, false);
                    }
                };
                Relogio.Start();
                Janela.LiberarManual(Inf, false, UseBotaoClick, false);
            }
            return Mensagens;
        }

        // As started: a student's code typed into the turnstile stand-in reaches the turnstile
        // window, which lets them in (RELEASE, an access row); an unknown code is refused (DENY).
        [Fact]
        public void TurnstileStandInAsStartedLetsAStudentInAndRefusesAnUnknownCode()
        {
            Sessao();
            int Id = Aluno("CATRACA INICIADA " + DateTime.Now.Ticks, "AT");
            NaCatraca(Janela =>
            {
                int Antes = Recebidas().Count;
                Digitar(Codigo(Id));
                Assert.True(Aguardar(() => Acessos(Id) == 1));
                Assert.True(Aguardar(() => Recebidas().Skip(Antes).Any(Linha => Linha.StartsWith("< RELEASE"))));

                Antes = Recebidas().Count;
                Digitar("88888888");
                Assert.True(Aguardar(() => Recebidas().Skip(Antes).Any(Linha => Linha.StartsWith("< DENY"))));
                Assert.DoesNotContain(Recebidas().Skip(Antes), Linha => Linha.StartsWith("< RELEASE"));
            });
        }

        // Manual release: the editor finds a student typed by name and releases them (their
        // access is stored); an "Outros" walk-in is let in with the operator's note.
        [Fact]
        public void ManualReleaseFindsAStudentByNameAndLetsAWalkInIn()
        {
            Sessao();
            string Nome = "LIBERACAO MANUAL " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            string Avulso = "ENTREGADOR " + DateTime.Now.Ticks;
            NaCatraca(Janela =>
            {
                // The window lists the people for the editor in the background as it opens.
                Assert.True(Aguardar(() => typeof(CatracaFrm).GetField("TablePes", Membro).GetValue(Janela) != null));
                List<string> Achados = new List<string>();
                Assert.Empty(Liberar(Janela, Nome, false, Editor => Achados.AddRange(((DataGridView)Editor.Controls.Find("dtgPessoa", true)[0]).Rows.Cast<DataGridViewRow>().Select(Row => Convert.ToString(Row.Cells["nome"].Value)))));
                Assert.Equal(new[] { Nome }, Achados);
                Assert.Equal(1, Acessos(Id));

                Assert.Empty(Liberar(Janela, "", true, Editor =>
                {
                    ((RadioButton)Editor.Controls.Find("optTipoAvulso", true)[0]).Checked = true;
                    Editor.Controls.Find("txtObservacao", true)[0].Text = Avulso;
                }));
                Assert.Equal(1, Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [aluno_id] IS NULL AND [funcionario_id] IS NULL AND [observacao] LIKE @obs",
                    Sql.CreateParameter("@obs", SqlDbType.VarChar, "%" + Avulso, 255))));
            });
        }

        // With the agenda check on (INNER_RESERVA_ATIVIDADE 1), the editor opened from the button
        // lists the hour's bookings; the student booked now is found there and released.
        [Fact]
        public void ManualReleaseWithTheAgendaCheckListsTheHoursBookings()
        {
            Sessao();
            string Nome = "AGENDA HORA " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            Sql.ExecuteNonQuery("INSERT INTO [fitness].[tbl_aluno_agenda] ([status], [empresa_id], [aluno_id], [tipo], [descricao], [data_agenda]) VALUES ('AB', 1, @id, 'AT', 'SPINNING', GETDATE())",
                Sql.CreateNumericParameter("@id", Id));
            Parametro.SetValor("INNER_RESERVA_ATIVIDADE", "1");
            try
            {
                NaCatraca(Janela =>
                {
                    List<string> Achados = new List<string>();
                    Assert.Empty(Liberar(Janela, "", true, Editor =>
                    {
                        DataGridView Grade = (DataGridView)Editor.Controls.Find("dtgPessoa", true)[0];
                        Achados.AddRange(Grade.Rows.Cast<DataGridViewRow>().Select(Row => Convert.ToString(Row.Cells["nome"].Value)));
                        Grade.CurrentCell = Grade.Rows.Cast<DataGridViewRow>().FirstOrDefault(Row => Convert.ToString(Row.Cells["nome"].Value) == Nome)?.Cells["nome"];
                    }));
                    Assert.Contains(Nome, Achados);
                    Assert.Equal(1, Acessos(Id));
                });
            }
            finally
            {
                Parametro.SetValor("INNER_RESERVA_ATIVIDADE", "0");
            }
        }

        // "#code": the student found by the access code is released with no greeting of
        // another person (the id -1 the release sends named student 1).
        [Fact]
        public void AccessCodeReleaseGreetsNoOtherPerson()
        {
            Sessao();
            int Id = Aluno("CODIGO MANUAL " + DateTime.Now.Ticks, "AT");
            NaCatraca(Janela =>
            {
                int Antes = Recebidas().Count;
                Assert.Single(Liberar(Janela, "#" + Codigo(Id), false), Mensagem => Mensagem.Contains("CODIGO MANUAL"));
                Assert.Equal(1, Acessos(Id));
                Assert.True(Aguardar(() => Recebidas().Skip(Antes).Any(Linha => Linha.StartsWith("< RELEASE"))));
                Assert.All(Recebidas().Skip(Antes), Linha => Assert.True(!Linha.Contains("BEM VINDO") || Linha.EndsWith("BEM VINDO CODIGO"), Linha));
            });
        }

        // The time clock, closed and opened again from its menu, still takes a code typed at
        // the turnstile as one clock-in, not as an access.
        [Fact]
        public void TimeClockReopenedTakesTurnstileCodesAsClockIns()
        {
            Sessao();
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [codigo_acesso] = '7001' WHERE [id] = 1");
            Func<string, int> Contar = Condicao => Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [funcionario_id] = 1 AND " + Condicao));
            NaCatraca(Janela =>
            {
                Parametro.SetValor("REG_PONTO_AUTO", "1");
                Principal Mdi = (Principal)Janela.MdiParent;
                Chamar(Mdi, "mnuRegistroPonto_Click", null, EventArgs.Empty);
                Form Ponto = Mdi.MdiChildren.OfType<RegistroPontoEditorFrm>().Single();
                Assert.True(Aguardar(() => Ponto.Visible));
                Ponto.Close();
                Assert.False(Ponto.Visible);
                Chamar(Mdi, "mnuRegistroPonto_Click", null, EventArgs.Empty);
                Assert.True(Aguardar(() => Ponto.Visible));

                int Pontos = Contar("[auditoria] = 'PONTO'"), Acessos = Contar("IFNULL([auditoria], '') <> 'PONTO'");
                Digitar("7001");
                Assert.True(Aguardar(() => Contar("[auditoria] = 'PONTO'") > Pontos));
                // A second handler would record the code again once the first entry's message is shown.
                for (System.Diagnostics.Stopwatch Relogio = System.Diagnostics.Stopwatch.StartNew(); Relogio.ElapsedMilliseconds < 4000; System.Threading.Thread.Sleep(20)) { Application.DoEvents(); }
                Assert.Equal(Pontos + 1, Contar("[auditoria] = 'PONTO'"));
                Assert.Equal(Acessos, Contar("IFNULL([auditoria], '') <> 'PONTO'"));
            });
        }

        // A restricted user's history by date (Referência forced to ALUNO) lists a student's
        // access of the day with its Referência.
        [Fact]
        public void HistoryByDateSearchesWithAReference()
        {
            Sessao();
            string Nome = "HISTORICO DATA " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            using (CatracaFrm Catraca = new CatracaFrm())
            {
                Catraca.Inner_OnDataInput(Codigo(Id), InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
            }
            using (HistoricoData Historico = new HistoricoData { UseRefAlu = true })
            {
                Historico.Show();
                ComboBox Referencia = (ComboBox)Historico.Controls.Find("cmbReferencia", true)[0];
                Assert.True(Aguardar(() => Referencia.Text == "ALUNO"));
                Assert.False(Referencia.Enabled);
                ((DateTimePickerCmp)Historico.Controls.Find("dtpDtInicio", true)[0]).Value = DateTime.Today;
                ((DateTimePickerCmp)Historico.Controls.Find("dtpDtFinal", true)[0]).Value = DateTime.Today;
                Historico.Buscar();
                Assert.True(Aguardar(() => Historico.Erros.Count > 0 || Historico.dtgTabela.Rows.Cast<DataGridViewRow>().Any(Row => Convert.ToString(Row.Cells["nome"].Value) == Nome)));
                Assert.Empty(Historico.Erros);
                DataGridViewRow Linha = Historico.dtgTabela.Rows.Cast<DataGridViewRow>().First(Row => Convert.ToString(Row.Cells["nome"].Value) == Nome);
                Assert.Equal("ALUNO", Convert.ToString(Linha.Cells["referencia"].Value));
            }
        }
    }
}
