using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Briviza.Gestor.Desktop.Financeiro;
using Briviza.Gestor.Desktop.Financeiro.Forms;
using Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Financeiro
{
    public class FinanceiroTests
    {
        // The session as the login leaves it: settings of bin/Settings.xml, company 1 and its group.
        private static void Sessao()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Global.Empresa = new EmpresaPst(1);
            Global.Empresa.EmpresaGrupo.Carregar();
            Global.Funcionario = new FuncionarioPst { Id = 1, Nome = "ADMIN" };
        }

        private class CentroEditor : CentroEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            protected override void ShowSavedMessage(string SavedMessage) { }
        }

        [Fact]
        public void LoginStopsAtTheLicenceCheck()
        {
            Sessao();
            using (LoginFrm Login = new LoginFrm())
            {
                MethodInfo Autenticar = typeof(LoginFrm).GetMethod("Autenticar", BindingFlags.Instance | BindingFlags.NonPublic);
                TargetInvocationException Erro = Assert.Throws<TargetInvocationException>(() => Autenticar.Invoke(Login, new object[] { "1", "admin", "admin" }));
                Assert.IsType<ExceptionHlp>(Erro.InnerException);
                // Refused inside EmpresaPst.ValidarLicenca: the seed company has no licence.
                Assert.Contains("ValidarLicenca", Erro.InnerException.StackTrace);
                Assert.False(Login.UseAutenticado);
            }
        }

        [Fact]
        public void CostCentresAreCreatedAndABlankNameIsRefused()
        {
            Sessao();
            string Marca = "CENTRO " + DateTime.Now.Ticks;
            using (CentroEditor Editor = new CentroEditor { TipoFixo = -1 })
            {
                Editor.ExecSalvar(true, false, false);
                Assert.False(Editor.Salvou);
                Assert.Single(Editor.Erros);

                foreach (string Nome in new[] { Marca + " A", Marca + " B" })
                {
                    Editor.Controls.Find("txtNome", true)[0].Text = Nome;
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou);
                }
            }

            CentroPst Centro = new CentroPst { Filters = new List<BaseMdl.Filter>() };
            Centro.Filters.Add(new BaseMdl.Filter("[nome]", BaseMdl.FilterModeEnm.Like, Marca + "%"));
            DataTable Tabela = Centro.Pesquisar();
            Assert.Equal(2, Tabela.Rows.Count);
            Assert.All(Tabela.Rows.Cast<DataRow>(), Row => Assert.Equal(-1, Convert.ToInt32(Row["tipo"])));
        }
    }
}
