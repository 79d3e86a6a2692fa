using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class NFSeTests
    {
        private class NFSe : NFSeFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A7 GymPay › Emissão de NFS-e: the screen opens with the unit's providers from the web
        // service and lists the receipts pending an NFS-e through it.
        [Fact]
        public void NFSeScreenOpensWithTheProvidersAndLists()
        {
            Abrir();
            using (var Tela = new NFSe { Name = "frmCaixaNFSe", PermissionObject = "frmCaixaNFSe" })
            {
                Mostrar(Tela);
                Assert.Empty(Tela.Erros);
                Assert.Contains(Tela.TableCim.Rows.Cast<DataRow>(), Row => Convert.ToInt32(Row["empresa_id"]) == 1);
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                Assert.All(((DataTable)Tela.DataGrid.DataSource).Rows.Cast<DataRow>(), Row => Assert.Equal("PD", Row["nfse_status"]));
            }
        }
    }
}
