/*
 * Persists and manages sales contracts in a SQL Server database, adding stored-procedure calls for
 * search, insert, update, delete, validation and a set of scalar lookups to the contract model.
 * Saving a contract writes the contract row first, then the child items, financial movements and
 * receivables held in its lists, in that order, so each receivable can be linked to a movement
 * whose id was just assigned. Separate generators build installment lists for recurring-card and
 * carnet plans, either as equal monthly amounts or from contract items numbered above the first
 * installment. Other operations settle a recurring installment after a gateway charge, and re-date
 * or re-price the open installments of a contract inside a retried transaction.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Each instance carries the contract fields it inherits from the model plus the pending child
    /// lists (items, movements, receivables) that Incluir and Alterar write after the contract row.
    /// View decides which database view Pesquisar reads, and through it which row Carregar and
    /// Preencher see.
    /// </summary>
    public class ContratoPst : ContratoMdl, DataActionItf
    {
        #region "Consts"

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @empresa_id, @aluno_id, @consultor_id, @plano_id, @data_vigencia_inicio, @data_vigencia_final, " +
                                                              "@origem, @operador_id, @concessor_id, @observacao, @data_cadastro, @clube, @data_cancel, @data_limite_acesso_cancel, @data_limite_acesso_ant, @url_con_pdf, @termo_adesao_id, " +
                                                              "@data_transferencia, @data_prorrogacao";

        #endregion

        #region "Enums"

        /// <summary>
        /// Chooses the view name Pesquisar passes to the search procedure: PADRAO is the enum's
        /// default value, so a new instance reads viw_contrato; DETALHE reads viw_contrato_detalhe
        /// and TAREFA_CANCEL reads viw_contrato_tarefa_cancel.
        /// </summary>
        public enum ViewList
        {
            PADRAO,
            DETALHE,
            TAREFA_CANCEL
        }

        /// <summary>
        /// Tells the Registrar helpers which public operation is running. Only
        /// RegistrarItemContrato branches on it: under EXCLUIR an item that already has a positive
        /// id takes neither branch there.
        /// </summary>
        private enum InternalActionTypeList
        {
            INCLUIR,
            ALTERAR,
            EXCLUIR
        }

        #endregion

        #region "Attributes & Properties"

        #region "Data Properties"

        /// <summary>
        /// Read only by Pesquisar. Carregar goes through Pesquisar, so setting DETALHE or
        /// TAREFA_CANCEL before loading fills the object from that view, whose row must still hold
        /// every column Preencher reads.
        /// </summary>
        public ContratoPst.ViewList View { get; set; }

        #endregion

        #endregion

        #region "Operations"

        #region "Private Operations"

        /// <summary>
        /// Builds the full parameter set for the contract procedures in two passes: every parameter
        /// is declared first with its SQL type and size, then given a value only when the matching
        /// property holds something meaningful (non-empty text, a related object with a positive
        /// id, a non-default date). A property that fails its check leaves the parameter as
        /// CreateParameter made it; for the text parameters that is DBNull.Value, passed explicitly
        /// here. Validar and Excluir reuse this same list.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@aluno_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@consultor_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@plano_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@data_vigencia_inicio", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@data_vigencia_final", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@origem", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@operador_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@concessor_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 1024));
            parameters.Add(Sql.CreateParameter("@data_cadastro", SqlDbType.DateTime));
            parameters.Add(Sql.CreateParameter("@clube", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@data_cancel", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@data_limite_acesso_cancel", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@data_limite_acesso_ant", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@url_con_pdf", SqlDbType.VarChar, DBNull.Value, 2048));
            parameters.Add(Sql.CreateParameter("@termo_adesao_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@data_transferencia", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@data_prorrogacao", SqlDbType.Date));

            // An existing contract sends its id; a new one has Id 0, so @id keeps its declared
            // state and the insert command marks it as OUTPUT, with base.Incluir handing the new
            // id back through its out argument.
            if (this.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@id", this.Id);
            }
            if (!String.IsNullOrEmpty(this.Status))
            {
                Sql.SetValueParameter(parameters, "@status", this.Status);
            }
            if (!String.IsNullOrEmpty(this.Auditoria))
            {
                Sql.SetValueParameter(parameters, "@auditoria", Auditoria);
            }
            if (!String.IsNullOrEmpty(this.CodigoExterno))
            {
                Sql.SetValueParameter(parameters, "@codigo_externo", CodigoExterno);
            }
            // Each related record contributes only its id, and only when the object exists and its
            // id is positive; a related stub with id 0 is treated exactly like no object.
            if (this.Empresa != null && this.Empresa.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@empresa_id", this.Empresa.Id);
            }
            if (this.Aluno != null && this.Aluno.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@aluno_id", this.Aluno.Id);
            }
            if (this.Consultor != null && this.Consultor.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@consultor_id", this.Consultor.Id);
            }
            if (this.Plano != null && this.Plano.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@plano_id", this.Plano.Id);
            }
            // A DateTime equal to default(DateTime) counts as unset and is not sent. Preencher
            // maps NULL dates to that same default, so a date loaded as NULL stays unsent on the
            // next save; the same rule applies to every date below.
            if (!DataVigenciaInicio.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_vigencia_inicio", DataVigenciaInicio);
            }
            if (!DataVigenciaFinal.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_vigencia_final", DataVigenciaFinal);
            }
            // Origem is an enum converted to smallint: any value from zero up is sent, e.g. 3
            // becomes (short)3, while a negative value leaves the parameter unset.
            if (this.Origem >= 0)
            {
                Sql.SetValueParameter(parameters, "@origem", Convert.ToInt16(this.Origem));
            }
            if (this.Operador != null && this.Operador.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@operador_id", this.Operador.Id);
            }
            if (this.Concessor != null && this.Concessor.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@concessor_id", this.Concessor.Id);
            }
            if (!String.IsNullOrEmpty(this.Observacao))
            {
                Sql.SetValueParameter(parameters, "@observacao", Observacao);
            }
            if (!DataCadastro.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_cadastro", this.DataCadastro);
            }
            // Clube is the only field always sent: true becomes 1 and false 0, matching the
            // smallint that Preencher turns back into a boolean.
            Sql.SetValueParameter(parameters, "@clube", Convert.ToInt16(this.Clube));
            if (!DataCancel.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_cancel", this.DataCancel);
            }
            if (!DataLimiteAcessoCancel.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_limite_acesso_cancel", this.DataLimiteAcessoCancel);
            }
            if (!DataLimiteAcessoAnt.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_limite_acesso_ant", this.DataLimiteAcessoAnt);
            }
            if (!String.IsNullOrEmpty(this.UrlConPdf))
            {
                Sql.SetValueParameter(parameters, "@url_con_pdf", UrlConPdf);
            }
            if (this.TermoAdesao != null && this.TermoAdesao.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@termo_adesao_id", this.TermoAdesao.Id);
            }
            if (!DataTransferencia.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_transferencia", this.DataTransferencia);
            }
            if (!DataProrrogacao.Equals(default))
            {
                Sql.SetValueParameter(parameters, "@data_prorrogacao", this.DataProrrogacao);
            }

            return parameters;
        }

        /// <summary>
        /// Runs the conclusion procedure for the given id, tagged with this object's Auditoria; the
        /// public Concluir overload passes this.Id.
        /// </summary>
        private void Concluir(int ContratoId)
        {
            Sql.ExecuteNonQuery("EXEC [comercial].[stp_contrato_concluir] @id, @auditoria",
                                Sql.CreateParameter("@id", SqlDbType.Int, ContratoId),
                                Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255));
        }

        /// <summary>
        /// Writes each pending contract item after the contract row exists, giving every item this
        /// object's Auditoria. An item is inserted when the operation is INCLUIR or it has no
        /// positive id yet, so items added to an existing contract are inserted during Alterar too;
        /// items with an id are updated only under ALTERAR. A null list means nothing is written.
        /// </summary>
        private void RegistrarItemContrato(InternalActionTypeList InternalActionType, int ContratoId)
        {
            if (this.ContratoItemList != null)
            {
                foreach (ContratoItemPst loContratoItemPst in this.ContratoItemList)
                {
                    // A fresh stub holding only ContratoId is assigned rather than this, so the
                    // item points at the id the insert returned through its out argument.
                    loContratoItemPst.Contrato = new ContratoPst() { Id = ContratoId };
                    loContratoItemPst.Auditoria = this.Auditoria;

                    if (InternalActionType == InternalActionTypeList.INCLUIR || loContratoItemPst.Id <= 0)
                    {
                        loContratoItemPst.Incluir();
                    }
                    else if (InternalActionType == InternalActionTypeList.ALTERAR)
                    {
                        loContratoItemPst.Alterar();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts every movement in the list, whatever the operation, stamping each with a
        /// contract stub, the company, the student, the auditing text and the contract's
        /// DataCadastro. All movements written in one call share one transaction code, taken from
        /// the first movement's GerarTransacao, unless a movement already carries its own. The new
        /// id is stored back on each movement so RegistrarRecebimento, which runs next, can link
        /// receivables to it.
        /// </summary>
        private void RegistrarMovimento(InternalActionTypeList InternalActionType, int ContratoId)
        {
            if (this.MovimentoList != null)
            {
                String transacao = "";
                foreach (MovimentoPst loMovimentoPst in MovimentoList)
                {
                    // The shared code is generated once, on the first pass; e.g. three movements
                    // with empty Transacao all receive the value produced for the first one.
                    if (String.IsNullOrEmpty(transacao))
                    {
                        transacao = loMovimentoPst.GerarTransacao();
                    }
                    loMovimentoPst.Contrato = new ContratoPst() { Id = ContratoId };
                    loMovimentoPst.Empresa = Empresa;
                    loMovimentoPst.Auditoria = Auditoria;
                    // An operator already set on the movement is kept; only movements without a
                    // Funcionario fall back to the contract's Operador.
                    if (loMovimentoPst.Funcionario == null) loMovimentoPst.Funcionario = this.Operador;
                    loMovimentoPst.Aluno = this.Aluno;
                    // Every movement takes the contract's registration date as its movement date,
                    // overriding any DataMovimento already on it.
                    loMovimentoPst.DataMovimento = DataCadastro;
                    if (String.IsNullOrEmpty(loMovimentoPst.Transacao))
                    {
                        loMovimentoPst.Transacao = transacao;
                    }

                    int NewMovimentoId = 0;
                    // The out id is copied onto the same object that VincularMovimentoRecebimento
                    // later returns, so a receivable linked to it carries the persisted id when it
                    // is inserted.
                    loMovimentoPst.Incluir(out NewMovimentoId);
                    loMovimentoPst.Id = NewMovimentoId;
                }
            }
        }

        /// <summary>
        /// Inserts every receivable in the list after the movements, giving each a contract stub,
        /// the company, the auditing text and a student stub built from this.Aluno.Id, so Aluno
        /// must be set whenever the list is not empty. An operator already on the receivable is
        /// kept. Receivables of the recurring-credit type without a linked movement are matched to
        /// one of this contract's movements before insertion.
        /// </summary>
        private void RegistrarRecebimento(InternalActionTypeList InternalActionType, int ContratoId)
        {
            if (this.RecebimentoList != null)
            {
                foreach (RecebimentoPst loRecebimentoPst in RecebimentoList)
                {
                    //Vinculando as referencias necessárias
                    loRecebimentoPst.Auditoria = this.Auditoria;
                    loRecebimentoPst.Empresa = Empresa;
                    if (loRecebimentoPst.Operador == null) loRecebimentoPst.Operador = this.Operador;
                    loRecebimentoPst.Contrato = new ContratoPst() { Id = ContratoId };
                    // A new student stub with only the id is created for each receivable;
                    // this.Aluno itself is never attached.
                    loRecebimentoPst.Aluno = new AlunoPst() { Id = this.Aluno.Id };
                    //Processando a vinculação do movimento
                    if (loRecebimentoPst.Movimento == null || loRecebimentoPst.Movimento.Id <= 0)
                    {
                        // Only recurring-credit receivables are auto-linked; any other type is
                        // inserted with whatever Movimento it already had, possibly null or id 0.
                        if (loRecebimentoPst.TipoDocumento.Id == Convert.ToInt32(FormaPagamentoEnm.CREDITO_RECORRENTE))
                        {
                            loRecebimentoPst.Movimento = this.VincularMovimentoRecebimento(loRecebimentoPst);
                            if (loRecebimentoPst.Movimento != null)
                            {
                                // The match already requires the same calendar day, so copying the
                                // movement's due date mainly aligns the time of day; with no match
                                // the receivable keeps its own date.
                                loRecebimentoPst.DataVencimento = loRecebimentoPst.Movimento.ParcelaVencimento;
                            }
                        }
                    }
                    //Incluindo o recebimento
                    int newRecId = 0;
                    // The returned id is stored back so holders of the list see the persisted
                    // receivables.
                    loRecebimentoPst.Incluir(out newRecId);
                    loRecebimentoPst.Id = newRecId;
                }
            }
        }

        /// <summary>
        /// Returns the first movement in MovimentoList whose due date (date part only), installment
        /// count and installment number all equal the receivable's, or null when the list is null
        /// or nothing matches. Example: a receivable for installment 2 of 11 due on a given day
        /// matches only the movement with Parcela 2, Parcelas 11 and the same day, whatever the
        /// hours.
        /// </summary>
        private MovimentoPst VincularMovimentoRecebimento(RecebimentoPst Recebimento)
        {
            MovimentoPst firstItemFind = null;
            if (this.MovimentoList != null)
            {
                foreach (MovimentoPst loMovimentoPst in MovimentoList)
                {
                    // Comparing .Date on both sides ignores the time of day, so a movement due at
                    // midnight matches a receivable due later the same day.
                    if (loMovimentoPst.ParcelaVencimento.Date.Equals(Recebimento.DataVencimento.Date))
                    {
                        if (loMovimentoPst.Parcelas.Equals(Recebimento.Parcelas))
                        {
                            if (loMovimentoPst.Parcela.Equals(Recebimento.Parcela))
                            {
                                firstItemFind = loMovimentoPst;
                                break;
                            }
                        }
                    }
                }
            }
            return firstItemFind;
        }

        /// <summary>
        /// Builds the open receivables for a recurring contract without saving them. The financial
        /// and bank accounts come from the first row of stp_contrato_obter_contas for the contract
        /// and card operator, so OperadoraCartao must not be null. The installment plan follows one
        /// of two paths depending on the contract items and mirrors
        /// GerarParcelas_GerarMovimentoList, so each receivable later finds a movement with the
        /// same due date, count and number.
        /// </summary>
        private List<RecebimentoPst> GerarParcelas_GerarRecebimentoList(ContratoPst Contrato, DateTime CurrentDate, int ParcelasContrato, float ValorPagar, ECommercePst ECommerce, OperadoraCartaoPst OperadoraCartao, FuncionarioPst Autorizador)
        {
            List<RecebimentoPst> lstReceb = null;
            RecebimentoPst loRecebimentoPst = null;
            ContaFinanceiraPst loContaFinanceiraPst = null;
            ContaBancariaPst loContaBancariaPst = null;
            FormaPagamentoPst loEspeciePst = null;
            DataTable lrgContas = null;
            DataTable lrgItens = null;

            try
            {
                lstReceb = new List<RecebimentoPst>();
                // One payment-type object, created from the code TPS, is shared by every
                // receivable generated here.
                loEspeciePst = new FormaPagamentoPst("TPS");
                //
                DateTime dtVigenciaInicio = Contrato.DataVigenciaInicio;
                DateTime dtCadastro = Contrato.DataCadastro;
                //Processando as contas financeida
                lrgContas = Sql.ExecuteReader("EXEC [comercial].[stp_contrato_obter_contas] @contrato_id, @operadora_cartao_id",
                                                              new List<SqlParameter>() {
                                                                                         Sql.CreateNumericParameter("@contrato_id", Contrato.Id),
                                                                                         Sql.CreateNumericParameter("@operadora_cartao_id", OperadoraCartao.Id)
                                                               });
                // Only the first row of the account lookup is read; a null or empty result leaves
                // both accounts null, and each column is checked for NULL on its own, so one
                // account can be set without the other.
                if (lrgContas != null && lrgContas.Rows.Count > 0)
                {
                    if (lrgContas.Rows[0]["conta_financeira_id"] != DBNull.Value)
                    {
                        loContaFinanceiraPst = new ContaFinanceiraPst() { Id = Convert.ToInt32(lrgContas.Rows[0]["conta_financeira_id"]) };
                    }
                    if (lrgContas.Rows[0]["conta_bancaria_id"] != DBNull.Value)
                    {
                        loContaBancariaPst = new ContaBancariaPst() { Id = Convert.ToInt32(lrgContas.Rows[0]["conta_bancaria_id"]) };
                    }
                }
                //Verificando se os itens do contrato contem já uma parcela
                bool hasParc = false;
                // Active ('AT') or pending ('PD') items of the contract, ordered by parcela then
                // descricao, decide the path taken below.
                ContratoItemPst loContratoItemPst = new ContratoItemPst();
                loContratoItemPst.Filters = new List<BaseMdl.Filter>();
                loContratoItemPst.Filters.Add(new BaseMdl.Filter("[status] IN ('AT', 'PD')", BaseMdl.FilterModeEnm.QUERY));
                loContratoItemPst.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Contrato.Id));
                //PESQUISA
                loContratoItemPst.OrderBy = "parcela, descricao";
                lrgItens = loContratoItemPst.Pesquisar();
                if (lrgItens != null && lrgItens.Rows.Count > 0)
                {
                    // DataTable.Select with "parcela > 1" finds items beyond the first
                    // installment; rows with NULL parcela do not match, so a contract whose items
                    // are all NULL or 1 takes the equal-installment path.
                    hasParc = lrgItens.Select("parcela > 1").Length > 0;
                }
                //Processando as parcelas
                if (!hasParc)
                {
                    //Gerando exclusivamente com base no valor bruto da mensalida
                    for (short i = 1; i < ParcelasContrato; i++)
                    {
                        // Equal-installment path: one receivable per month after the first, with
                        // installment 1 left out. Example: ParcelasContrato 12 and ValorPagar 99.9
                        // give 11 receivables numbered 1 to 11, each worth 99.9 with Parcelas 11,
                        // due 1 to 11 months after DataVigenciaInicio. ParcelasContrato of 1 or
                        // less yields an empty list.
                        loRecebimentoPst = new RecebimentoPst()
                        {
                            Status = "AB",
                            DataEmissao = dtCadastro,
                            DataVencimento = dtVigenciaInicio.AddMonths(i),
                            TipoDocumento = loEspeciePst,
                            Parcela = i,
                            Parcelas = Convert.ToInt16(ParcelasContrato - 1),
                            Valor = ValorPagar,
                            ContaFinanceira = loContaFinanceiraPst,
                            ContaBancaria = loContaBancariaPst,
                            Operador = Autorizador
                        };
                        lstReceb.Add(loRecebimentoPst);
                    }
                }
                else
                {
                    //Gerando as parcelas a partir dos itens do plano
                    foreach (DataRow loRow in lrgItens.Rows)
                    {
                        // Item-driven path: an item with NULL parcela counts as 1 and, like items
                        // numbered 1, yields nothing; every other item yields one receivable
                        // numbered one lower. Example: item parcela 3, parcelas 12, valor 50 gives
                        // Parcela 2 of 11 worth 50, due 2 months after DataVigenciaInicio, with
                        // the item description as its note.
                        short parc = Sql.IsNull<short>(loRow["parcela"], 1);
                        if (parc > 1)
                        {
                            string desc = Convert.ToString(loRow["descricao"]);
                            // ParcelasContrato and ValorPagar are overwritten from each item row,
                            // so on this path the values passed in have no effect.
                            ParcelasContrato = Sql.IsNull<short>(loRow["parcelas"], 1);
                            ValorPagar = Convert.ToSingle(loRow["valor"]);
                            //Garantia de parcelamento
                            if (ParcelasContrato <= 1)
                            {
                                // A NULL or 1 item count is raised to 2 so Parcelas never drops
                                // below 1; e.g. parcelas NULL becomes 1, then 2, giving Parcelas
                                // 1.
                                ParcelasContrato = 2;
                            }
                            //Recebimento
                            loRecebimentoPst = new RecebimentoPst()
                            {
                                Status = "AB",
                                DataEmissao = dtCadastro,
                                DataVencimento = dtVigenciaInicio.AddMonths(parc - 1),
                                TipoDocumento = loEspeciePst,
                                Parcela = Convert.ToInt16(parc - 1),
                                Parcelas = Convert.ToInt16(ParcelasContrato - 1),
                                Valor = ValorPagar,
                                ContaFinanceira = loContaFinanceiraPst,
                                ContaBancaria = loContaBancariaPst,
                                Operador = Autorizador,
                                Observacao = desc
                            };
                            lstReceb.Add(loRecebimentoPst);
                        }
                    }
                }
                // The list is returned even when empty, e.g. when only items numbered 1 exist on
                // the item-driven path.
                return lstReceb;
            }
            finally
            {
                // Clearing locals in finally does not alter the result; the return statement has
                // already taken the list reference.
                loRecebimentoPst = null;
                loContaBancariaPst = null;
                loContaFinanceiraPst = null;
                lrgContas = null;
                lrgItens = null;
                loEspeciePst = null;
            }
        }

        /// <summary>
        /// Builds the recurring-card movements, one per installment after the first, with the same
        /// item query, numbering and due dates as the receivable generator, so both lists line up
        /// for VincularMovimentoRecebimento. Each movement starts with its balance equal to its
        /// value, uses the plan-adhesion operation and the TPS payment type, and carries a card
        /// summary assembled from whichever gateway fields of the ECommerce order are filled.
        /// ECommerce must not be null.
        /// </summary>
        private List<MovimentoPst> GerarParcelas_GerarMovimentoList(ContratoPst Contrato, DateTime CurrentDate, int ParcelasContrato, float ValorPagar, ECommercePst ECommerce, OperadoraCartaoPst OperadoraCartao, FuncionarioPst Autorizador)
        {
            List<MovimentoPst> lstMovto = null;
            BandeiraCartaoPst loBandeiraCartaoPst = null;
            FormaPagamentoPst loEspeciePst = null;
            OperacaoPst loOperacaoPst = null;
            DataTable lrgItens = null;

            try
            {
                lstMovto = new List<MovimentoPst>();
                // Card validity stays at default(DateTime) on every generated movement.
                DateTime cardValid = new DateTime();
                // The brand id stays 1 unless a gateway reports a positive brand; gateways are
                // read in a fixed order (Pgm, Cielo, ERede, Getnet, Mercado Pago, Asaas) and the
                // last positive one wins, e.g. Cielo 2 then Getnet 5 leaves 5.
                int bandId = 1;
                String cardInfo = "";
                MovimentoPst loMovimentoPst = null;
                //
                loEspeciePst = new FormaPagamentoPst("TPS");
                loOperacaoPst = new OperacaoPst(Convert.ToInt32(OperacaoEnm.ADESAO_PLANO));
                //
                DateTime dtVigenciaInicio = Contrato.DataVigenciaInicio;
                DateTime dtCadastro = Contrato.DataCadastro;
                //Populando as infos do ECommerce
                if (ECommerce.PgmBandeira > 0)
                {
                    bandId = ECommerce.PgmBandeira;
                }
                if (!String.IsNullOrEmpty(ECommerce.PgmCartaoMascarado))
                {
                    // Gateway fields are appended, never replaced, so data from several gateways
                    // ends up in one text. Example: only Cielo filled with masked card X,
                    // authorization A and NSU N gives "X; AUT: A; NSU: N" before the order suffix.
                    cardInfo += ECommerce.PgmCartaoMascarado;
                }
                if (!String.IsNullOrEmpty(ECommerce.PgmAutorizacao))
                {
                    cardInfo += "; AUT: " + ECommerce.PgmAutorizacao;
                }
                if (!String.IsNullOrEmpty(ECommerce.PgmNsu))
                {
                    cardInfo += "; NSU: " + ECommerce.PgmNsu;
                }
                if (!String.IsNullOrEmpty(ECommerce.PgmComprovante))
                {
                    cardInfo += "; TID: " + ECommerce.PgmComprovante;
                }
                //Cielo
                if (ECommerce.CieBandeira > 0)
                {
                    bandId = ECommerce.CieBandeira;
                }
                if (!String.IsNullOrEmpty(ECommerce.CieCartaoMascarado))
                {
                    cardInfo += ECommerce.CieCartaoMascarado;
                }
                if (!String.IsNullOrEmpty(ECommerce.CieAutorizacao))
                {
                    cardInfo += "; AUT: " + ECommerce.CieAutorizacao;
                }
                if (!String.IsNullOrEmpty(ECommerce.CieNsu))
                {
                    cardInfo += "; NSU: " + ECommerce.CieNsu;
                }
                if (!String.IsNullOrEmpty(ECommerce.CieComprovante))
                {
                    cardInfo += "; TID: " + ECommerce.CieComprovante;
                }
                //ERede
                if (ECommerce.ErdBandeira > 0)
                {
                    bandId = ECommerce.ErdBandeira;
                }
                if (!String.IsNullOrEmpty(ECommerce.ErdCartaoMascarado))
                {
                    cardInfo += ECommerce.ErdCartaoMascarado;
                }
                if (!String.IsNullOrEmpty(ECommerce.ErdAutorizacao))
                {
                    cardInfo += "; AUT: " + ECommerce.ErdAutorizacao;
                }
                if (!String.IsNullOrEmpty(ECommerce.ErdNsu))
                {
                    cardInfo += "; NSU: " + ECommerce.ErdNsu;
                }
                if (!String.IsNullOrEmpty(ECommerce.ErdTransacao))
                {
                    cardInfo += "; TID: " + ECommerce.ErdTransacao;
                }
                //Getnet
                if (ECommerce.GtnBandeira > 0)
                {
                    bandId = ECommerce.GtnBandeira;
                }
                if (!String.IsNullOrEmpty(ECommerce.GtnCartaoMascarado))
                {
                    cardInfo += ECommerce.GtnCartaoMascarado;
                }
                if (!String.IsNullOrEmpty(ECommerce.GtnAutorizacao))
                {
                    cardInfo += "; AUT: " + ECommerce.GtnAutorizacao;
                }
                if (!String.IsNullOrEmpty(ECommerce.GtnNsu))
                {
                    cardInfo += "; NSU: " + ECommerce.GtnNsu;
                }
                if (!String.IsNullOrEmpty(ECommerce.GtnComprovante))
                {
                    cardInfo += "; TID: " + ECommerce.GtnComprovante;
                }
                //Mercado Pago
                if (ECommerce.MpgBandeira > 0)
                {
                    bandId = ECommerce.MpgBandeira;
                }
                if (!String.IsNullOrEmpty(ECommerce.MpgCartaoMascarado))
                {
                    cardInfo += ECommerce.MpgCartaoMascarado;
                }
                if (!String.IsNullOrEmpty(ECommerce.MpgReferencia))
                {
                    cardInfo += "; REF: " + ECommerce.MpgReferencia;
                }
                if (!String.IsNullOrEmpty(ECommerce.MpgTransacao))
                {
                    cardInfo += "; TRA: " + ECommerce.MpgTransacao;
                }
                if (!String.IsNullOrEmpty(ECommerce.MpgNsu))
                {
                    cardInfo += "; NSU: " + ECommerce.MpgNsu;
                }
                //Asaas
                if (ECommerce.AsaBandeira > 0)
                {
                    bandId = ECommerce.AsaBandeira;
                }
                if (!String.IsNullOrEmpty(ECommerce.AsaCartaoMascarado))
                {
                    cardInfo += ECommerce.AsaCartaoMascarado;
                }
                if (!String.IsNullOrEmpty(ECommerce.AsaAutorizacao))
                {
                    cardInfo += "AUT: " + ECommerce.AsaAutorizacao;
                }
                if (!String.IsNullOrEmpty(ECommerce.AsaTransacao))
                {
                    cardInfo += "; TRA: " + ECommerce.AsaTransacao;
                }

                // The order id always closes the summary, e.g. order 57 adds "; PED: 57"; with no
                // gateway data the whole text is "; PED: 57".
                cardInfo += "; PED: " + Convert.ToString(ECommerce.Id);
                // One brand stub is shared by every movement generated here.
                loBandeiraCartaoPst = new BandeiraCartaoPst() { Id = bandId };

                //Verificando se os itens do contrato contem já uma parcela
                bool hasParc = false;
                // Same item query as the receivable generator, which keeps numbering and due dates
                // equal between the two lists.
                ContratoItemPst loContratoItemPst = new ContratoItemPst();
                loContratoItemPst.Filters = new List<BaseMdl.Filter>();
                loContratoItemPst.Filters.Add(new BaseMdl.Filter("[status] IN ('AT', 'PD')", BaseMdl.FilterModeEnm.QUERY));
                loContratoItemPst.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Contrato.Id));
                //PESQUISA
                loContratoItemPst.OrderBy = "parcela, descricao";
                lrgItens = loContratoItemPst.Pesquisar();
                if (lrgItens != null && lrgItens.Rows.Count > 0)
                {
                    hasParc = lrgItens.Select("parcela > 1").Length > 0;
                }
                //Processando as parcelas
                if (!hasParc)
                {
                    //Gerando exclusivamente com base no valor bruto da mensalida
                    for (short i = 1; i < ParcelasContrato; i++)
                    {
                        // Equal-installment path: installments 1 to ParcelasContrato-1, each with
                        // Valor and Saldo both set to ValorPagar and the same card summary, due
                        // monthly after DataVigenciaInicio.
                        loMovimentoPst = new MovimentoPst()
                        {
                            Status = "AT",
                            DataMovimento = dtCadastro,
                            ParcelaVencimento = dtVigenciaInicio.AddMonths(i),
                            Especie = loEspeciePst,
                            Parcela = Convert.ToInt16(i),
                            Parcelas = Convert.ToInt16(ParcelasContrato - 1),
                            Valor = ValorPagar,
                            Saldo = ValorPagar,
                            Operacao = loOperacaoPst,
                            CartaoBandeira = loBandeiraCartaoPst,
                            CartaoNumero = cardInfo,
                            CartaoOperadora = OperadoraCartao,
                            CartaoValidade = cardValid,
                            Funcionario = Autorizador
                        };
                        lstMovto.Add(loMovimentoPst);
                    }
                }
                else
                {
                    //Gerando as parcelas a partir dos itens do plano
                    foreach (DataRow loRow in lrgItens.Rows)
                    {
                        // Item-driven path, identical to the receivable generator's: items above 1
                        // yield Parcela parc-1 of parcelas-1, due parc-1 months after the start,
                        // with the item's value and description.
                        short parc = Sql.IsNull<short>(loRow["parcela"], 1);
                        if (parc > 1)
                        {
                            string desc = Convert.ToString(loRow["descricao"]);
                            ParcelasContrato = Sql.IsNull<short>(loRow["parcelas"], 1);
                            ValorPagar = Convert.ToSingle(loRow["valor"]);
                            //Garantia de parcelamento
                            if (ParcelasContrato <= 1)
                            {
                                ParcelasContrato = 2;
                            }
                            //Movimento
                            loMovimentoPst = new MovimentoPst()
                            {
                                Status = "AT",
                                DataMovimento = dtCadastro,
                                ParcelaVencimento = dtVigenciaInicio.AddMonths(parc - 1),
                                Especie = loEspeciePst,
                                Parcela = Convert.ToInt16(parc - 1),
                                Parcelas = Convert.ToInt16(ParcelasContrato - 1),
                                Valor = ValorPagar,
                                Saldo = ValorPagar,
                                Operacao = loOperacaoPst,
                                CartaoBandeira = loBandeiraCartaoPst,
                                CartaoNumero = cardInfo,
                                CartaoOperadora = OperadoraCartao,
                                CartaoValidade = cardValid,
                                Funcionario = Autorizador,
                                Observacao = desc
                            };
                            lstMovto.Add(loMovimentoPst);
                        }
                    }
                }
                //Retornando o valor
                return lstMovto;
            }
            finally
            {
                loBandeiraCartaoPst = null;
                // The list variable is cleared only after the return has taken its reference, so
                // the caller still receives the built list.
                lstMovto = null;
                loOperacaoPst = null;
                loEspeciePst = null;
                lrgItens = null;
            }
        }
        #endregion
        #region "Public Operations"

        #region "Conventional"

        /// <summary>
        /// Runs the search procedure with the view chosen by View; the view name travels as a
        /// quoted literal inside the command text, not as a parameter, and the command is handed to
        /// base.Pesquisar.
        /// </summary>
        public DataTable Pesquisar()
        {
            String view = "'[comercial].[viw_contrato]'";
            if (this.View == ViewList.DETALHE)
            {
                view = "'[comercial].[viw_contrato_detalhe]'";
            }
            else if (View == ViewList.TAREFA_CANCEL)
            {
                view = "'[comercial].[viw_contrato_tarefa_cancel]'";
            }
            return base.Pesquisar("EXEC [comercial].[stp_contrato_pesquisar] " + view);
        }

        /// <summary>
        /// Overload for callers that do not need the new id; it performs the same insert and child
        /// writes.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;
            this.Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // Parametrizar leaves @id unvalued here because a new contract has Id 0.
            base.Incluir("EXEC [comercial].[stp_contrato_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
            RegistrarItemContrato(InternalActionType: InternalActionTypeList.INCLUIR, ContratoId: NewId);
            RegistrarMovimento(InternalActionType: InternalActionTypeList.INCLUIR, ContratoId: NewId);
            RegistrarRecebimento(InternalActionType: InternalActionTypeList.INCLUIR, ContratoId: NewId);
        }

        /// <summary>
        /// Updates the contract row from the current properties, then processes the child lists
        /// against this.Id: items with a positive id are updated, items without one are inserted,
        /// and every movement and receivable in the lists is inserted.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [comercial].[stp_contrato_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
            RegistrarItemContrato(InternalActionType: InternalActionTypeList.ALTERAR, ContratoId: this.Id);
            RegistrarMovimento(InternalActionType: InternalActionTypeList.ALTERAR, ContratoId: this.Id);
            RegistrarRecebimento(InternalActionType: InternalActionTypeList.ALTERAR, ContratoId: this.Id);
        }

        public void Excluir()
        {
            // Only @id and @auditoria are named by the command, so Id and Auditoria must be filled
            // before deleting.
            base.Excluir("EXEC [comercial].[stp_contrato_excluir] @id, @auditoria", Parametrizar());
            RegistrarItemContrato(InternalActionType: InternalActionTypeList.EXCLUIR, ContratoId: this.Id);
            RegistrarMovimento(InternalActionType: InternalActionTypeList.EXCLUIR, ContratoId: this.Id);
            RegistrarRecebimento(InternalActionType: InternalActionTypeList.EXCLUIR, ContratoId: this.Id);
        }

        /// <summary>
        /// Loads this object through Pesquisar and accepts exactly one row; a null table, zero rows
        /// or more than one row all throw BIND_NOT_FOUND labelled "Contrato". The id constructors
        /// call it for any fill mode other than BASIC.
        /// </summary>
        public void Carregar()
        {
            DataTable lrg = null;
            try
            {
                lrg = this.Pesquisar();
                if (lrg != null)
                {
                    if (lrg.Rows.Count.Equals(1))
                    {
                        this.Preencher(Row: lrg.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Contrato" });
            }
            finally
            {
                lrg = null;
            }
        }

        /// <summary>
        /// Copies one result row into the properties and keeps the row itself in base.Attributes.
        /// NULL text columns become empty strings, NULL dates become default(DateTime), which
        /// Parametrizar treats as unset, and each related id passes through its type's static
        /// Preencher in BASIC mode, DBNull included. Every column named here must exist in the row,
        /// or the DataRow indexer throws.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            base.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            this.CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            // The raw cell is passed, so the related type's Preencher receives DBNull for an empty
            // foreign key.
            this.Empresa = EmpresaPst.Preencher(RowId: Row["empresa_id"], FillMode: FillModeEnm.BASIC);
            this.Aluno = AlunoPst.Preencher(RowId: Row["aluno_id"], FillMode: FillModeEnm.BASIC);
            this.Consultor = FuncionarioPst.Preencher(RowId: Row["consultor_id"], FillMode: FillModeEnm.BASIC);
            this.Plano = PlanoPst.Preencher(RowId: Row["plano_id"], FillMode: FillModeEnm.BASIC);
            this.DataVigenciaInicio = Sql.IsNull(Row["data_vigencia_inicio"], default(DateTime));
            this.DataVigenciaFinal = Sql.IsNull(Row["data_vigencia_final"], default(DateTime));
            // NULL origem maps to enum value 0, which Parametrizar still sends because it only
            // skips negative values.
            this.Origem = (OrigemContratoEnm)Sql.IsNull<short>(Row["origem"], 0);
            this.Operador = FuncionarioPst.Preencher(RowId: Row["operador_id"], FillMode: FillModeEnm.BASIC);
            this.Concessor = FuncionarioPst.Preencher(RowId: Row["concessor_id"], FillMode: FillModeEnm.BASIC);
            this.Observacao = Sql.IsNull(Row["observacao"], "");
            this.DataCadastro = Sql.IsNull(Row["data_cadastro"], default(DateTime));
            // clube is read as a smallint; any non-zero value becomes true.
            this.Clube = Convert.ToBoolean(Sql.IsNull<short>(Row["clube"], 0));
            this.DataCancel = Sql.IsNull(Row["data_cancel"], default(DateTime));
            this.DataLimiteAcessoCancel = Sql.IsNull(Row["data_limite_acesso_cancel"], default(DateTime));
            this.DataLimiteAcessoAnt = Sql.IsNull(Row["data_limite_acesso_ant"], default(DateTime));
            this.UrlConPdf = Sql.IsNull(Row["url_con_pdf"], "");
            this.TermoAdesao = TermoAdesaoPst.Preencher(RowId: Row["termo_adesao_id"], FillMode: FillModeEnm.BASIC);
            this.DataTransferencia = Sql.IsNull(Row["data_transferencia"], default(DateTime));
            this.DataProrrogacao = Sql.IsNull(Row["data_prorrogacao"], default(DateTime));
        }

        /// <summary>
        /// Turns a foreign-key cell into a contract: DBNull gives null, anything else is converted
        /// to an int id (a plain null converts to 0). With the default BASIC mode the constructor
        /// only sets the id and runs no query; any other mode loads the row through Carregar, which
        /// throws unless exactly one row matches.
        /// </summary>
        public static ContratoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.BASIC)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }
            return new ContratoPst(Id: Convert.ToInt32(RowId), FillMode: FillMode);
        }

        #endregion

        #region "Additional"

        public void Validar(String Action = "")
        {
            String sqlCommand = "EXEC [comercial].[stp_contrato_validar] @action, @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            String actionValue = Action;
            if (String.IsNullOrEmpty(Action))
            {
                if (this.Id > 0)
                {
                    actionValue = "1";
                }
                else
                {
                    actionValue = "0";
                }
            }
            List<SqlParameter> parameters = Parametrizar();
            // @action is appended after the Parametrizar list, but SqlClient binds parameters by
            // name, so its position does not matter.
            parameters.Add(Sql.CreateVarcharParameter("@action", 255, actionValue));
            Sql.ExecuteNonQuery(sqlCommand, parameters);
        }

        /// <summary>
        /// Concludes the contract held in this.Id.
        /// </summary>
        public void Concluir()
        {
            this.Concluir(ContratoId: this.Id);
        }

        /// <summary>
        /// Reads one value from the scalar SQL function for this.Id; a null or DBNull result is
        /// reported as 0, so callers cannot tell zero from no value. The sibling Valor* methods
        /// follow the same pattern with their own functions.
        /// </summary>
        public float ValorPago()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_pago](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        public float ValorBaixado()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_baixado](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        /// <summary>
        /// The second argument of the monthly-value function is written as a literal NULL in the
        /// command.
        /// </summary>
        public float ValorMensal()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_mensalidade](@contrato_id, NULL)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        public float ValorDesconto()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_desconto](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        public float ValorSaldoVale()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_saldo_vale](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        public float ValorTaxas()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_taxas](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        public float ValorBrutoPago()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_valor_bruto_pago](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToSingle(result);
            }
            return 0f;
        }

        /// <summary>
        /// Months of use up to the given date as the SQL function computes them; the date goes out
        /// as a Date parameter, so any time of day is dropped, and a NULL result gives 0.
        /// </summary>
        public Int32 MesesUtil(DateTime Data)
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_meses_uso](@contrato_id, @data_cancelamento)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id),
                                              Sql.CreateParameter("@data_cancelamento", SqlDbType.Date, Data));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToInt32(result);
            }
            return 0;
        }

        /// <summary>
        /// Looks up by the student id passed in, not by this object's fields; 0 means the function
        /// returned NULL.
        /// </summary>
        public int UltimoId(int AlunoId)
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_ult_id](@aluno_id)",
                                              Sql.CreateParameter("@aluno_id", SqlDbType.Int, AlunoId));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToInt32(result);
            }
            return 0;
        }

        /// <summary>
        /// Uses this.Aluno.Id, so Aluno must be set; a NULL result comes back as default(DateTime),
        /// the same value Parametrizar treats as an unset date.
        /// </summary>
        public DateTime UltimaDataCadastroObter()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_ult_data_cadastro_obter](@aluno_id)",
                                              Sql.CreateParameter("@aluno_id", SqlDbType.Int, Aluno.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToDateTime(result);
            }
            return default(DateTime);
        }

        /// <summary>
        /// Installment count from the SQL function for this.Id, or 0 when it returns NULL.
        /// </summary>
        public int Parcelas()
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_parcelas](@contrato_id)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToInt32(result);
            }
            return 0;
        }

        /// <summary>
        /// UseSaldo travels as a bit parameter; a NULL result gives 0.
        /// </summary>
        public int ParcelasSaldo(bool UseSaldo)
        {
            object result = Sql.ExecuteScalar("SELECT [comercial].[stf_contrato_parcelas_saldo](@contrato_id, @use_saldo)",
                                              Sql.CreateParameter("@contrato_id", SqlDbType.Int, this.Id),
                                              Sql.CreateBitParameter("@use_saldo", UseSaldo));
            if (result != null && result != DBNull.Value)
            {
                return Convert.ToInt32(result);
            }
            return 0;
        }

        /// <summary>
        /// Returns the rows of the purchase-scheduling procedure for the ids given as arguments;
        /// nothing on this instance is used.
        /// </summary>
        public DataTable AgendarCompra(Int32 EmpresaId, Int32 ConsultorId, Int32 PlanoId, Int32 AlunoId, Int32 VisitanteId)
        {
            return Sql.ExecuteReader("EXEC [comercial].[stp_contrato_agendar_compra] @empresa_id, @consultor_id, @plano_id, @aluno_id, @visitante_id",
                                      Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                      Sql.CreateNumericParameter("@consultor_id", ConsultorId, false),
                                      Sql.CreateNumericParameter("@plano_id", PlanoId, false),
                                      Sql.CreateNumericParameter("@aluno_id", AlunoId, false),
                                      Sql.CreateNumericParameter("@visitante_id", VisitanteId, false)
                                      );
        }

        /// <summary>
        /// Searches by external code and scheduling id: the procedure's second positional argument
        /// is a literal NULL, and the default Id of 0 is still sent as a value.
        /// </summary>
        public DataTable BuscarCompra(String CodigoExterno, Int32 Id = 0)
        {
            var sql_command = "EXEC [comercial].[stp_contrato_buscar_compra] @codigo_externo, NULL, @compra_agenda_id";

            return Sql.ExecuteReader(sql_command,
                                     Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
                                     Sql.CreateNumericParameter("@compra_agenda_id", Id, false));
        }

        /// <summary>
        /// Searches by contract id: the external code is a literal NULL, the contract id fills the
        /// second position, and no third argument is written.
        /// </summary>
        public DataTable BuscarCompra(Int32 ContratoId)
        {
            var sql_command = "EXEC [comercial].[stp_contrato_buscar_compra] NULL, @contrato_id";

            return Sql.ExecuteReader(sql_command, Sql.CreateNumericParameter("@contrato_id", ContratoId, false));
        }

        /// <summary>
        /// Links an external purchase code to a contract and company through the procedure, using
        /// the arguments only.
        /// </summary>
        public void VincularCompra(String CodigoExterno, Int32 ContratoId, Int32 EmpresaId)
        {
            var sql_command = "EXEC [comercial].[stp_contrato_vincular_compra] @codigo_externo, @contrato_id, @empresa_id";

            Sql.ExecuteNonQuery(sql_command, Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
                                           , Sql.CreateNumericParameter("@contrato_id", ContratoId, false)
                                           , Sql.CreateNumericParameter("@empresa_id", EmpresaId, false));
        }

        /// <summary>
        /// Moves a contract to another plan through the procedure, tagged with this object's
        /// Auditoria and the caller's transaction code; the contract id comes from the argument,
        /// not from this.Id.
        /// </summary>
        public void MigrarPlano(Int32 ContratoId, Int32 NovoPlanoId, Int32 FuncionarioId, String Transacao)
        {
            var sql_command = "EXEC [comercial].[stp_contrato_migrar_plano] @contrato_id, @novo_plano_id, @auditoria, @funcionario_id, @transacao";

            Sql.ExecuteNonQuery(sql_command, Sql.CreateNumericParameter("@contrato_id", ContratoId, false)
                                           , Sql.CreateNumericParameter("@novo_plano_id", NovoPlanoId, false)
                                           , Sql.CreateParameter("@auditoria", SqlDbType.VarChar, this.Auditoria, 255)
                                           , Sql.CreateNumericParameter("@funcionario_id", FuncionarioId, false)
                                           , Sql.CreateParameter("@transacao", SqlDbType.VarChar, Transacao, 25));
        }

        /// <summary>
        /// Método que obtém os dados para impressão do documento do contrato
        /// </summary>
        /// <param name="AlunoId">ID do aluno que deve ser retornado os dados para impressão</param>
        /// <param name="ContratoId">ID do contrato que deve ser retornado os dados para impressão</param>
        /// <returns>Retorna DataTable com dados necessários para impressão do contrato</returns>
        public DataTable ObterDadosImp(Int32 AlunoId, Int32 ContratoId)
        {
            // Both ids are passed as numeric parameters and the procedure's rows are returned as
            // they are.
            String sql_command = "EXEC [comercial].[stp_contrato_obter_dados_imp] @aluno_id, @contrato_id";

            return Sql.ExecuteReader(sql_command, Sql.CreateNumericParameter("@aluno_id", AlunoId, false),
                                                  Sql.CreateNumericParameter("@contrato_id", ContratoId, false));
        }

        /// <summary>
        /// Fills the movement and receivable lists of the order's contract (ECommerce.Contrato, not
        /// this object) when its plan is set, charges recurrently and the contract is not already
        /// active ('AT'); otherwise both lists are left as they were. The lists are written only
        /// when that contract runs Incluir or Alterar, where movements are inserted before
        /// receivables are linked to them by due date, count and number. The order's Operador is
        /// the authorizer on every entry.
        /// </summary>
        public void GerarParcelasRecorrente(ECommercePst ECommerce, OperadoraCartaoPst OperadoraCartao, DateTime CurrentDate, int Parcelas, float ValorMensal)
        {
            //Gerando
            if (ECommerce.Contrato.Plano != null && ECommerce.Contrato.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE && ECommerce.Contrato.Status != "AT")
            {
                //Criando as listas
                ECommerce.Contrato.MovimentoList = GerarParcelas_GerarMovimentoList(Contrato: ECommerce.Contrato
                                                , CurrentDate: CurrentDate
                                                , ParcelasContrato: Parcelas
                                                , ValorPagar: ValorMensal
                                                , ECommerce: ECommerce
                                                , OperadoraCartao: OperadoraCartao
                                                , Autorizador: ECommerce.Operador);
                // The receivable list comes from the same inputs and contract items as the
                // movement list, which keeps both in step for that matching.
                ECommerce.Contrato.RecebimentoList = GerarParcelas_GerarRecebimentoList(Contrato: ECommerce.Contrato
                                                , CurrentDate: CurrentDate
                                                , ParcelasContrato: Parcelas
                                                , ValorPagar: ValorMensal
                                                , ECommerce: ECommerce
                                                , OperadoraCartao: OperadoraCartao
                                                , Autorizador: ECommerce.Operador);
            }
        }

        /// <summary>
        /// Builds carnet movements for this contract and stores them in MovimentoList, replacing
        /// the previous list, only when Plano is set and, once loaded, charges by carnet; otherwise
        /// MovimentoList is untouched. Movements are dated CurrentDate and fall due monthly from
        /// DataVenctoInicial, either as ParcelasContrato-1 equal installments or from contract
        /// items numbered above 1. No card data, operator or receivables are produced here.
        /// </summary>
        public void GerarParcelasCarnet(DateTime CurrentDate, int ParcelasContrato, float ValorPagar, DateTime DataVenctoInicial)
        {
            List<MovimentoPst> lstMovto = new List<MovimentoPst>();
            FormaPagamentoPst loEspeciePst = null;
            MovimentoPst loMovimentoPst = null;
            OperacaoPst loOperacaoPst = null;
            DataTable lrgItens = null;

            try
            {
                // The CAR payment type and the plan-adhesion operation are shared by every
                // movement generated here.
                loEspeciePst = new FormaPagamentoPst("CAR");
                loOperacaoPst = new OperacaoPst(Convert.ToInt32(OperacaoEnm.ADESAO_PLANO));
                //Carregando para a mídia a referência de forma de cobrança
                if (this.Plano != null)
                {
                    // The plan is loaded through Carregar before its Cobranca is read, so a stub
                    // with only an id is enough on entry.
                    this.Plano.Carregar();
                    if (this.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                    {
                        //Verificando se os itens do contrato contem já uma parcela
                        bool hasParc = false;
                        ContratoItemPst loContratoItemPst = new ContratoItemPst();
                        loContratoItemPst.Filters = new List<BaseMdl.Filter>();
                        loContratoItemPst.Filters.Add(new BaseMdl.Filter("[status] IN ('AT', 'PD')", BaseMdl.FilterModeEnm.QUERY));
                        loContratoItemPst.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.EQUAL_TO, this.Id));
                        //PESQUISA
                        loContratoItemPst.OrderBy = "parcela, descricao";
                        // Items are looked up by this.Id; when none has parcela above 1 the
                        // equal-installment loop runs.
                        lrgItens = loContratoItemPst.Pesquisar();
                        if (lrgItens != null && lrgItens.Rows.Count > 0)
                        {
                            hasParc = lrgItens.Select("parcela > 1").Length > 0;
                        }
                        //Processando as parcelas
                        if (!hasParc)
                        {
                            //Gerando exclusivamente com base no valor bruto da mensalida
                            for (short i = 1; i < ParcelasContrato; i++)
                            {
                                // Example: ParcelasContrato 6 and ValorPagar 80 give 5 movements,
                                // Parcela 1 to 5 of 5, each worth 80 with balance 80, due 1 to 5
                                // months after DataVenctoInicial.
                                loMovimentoPst = new MovimentoPst()
                                {
                                    Status = "AT",
                                    DataMovimento = CurrentDate,
                                    ParcelaVencimento = DataVenctoInicial.AddMonths(i),
                                    Especie = loEspeciePst,
                                    Parcela = Convert.ToInt16(i),
                                    Parcelas = Convert.ToInt16(ParcelasContrato - 1),
                                    Valor = ValorPagar,
                                    Saldo = ValorPagar,
                                    Operacao = loOperacaoPst
                                };
                                lstMovto.Add(loMovimentoPst);
                            }
                        }
                        else
                        {
                            //Gerando as parcelas a partir dos itens do plano
                            foreach (DataRow loRow in lrgItens.Rows)
                            {
                                // Here the movement keeps the item's own number while the due date
                                // shifts by one less; e.g. item parcela 4, parcelas 10 gives
                                // Parcela 4 with Parcelas 9, due 3 months after DataVenctoInicial.
                                short parc = Sql.IsNull<short>(loRow["parcela"], 1);
                                if (parc > 1)
                                {
                                    string desc = Convert.ToString(loRow["descricao"]);
                                    ParcelasContrato = Sql.IsNull<short>(loRow["parcelas"], 1);
                                    ValorPagar = Convert.ToSingle(loRow["valor"]);
                                    //Garantia de parcelamento
                                    if (ParcelasContrato <= 1)
                                    {
                                        ParcelasContrato = 2;
                                    }
                                    //Movimento
                                    loMovimentoPst = new MovimentoPst()
                                    {
                                        Status = "AT",
                                        DataMovimento = CurrentDate,
                                        ParcelaVencimento = DataVenctoInicial.AddMonths(parc - 1),
                                        Especie = loEspeciePst,
                                        Parcela = Convert.ToInt16(parc),
                                        Parcelas = Convert.ToInt16(ParcelasContrato - 1),
                                        Valor = ValorPagar,
                                        Saldo = ValorPagar,
                                        Operacao = loOperacaoPst,
                                        Observacao = desc
                                    };
                                    lstMovto.Add(loMovimentoPst);
                                }
                            }
                        }
                        // The list is assigned even when empty, e.g. ParcelasContrato 1 with no
                        // qualifying item clears MovimentoList.
                        this.MovimentoList = lstMovto;
                    }
                }
            }
            finally
            {
                loMovimentoPst = null;
                loOperacaoPst = null;
                loEspeciePst = null;
                lrgItens = null;
            }
        }

        /// <summary>
        /// Settles one open recurring receivable after a gateway charge: it extends the student's
        /// access limit, zeroes the linked movement's balance and records card details, marks the
        /// receivable settled ('BX'), then saves the order, receivable and movement and runs the
        /// follow-up procedures. Both arguments are ref, so the caller sees every change to them. A
        /// receivable whose status is not 'AB' is left as it is.
        /// </summary>
        public void BaixarParcelaRecorrente(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, int DiasLimite)
        {
            //Verificando se está em aberto e ainda não foi baixado
            MovimentoPst loMovimentoPst = null;
            AlunoPst loAlunoPst = null;

            try
            {
                // Status must be non-null here, since Equals is called on it.
                if (Recebimento.Status.Equals("AB"))
                {
                    // A receivable of a cancelled contract ('CA') or a single installment
                    // (Parcelas 1 or less) gets no access extension; loAlunoPst then stays null,
                    // which also skips the access text and the final limit change.
                    bool bContratoCancelado = Recebimento.Contrato != null && Recebimento.Contrato.Status == "CA";
                    bool bParcelaUnica = Recebimento.Parcelas <= 1;
                    // 10 is the brand id kept when no gateway reports a positive brand; as in the
                    // generators, the last positive gateway brand wins.
                    int CartaoBandeiraId = 10, iMesesSomar;
                    string cardInfo = "";
                    DateTime dtNovaData;
                    //Bvalidando vinculações _comprovações de limite de acesso_parcela única fora do contratp cancelado
                    if (!bContratoCancelado && !bParcelaUnica)
                    {
                        loAlunoPst = Recebimento.Aluno;
                        // DiasLimite / 30 is integer division before the conversion, so the month
                        // count is truncated: 45 days give 1, 59 give 1, 60 give 2 and anything
                        // under 30 gives 0.
                        iMesesSomar = Convert.ToInt32(Math.Round(Convert.ToDouble(DiasLimite / 30), 0));
                        // The new limit is the later of the current limit and the receivable's due
                        // date, each moved forward by the same months. Example: with 1 month to
                        // add, a limit on day 10 of month M and a due date on day 5 of month M+1
                        // give M+1 day 10 and M+2 day 5, so M+2 day 5 is kept.
                        dtNovaData = loAlunoPst.DataLimiteAcesso.AddMonths(iMesesSomar);
                        if (dtNovaData < Recebimento.DataVencimento.AddMonths(iMesesSomar))
                        {
                            dtNovaData = Recebimento.DataVencimento.AddMonths(iMesesSomar);
                        }
                        loAlunoPst.Auditoria = ECommerce.Auditoria;
                        // Only the in-memory student changes here; the new limit is written at the
                        // end through MudarLimiteAcesso.
                        loAlunoPst.DataLimiteAcesso = dtNovaData;
                    }
                    //Processando e baixando o movimento
                    if (Recebimento.Movimento != null && Recebimento.Movimento.Id > 0)
                    {
                        //Dados da crobrenca
                        loMovimentoPst = Recebimento.Movimento;
                        // The movement is settled in full: balance and compensation balance become
                        // 0, the compensation date goes back to default and the settlement date is
                        // the order's DataRegistro.
                        loMovimentoPst.Auditoria = ECommerce.Auditoria;
                        loMovimentoPst.ParcelaCompensacao = new DateTime();
                        loMovimentoPst.SaldoCompensacao = 0f;
                        loMovimentoPst.DataBaixa = ECommerce.DataRegistro;
                        loMovimentoPst.Saldo = 0f;
                        //Processando a bandeida do cartão
                        if (ECommerce.PgmBandeira > 0)
                        {
                            CartaoBandeiraId = ECommerce.PgmBandeira;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.PgmCartaoMascarado))
                        {
                            cardInfo += ECommerce.PgmCartaoMascarado;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.PgmAutorizacao))
                        {
                            cardInfo += "; AUT: " + ECommerce.PgmAutorizacao;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.PgmNsu))
                        {
                            cardInfo += "; NSU: " + ECommerce.PgmNsu;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.PgmComprovante))
                        {
                            cardInfo += "; TID: " + ECommerce.PgmComprovante;
                        }
                        //Cielo
                        if (ECommerce.CieBandeira > 0)
                        {
                            CartaoBandeiraId = ECommerce.CieBandeira;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.CieCartaoMascarado))
                        {
                            cardInfo += ECommerce.CieCartaoMascarado;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.CieAutorizacao))
                        {
                            cardInfo += "; AUT: " + ECommerce.CieAutorizacao;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.CieNsu))
                        {
                            cardInfo += "; NSU: " + ECommerce.CieNsu;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.CieComprovante))
                        {
                            cardInfo += "; TID: " + ECommerce.CieComprovante;
                        }
                        //ERede
                        if (ECommerce.ErdBandeira > 0)
                        {
                            CartaoBandeiraId = ECommerce.ErdBandeira;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.ErdCartaoMascarado))
                        {
                            cardInfo += ECommerce.ErdCartaoMascarado;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.ErdAutorizacao))
                        {
                            cardInfo += "; AUT: " + ECommerce.ErdAutorizacao;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.ErdNsu))
                        {
                            cardInfo += "; NSU: " + ECommerce.ErdNsu;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.ErdTransacao))
                        {
                            cardInfo += "; TID: " + ECommerce.ErdTransacao;
                        }
                        //Getnet
                        if (ECommerce.GtnBandeira > 0)
                        {
                            CartaoBandeiraId = ECommerce.GtnBandeira;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.GtnCartaoMascarado))
                        {
                            cardInfo += ECommerce.GtnCartaoMascarado;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.GtnAutorizacao))
                        {
                            cardInfo += "; AUT: " + ECommerce.GtnAutorizacao;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.GtnNsu))
                        {
                            cardInfo += "; NSU: " + ECommerce.GtnNsu;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.GtnComprovante))
                        {
                            cardInfo += "; TID: " + ECommerce.GtnComprovante;
                        }
                        //Mercado Pago 
                        if (ECommerce.MpgBandeira > 0)
                        {
                            CartaoBandeiraId = ECommerce.MpgBandeira;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.MpgCartaoMascarado))
                        {
                            cardInfo += ECommerce.MpgCartaoMascarado;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.MpgTransacao))
                        {
                            cardInfo += "; TRA: " + ECommerce.MpgTransacao;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.MpgNsu))
                        {
                            cardInfo += "; NSU: " + ECommerce.MpgNsu;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.MpgOrdem))
                        {
                            cardInfo += "; ORD: " + ECommerce.MpgOrdem;
                        }
                        //Asaas
                        if (ECommerce.AsaBandeira > 0)
                        {
                            CartaoBandeiraId = ECommerce.AsaBandeira;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.AsaCartaoMascarado))
                        {
                            cardInfo += ECommerce.AsaCartaoMascarado;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.AsaAutorizacao))
                        {
                            cardInfo += "; AUT: " + ECommerce.AsaAutorizacao;
                        }
                        if (!String.IsNullOrEmpty(ECommerce.AsaTransacao))
                        {
                            cardInfo += "; TRA: " + ECommerce.AsaTransacao;
                        }

                        // The summary ends with the order id and becomes the movement's card
                        // number; it also feeds the receivable note. Example: Getnet masked card X
                        // with authorization A on order 57 gives "X; AUT: A; PED: 57". In this
                        // method the Mercado Pago block adds an ORD part instead of REF.
                        cardInfo += "; PED: " + Convert.ToString(ECommerce.Id);
                        loMovimentoPst.CartaoNumero = cardInfo;
                        loMovimentoPst.CartaoBandeira = new BandeiraCartaoPst() { Id = CartaoBandeiraId };
                    }
                    else
                    {
                        // Reached when the receivable has no linked movement with a positive id;
                        // nothing has been saved yet, though the student object may already hold
                        // the new limit in memory.
                        throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, new object[] { "O movimento vinculado ao recebimento não foi encontrado (recebimento_id = " + Convert.ToString(Recebimento.Id) + ")" });
                    }
                    //Atualisando o status do recebimento
                    Recebimento.Status = "BX";
                    // The receivable takes the order's auditing text and registration date as its
                    // settlement data and keeps a reference to the order itself.
                    Recebimento.Auditoria = ECommerce.Auditoria;
                    Recebimento.DataBaixa = ECommerce.DataRegistro;
                    Recebimento.ECommerce = ECommerce;
                    // The receivable note is replaced, not extended, by the automatic-charge text
                    // plus the card summary.
                    Recebimento.Observacao = "COBRANÇA AUTOMÁTICA: " + cardInfo;
                    // The access-limit text appears only when an extension was computed, that is
                    // for a non-cancelled contract with more than one installment.
                    if (loAlunoPst != null)
                    {
                        Recebimento.Observacao += "; LIMITE ACESSO: " + FormatterHlp.FormatDateToString(loAlunoPst.DataLimiteAcesso);
                        if (bContratoCancelado)
                        {
                            if (Recebimento.Observacao.IndexOf("MULTA", StringComparison.InvariantCultureIgnoreCase) < 0)
                            {
                                Recebimento.Observacao += (!String.IsNullOrEmpty(Recebimento.Observacao) ? "; " : "") + "REF: MULTA";
                                Recebimento.Observacao = Recebimento.Observacao.Trim();
                            }
                            if (loMovimentoPst.Observacao.IndexOf("MULTA", StringComparison.InvariantCultureIgnoreCase) < 0)
                            {
                                loMovimentoPst.Observacao += (!String.IsNullOrEmpty(loMovimentoPst.Observacao) ? "; " : "") + "REF: MULTA";
                                loMovimentoPst.Observacao = loMovimentoPst.Observacao.Trim();
                            }
                        }
                    }
                    //Alterando os objetos
                    ECommerce.Alterar();
                    // Writes go in this order: order, receivable, movement; then RecorrenteBaixar
                    // runs the procedure side of the settlement and, last, the student's new limit
                    // is pushed. No transaction is opened in this method.
                    Recebimento.Alterar();
                    loMovimentoPst.Alterar();
                    //Concluindo via procedimento para sincronisar o aluno decorrente da mudança de limite de acesso
                    Recebimento.RecorrenteBaixar();
                    //Mudando oo limite de acesso (se for o caso) para alertar ao nosssitema
                    if (loAlunoPst != null)
                    {
                        // ECommerce.Operador must be set, since its Id is read; the previous limit
                        // passed along is the student's DataLimiteAcessoAnt as loaded.
                        loAlunoPst.MudarLimiteAcesso(loAlunoPst.Auditoria, loAlunoPst.Id, loAlunoPst.DataLimiteAcesso, loAlunoPst.DataLimiteAcessoAnt, "", ECommerce.Operador.Id);
                    }
                }
            }
            finally
            {
                loMovimentoPst = null;
            }
        }

        /// <summary>
        /// Moves the due dates of every open installment of the contract found by external code.
        /// Recurring plans re-date open recurring-credit receivables and their movements; carnet
        /// plans re-date active carnet movements with a positive balance; other plans throw. The
        /// first installment gets the new date and each later one a month more. Writes run in a
        /// transaction tried up to three times; returns true after a commit, false when nothing was
        /// open, and BoletoDic maps carnet bill PDF URLs to their new dates.
        /// </summary>
        public bool CobrancaVencimentoAlterar(string Auditoria, string ContratoCod, short DiaVencto, DateTime DataVencto, string OperadorCod, out Dictionary<String, DateTime> BoletoDic)
        {
            bool bDone = false;
            //
            List<RecebimentoPst> lstReceb = null;
            List<MovimentoPst> lstMovto = null;
            AlunoHistoricoPst loAlunoHistoricoPst = null;
            RecebimentoPst loRecebimentoPst = null;
            FuncionarioPst loFuncionarioPst = null;
            MovimentoPst loMovimentoPst = null;
            ContratoPst loContratoPst = null;
            DataTable lrgItens = null;
            AlunoPst loAlunoPst = null;
            //
            try
            {
                //Variaveis de trabalho
                BoletoDic = new Dictionary<string, DateTime>();
                //Preenchendo o operador
                loFuncionarioPst = new FuncionarioPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };
                loFuncionarioPst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL_TO, OperadorCod));
                // The operator is resolved by external code first; its object goes into the
                // history entry and its Id into the access-limit change.
                loFuncionarioPst.Carregar();
                //Buscando e avalidando o contrato
                loContratoPst = new ContratoPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };
                loContratoPst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL_TO, ContratoCod));
                // Carregar requires exactly one contract with this external code; the plan is then
                // loaded to learn the charging mode, so the loaded contract must have a Plano.
                loContratoPst.Carregar();
                loContratoPst.Plano.Carregar();
                //Verificando a modalidade do cobrança
                if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                {
                    loRecebimentoPst = new RecebimentoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    // Only open ('AB') recurring-credit receivables of the contract, ordered by
                    // due date then number, so the first row is the earliest installment.
                    loRecebimentoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AB'", BaseMdl.FilterModeEnm.QUERY));
                    loRecebimentoPst.Filters.Add(new BaseMdl.Filter("[contrato_cod]", BaseMdl.FilterModeEnm.EQUAL_TO, ContratoCod));
                    loRecebimentoPst.Filters.Add(new BaseMdl.Filter("[tipo_documento_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Convert.ToInt32(FormaPagamentoEnm.CREDITO_RECORRENTE)));
                    loRecebimentoPst.OrderBy = "data_vencimento, parcela";
                    lrgItens = loRecebimentoPst.Pesquisar();
                }
                else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                {
                    loMovimentoPst = new MovimentoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    // Only active ('AT') carnet movements with a positive balance; a NULL balance
                    // counts as 0 and is left out. Earliest due date comes first.
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.QUERY));
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("ISNULL([saldo], 0) > 0", BaseMdl.FilterModeEnm.QUERY));
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("[contrato_cod]", BaseMdl.FilterModeEnm.EQUAL_TO, ContratoCod));
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("[especie_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Convert.ToInt32(FormaPagamentoEnm.CARNET)));
                    loMovimentoPst.OrderBy = "parcela_vencimento, parcela";
                    lrgItens = loMovimentoPst.Pesquisar();
                }
                else
                {
                    // A plan charged neither recurrently nor by carnet stops here with
                    // InvalidOperationException, which the outer catch rethrows after Rollback.
                    throw new InvalidOperationException("Cobrança não suportada");
                }
                //Processando a alteração
                if (lrgItens != null && lrgItens.Rows.Count > 0)
                {
                    //Inicianndo o histórico
                    loAlunoHistoricoPst = new AlunoHistoricoPst();
                    // The history entry is built before the rows are read and takes its student
                    // from the first row; it is inserted once, inside the same transaction as the
                    // date changes.
                    loAlunoHistoricoPst.Status = "AT";
                    loAlunoHistoricoPst.Auditoria = Auditoria;
                    loAlunoHistoricoPst.Funcionario = loFuncionarioPst;
                    loAlunoHistoricoPst.Tipo = AlunoHistoricoTipoEnm.GERAL;
                    loAlunoHistoricoPst.Origem = AlunoHistoricoOrigemEnm.SINCRONISMO;
                    loAlunoHistoricoPst.DataEvento = Sql.GetDate();
                    loAlunoHistoricoPst.Titulo = "ALTERAÇÃO DE VENCIMENTO DAS PARCELAS";
                    if (DiaVencto > 0)
                    {
                        loAlunoHistoricoPst.Detalhe = "DIA DO VENCIMENTO DE PARCELAS DA COBRANÇA ALTERADO PARA " + Convert.ToString(DiaVencto);
                    }
                    else
                    {
                        loAlunoHistoricoPst.Detalhe = "DATA DO VENCIMENTO DE PARCELAS DA COBRANÇA ALTERADO PARA " + FormatterHlp.FormatDateToString(DataVencto);
                    }
                    //Iniciando o processo
                    lstReceb = new List<RecebimentoPst>();
                    lstMovto = new List<MovimentoPst>();
                    // Rows become full objects before any transaction starts, so the database
                    // reads are not repeated on retries.
                    foreach (DataRow loRow in lrgItens.Rows)
                    {
                        if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                        {
                            loRecebimentoPst = new RecebimentoPst();
                            loRecebimentoPst.Preencher(loRow);
                            if (loRecebimentoPst.Movimento != null)
                            {
                                // Each linked movement is loaded in COMPLETE mode from its id
                                // before it is changed and saved.
                                loRecebimentoPst.Movimento = MovimentoPst.Preencher(loRecebimentoPst.Movimento.Id, BaseMdl.FillModeEnm.COMPLETE);
                            }
                            // Only the first row loads the student (COMPLETE mode); later rows are
                            // assumed to belong to the same student, whose limit is checked after
                            // the dates move.
                            if (loAlunoHistoricoPst.Aluno == null)
                            {
                                loAlunoPst = AlunoPst.Preencher(loRecebimentoPst.Aluno.Id, BaseMdl.FillModeEnm.COMPLETE);
                                loAlunoHistoricoPst.Aluno = loAlunoPst;
                            }
                            lstReceb.Add(loRecebimentoPst);
                        }
                        else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                        {
                            loMovimentoPst = new MovimentoPst();
                            loMovimentoPst.Preencher(loRow);
                            if (loAlunoHistoricoPst.Aluno == null)
                            {
                                loAlunoPst = AlunoPst.Preencher(loMovimentoPst.Aluno.Id, BaseMdl.FillModeEnm.COMPLETE);
                                loAlunoHistoricoPst.Aluno = loAlunoPst;
                            }
                            lstMovto.Add(loMovimentoPst);
                        }
                    }

                    //Calculando a nova data (deve ser o vencimento do primeiro boleto)
                    DateTime dtAltValid = default;
                    if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                    {
                        // The base date is the earliest open installment, thanks to the query
                        // ordering.
                        dtAltValid = lstReceb[0].DataVencimento;
                    }
                    else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                    {
                        dtAltValid = lstMovto[0].ParcelaVencimento;
                    }
                    if(DiaVencto > 0)
                    {
                        // DiaVencto must be a valid day in the first installment's month, or the
                        // DateTime constructor throws before any transaction begins. Example:
                        // first due on day 25 with DiaVencto 10 gives day 10 of that same month,
                        // which can be earlier than the old date.
                        dtAltValid = new DateTime(dtAltValid.Year, dtAltValid.Month, DiaVencto);
                    }
                    else
                    {
                        dtAltValid = DataVencto;
                    }
                    // Kept so every retry restarts from the first new date and so the access check
                    // compares against it.
                    DateTime dtAltValInit = dtAltValid;
                    //Efetuando a alteração na base de dados
                    for (short i = 0, tries = 3; i < tries; i++)
                    {
                        try
                        {
                            // Up to three attempts: each opens a transaction and, on any
                            // exception, rolls back, waits 500 ms and tries again; the third
                            // failure is rethrown. A successful attempt commits and leaves the
                            // loop.
                            Sql.BeginTransaction();
                            // Resetting the running date and clearing BoletoDic undo what a failed
                            // attempt changed in memory, so a retry neither skips months nor
                            // repeats dictionary keys.
                            dtAltValid = dtAltValInit;
                            BoletoDic.Clear();
                            if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                            {
                                foreach (RecebimentoPst loItemPst in lstReceb)
                                {
                                    loItemPst.Auditoria = Auditoria;
                                    // Each installment gets the running date, which then advances
                                    // one month. AddMonths clamps to the month's last day and
                                    // later steps start from the clamped date, so a day-31 series
                                    // becomes day 30 after a 30-day month and stays on day 30.
                                    loItemPst.DataVencimento = dtAltValid;
                                    loItemPst.Alterar();

                                    if (loItemPst.Movimento != null)
                                    {
                                        // The linked movement follows the receivable's new due
                                        // date and loses its compensation date and balance.
                                        loItemPst.Movimento.Auditoria = loItemPst.Auditoria;
                                        loItemPst.Movimento.ParcelaVencimento = loItemPst.DataVencimento;
                                        loItemPst.Movimento.ParcelaCompensacao = default;
                                        loItemPst.Movimento.SaldoCompensacao = 0f;
                                        loItemPst.Movimento.Alterar();
                                    }
                                    dtAltValid = dtAltValid.AddMonths(1);
                                }
                            }
                            else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                            {
                                foreach (MovimentoPst loItemPst in lstMovto)
                                {
                                    loItemPst.Auditoria = Auditoria;
                                    loItemPst.ParcelaVencimento = dtAltValid;
                                    loItemPst.ParcelaCompensacao = default;
                                    loItemPst.SaldoCompensacao = 0f;
                                    loItemPst.Alterar();

                                    if(!String.IsNullOrEmpty(loItemPst.BolUrlPdf))
                                    {
                                        // Only movements with a bill URL are reported;
                                        // Dictionary.Add throws on a repeated URL, which fails the
                                        // attempt.
                                        BoletoDic.Add(loItemPst.BolUrlPdf, dtAltValid);
                                    }
                                    dtAltValid = dtAltValid.AddMonths(1);
                                }
                            }
                            // The access limit moves to the new first due date only when it
                            // currently ends earlier; the old limit is passed as the previous
                            // value.
                            if(loAlunoPst.DataLimiteAcesso.Date < dtAltValInit.Date)
                            {
                                loAlunoPst.MudarLimiteAcesso(Auditoria, loAlunoPst.Id, dtAltValInit, loAlunoPst.DataLimiteAcesso, "", loFuncionarioPst.Id);
                            }
                            loAlunoHistoricoPst.Incluir();
                            Sql.Commit();
                            i = tries;
                            break;
                        }
                        catch
                        {
                            Sql.Rollback();
                            Thread.Sleep(500);
                            if (i >= tries - 1)
                            {
                                throw;
                            }
                        }
                    }
                    //Marcando como true
                    bDone = true;
                }

                // True only after a committed attempt; with no open installments nothing is
                // written and false is returned.
                return bDone;
            }
            catch
            {
                // Any exception, from the lookups or from the last attempt, passes through
                // Rollback and is rethrown unchanged; failure is reported only by exception.
                Sql.Rollback();
                throw;
            }
            finally
            {
                lstReceb = null;
                lstMovto = null;
                loRecebimentoPst = null;
                loAlunoHistoricoPst = null;
                loContratoPst = null;
                loFuncionarioPst = null;
                lrgItens = null;
                loMovimentoPst = null;
                loAlunoPst = null;
            }
        }

        /// <summary>
        /// Sets a new value on every open installment of the contract found by external code, with
        /// the same selection, plan check, history entry and three-attempt transaction as
        /// CobrancaVencimentoAlterar. Receivables and their movements, or carnet movements, get
        /// Valor and Saldo equal to ValorNovo and lose compensation data; due dates and the access
        /// limit are untouched. BoletoDic maps each carnet bill URL to the new value; false means
        /// nothing was open.
        /// </summary>
        public bool CobrancaValorAlterar(string Auditoria, string ContratoCod, float ValorNovo, string OperadorCod, out Dictionary<String, float> BoletoDic)
        {
            bool bDone = false;
            //
            List<RecebimentoPst> lstReceb = null;
            List<MovimentoPst> lstMovto = null;
            AlunoHistoricoPst loAlunoHistoricoPst = null;
            RecebimentoPst loRecebimentoPst = null;
            FuncionarioPst loFuncionarioPst = null;
            MovimentoPst loMovimentoPst = null;
            ContratoPst loContratoPst = null;
            DataTable lrgItens = null;
            AlunoPst loAlunoPst = null;
            //
            try
            {
                //Variaveis de trabalho
                BoletoDic = new Dictionary<string, float>();
                //Preenchendo o operador
                loFuncionarioPst = new FuncionarioPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };
                loFuncionarioPst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL_TO, OperadorCod));
                loFuncionarioPst.Carregar();
                //Buscando e validando o contrato
                loContratoPst = new ContratoPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };
                loContratoPst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL_TO, ContratoCod));
                loContratoPst.Carregar();
                loContratoPst.Plano.Carregar();
                //Verificando a modalidade do cobrança
                if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                {
                    loRecebimentoPst = new RecebimentoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    loRecebimentoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AB'", BaseMdl.FilterModeEnm.QUERY));
                    loRecebimentoPst.Filters.Add(new BaseMdl.Filter("[tipo_documento_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Convert.ToInt32(FormaPagamentoEnm.CREDITO_RECORRENTE)));
                    loRecebimentoPst.Filters.Add(new BaseMdl.Filter("[contrato_cod]", BaseMdl.FilterModeEnm.EQUAL_TO, ContratoCod));
                    loRecebimentoPst.OrderBy = "data_vencimento, parcela";
                    lrgItens = loRecebimentoPst.Pesquisar();
                }
                else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                {
                    loMovimentoPst = new MovimentoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.QUERY));
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("[especie_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Convert.ToInt32(FormaPagamentoEnm.CARNET)));
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("ISNULL([saldo], 0) > 0", BaseMdl.FilterModeEnm.QUERY));
                    loMovimentoPst.Filters.Add(new BaseMdl.Filter("[contrato_cod]", BaseMdl.FilterModeEnm.EQUAL_TO, ContratoCod));
                    loMovimentoPst.OrderBy = "parcela_vencimento, parcela";
                    lrgItens = loMovimentoPst.Pesquisar();
                }
                else
                {
                    throw new InvalidOperationException("Cobrança não suportada");
                }
                //Processando a alteração
                if (lrgItens != null && lrgItens.Rows.Count > 0)
                {
                    //Inicianndo o histórico
                    loAlunoHistoricoPst = new AlunoHistoricoPst();
                    loAlunoHistoricoPst.Status = "AT";
                    loAlunoHistoricoPst.Auditoria = Auditoria;
                    loAlunoHistoricoPst.Funcionario = loFuncionarioPst;
                    loAlunoHistoricoPst.Tipo = AlunoHistoricoTipoEnm.GERAL;
                    loAlunoHistoricoPst.Origem = AlunoHistoricoOrigemEnm.SINCRONISMO;
                    loAlunoHistoricoPst.DataEvento = Sql.GetDate();
                    loAlunoHistoricoPst.Titulo = "ALTERAÇÃO DO VALOR DE PARCELAS";
                    // The detail text records the new value formatted as currency, once for all
                    // installments.
                    loAlunoHistoricoPst.Detalhe = "VALOR DE PARCELAS DA COBRANÇA ALTERADO PARA " + FormatterHlp.FormatCurrencyToString(ValorNovo);
                    //Iniciando o processo
                    lstReceb = new List<RecebimentoPst>();
                    lstMovto = new List<MovimentoPst>();
                    foreach (DataRow loRow in lrgItens.Rows)
                    {
                        if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                        {
                            loRecebimentoPst = new RecebimentoPst();
                            loRecebimentoPst.Preencher(loRow);
                            if (loRecebimentoPst.Movimento != null)
                            {
                                loRecebimentoPst.Movimento = MovimentoPst.Preencher(loRecebimentoPst.Movimento.Id, BaseMdl.FillModeEnm.COMPLETE);
                            }
                            if (loAlunoHistoricoPst.Aluno == null)
                            {
                                loAlunoPst = AlunoPst.Preencher(loRecebimentoPst.Aluno.Id, BaseMdl.FillModeEnm.COMPLETE);
                                loAlunoHistoricoPst.Aluno = loAlunoPst;
                            }
                            lstReceb.Add(loRecebimentoPst);
                        }
                        else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                        {
                            loMovimentoPst = new MovimentoPst();
                            loMovimentoPst.Preencher(loRow);
                            if (loAlunoHistoricoPst.Aluno == null)
                            {
                                loAlunoPst = AlunoPst.Preencher(loMovimentoPst.Aluno.Id, BaseMdl.FillModeEnm.COMPLETE);
                                loAlunoHistoricoPst.Aluno = loAlunoPst;
                            }
                            lstMovto.Add(loMovimentoPst);
                        }
                    }

                    //Efetuando a alteração na base de dados
                    for (short i = 0, tries = 3; i < tries; i++)
                    {
                        try
                        {
                            // Same retry pattern as the due-date change; values do not depend on
                            // the attempt, so only BoletoDic needs clearing between tries.
                            Sql.BeginTransaction();
                            BoletoDic.Clear();
                            if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.RECORRENTE)
                            {
                                foreach (RecebimentoPst loItemPst in lstReceb)
                                {
                                    loItemPst.Auditoria = Auditoria;
                                    // The receivable's value is replaced here and the linked
                                    // movement's value and balance below, overwriting any existing
                                    // balance with ValorNovo.
                                    loItemPst.Valor = ValorNovo;
                                    loItemPst.Alterar();

                                    if (loItemPst.Movimento != null)
                                    {
                                        loItemPst.Movimento.Auditoria = loItemPst.Auditoria;
                                        loItemPst.Movimento.Valor = ValorNovo;
                                        loItemPst.Movimento.Saldo = ValorNovo;
                                        loItemPst.Movimento.ParcelaCompensacao = default;
                                        loItemPst.Movimento.SaldoCompensacao = 0f;
                                        loItemPst.Movimento.Alterar();
                                    }
                                }
                            }
                            else if (loContratoPst.Plano.Cobranca == CobrancaPlanoEnm.CARNET)
                            {
                                foreach (MovimentoPst loItemPst in lstMovto)
                                {
                                    loItemPst.Auditoria = Auditoria;
                                    loItemPst.Valor = ValorNovo;
                                    loItemPst.Saldo = ValorNovo;
                                    loItemPst.ParcelaCompensacao = default;
                                    loItemPst.SaldoCompensacao = 0f;
                                    loItemPst.Alterar();

                                    if (!String.IsNullOrEmpty(loItemPst.BolUrlPdf))
                                    {
                                        // Each bill URL is reported with the new value; a repeated
                                        // URL makes Add throw and fails the attempt.
                                        BoletoDic.Add(loItemPst.BolUrlPdf, ValorNovo);
                                    }
                                }
                            }
                            loAlunoHistoricoPst.Incluir();
                            Sql.Commit();
                            i = tries;
                            break;
                        }
                        catch
                        {
                            Sql.Rollback();
                            Thread.Sleep(500);
                            if (i >= tries - 1)
                            {
                                throw;
                            }
                        }
                    }
                    //Marcando como true
                    bDone = true;
                }

                return bDone;
            }
            catch
            {
                Sql.Rollback();
                throw;
            }
            finally
            {
                lstReceb = null;
                lstMovto = null;
                loRecebimentoPst = null;
                loAlunoHistoricoPst = null;
                loContratoPst = null;
                loFuncionarioPst = null;
                lrgItens = null;
                loMovimentoPst = null;
                loAlunoPst = null;
            }
        }

        /// <summary>
        /// Runs the recurring-conclusion procedure for this.Id using the Auditoria argument rather
        /// than the property; the default empty Status is still sent as a varchar(2) value.
        /// </summary>
        public void RecorrenteConcluir(string Auditoria, String Status = "")
        {
            Sql.ExecuteNonQuery("EXEC [comercial].[stp_contrato_recorrente_concluir] @contrato_id, @auditoria, @status", new List<SqlParameter>() {
                    Sql.CreateNumericParameter("@contrato_id", this.Id),
                    Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                    Sql.CreateVarcharParameter("@status", 2, Status)
                });
        }

        /// <summary>
        /// Stores a URL and returns a short token in one batch: the row is inserted, its new
        /// identity is negated and converted to a 4-byte varbinary, and that binary is written as
        /// lowercase hex. Example: id 1 becomes -1, FFFFFFFF, then "ffffffff"; id 2 gives
        /// "fffffffe". The token is saved on the same row and returned; RecomporUrl reads it back.
        /// </summary>
        public String ReduzirUrl(String Url)
        {
            String sqlCommand = "BEGIN " +
                                "   INSERT INTO [comercial].[tbl_link] ([data], [url]) VALUES (GETDATE(), @url);" +
                                "   DECLARE @new_id INT = SCOPE_IDENTITY();" +
                                "   DECLARE @token VARCHAR(8) = LOWER(CONVERT(VARCHAR(8), CONVERT(VARBINARY(8), (@new_id * -1)), 2));" +
                                "   UPDATE [comercial].[tbl_link]" +
                                "       SET [token] = @token" +
                                "       WHERE [id] = @new_id;" +
                                "   SELECT @token;" +
                                "END;";
            // A DBNull result gives an empty string; any other value is converted to text as the
            // token.
            object result = Sql.ExecuteScalar(sqlCommand, new List<SqlParameter> { Sql.CreateVarcharParameter("@url", 255, Url) });
            if(result != DBNull.Value)
            {
                return Convert.ToString(result);
            }
            return "";
        }

        /// <summary>
        /// Finds the stored URL for a token, lowercased first to match the lowercase hex written by
        /// ReduzirUrl, so a mixed-case token still resolves. Token must not be null, and a DBNull
        /// result gives an empty string.
        /// </summary>
        public String RecomporUrl(String Token)
        {
            object result = Sql.ExecuteScalar("SELECT TOP 1 [url] FROM [comercial].[tbl_link] WHERE [token] = @token", 
                new List<SqlParameter> { Sql.CreateVarcharParameter("@token", 255, Token.ToLowerInvariant()) });
            if (result != DBNull.Value)
            {
                return Convert.ToString(result);
            }
            return "";
        }

        /// <summary>
        /// Writes one column of one contract row through PersistAttributeValue, naming the contract
        /// sync procedure when UseSinc is true and an empty procedure name otherwise.
        /// </summary>
        public void EditarAtributo(Int32 ContratoId, String Atributo, SqlDbType Tipo, Object Valor, Int16 Size = 0, bool UseSinc = true)
        {
            this.PersistAttributeValue("[comercial].[tbl_contrato]", ContratoId, Atributo, Tipo, Valor, Size, UseSinc ? "[sinc].[stp_sinc_contrato_registrar]" : "");
        }

        #endregion
        #region "Constructors"

        /// <summary>
        /// Marks the object for COMPLETE fill mode but runs no query; used for new contracts and
        /// for filter-driven loads such as in CobrancaVencimentoAlterar.
        /// </summary>
        public ContratoPst() : base()
        {
            this.FillMode = FillModeEnm.COMPLETE;
        }

        /// <summary>
        /// Loads the contract at once in COMPLETE mode; Carregar throws unless exactly one row
        /// matches.
        /// </summary>
        public ContratoPst(int Id) : this(Id: Id, FillMode: FillModeEnm.COMPLETE)
        {
        }

        /// <summary>
        /// Sets the id through base and stores the fill mode, then loads the row unless the mode is
        /// BASIC, so BASIC yields a stub holding only the id.
        /// </summary>
        public ContratoPst(int Id, FillModeEnm FillMode) : base()
        {
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.BASIC)
            {
                this.Carregar();
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
