/*
 * Saves plans, contracts and commissions through their Pst classes, then reads them back, searches
 * for them and prices them. It also checks the validation messages. Each test first calls
 * Banco.Abrir so that SqlHlp reads the settings. Nothing is rolled back, so descriptions are made
 * unique with a Guid to keep the searches from matching earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using Xunit;

namespace Gestor.Tests.Schema
{
    public class ComercialTests
    {
        /// <summary>
        /// Banco.Abrir loads the settings only on its first call, so creating one instance per test
        /// costs nothing after that.
        /// </summary>
        public ComercialTests() { Banco.Abrir(); }

        /// <summary>
        /// Every item starts at installment 1 and is active ("AT").
        /// </summary>
        private static PlanoItemPst Item(string Descricao, float Valor, PlanoItemClasseEnm Classe, short Parcelas)
        {
            return new PlanoItemPst { Status = "AT", Descricao = Descricao, Valor = Valor, Classe = Classe, Parcelas = Parcelas, Parcela = 1 };
        }

        /// <summary>
        /// Returns the id that Incluir hands back, so the test can reload the plan by that id.
        /// </summary>
        private static int NovoPlano(string Descricao, List<PlanoItemPst> Itens)
        {
            PlanoPst Plano = new PlanoPst
            {
                Status = "AT", Auditoria = "teste", Empresa = new EmpresaPst { Id = 1 }, Descricao = Descricao, Forma = FormaPlanoEnm.MENSAL,
                DataVigenciaInicio = DateTime.Today, DataVigenciaFinal = DateTime.Today.AddYears(1), PlanoItemList = Itens
            };
            Plano.Incluir(out int Id);
            return Id;
        }

        [Fact]
        public void PlanoWithItemsIsSavedLoadedSearchedAndPriced()
        {
            string Descricao = "Plano " + Guid.NewGuid().ToString("N");
            // Two MENSALIDADE items (100 with 12 installments, 20 with 6) and one TAXA item of 50.
            int Id = NovoPlano(Descricao, new List<PlanoItemPst> { Item("Mensalidade", 100f, PlanoItemClasseEnm.MENSALIDADE, 12),
                Item("Matrícula", 50f, PlanoItemClasseEnm.TAXA, 1), Item("Armário", 20f, PlanoItemClasseEnm.MENSALIDADE, 6) });

            PlanoPst Plano = new PlanoPst(Id);
            Assert.Equal(Descricao, Plano.Descricao);
            Assert.Equal(FormaPlanoEnm.MENSAL, Plano.Forma);
            // The monthly fee is the sum of the MENSALIDADE items, 100 + 20 = 120. The TAXA item
            // of 50 is not counted here; it is what ObterTaxa returns.
            Assert.Equal(120f, Plano.ObterMensalidade());
            Assert.Equal(50f, Plano.ObterTaxa());
            // 12 is expected, which is the larger installment count of the two monthly items (12
            // and 6).
            Assert.Equal(12, Plano.ObterParcelas());

            PlanoPst Busca = new PlanoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("A.[descricao]", BaseMdl.FilterModeEnm.EQUAL, Descricao) } };
            // The description holds a Guid, so an exact match finds only this plan, and Rows[0] is
            // it.
            Assert.Equal(Id, Convert.ToInt32(Busca.Pesquisar().Rows[0]["id"]));
        }

        [Fact]
        public void PlanoWithoutItemsOrDescriptionIsRefused()
        {
            // An empty item list is refused when the plan is saved, with the message checked
            // below.
            Exception SemItens = Assert.ThrowsAny<Exception>(() => NovoPlano("Plano vazio", new List<PlanoItemPst>()));
            Assert.Contains("O plano precisa de ao menos um item.", SemItens.Message);

            // Validar is called directly on an unsaved plan with an empty description, with no
            // other fields set.
            Exception SemDescricao = Assert.ThrowsAny<Exception>(() => new PlanoPst { Descricao = "" }.Validar(0, "0"));
            Assert.Contains("Informe a descrição do plano.", SemDescricao.Message);
        }

        [Fact]
        public void ContratoIsSavedConcludedLoadedAndValued()
        {
            int PlanoId = NovoPlano("Plano contrato", new List<PlanoItemPst> { Item("Mensalidade", 90f, PlanoItemClasseEnm.MENSALIDADE, 3) });
            ContratoPst Contrato = new ContratoPst
            {
                Status = "PD", Auditoria = "teste", Empresa = new EmpresaPst { Id = 1 }, Plano = new PlanoPst { Id = PlanoId },
                DataVigenciaInicio = DateTime.Today, DataVigenciaFinal = DateTime.Today.AddMonths(3)
            };
            Contrato.Incluir(out int Id);
            // The id must be set on the contract before the items are saved, because each item
            // points back to it.
            Contrato.Id = Id;
            new ContratoItemPst { Status = "PD", Contrato = Contrato, Descricao = "Mensalidade", Valor = 90f, Parcelas = 3, Parcela = 1 }.Incluir();
            // A negative item is a discount. ValorDesconto is expected to report it as a positive
            // 10.
            new ContratoItemPst { Status = "PD", Contrato = Contrato, Descricao = "Desconto", Valor = -10f, Parcelas = 1, Parcela = 1 }.Incluir();
            // Concluir is expected to move the contract from "PD" to "AT", which the reload below
            // checks.
            Contrato.Concluir();

            ContratoPst Carregado = new ContratoPst(Id);
            Assert.Equal("AT", Carregado.Status);
            Assert.Equal(PlanoId, Carregado.Plano.Id);
            // The monthly value is the 90 item alone; the discount is not subtracted from it.
            Assert.Equal(90f, Carregado.ValorMensal());
            Assert.Equal(10f, Carregado.ValorDesconto());

            // The DETALHE view includes the plan's description as "plano_descricao".
            ContratoPst Busca = new ContratoPst { Id = Id, View = ContratoPst.ViewList.DETALHE };
            Assert.Equal("Plano contrato", Busca.Pesquisar().Rows[0]["plano_descricao"]);
        }

        [Fact]
        public void ContratoWithoutStudentIsRefused()
        {
            // A contract with a plan but no student is refused by Validar, with the message
            // checked below.
            Exception Erro = Assert.ThrowsAny<Exception>(() => new ContratoPst { Plano = new PlanoPst { Id = 1 } }.Validar());
            Assert.Contains("Informe o aluno do contrato.", Erro.Message);
        }

        [Fact]
        public void ComissaoIsSavedLoadedChangedAndDeleted()
        {
            ComissaoPst Comissao = new ComissaoPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, ValorFaixaInicio = 0f, ValorFaixaFinal = 5000f,
                MensalComumTipo = ComissaoTipoEnm.PERCENTUAL, MensalComumComissao = 5f };
            Comissao.Incluir(out int Id);

            ComissaoPst Carregada = new ComissaoPst(Id);
            Assert.Equal(5000f, Carregada.ValorFaixaFinal);
            Carregada.MensalComumComissao = 7.5f;
            Carregada.Alterar();
            Assert.Equal(7.5f, new ComissaoPst(Id).MensalComumComissao);

            Carregada.Excluir();
            // After Excluir, loading by the deleted id is expected to throw.
            Assert.ThrowsAny<Exception>(() => new ComissaoPst(Id));
        }
    }
}
