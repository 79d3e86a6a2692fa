using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms.Biometria;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Acesso
{
    // The fingerprint reader embedded in the turnstile and the face reader, on the stand-ins
    // services.sh starts: enrolment in Biometria › Aluno, identification at the turnstile window.
    public partial class AcessoTests
    {
        // The turnstile window with the reader LC embedded in the turnstile and the face reader
        // Intelbras on 127.0.0.1:3001, as Parâmetros sets them, turned on by BIOMETRIC_USAGE and
        // FACE_USAGE 1 in Settings.xml. Global keeps the built readers, so none is left for others.
        private static void ComLeitores(Action<CatracaFrm> Acao)
        {
            Type Global = ProgramType.Assembly.GetType("Briviza.Gestor.Desktop.Acesso.Global");
            Action Soltar = () =>
            {
                Global.GetField("_Biometric", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                Global.GetField("_Face", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                Global.GetProperty("AcessoFIR", BindingFlags.Static | BindingFlags.Public).SetValue(null, null);
            };
            DataRow[] Usos = ((DataTable)ContextHlp.GetCache("ContextHlp.TableSettings")).Select("param_id IN ('BIOMETRIC_USAGE', 'FACE_USAGE')");
            string[] Antes = Usos.Select(Row => Convert.ToString(Row["param_value"])).ToArray();
            ComParametros(() =>
            {
                Parametro.SetValor("INNER_ARGUMENTS", "INNER_REMOTE_IP=127.0.0.1;INNER_BIO=1");
                Parametro.SetValor("BIOMETRIC_MANUFACTURER", "4");
                Parametro.SetValor("BIOMETRIC_ARGUMENTS", "INNER_BIOMETRICO=1");
                Parametro.SetValor("FACE_MANUFACTURER", "2");
                Parametro.SetValor("FACE_ARGUMENTS", "DEVICE_IP=127.0.0.1;LISTENER_PORT=3001");
                foreach (DataRow Row in Usos) { Row["param_value"] = "1"; }
                Soltar();
                try
                {
                    NaCatraca(Janela =>
                    {
                        try
                        {
                            Assert.True(Aguardar(() => Janela.Face != null && Janela.Face.UseStarted && Janela.Face.Templates != null));
                            Acao(Janela);
                        }
                        finally
                        {
                            if (Janela.Face != null) { Janela.Face.Stop(); }
                        }
                    });
                }
                finally
                {
                    for (int i = 0; i < Usos.Length; i++) { Usos[i]["param_value"] = Antes[i]; }
                    Soltar();
                }
            });
        }

        // Biometria › Aluno as its menu opens it: the student named Nome is opened in the editor,
        // Captura runs there (a reader's dialog it opens is driven too), and once Pronto holds the
        // editor's Salvar is clicked. Gives the messages shown.
        private static List<string> Cadastrar(CatracaFrm Janela, string Nome, Action<BiometriaEditorFrm> Captura, Func<BiometriaEditorFrm, bool> Pronto)
        {
            Principal Mdi = (Principal)Janela.MdiParent;
            Chamar(Mdi, "mnuBiometriaAluno_Click", null, EventArgs.Empty);
            BiometriaFrm Lista = Mdi.MdiChildren.OfType<BiometriaFrm>().Single();
            Lista.Controls.Find("txtNome", true)[0].Text = Nome;
            Lista.Buscar();
            List<string> Mensagens = new List<string>();
            HashSet<object> Vistas = new HashSet<object>();
            bool Salvo = false;
            using (Timer Relogio = new Timer { Interval = 50 })
            {
                Relogio.Tick += (Origem, Args) =>
                {
                    Responder(Mensagens, Vistas, DialogResult.OK);
                    // What opens a dialog runs after the tick, so the tick goes on in the dialog.
                    CapturaFotoEditorFrm Foto = Application.OpenForms.OfType<CapturaFotoEditorFrm>().FirstOrDefault(F => F.Visible);
                    if (Foto != null)
                    {
                        PictureBox Imagem = (PictureBox)Foto.Controls.Find("pctWebCam", true)[0];
                        if (Imagem.Image != null && Vistas.Add(Imagem)) { Foto.BeginInvoke(new Action(() => Chamar(Foto, "mnuSalvar_Click", null, EventArgs.Empty))); }
                        else if (Texto(Foto, "cmbDispositivo") != "" && Vistas.Add(Foto)) { Chamar(Foto, "mnuCapturar_Click", null, EventArgs.Empty); }
                        return;
                    }
                    BiometriaEditorFrm Editor = Application.OpenForms.OfType<BiometriaEditorFrm>().FirstOrDefault(F => F.Visible && F.Modal);
                    if (Editor == null || Salvo) { return; }
                    if (Vistas.Add(Editor)) { Editor.BeginInvoke(new Action(() => Captura(Editor))); }
                    else if (Pronto(Editor)) { Salvo = true; Editor.BeginInvoke(new Action(() => Chamar(Editor, "mnuSalvar_Click", null, EventArgs.Empty))); }
                };
                Relogio.Start();
                Lista.Alterar();
            }
            Lista.Close();
            return Mensagens;
        }

        // Whether Acesso sends the turnstile stand-in a line starting with Inicio after its first Antes.
        private static bool Respondeu(int Antes, string Inicio)
        {
            return Aguardar(() => Recebidas().Skip(Antes).Any(Linha => Linha.StartsWith(Inicio)));
        }

        // A face id recognised by the face-reader stand-in.
        private static void Mostrar(string Rosto)
        {
            using (FileStream Arquivo = new FileStream(Servicos + "facial.in", FileMode.Open, FileAccess.Write))
            using (StreamWriter Escritor = new StreamWriter(Arquivo))
            {
                Escritor.WriteLine(Rosto);
            }
        }

        // Fingerprint: the turnstile's capture (BIO hash) enrolled in the editor lets the student
        // in when the reader identifies them (BIO hash 1<id>); an unknown id is refused, and a
        // reader's error keeps its whole text.
        [Fact]
        public void FingerprintEnrolledInTheEditorLetsTheStudentInAtTheTurnstile()
        {
            Sessao();
            string Nome = "DIGITAL " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            string Digital = Convert.ToBase64String(BitConverter.GetBytes(DateTime.Now.Ticks));
            ComLeitores(Janela =>
            {
                Assert.Single(Cadastrar(Janela, Nome, Editor => { Chamar(Editor, "CapturarBiometria"); Digitar("BIO " + Digital); },
                    Editor => Texto(Editor, "txtResumo").Contains("AGUARDANDO SALVAR")), Mensagem => Mensagem.Contains("sucesso"));
                Assert.Equal(Digital, Convert.ToString(Sql.ExecuteScalar("SELECT [biometria_1] FROM [fitness].[tbl_aluno] WHERE [id] = " + Id)));

                int Antes = Recebidas().Count;
                Digitar("BIO " + Digital + " 1" + Id);
                Assert.True(Respondeu(Antes, "< RELEASE"));
                Assert.True(Aguardar(() => Acessos(Id) == 1));

                Antes = Recebidas().Count;
                Digitar("BIO " + Digital + " 1999999");
                Assert.True(Respondeu(Antes, "< DENY"));
                Digitar("BIO " + Digital + " 0 FALHA NA LEITURA");
                Assert.True(Aguardar(() => Texto(Janela, "lblAcao").Contains("FALHA NA LEITURA")), Texto(Janela, "lblAcao"));
                Assert.Equal(1, Acessos(Id));
            });
        }

        // Face: the face reader's photo enrolled in the editor is sent to the reader with a face
        // id, whose FACE line lets the student in; an unknown face is refused, and with the face
        // reader on a typed code still finds its student.
        [Fact]
        public void FaceEnrolledInTheEditorLetsTheStudentInAtTheFaceReader()
        {
            Sessao();
            string Nome = "FACE " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            ComLeitores(Janela =>
            {
                Assert.Single(Cadastrar(Janela, Nome, Editor => Chamar(Editor, "CapturarFoto"), Editor => ((PictureBox)Editor.Controls.Find("pctFoto", true)[0]).Image != null),
                    Mensagem => Mensagem.Contains("sucesso"));
                int Rosto = Convert.ToInt32(Sql.ExecuteScalar("SELECT MAX([id]) FROM [recepcao].[tbl_ultima_biometria] WHERE [aluno_id] = " + Id));

                int Antes = Recebidas().Count;
                Mostrar(Convert.ToString(Rosto));
                Assert.True(Respondeu(Antes, "< RELEASE"));
                Assert.True(Aguardar(() => Acessos(Id) == 1));

                Antes = Recebidas().Count;
                Mostrar("999999");
                Assert.True(Respondeu(Antes, "< DENY"));
                Assert.Equal(1, Acessos(Id));

                Antes = Recebidas().Count;
                Digitar(Codigo(Id));
                Assert.True(Respondeu(Antes, "< RELEASE"));
                Assert.True(Aguardar(() => Acessos(Id) == 2));
            });
        }

        // The turnstile window closed and opened again from Catraca › Catraca 1 takes the
        // fingerprint reader's identification (the closed window lets it go), and Biometria ›
        // Aluno, closed after the enrolment, opens again from its menu.
        [Fact]
        public void FingerprintReachesTheTurnstileWindowReopenedAndBiometriaOpensAgain()
        {
            Sessao();
            string Nome = "DIGITAL REABERTA " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            string Digital = Convert.ToBase64String(BitConverter.GetBytes(DateTime.Now.Ticks));
            ComLeitores(Janela =>
            {
                Cadastrar(Janela, Nome, Editor => { Chamar(Editor, "CapturarBiometria"); Digitar("BIO " + Digital); },
                    Editor => Texto(Editor, "txtResumo").Contains("AGUARDANDO SALVAR"));
                Principal Mdi = (Principal)Janela.MdiParent;
                Chamar(Mdi, "mnuBiometriaAluno_Click", null, EventArgs.Empty);
                Assert.Contains(Mdi.MdiChildren.OfType<BiometriaFrm>(), F => F.Visible && !F.IsDisposed);
                Assert.Empty(Mdi.Erros);

                Janela.Close();
                ((ToolStripMenuItem)typeof(AcessoMdi).GetField("mnuCatracaEquip0", Membro).GetValue(Mdi)).PerformClick();
                CatracaFrm Nova = null;
                Assert.True(Aguardar(() => (Nova = Mdi.MdiChildren.OfType<CatracaFrm>().FirstOrDefault()) != null && Nova.Biometric == Janela.Biometric));
                Digitar("BIO " + Digital + " 1" + Id);
                Assert.True(Aguardar(() => Texto(Nova, "txtIdentificacao") == Nome), Texto(Nova, "txtIdentificacao"));
                Assert.True(Aguardar(() => Acessos(Id) == 1));
            });
        }

        // Registro de Ponto opened from its menu takes the turnstile's reader at once: an enrolled
        // employee's fingerprint (BIO hash 2<id>) fills his name and Salvar records the punch; so does
        // the time clock closed and opened again.
        [Fact]
        public void FingerprintReachesTheTimeClockAsOpenedAndSalvarRecordsThePunch()
        {
            Sessao();
            string Digital = Convert.ToBase64String(BitConverter.GetBytes(DateTime.Now.Ticks));
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [biometria_1] = @fir WHERE [id] = 1", Sql.CreateParameter("@fir", SqlDbType.VarChar, Digital, 100));
            Func<int> Pontos = () => Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [funcionario_id] = 1 AND [auditoria] = 'PONTO'"));
            ComLeitores(Janela =>
            {
                Parametro.SetValor("REG_PONTO_AUTO", "0");
                Principal Mdi = (Principal)Janela.MdiParent;
                Assert.True(Aguardar(() => Janela.Biometric != null && Janela.Biometric.UseStarted));
                int Antes = Pontos();
                for (int Vez = 1; Vez <= 2; Vez++)
                {
                    Chamar(Mdi, "mnuRegistroPonto_Click", null, EventArgs.Empty);
                    RegistroPontoEditorFrm Ponto = Mdi.MdiChildren.OfType<RegistroPontoEditorFrm>().Single();
                    Digitar("BIO " + Digital + " 21");
                    Assert.True(Aguardar(() => Texto(Ponto, "txtNome") == new FuncionarioPst(1).Nome), Texto(Ponto, "txtResumo"));
                    Chamar(Ponto, "mnuSalvar_Click", null, EventArgs.Empty);
                    Assert.Equal(Antes + Vez, Pontos());
                    Ponto.Close();
                }
            });
        }
    }
}
