/*
 * Lists the current company's active or pending contracts charged by carnet and, for one chosen
 * contract, its active movements; ParcelasContratoId switches the grid between these two views.
 * Menu actions run through Executar, so any exception goes to ExceptHandler. Gerar checks the
 * entered amount and installment count, refuses a contract that already has active carnet
 * movements, and asks the contract to build its movements. It then saves them all inside one
 * transaction and switches the grid to that contract's movements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Contratos de cobrança por carnê. "Gerar carnê" gera as parcelas do contrato selecionado
    /// (ContratoPst.GerarParcelasCarnet, com o valor da mensalidade e o primeiro vencimento da
    /// janela) e as grava como movimentos do contrato (uma vez: o contrato com parcelas de carnê
    /// ativas é recusado); "Parcelas" lista os movimentos do carnê.
    /// </summary>
    public partial class CarnetFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Zero shows the contract list; above zero it is the contract whose movements are listed.
        /// ExecutarBusca and ContratoSelecionado both read it.
        /// </summary>
        private int ParcelasContratoId;

        public CarnetFrm() : base(true)
        {
            InitializeComponent();
            // Records are only listed here, so the standard include, edit, delete and transfer
            // actions are turned off.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseTransferir = false;
            mnuMais.DropDownItems.Add("Gerar carnê", null, (s, e) => Executar(Gerar));
            // ContratoSelecionado runs before ParcelasContratoId changes. It reads the id column
            // from the contract list or contrato_id from a movement list, so either view yields
            // the contract.
            mnuMais.DropDownItems.Add("Parcelas", null, (s, e) => Executar(() => { ParcelasContratoId = ContratoSelecionado(); Buscar(); }));
            mnuMais.DropDownItems.Add("Contratos", null, (s, e) => Executar(() => { ParcelasContratoId = 0; Buscar(); }));
        }

        private void Executar(Action Acao)
        {
            try { Acao(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        protected override void Preencher()
        {
            // The default first due date is today's date from Sql.GetDate, with the time removed.
            dtpVencimento.Value = Sql.GetDate().Date;
        }

        private int ContratoSelecionado()
        {
            List<object> Selecao = ObterSelecao(ParcelasContratoId > 0 ? "contrato_id" : "id");
            // Exactly one selected row is required; none or several throw.
            if (Selecao == null || Selecao.Count != 1)
            {
                throw new ExceptionHlp("Selecione um contrato.");
            }
            return Convert.ToInt32(Selecao[0]);
        }

        protected override DataTable ExecutarBusca()
        {
            // Each array holds field and caption pairs, one set per view.
            DefinirColunas(ParcelasContratoId > 0
                ? new[] { "parcela", "Parcela", "parcela_vencimento", "Dt Vencto", "valor", "Valor", "especie_descritivo", "Detalhe", "data_baixa", "Dt Baixa" }
                : new[] { "resumo", "Contrato", "data_cadastro", "Cadastro", "observacao", "Observação" });
            if (ParcelasContratoId > 0)
            {
                MovimentoPst Parcelas = new MovimentoPst { Filters = new List<BaseMdl.Filter>() };
                Parcelas.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, ParcelasContratoId));
                // Only active movements are listed, earliest due date first.
                Parcelas.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL));
                Parcelas.OrderBy = "[parcela_vencimento], [parcela]";
                return Parcelas.Pesquisar();
            }
            ContratoPst Contratos = new ContratoPst { Filters = new List<BaseMdl.Filter>() };
            Contratos.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
            // Only carnet-billed contracts of the current company with status AT or PD are listed.
            Contratos.Filters.Add(new BaseMdl.Filter("[plano_cobranca] = " + (int)CobrancaPlanoEnm.CARNET, BaseMdl.FilterModeEnm.SQL));
            Contratos.Filters.Add(new BaseMdl.Filter("[status] IN ('AT', 'PD')", BaseMdl.FilterModeEnm.SQL));
            return Contratos.Pesquisar();
        }

        /// <summary>
        /// GerarParcelasCarnet gera (parcelas - 1) movimentos, um por mês a partir do vencimento
        /// informado; o contrato que não é de carnê fica sem movimentos.
        /// </summary>
        public void Gerar()
        {
            int ContratoId = ContratoSelecionado();
            float Valor = FormatterHlp.FormatStringToSingle(txtValor.Text, "valor");
            // With the designer's maximum of 60, the accepted count runs from 2 to 60. An amount
            // of 0 or a count of 1 is refused before any query runs.
            if (Valor <= 0 || nudParcelas.Value < 2)
            {
                throw new ExceptionHlp("Informe o valor da mensalidade e ao menos duas parcelas.");
            }
            // GerarParcelasCarnet não olha os movimentos já gravados: o contrato que já tem parcelas
            // de carnê ativas é recusado aqui.
            MovimentoPst Geradas = new MovimentoPst { Filters = new List<BaseMdl.Filter>() };
            Geradas.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, ContratoId));
            // Only active movements with the CAR prefix block generation, so a contract whose
            // carnet movements are all inactive can be generated again.
            Geradas.Filters.Add(new BaseMdl.Filter("[especie_prefixo]", BaseMdl.FilterModeEnm.Equal, "CAR"));
            Geradas.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL));
            if (Geradas.Pesquisar().Rows.Count > 0)
            {
                throw new ExceptionHlp("O contrato já tem parcelas de carnê geradas.");
            }
            ContratoPst Contrato = new ContratoPst(ContratoId);
            // The same instant feeds both the generation and the audit stamp, so every new
            // movement carries one time.
            DateTime Hoje = Sql.GetDate();
            Contrato.GerarParcelasCarnet(Hoje, Convert.ToInt32(nudParcelas.Value), Valor, dtpVencimento.Value.Date);
            if (Contrato.MovimentoList == null || Contrato.MovimentoList.Count == 0)
            {
                throw new ExceptionHlp("O contrato não é cobrado por carnê.");
            }
            // Every new movement shares this stamp: the database user name, the formatted time and
            // the fixed tag GERAR CARNET, separated by " - ".
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Hoje) + " - GERAR CARNET";
            try
            {
                // All movements are written in one transaction. If any Incluir fails, the rollback
                // drops the ones already added, and the rethrow reaches Executar, which skips the
                // notification and refresh.
                Sql.BeginTransaction();
                foreach (MovimentoPst Parcela in Contrato.MovimentoList)
                {
                    // Each generated movement is tied to the current company, the contract and the
                    // contract's student before it is saved.
                    Parcela.Auditoria = Auditoria;
                    Parcela.Empresa = Global.Empresa;
                    Parcela.Aluno = Contrato.Aluno;
                    Parcela.Contrato = Contrato;
                    Parcela.Incluir();
                }
                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                throw;
            }
            // After saving, the grid switches to the movements of this contract.
            TextoNotificacao = Contrato.MovimentoList.Count + " parcela(s) de carnê gerada(s).";
            ParcelasContratoId = ContratoId;
            Buscar();
        }
    }
}
