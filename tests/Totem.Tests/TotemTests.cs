using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Totem;
using Briviza.Gestor.Desktop.Totem.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Totem
{
    // The kiosk as its start opens it, with the db/ seed (company 1, employee admin, two students,
    // one class a day). Screens are subclassed only to collect the messages their ExceptHandler shows.
    public class TotemTests
    {
        private class Mdi : TotemMdi
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Treino : TreinoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Horario : HorarioAulaFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Resposta : OpiniaoRespFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private static T Campo<T>(object Alvo, string Nome)
        {
            for (Type Tipo = Alvo.GetType(); Tipo != null; Tipo = Tipo.BaseType)
            {
                FieldInfo Info = Tipo.GetField(Nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (Info != null) return (T)Info.GetValue(Alvo);
            }
            throw new MissingFieldException(Nome);
        }

        private static object Chamar(object Alvo, Type Tipo, string Nome, params object[] Args)
        {
            try
            {
                MethodInfo Metodo = Array.IndexOf(Args, null) > -1
                    ? Tipo.GetMethod(Nome, BindingFlags.Instance | BindingFlags.NonPublic)
                    : Tipo.GetMethod(Nome, BindingFlags.Instance | BindingFlags.NonPublic, null, Array.ConvertAll(Args, A => A.GetType()), null);
                return Metodo.Invoke(Alvo, Args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public TotemTests()
        {
            // The runner's folder is not bin/, so the settings that services.sh wrote there are
            // handed to ContextHlp directly.
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
        }

        // The session the start creates behind the licence check: the unit and its user.
        private static Mdi AbrirTotem()
        {
            Assert.True(Program.CarregarEmpresa("1"));
            Program.CreateUserSession(new FuncionarioPst(1));
            Mdi Totem = new Mdi();
            Program.MdiInstance = Totem;
            Totem.Show();
            Application.DoEvents();
            return Totem;
        }

        [Fact]
        public void StartStopsAtTheLicenceCheckOfTheUnit()
        {
            Global.Funcionario = null;
            Assert.True(Program.CarregarEmpresa("1"));

            Assert.ThrowsAny<ExceptionHlp>(() => Program.Autenticar("admin", "admin"));
            Assert.Null(Global.Funcionario);
        }

        [Fact]
        public void KioskLoadsTheStudentsAndFindsOneByNameOrByRegistration()
        {
            Mdi Totem = AbrirTotem();
            try
            {
                Assert.Equal(2, Global.Alunos.Rows.Count);

                Treino Frm = new Treino { MdiParent = Totem };
                Frm.Show();
                Application.DoEvents();
                DataGridView Grade = Campo<DataGridView>(Frm, "dtgAluno");

                Chamar(Frm, typeof(TotemFrm), "Filtrar", "ana");
                Assert.Equal("ANA MARIA SILVA", ((DataTable)Grade.DataSource).DefaultView[0]["nome"]);
                Assert.Equal(1, ((DataTable)Grade.DataSource).DefaultView.Count);

                Chamar(Frm, typeof(TotemFrm), "lblMatricula_Click", null, EventArgs.Empty);
                Chamar(Frm, typeof(TotemFrm), "Filtrar", "456");
                Assert.Equal("BRUNO COSTA", ((DataTable)Grade.DataSource).DefaultView[0]["nome"]);

                Campo<TextBox>(Frm, "txtNome").Text = "";
                ExceptionHlp Erro = Assert.Throws<ExceptionHlp>(() => Chamar(Frm, typeof(TotemFrm), "Buscar", true));
                Assert.Equal(DesktopMsg.TOTEM_BUSCA_NOME_NAOINF[0], Erro.Message);
            }
            finally
            {
                Totem.Dispose();
            }
        }

        [Fact]
        public void TimetableListsTheClassesOfTheDay()
        {
            Mdi Totem = AbrirTotem();
            try
            {
                Horario Frm = new Horario { MdiParent = Totem };
                Frm.Show();
                Application.DoEvents();

                Assert.Empty(Frm.Erros);
                DataTable Aulas = (DataTable)Campo<DataGridView>(Frm, "dtgHorario").DataSource;
                Assert.Single(Aulas.Rows);
                Assert.Equal("SPINNING", Aulas.Rows[0]["nome"]);
                Assert.Equal(Convert.ToInt32(DateTime.Now.DayOfWeek) + 1, Convert.ToInt32(Aulas.Rows[0]["dia"]));
            }
            finally
            {
                Totem.Dispose();
            }
        }

        [Fact]
        public void FeedbackAnswerTakesTheStudentOfTheAccessCodeAndRefusesAnUnknownCode()
        {
            Mdi Totem = AbrirTotem();
            try
            {
                Resposta Frm = new Resposta { UseCodAcesso = true, Item = "Administrador" };
                Frm.Show(Totem);
                Application.DoEvents();
                object Bom = Campo<object>(Frm, "uscBom");

                Campo<TextBox>(Frm, "txtCodigoAcesso").Text = "9999";
                ExceptionHlp Erro = Assert.Throws<ExceptionHlp>(() => Chamar(Frm, typeof(OpiniaoRespFrm), "DefinirResposta", Bom));
                Assert.Equal(DesktopMsg.TOTEM_ALUNO_CODIGO_INVAL[0], Erro.Message);
                Assert.Null(Frm.Resposta);

                Campo<TextBox>(Frm, "txtCodigoAcesso").Text = "4321";
                Chamar(Frm, typeof(OpiniaoRespFrm), "DefinirResposta", Bom);
                Assert.Equal(1, Frm.AlunoId);
                Assert.NotNull(Frm.Resposta);
            }
            finally
            {
                Totem.Dispose();
            }
        }
    }
}
