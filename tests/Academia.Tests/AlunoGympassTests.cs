/*
 * Checks Gympass code validation on the student identification screen. The unit is given a partner
 * Gympass number, and a check-in line for a new code is added to a file. A 50 ms timer records and
 * closes every message box that opens. The three codes tried are the new one, GP0 and an empty
 * one. The setting and the file line are put back in finally. The assertions then read the
 * recorded boxes and errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Tests.AcademiaTests;

namespace Academia.Tests
{
    public class AlunoGympassTests
    {
        // The identification's Validar asks the gateway about the typed Gympass code: one with a
        // check-in at the unit (a line of the GatewayWsv stand-in's gympass.txt) is validated with a
        // message, another is refused with the stand-in's message and an empty one by the screen.
        [Fact]
        public void GympassCodeIsValidatedOnlyWithACheckInAtTheUnit()
        {
            Sessao();
            // The code is made per run from the clock. Arquivo is the check-in file under the temp
            // folder.
            string Gympass = "GP" + DateTime.Now.Ticks, Arquivo = Path.Combine(Path.GetTempPath(), "gestor-services", "gatewaywsv", "gympass.txt");
            int Id = Convert.ToInt32(AlunoTests.Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", AlunoTests.Marca("GYMPASS VALIDAR")));
            // The unit's previous use_gympass is kept for the finally block. REPLACE INTO then
            // sets the partner row's Gympass number to this code and turns use_gympass on.
            object Antes = AlunoTests.Escalar("SELECT [use_gympass] FROM [administracao].[tbl_empresa_parceiro] WHERE [empresa_id] = 1");
            AlunoTests.Escalar("REPLACE INTO [administracao].[tbl_empresa_parceiro] ([empresa_id], [gympass_number], [use_gympass]) VALUES (1, @p0, 1)", Gympass);
            Directory.CreateDirectory(Path.GetDirectoryName(Arquivo));
            // The line 'code;code' gives this code a check-in. GP0 has no line, so it gets none.
            File.AppendAllText(Arquivo, Gympass + ";" + Gympass + "\n");
            List<string> Caixas = new List<string>(), Erros;
            HashSet<Form> Vistas = new HashSet<Form>();
            try
            {
                using (var Relogio = new Timer { Interval = 50 })
                using (var Editor = new AlunoTests.IdentificacaoEditor { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Id } })
                {
                    Relogio.Tick += (s, e) =>
                    {
                        // Vistas.Add is false for a box already handled, so each box is recorded
                        // once. ToList takes a snapshot of OpenForms, so closing a box inside the
                        // loop does not change the collection being walked.
                        foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.GetType().Name == "MessageBoxForm" && F.Visible && Vistas.Add(F)).ToList())
                        {
                            Caixas.Add(Campo<string>(Caixa, "msgbox_text"));
                            // Setting DialogResult closes the box, so the validation call that
                            // opened it can return.
                            Caixa.DialogResult = DialogResult.OK;
                        }
                    };
                    Relogio.Start();
                    Editor.Show();
                    Control Usc = Campo<Control>(Editor, "uscAlunoIdentificacao");
                    foreach (string Codigo in new[] { Gympass, "GP0", "" })
                    {
                        Campo<Control>(Usc, "txtGympass").Text = Codigo;
                        // The valid code should open one message box. GP0 and the empty code
                        // should each add one error to Erros.
                        Campo<Button>(Usc, "btnGympassValidar").PerformClick();
                    }
                    Erros = Editor.Erros;
                }
            }
            finally
            {
                // The value put back is 0 when the unit had no partner row or a null value before.
                AlunoTests.Escalar("UPDATE [administracao].[tbl_empresa_parceiro] SET [use_gympass] = " + (Antes == null || Antes == DBNull.Value ? 0 : Convert.ToInt32(Antes)) + " WHERE [empresa_id] = 1");
                // Only lines containing this run's code are removed; other lines stay in the file.
                File.WriteAllLines(Arquivo, File.ReadAllLines(Arquivo).Where(Linha => !Linha.Contains(Gympass)));
            }
            Assert.Equal(new[] { "Código Gympass " + Gympass + " validado: o check-in do aluno foi confirmado." }, Caixas);
            Assert.Equal(new[] { "Nenhum check-in do Gympass nesta unidade para o código GP0.", "Informe o código Gympass do aluno." }, Erros);
        }
    }
}
