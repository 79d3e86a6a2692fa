/*
 * Lists the unit's recurring-billing contracts and, for one chosen contract, its billing attempts,
 * in a single grid whose mode is set by TentativasContratoId. The extra menu switches between the
 * two lists and charges the oldest open installment. The editor opened from the grid receives the
 * selected contract. Errors from the menu actions reach ExceptHandler through Executar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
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
    /// Contratos de cobrança recorrente da unidade. "Cadastrar cartão" abre o editor da
    /// recorrência do contrato; "Cobrar parcela" cobra a parcela em aberto mais antiga pela
    /// operadora da unidade (JobHlp.Cobrar) e "Tentativas" lista o que ficou registrado de cada
    /// tentativa (críticas da operadora).
    /// </summary>
    public partial class RecorrenteFrm : BasePesquisaFrm
    {
        /// <summary>
        /// 0 means the contract list; any other value is the contract whose attempts are listed.
        /// Buscar must run after it changes so the columns and rows follow.
        /// </summary>
        private int TentativasContratoId;

        /// <summary>
        /// The raw reply of the last charge, kept with its line breaks.
        /// </summary>
        public string UltimaCobranca { get; private set; }

        public RecorrenteFrm() : base(true)
        {
            InitializeComponent();
            UseIncluir = false;
            UseExcluir = false;
            UseTransferir = false;
            mnuMais.DropDownItems.Add("Cobrar parcela", null, (s, e) => Executar(Cobrar));
            mnuMais.DropDownItems.Add("Tentativas", null, (s, e) => Executar(() => { TentativasContratoId = ContratoSelecionado(); Buscar(); }));
            mnuMais.DropDownItems.Add("Contratos", null, (s, e) => Executar(() => { TentativasContratoId = 0; Buscar(); }));
        }

        private void Executar(Action Acao)
        {
            try { Acao(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private int ContratoSelecionado()
        {
            // In attempts mode the rows are attempts, so the contract comes from contrato_id; in
            // contract mode it comes from id. Exactly one row must be selected.
            List<object> Selecao = ObterSelecao(TentativasContratoId > 0 ? "contrato_id" : "id");
            if (Selecao == null || Selecao.Count != 1)
            {
                throw new ExceptionHlp("Selecione um contrato.");
            }
            return Convert.ToInt32(Selecao[0]);
        }

        protected override DataTable ExecutarBusca()
        {
            // Columns are redefined on every search because the two modes show different fields.
            DefinirColunas(TentativasContratoId > 0
                ? new[] { "data_registro", "Data", "status", "Status", "uso_gateway_nome", "Operadora", "critica", "Mensagem", "observacao", "Observação" }
                : new[] { "resumo", "Contrato", "data_cadastro", "Cadastro", "observacao", "Observação" });
            if (TentativasContratoId > 0)
            {
                ECommercePst Tentativas = new ECommercePst { Filters = new List<BaseMdl.Filter>() };
                Tentativas.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, TentativasContratoId));
                Tentativas.OrderBy = "[data_registro] DESC, [id] DESC";
                // Só as colunas da tentativa: os parâmetros da operadora (credenciais) e os dados do
                // cartão (token, hash) ficam fora da lista.
                return Tentativas.Pesquisar().DefaultView.ToTable(false, "id", "contrato_id", "data_registro", "status", "uso_gateway_nome", "acao", "critica", "observacao");
            }
            ContratoPst Contratos = new ContratoPst { Filters = new List<BaseMdl.Filter>() };
            Contratos.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
            // Only contracts of the current unit with the recurring billing plan and status AT or
            // PD are listed.
            Contratos.Filters.Add(new BaseMdl.Filter("[plano_cobranca] = " + (int)CobrancaPlanoEnm.RECORRENTE, BaseMdl.FilterModeEnm.SQL));
            Contratos.Filters.Add(new BaseMdl.Filter("[status] IN ('AT', 'PD')", BaseMdl.FilterModeEnm.SQL));
            return Contratos.Pesquisar();
        }

        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            // The editor gets the single selected contract id as ObjectSelectedList[0]; without
            // exactly one selection it is not opened.
            return new RecorrenteEditorFrm { FormActionType = FormAction, ObjectSelectedList = new List<object> { ContratoSelecionado() } };
        }

        /// <summary>
        /// Cobra a parcela em aberto mais antiga do contrato selecionado; o retorno da rotina de
        /// cobrança fica no rodapé e as tentativas do contrato são listadas.
        /// </summary>
        public void Cobrar()
        {
            int ContratoId = ContratoSelecionado();
            RecebimentoPst Parcelas = new RecebimentoPst { Filters = new List<BaseMdl.Filter>() };
            Parcelas.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, ContratoId));
            Parcelas.Filters.Add(new BaseMdl.Filter("[status] = 'AB'", BaseMdl.FilterModeEnm.SQL));
            // Ordering by due date, then id, makes the first row the oldest open installment, with
            // ties going to the lower id.
            Parcelas.OrderBy = "[data_vencimento], [id]";
            DataTable Abertas = Parcelas.Pesquisar();
            if (Abertas == null || Abertas.Rows.Count == 0)
            {
                throw new ExceptionHlp(DesktopMsg.COBRANCA_CONTRATO_NAO_COBRA_IMEDIATO, @"Não há parcela em aberto.");
            }
            // The charge runs through JobHlp for the current unit, with the operator's external
            // code.
            UltimaCobranca = JobHlp.New(Global.Empresa.Id).Cobrar(Convert.ToInt32(Abertas.Rows[0]["id"]), Global.Funcionario.CodigoExterno);
            // The footer shows the reply on one line, with line breaks and <br /> tags replaced by
            // spaces.
            TextoNotificacao = UltimaCobranca.Replace(Environment.NewLine, " ").Replace("<br />", " ").Trim();
            // Setting the contract before Buscar is what makes the refresh show this contract's
            // attempts, including the one just made, instead of the contract list.
            TentativasContratoId = ContratoId;
            Buscar();
        }
    }
}
