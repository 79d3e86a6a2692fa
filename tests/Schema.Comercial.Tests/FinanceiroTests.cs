/*
 * Tests the financeiro persistence classes against the database that Banco.Abrir opens. Each test
 * saves rows through a Pst class and reads them back through the same class or through raw SQL via
 * Linhas. It then checks the stored values or the error a validation raises. Names and external
 * codes are built from fresh Guids, so searches and lookups match only the test's own rows. The
 * tests refer to company 1 and to fixed operation and employee ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Schema
{
    public class FinanceiroTests
    {
        private readonly SqlHlp Sql;

        /// <summary>
        /// Each test instance gets the shared SqlHlp.Instance, and Banco.Abrir loads the settings
        /// only on its first call.
        /// </summary>
        public FinanceiroTests() { Sql = Banco.Abrir(); }

        private DataTable Linhas(string Texto, int Id)
        {
            return Sql.ExecuteReader(Texto, new[] { Sql.CreateNumericParameter("@id", Id, false) });
        }

        [Fact]
        public void FornecedorIsSavedLoadedSearchedAndChanged()
        {
            // The Guid suffix makes the name unique, so the EQUAL search by name below finds only
            // this supplier.
            string Nome = "Fornecedor " + Guid.NewGuid().ToString("N");
            FornecedorPst Fornecedor = new FornecedorPst { Status = "AT", Nome = Nome, Cnpj = "12345678000190", Municipio = "Recife", Uf = "PE" };
            // Incluir hands back the new id, which the loading constructor then uses to read the
            // row again.
            Fornecedor.Incluir(out int Id);

            FornecedorPst Carregado = new FornecedorPst(Id);
            Assert.Equal(Nome, Carregado.Nome);
            Assert.Equal("PE", Carregado.Uf);

            Carregado.Municipio = "Olinda";
            Carregado.Alterar();
            // The search filters on A.[nome]; its municipio column shows whether Alterar wrote the
            // change.
            FornecedorPst Busca = new FornecedorPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("A.[nome]", BaseMdl.FilterModeEnm.EQUAL, Nome) } };
            Assert.Equal("Olinda", Busca.Pesquisar().Rows[0]["municipio"]);
        }

        [Fact]
        public void MovimentoBalanceFollowsItsPaymentsAndOverpaymentIsRefused()
        {
            MovimentoPst Venda = new MovimentoPst { Status = "AT", Auditoria = "teste", Empresa = new EmpresaPst { Id = 1 }, Operacao = new OperacaoPst { Id = 2 },
                DataMovimento = DateTime.Now, Valor = 100f, Saldo = 100f, Consultor = new FuncionarioPst { Id = 2 } };
            Venda.Incluir(out int VendaId);
            // The id is set on Venda before the sale is used as the payment's Movimento.
            Venda.Id = VendaId;

            MovimentoPst Pagamento = new MovimentoPst { Status = "AT", Auditoria = "teste", Empresa = new EmpresaPst { Id = 1 }, Operacao = new OperacaoPst { Id = 8 },
                Movimento = Venda, DataMovimento = DateTime.Now, Valor = 30f };
            Pagamento.Validar();
            Pagamento.Incluir();
            // The balance is recalculated explicitly after the payment is saved, and 100 - 30 = 70
            // is expected on reload.
            Venda.SaldoRecalcular(VendaId, "teste", 1);
            Assert.Equal(70f, new MovimentoPst(VendaId).Saldo);
            // The sale keeps its consultant when loaded again (and so when saved again).
            Assert.Equal(2, new MovimentoPst(VendaId).Consultor.Id);

            // A value of 80 exceeds the sale's remaining 70, so Validar must throw; the payment is
            // not saved again.
            Pagamento.Valor = 80f;
            Exception Erro = Assert.ThrowsAny<Exception>(() => Pagamento.Validar());
            Assert.Contains("O valor é maior que o saldo do movimento.", Erro.Message);
        }

        [Fact]
        public void RecebimentoDividedIntoInstalmentsIsFoundAgainByVerificar()
        {
            // Keeps the first 20 characters of the Guid's hex form as the external code.
            string Codigo = Guid.NewGuid().ToString("N").Substring(0, 20);
            DateTime Vencimento = DateTime.Today.AddDays(10);
            RecebimentoPst Recebimento = new RecebimentoPst { Status = "AB", CodigoExterno = Codigo, Empresa = new EmpresaPst { Id = 1 }, DataEmissao = DateTime.Now,
                DataVencimento = Vencimento, Parcelas = 3, Valor = 300f, OpcaoParcelar = RecebimentoPst.ParcelamentoEnm.DIVIDIR };
            // With DIVIDIR, 300 over 3 instalments should give 3 rows of 100 that share the code,
            // due a month apart, so the third is due at Vencimento + 2 months.
            Recebimento.Incluir(out int Id);

            // The subquery takes the code of the row with the returned id, and the outer query
            // returns every row with that code, ordered by parcela.
            DataTable Parcelas = Linhas("SELECT [parcela], [valor], [data_vencimento] FROM [financeiro].[tbl_recebimento] WHERE [codigo_externo] = (SELECT [codigo_externo] FROM [financeiro].[tbl_recebimento] WHERE [id] = @id) ORDER BY [parcela]", Id);
            Assert.Equal(3, Parcelas.Rows.Count);
            foreach (DataRow Parcela in Parcelas.Rows) Assert.Equal(100.0, Convert.ToDouble(Parcela["valor"]));
            Assert.Equal(Vencimento.AddMonths(2), Convert.ToDateTime(Parcelas.Rows[2]["data_vencimento"]));

            // Verificar looks the receipt up by external code and is expected to return the id
            // that Incluir gave.
            Assert.Equal(Id, new RecebimentoPst { CodigoExterno = Codigo }.Verificar());
        }

        [Fact]
        public void ExtratoProcessedPaysTheListedPayment()
        {
            PagamentoPst Pagamento = new PagamentoPst { Status = "AB", Empresa = new EmpresaPst { Id = 1 }, DataEmissao = DateTime.Now,
                DataVencimento = DateTime.Today, Valor = 250f, Parcela = 1, Parcelas = 1 };
            Pagamento.Incluir(out int PagamentoId);

            // A value of -250 is the debit matching the payment's 250, and Pagamentos lists the
            // payment id as text.
            ExtratoPst Extrato = new ExtratoPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, DataLancto = DateTime.Today, Descricao = "Débito",
                Valor = -250f, Pagamentos = Convert.ToString(PagamentoId) };
            Extrato.Incluir(out int ExtratoId);
            Extrato.Id = ExtratoId;
            // Processar runs with the id set above; afterwards the payment should be BX and carry
            // this extrato's id.
            Extrato.Processar();

            DataRow Pago = Linhas("SELECT [status], [extrato_id] FROM [financeiro].[tbl_pagamento] WHERE [id] = @id", PagamentoId).Rows[0];
            Assert.Equal("BX", Pago["status"]);
            Assert.Equal(ExtratoId, Convert.ToInt32(Pago["extrato_id"]));
        }

        [Fact]
        public void PaymentAttachmentIsListedByItsFilesDateAndName()
        {
            PagamentoPst Pagamento = new PagamentoPst { Status = "AB", Empresa = new EmpresaPst { Id = 1 }, DataEmissao = DateTime.Now,
                DataVencimento = DateTime.Today, Valor = 40f, Parcela = 1, Parcelas = 1 };
            Pagamento.Incluir(out int PagamentoId);
            // A fixed DataArquivo gives the composed arquivo_data_nome a known value:
            // day/month/year and time, then the file name.
            new ArquivoPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, Nome = "Boleto.pdf", NomeRelativo = "boleto.pdf", DataArquivo = new DateTime(2031, 3, 5, 14, 30, 0) }.Incluir(out int ArquivoId);
            new PagamentoArquivoPst { Status = "AT", DataAcao = DateTime.Now, Arquivo = new ArquivoPst { Id = ArquivoId }, Pagamento = new PagamentoPst { Id = PagamentoId } }.Incluir();

            // The search the payment editor's attachment list makes (PagamentoEditorFrm.Carregar).
            PagamentoArquivoPst Busca = new PagamentoArquivoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                new BaseMdl.Filter("[pagamento_id]", BaseMdl.FilterModeEnm.Equal, PagamentoId) } };
            Assert.Equal("05/03/2031 14:30 - Boleto.pdf", Busca.Pesquisar().Rows[0]["arquivo_data_nome"]);
        }

        [Fact]
        public void CaixaLeftOpenOnAnEarlierDayBlocksANewOpening()
        {
            // This caixa was opened yesterday and is left AT, which should block an opening dated
            // today.
            CaixaPst Caixa = new CaixaPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, Operador = new FuncionarioPst { Id = 1 },
                DataAbertura = DateTime.Today.AddDays(-1), DataLancto = DateTime.Today.AddDays(-1) };
            Caixa.Incluir(out int Id);

            Exception Erro = Assert.ThrowsAny<Exception>(() => new CaixaPst().AberturaValidar(1, 1, 3, DateTime.Today));
            Assert.Contains("Existe caixa aberto em data anterior", Erro.Message);

            // Once the caixa is removed, the same call must return without throwing, showing that
            // the block came from that row.
            new CaixaPst { Id = Id, Auditoria = "teste" }.Excluir();
            new CaixaPst().AberturaValidar(1, 1, 3, DateTime.Today);
        }
    }
}
