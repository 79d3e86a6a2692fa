using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms.Biometria;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Desktop.Acesso;
using Xunit;

namespace Gestor.Tests.Acesso
{
    // The turnstile window opened again from its menu, the camera's QR codes and the access
    // histories' codes and dates.
    public partial class AcessoTests
    {
        /// <summary>
        /// Overrides ShowErrorMessage so each error's text is collected in Erros, where the test
        /// can assert on it.
        /// </summary>
        private class HistoricoHora : CatracaHistoricoHoraFrm
        {
            public List<string> Erros = new List<string>();
            public HistoricoHora() : base(false) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The turnstile window closed and opened again from Catraca › Catraca 1 takes the started
        // turnstile's codes: with the time clock open a code is one clock-in, and the closed window
        // no longer lets the person in.
        [Fact]
        public void TurnstileWindowReopenedFromTheMenuTakesCodesForTheTimeClock()
        {
            Sessao();
            // Employee 1 gets access code 7003, so the code typed later is taken as theirs.
            Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [codigo_acesso] = '7003' WHERE [id] = 1");
            Func<string, int> Contar = Condicao => Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [funcionario_id] = 1 AND " + Condicao));
            NaCatraca(Janela =>
            {
                Parametro.SetValor("REG_PONTO_AUTO", "1");
                Principal Mdi = (Principal)Janela.MdiParent;
                // Closing the MDI child disposes it, so the menu click has to build a new window.
                Janela.Close();
                Assert.True(Janela.IsDisposed);
                ((ToolStripMenuItem)typeof(AcessoMdi).GetField("mnuCatracaEquip0", Membro).GetValue(Mdi)).PerformClick();
                CatracaFrm Nova = null;
                Assert.True(Aguardar(() => (Nova = Mdi.MdiChildren.OfType<CatracaFrm>().FirstOrDefault()) != null && Nova.Inner == Janela.Inner));
                Chamar(Mdi, "mnuRegistroPonto_Click", null, EventArgs.Empty);
                Assert.True(Aguardar(() => Mdi.MdiChildren.OfType<RegistroPontoEditorFrm>().Any(F => F.Visible)));

                // Baselines are taken only after the time clock is open. IFNULL counts rows with a
                // null auditoria as non-clock rows.
                int Pontos = Contar("[auditoria] = 'PONTO'"), Acessos = Contar("IFNULL([auditoria], '') <> 'PONTO'");
                Digitar("7003");
                Assert.True(Aguardar(() => Contar("[auditoria] = 'PONTO'") > Pontos), string.Join("; ", Mdi.Erros));
                // The typed code must not also be stored as an ordinary access.
                Assert.Equal(Acessos, Contar("IFNULL([auditoria], '') <> 'PONTO'"));
            });
        }

        // A student's QR code at the camera (the webcam stand-in's image file) lets them in;
        // one generated an hour ago or dated an hour ahead, past the code's validity, is refused,
        // and so is the first code shown again after another one let them in. The camera's
        // picture releases each frame it replaces.
        [Fact]
        public void StudentQrCodeAtTheCameraLetsInAndAnExpiredOrUsedOneIsRefused()
        {
            Sessao();
            int Id = Aluno("QRCODE CAMERA " + DateTime.Now.Ticks, "AT");
            // A value unique to this run: "QR" plus the last eight digits of the ticks, well under
            // the 25-character parameter.
            string Externo = "QR" + Convert.ToString(DateTime.Now.Ticks % 100000000);
            Sql.ExecuteNonQuery("UPDATE [fitness].[tbl_aluno] SET [codigo_externo] = @externo WHERE [id] = @id",
                Sql.CreateParameter("@externo", SqlDbType.VarChar, Externo, 25), Sql.CreateNumericParameter("@id", Id));
            // Encodes "0|code|generated time" as a 200x200 QR image. It is saved to a temporary
            // file and then copied over webcam.png, so webcam.png is replaced only once the PNG is
            // fully written.
            Action<DateTime> Mostrar = Gerado =>
            {
                ZXing.BarcodeWriter Escritor = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = new ZXing.Common.EncodingOptions { Width = 200, Height = 200 } };
                using (System.Drawing.Bitmap Imagem = Escritor.Write("0|" + Externo + "|" + Gerado.ToString("dd/MM/yyyy HH:mm:ss")))
                {
                    Imagem.Save(Servicos + "webcam.tmp.png", ImageFormat.Png);
                }
                File.Copy(Servicos + "webcam.tmp.png", Servicos + "webcam.png", true);
            };
            ComParametros(() =>
            {
                Parametro.SetValor("INNER_QRCODE", "1");
                // The test relies on an hour before or after the current time being past this
                // timeout, while one second ahead is within it.
                Parametro.SetValor("INNER_QRCODE_TIMEOUT", "600");
                try
                {
                    NaCatraca(Janela =>
                    {
                        int Antes = Recebidas().Count;
                        DateTime Primeiro = DateTime.Now;
                        Mostrar(Primeiro);
                        Assert.True(Aguardar(() => Acessos(Id) == 1));
                        Assert.True(Aguardar(() => Recebidas().Skip(Antes).Any(Linha => Linha.StartsWith("< RELEASE"))));
                        PictureBox Camera = (PictureBox)Janela.Controls.Find("pctWebCam", true)[0];
                        // The image shown now is kept so the test can check it is released once a
                        // later frame replaces it.
                        System.Drawing.Image Quadro = Camera.Image;
                        Assert.True(Aguardar(() => Camera.Image != Quadro));
                        // Width on a disposed System.Drawing image throws ArgumentException, which
                        // shows the old frame was disposed.
                        Assert.Throws<ArgumentException>(() => Quadro.Width);

                        // Only log lines after this point count, so the DENY found is the one for
                        // the expired code.
                        Antes = Recebidas().Count;
                        Mostrar(DateTime.Now.AddHours(-1));
                        Assert.True(Aguardar(() => Texto(Janela, "lblAcao").Contains("expirado")));
                        Assert.True(Aguardar(() => Recebidas().Skip(Antes).Any(Linha => Linha.StartsWith("< DENY"))));
                        Assert.Equal(1, Acessos(Id));

                        DateTime Adiante = DateTime.Now.AddHours(1);
                        Mostrar(Adiante);
                        // A code dated ahead is refused too, and lblAcao shows its date in the
                        // same format the payload uses.
                        Assert.True(Aguardar(() => Texto(Janela, "lblAcao").Contains(Adiante.ToString("dd/MM/yyyy HH:mm:ss"))));
                        Assert.Equal(1, Acessos(Id));
                        // One second ahead is within the timeout, so this code is accepted and the
                        // count goes from 1 to 2.
                        Mostrar(DateTime.Now.AddSeconds(1));
                        Assert.True(Aguardar(() => Acessos(Id) == 2));
                        // The first payload is shown again after a newer code was used, and it is
                        // refused as used.
                        Mostrar(Primeiro);
                        Assert.True(Aguardar(() => Texto(Janela, "lblAcao").Contains("usado")));
                        Assert.Equal(2, Acessos(Id));
                    });
                }
                finally
                {
                    // Deleted even when an assertion fails, so no later test starts with a QR
                    // image waiting at the camera.
                    File.Delete(Servicos + "webcam.png");
                }
            });
        }

        // Both histories give the student's and the employee's code as Matrícula and refuse
        // an empty date with a message.
        [Fact]
        public void HistoriesGiveTheStudentsCodeAndRefuseAnEmptyDate()
        {
            Sessao();
            string Nome = "HISTORICO CODIGO " + DateTime.Now.Ticks;
            int Id = Aluno(Nome, "AT");
            // The student's codigo becomes "M" plus the id, which is the Matrícula expected at
            // 428.
            Sql.ExecuteNonQuery("UPDATE [fitness].[tbl_aluno] SET [codigo] = CONCAT('M', [id]) WHERE [id] = @id", Sql.CreateNumericParameter("@id", Id));
            string Cartao = "8" + Convert.ToString(DateTime.Now.Ticks % 100000000);
            // An employee with codigo "F"+Cartao and access code Cartao, named Nome + " FUNC" so
            // the name filter at 425 finds both people.
            Sql.ExecuteNonQuery("INSERT INTO [administracao].[tbl_funcionario] ([status], [empresa_id], [nome], [codigo], [codigo_acesso]) VALUES ('AT', 1, @nome, @codigo, @cartao)",
                Sql.CreateParameter("@nome", SqlDbType.VarChar, Nome + " FUNC", 255), Sql.CreateParameter("@codigo", SqlDbType.VarChar, "F" + Cartao, 25),
                Sql.CreateParameter("@cartao", SqlDbType.VarChar, Cartao, 25));
            using (CatracaFrm Catraca = new CatracaFrm())
            {
                // Calling Inner_OnDataInput directly on a window that is never shown stores one
                // access for each code, which gives the histories their rows.
                Catraca.Inner_OnDataInput(Codigo(Id), InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
                Catraca.Inner_OnDataInput(Cartao, InnerHlp.DataInputTypeEnm.Digitacao, new string[0]);
            }
            using (HistoricoHora Hora = new HistoricoHora())
            using (HistoricoData Data = new HistoricoData())
            {
                Hora.Show();
                Data.Show();
                // Buscar runs only after both windows report IsShowed.
                Assert.True(Aguardar(() => Hora.IsShowed && Data.IsShowed));
                Hora.Buscar();
                Data.Buscar();
                // With no dates set, each window reports the same single message, and Distinct
                // folds the two into one.
                Assert.Equal(new[] { "Nenhum período foi informado." }, Hora.Erros.Concat(Data.Erros).Distinct());
                ((DateTimePickerCmp)Hora.Controls.Find("dtpDtInicio", true)[0]).Value = DateTime.Today;
                ((DateTimePickerCmp)Hora.Controls.Find("dtpDtFinal", true)[0]).Value = DateTime.Today;
                ((DateTimePickerCmp)Data.Controls.Find("dtpDtInicio", true)[0]).Value = DateTime.Today;
                ((DateTimePickerCmp)Data.Controls.Find("dtpDtFinal", true)[0]).Value = DateTime.Today;
                Hora.Buscar();
                Data.Buscar();
                foreach (DataGridView Grade in new[] { Hora.dtgTabela, Data.dtgTabela })
                {
                    // Rows are sorted by name. Nome comes before Nome + " FUNC", so the student's
                    // Matrícula comes first.
                    Func<string[]> Matriculas = () => Grade.Rows.Cast<DataGridViewRow>().Where(Row => Convert.ToString(Row.Cells["nome"].Value).StartsWith(Nome))
                        .OrderBy(Row => Convert.ToString(Row.Cells["nome"].Value)).Select(Row => Convert.ToString(Row.Cells["matricula"].Value)).ToArray();
                    // The test waits until both rows appear before comparing, because it does not
                    // assume Buscar has filled the grid on return.
                    Assert.True(Aguardar(() => Matriculas().Length == 2));
                    Assert.Equal(new[] { "M" + Id, "F" + Cartao }, Matriculas());
                }
            }
        }
    }
}
