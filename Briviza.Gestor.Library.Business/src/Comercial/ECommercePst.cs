/*
 * Persists gateway payment records (charges and transactions) by running stored procedures in the
 * comercial schema, and fills the model back from the rows those procedures return. Incluir,
 * Alterar and Excluir each build the full parameter list with Parametrizar and hand it to the base
 * class together with an EXEC text. The argument order in that text decides which value each
 * procedure parameter receives. Loading runs through Carregar, which calls Pesquisar and passes
 * the single row it expects to Preencher. The constructors that take an Id call Carregar
 * immediately unless FillMode is NENHUM, so the object carries a live query inside its
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Classe de persistência que implementa as ações sobre o modelo de ECommerceMdl
    /// (cobranças e transações nos gateways de pagamento).
    /// </summary>
    public class ECommercePst : ECommerceMdl, DataActionItf
    {
        /// <summary>
        /// Argumentos comuns aos procedimentos de inclusão e alteração, na ordem das propriedades do ECommerceMdl.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @contrato_id, @gateway, @data_registro, @uso_gateway, @uso_gateway_parametros, @uso_gateway_nome, @critica, @observacao, @url_origem, @url_destino, @operador_id, @acao, @pgm_status, @pgm_transacao, @pgm_cartao_mascarado, @pgm_valor, @pgm_parcelas, @pgm_cartao_token, @pgm_cartao_hash, @pgm_bandeira, @pgm_autorizacao, @pgm_comprovante, @pgm_nsu, @pgm_mensagem_venda, @pgm_portador, @cie_status, @cie_transacao, @cie_cartao_mascarado, @cie_valor, @cie_parcelas, @cie_cartao_token, @cie_cartao_hash, @cie_bandeira, @cie_autorizacao, @cie_transacao_operadora, @cie_comprovante, @cie_nsu, @cie_mensagem_venda, @cie_portador, @erd_status, @erd_transacao, @erd_cartao_mascarado, @erd_valor, @erd_parcelas, @erd_cartao_token, @erd_bandeira, @erd_autorizacao, @erd_nsu, @erd_mensagem_venda, @erd_portador, @gmp_status, @gmp_descricao, @gmp_cliente, @gmp_token, @gmp_transacao, @gmp_valor, @gmp_comissao, @ttp_status, @ttp_descricao, @ttp_aluno_token, @ttp_valor, @ttp_comissao, @gtn_status, @gtn_transacao, @gtn_cartao_mascarado, @gtn_valor, @gtn_parcelas, @gtn_cartao_token, @gtn_cartao_hash, @gtn_bandeira, @gtn_autorizacao, @gtn_comprovante, @gtn_nsu, @gtn_mensagem_venda, @gtn_portador, @mpg_status, @mpg_transacao, @mpg_ordem, @mpg_referencia, @mpg_cartao_mascarado, @mpg_valor, @mpg_parcelas, @mpg_cartao_token, @mpg_cartao_hash, @mpg_bandeira, @mpg_autorizacao, @mpg_transacao_operadora, @mpg_nsu, @mpg_mensagem_venda, @mpg_portador, @asa_cliente, @asa_tipo, @asa_valor, @asa_data_vencimento, @asa_descricao, @asa_parcelas, @asa_valor_parcela, @asa_desconto, @asa_juros, @asa_multa, @asa_cartao_token, @asa_cartao_hash, @asa_bandeira, @asa_cartao_mascarado, @asa_portador, @asa_data_confirmacao, @asa_data_liquidacao, @asa_url_fatura, @asa_url_boleto, @asa_autorizacao, @asa_transacao, @asa_transacao_status, @asa_cobranca_status, @cora_valor, @cora_nome_servico, @cora_data_vencimento, @cora_multa, @cora_juros, @cora_desconto, @cora_formas_pagamento, @cora_descricao, @cora_id, @cora_status, @cora_url_boleto, @cora_pix_copia_cola, @bbp_valor, @bbp_status, @bbp_data_vencimento, @bbp_multa, @bbp_juros, @bbp_txid, @bbp_servico, @bbp_pix_copia_cola, @bbp_id_recorrencia, @bbp_loc_rec, @bbp_status_rec, @bbp_status_agendamento";

        /// <summary>
        /// Método para pesquisar os registros na entidade ECommerce do banco de dados
        /// </summary>
        public DataTable Pesquisar()
        {
            // The EXEC text carries no arguments. Carregar relies on this result and treats
            // anything other than exactly one row as a missing record.
            return base.Pesquisar("EXEC [comercial].[stp_ecommerce_pesquisar]");
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade ECommerce do banco de dados
        /// </summary>
        public void Incluir()
        {
            // The id produced by the insert goes into this local and is then discarded. Callers
            // that need the new key must use the out overload instead.
            int id;
            this.Incluir(out id);
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade ECommerce do banco de dados
        /// </summary>
        /// <param name="NewId">Identificador do registro gerado</param>
        public void Incluir(out Int32 NewId)
        {
            // In the EXEC text each argument is positional, so the order of the names in the
            // string binds them to the procedure's parameters. The order of the SqlParameter list
            // does not matter, because values are matched by name. A name used in the text must
            // appear in Parametrizar, or the statement refers to an undeclared variable. @id is
            // marked OUTPUT here so the procedure can hand back the generated key through it.
            base.Incluir("EXEC [comercial].[stp_ecommerce_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
        }

        /// <summary>
        /// Método para alterar um registro na entidade ECommerce do banco de dados
        /// </summary>
        public void Alterar()
        {
            // Same argument string as the insert, but @id is passed as a plain input first, so the
            // procedure receives the key of the record to change ahead of the common columns.
            base.Alterar("EXEC [comercial].[stp_ecommerce_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        /// <summary>
        /// Método para excluir um registro na entidade ECommerce do banco de dados
        /// </summary>
        public void Excluir()
        {
            // The whole parameter list is passed, but the text names only @id and @auditoria. Only
            // those two values reach the delete procedure; the rest are supplied but not
            // referenced.
            base.Excluir("EXEC [comercial].[stp_ecommerce_excluir] @id, @auditoria", Parametrizar());
        }

        /// <summary>
        /// Método para carregar as propriedades do model a partir do registro com o Id informado
        /// </summary>
        public void Carregar()
        {
            // Kept outside the try so the finally block can reach it.
            DataTable dt = null;
            try
            {
                // Delegates the query to Pesquisar, so any change to the search procedure changes
                // what Carregar can load.
                dt = this.Pesquisar();

                // Exactly one row is required. A null table, zero rows and two or more rows all
                // fall through to the exception below, so an ambiguous search never fills the
                // model with an arbitrary row.
                if (dt != null && dt.Rows.Count.Equals(1))
                {
                    // Returning right after filling skips the throw below. Without this return a
                    // successful load would still raise the not-found error.
                    this.Preencher(dt.Rows[0]);
                    return;
                }

                // Reached for every result that is not exactly one row. The message comes from
                // GlobalMsg.BIND_NOT_FOUND, with the entity label "E-Commerce".
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "E-Commerce");
            }
            finally
            {
                // Only clears the local reference. The table itself is not disposed here.
                dt = null;
            }
        }

        /// <summary>
        /// Método para preencher as propriedades do Model a partir da Row
        /// </summary>
        /// <param name="Row">Linha de um DataTable</param>
        public void Preencher(DataRow Row)
        {
            // Keeps the whole source row on the base model before the individual columns are
            // mapped onto properties.
            base.Attributes = Row;

            // Unlike the other columns, the id goes through Convert.ToInt32 with no default. A
            // DBNull id throws InvalidCastException, so the row must always carry a key. This also
            // replaces whatever Id the object held before the load.
            this.Id = Convert.ToInt32(Row["id"]);
            // From here on every column passes through Sql.IsNull with a default of the target
            // type. Strings default to "", integers to 0, Single values to 0.0F, and dates to new
            // DateTime(), which is DateTime.MinValue.
            this.Status = Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            // The raw column value, DBNull included, is handed to ContratoPst.Preencher. How a
            // missing contract is represented is decided there, not here.
            this.Contrato = ContratoPst.Preencher(Row["contrato_id"]);
            this.GatewayId = Sql.IsNull<Int32>(Row["gateway"], 0);
            this.DataRegistro = Sql.IsNull<DateTime>(Row["data_registro"], new DateTime());
            // A cast from Int16 to an enum is not validated in C#. A stored 7 with no matching
            // GatewayEnm member still produces the value 7, and a null column becomes member 0.
            this.UsoGateway = (GatewayEnm)Sql.IsNull<Int16>(Row["uso_gateway"], 0);
            this.UsoGatewayParametros = Sql.IsNull<String>(Row["uso_gateway_parametros"], "");
            this.UsoGatewayNome = Sql.IsNull<String>(Row["uso_gateway_nome"], "");
            this.Critica = Sql.IsNull<String>(Row["critica"], "");
            this.Observacao = Sql.IsNull<String>(Row["observacao"], "");
            this.UrlOrigem = Sql.IsNull<String>(Row["url_origem"], "");
            this.UrlDestino = Sql.IsNull<String>(Row["url_destino"], "");
            // The operator is resolved from its foreign key the same way the contract is, by
            // passing the raw column on to FuncionarioPst.Preencher.
            this.Operador = FuncionarioPst.Preencher(Row["operador_id"]);
            // Like UsoGateway, the action is an unchecked cast from the stored Int16, with 0 when
            // the column is null.
            this.Acao = (ECommerceAcaoEnm)Sql.IsNull<Int16>(Row["acao"], 0);
            // The pgm_ block is the first of several per-gateway column groups. Each prefix has
            // its own status, transaction, masked card, value, instalments, token, brand and
            // receipt fields, read in the same order that Parametrizar writes them.
            this.PgmStatus = Sql.IsNull<Int16>(Row["pgm_status"], 0);
            this.PgmTransacao = Sql.IsNull<String>(Row["pgm_transacao"], "");
            this.PgmCartaoMascarado = Sql.IsNull<String>(Row["pgm_cartao_mascarado"], "");
            // Monetary values are read as Single. A stored 12.34 therefore arrives as the nearest
            // float, not as an exact decimal.
            this.PgmValor = Sql.IsNull<Single>(Row["pgm_valor"], 0.0F);
            this.PgmParcelas = Sql.IsNull<Int16>(Row["pgm_parcelas"], 0);
            this.PgmCartaoToken = Sql.IsNull<String>(Row["pgm_cartao_token"], "");
            this.PgmCartaoHash = Sql.IsNull<String>(Row["pgm_cartao_hash"], "");
            this.PgmBandeira = Sql.IsNull<Int16>(Row["pgm_bandeira"], 0);
            this.PgmAutorizacao = Sql.IsNull<String>(Row["pgm_autorizacao"], "");
            this.PgmComprovante = Sql.IsNull<String>(Row["pgm_comprovante"], "");
            this.PgmNsu = Sql.IsNull<String>(Row["pgm_nsu"], "");
            this.PgmMensagemVenda = Sql.IsNull<String>(Row["pgm_mensagem_venda"], "");
            this.PgmPortador = Sql.IsNull<String>(Row["pgm_portador"], "");
            this.CieStatus = Sql.IsNull<Int16>(Row["cie_status"], 0);
            this.CieTransacao = Sql.IsNull<String>(Row["cie_transacao"], "");
            this.CieCartaoMascarado = Sql.IsNull<String>(Row["cie_cartao_mascarado"], "");
            this.CieValor = Sql.IsNull<Single>(Row["cie_valor"], 0.0F);
            this.CieParcelas = Sql.IsNull<Int16>(Row["cie_parcelas"], 0);
            this.CieCartaoToken = Sql.IsNull<String>(Row["cie_cartao_token"], "");
            this.CieCartaoHash = Sql.IsNull<String>(Row["cie_cartao_hash"], "");
            this.CieBandeira = Sql.IsNull<Int16>(Row["cie_bandeira"], 0);
            this.CieAutorizacao = Sql.IsNull<String>(Row["cie_autorizacao"], "");
            this.CieTransacaoOperadora = Sql.IsNull<String>(Row["cie_transacao_operadora"], "");
            this.CieComprovante = Sql.IsNull<String>(Row["cie_comprovante"], "");
            this.CieNsu = Sql.IsNull<String>(Row["cie_nsu"], "");
            this.CieMensagemVenda = Sql.IsNull<String>(Row["cie_mensagem_venda"], "");
            this.CiePortador = Sql.IsNull<String>(Row["cie_portador"], "");
            // The erd_ group has no card hash or receipt column. Parametrizar and the argument
            // string leave them out as well, so all three lists stay aligned.
            this.ErdStatus = Sql.IsNull<Int16>(Row["erd_status"], 0);
            this.ErdTransacao = Sql.IsNull<String>(Row["erd_transacao"], "");
            this.ErdCartaoMascarado = Sql.IsNull<String>(Row["erd_cartao_mascarado"], "");
            this.ErdValor = Sql.IsNull<Single>(Row["erd_valor"], 0.0F);
            this.ErdParcelas = Sql.IsNull<Int16>(Row["erd_parcelas"], 0);
            this.ErdCartaoToken = Sql.IsNull<String>(Row["erd_cartao_token"], "");
            this.ErdBandeira = Sql.IsNull<Int16>(Row["erd_bandeira"], 0);
            this.ErdAutorizacao = Sql.IsNull<String>(Row["erd_autorizacao"], "");
            this.ErdNsu = Sql.IsNull<String>(Row["erd_nsu"], "");
            this.ErdMensagemVenda = Sql.IsNull<String>(Row["erd_mensagem_venda"], "");
            this.ErdPortador = Sql.IsNull<String>(Row["erd_portador"], "");
            // In the gmp_ group, and the ttp_ group below, status is a string defaulting to "". In
            // the card groups it is an Int16 defaulting to 0.
            this.GmpStatus = Sql.IsNull<String>(Row["gmp_status"], "");
            this.GmpDescricao = Sql.IsNull<String>(Row["gmp_descricao"], "");
            this.GmpCliente = Sql.IsNull<String>(Row["gmp_cliente"], "");
            this.GmpToken = Sql.IsNull<String>(Row["gmp_token"], "");
            this.GmpTransacao = Sql.IsNull<String>(Row["gmp_transacao"], "");
            this.GmpValor = Sql.IsNull<Single>(Row["gmp_valor"], 0.0F);
            this.GmpComissao = Sql.IsNull<Single>(Row["gmp_comissao"], 0.0F);
            this.TtpStatus = Sql.IsNull<String>(Row["ttp_status"], "");
            this.TtpDescricao = Sql.IsNull<String>(Row["ttp_descricao"], "");
            this.TtpAlunoToken = Sql.IsNull<String>(Row["ttp_aluno_token"], "");
            this.TtpValor = Sql.IsNull<Single>(Row["ttp_valor"], 0.0F);
            this.TtpComissao = Sql.IsNull<Single>(Row["ttp_comissao"], 0.0F);
            this.GtnStatus = Sql.IsNull<Int16>(Row["gtn_status"], 0);
            this.GtnTransacao = Sql.IsNull<String>(Row["gtn_transacao"], "");
            this.GtnCartaoMascarado = Sql.IsNull<String>(Row["gtn_cartao_mascarado"], "");
            this.GtnValor = Sql.IsNull<Single>(Row["gtn_valor"], 0.0F);
            this.GtnParcelas = Sql.IsNull<Int16>(Row["gtn_parcelas"], 0);
            this.GtnCartaoToken = Sql.IsNull<String>(Row["gtn_cartao_token"], "");
            this.GtnCartaoHash = Sql.IsNull<String>(Row["gtn_cartao_hash"], "");
            this.GtnBandeira = Sql.IsNull<Int16>(Row["gtn_bandeira"], 0);
            this.GtnAutorizacao = Sql.IsNull<String>(Row["gtn_autorizacao"], "");
            this.GtnComprovante = Sql.IsNull<String>(Row["gtn_comprovante"], "");
            this.GtnNsu = Sql.IsNull<String>(Row["gtn_nsu"], "");
            this.GtnMensagemVenda = Sql.IsNull<String>(Row["gtn_mensagem_venda"], "");
            this.GtnPortador = Sql.IsNull<String>(Row["gtn_portador"], "");
            // The mpg_ group adds an order and a reference string on top of the usual card fields.
            this.MpgStatus = Sql.IsNull<Int16>(Row["mpg_status"], 0);
            this.MpgTransacao = Sql.IsNull<String>(Row["mpg_transacao"], "");
            this.MpgOrdem = Sql.IsNull<String>(Row["mpg_ordem"], "");
            this.MpgReferencia = Sql.IsNull<String>(Row["mpg_referencia"], "");
            this.MpgCartaoMascarado = Sql.IsNull<String>(Row["mpg_cartao_mascarado"], "");
            this.MpgValor = Sql.IsNull<Single>(Row["mpg_valor"], 0.0F);
            this.MpgParcelas = Sql.IsNull<Int16>(Row["mpg_parcelas"], 0);
            this.MpgCartaoToken = Sql.IsNull<String>(Row["mpg_cartao_token"], "");
            this.MpgCartaoHash = Sql.IsNull<String>(Row["mpg_cartao_hash"], "");
            this.MpgBandeira = Sql.IsNull<Int16>(Row["mpg_bandeira"], 0);
            this.MpgAutorizacao = Sql.IsNull<String>(Row["mpg_autorizacao"], "");
            this.MpgTransacaoOperadora = Sql.IsNull<String>(Row["mpg_transacao_operadora"], "");
            this.MpgNsu = Sql.IsNull<String>(Row["mpg_nsu"], "");
            this.MpgMensagemVenda = Sql.IsNull<String>(Row["mpg_mensagem_venda"], "");
            this.MpgPortador = Sql.IsNull<String>(Row["mpg_portador"], "");
            // The asa_ group mixes charge data with card data. It holds due, confirmation and
            // settlement dates, each defaulting to DateTime.MinValue when null, and two separate
            // statuses for the transaction and the charge.
            this.AsaCliente = Sql.IsNull<String>(Row["asa_cliente"], "");
            this.AsaTipo = Sql.IsNull<Int16>(Row["asa_tipo"], 0);
            this.AsaValor = Sql.IsNull<Single>(Row["asa_valor"], 0.0F);
            this.AsaDataVencimento = Sql.IsNull<DateTime>(Row["asa_data_vencimento"], new DateTime());
            this.AsaDescricao = Sql.IsNull<String>(Row["asa_descricao"], "");
            this.AsaParcelas = Sql.IsNull<Int16>(Row["asa_parcelas"], 0);
            this.AsaValorParcela = Sql.IsNull<Single>(Row["asa_valor_parcela"], 0.0F);
            this.AsaDesconto = Sql.IsNull<Single>(Row["asa_desconto"], 0.0F);
            this.AsaJuros = Sql.IsNull<Single>(Row["asa_juros"], 0.0F);
            this.AsaMulta = Sql.IsNull<Single>(Row["asa_multa"], 0.0F);
            this.AsaCartaoToken = Sql.IsNull<String>(Row["asa_cartao_token"], "");
            this.AsaCartaoHash = Sql.IsNull<String>(Row["asa_cartao_hash"], "");
            this.AsaBandeira = Sql.IsNull<Int16>(Row["asa_bandeira"], 0);
            this.AsaCartaoMascarado = Sql.IsNull<String>(Row["asa_cartao_mascarado"], "");
            this.AsaPortador = Sql.IsNull<String>(Row["asa_portador"], "");
            this.AsaDataConfirmacao = Sql.IsNull<DateTime>(Row["asa_data_confirmacao"], new DateTime());
            this.AsaDataLiquidacao = Sql.IsNull<DateTime>(Row["asa_data_liquidacao"], new DateTime());
            this.AsaUrlFatura = Sql.IsNull<String>(Row["asa_url_fatura"], "");
            this.AsaUrlBoleto = Sql.IsNull<String>(Row["asa_url_boleto"], "");
            this.AsaAutorizacao = Sql.IsNull<String>(Row["asa_autorizacao"], "");
            this.AsaTransacao = Sql.IsNull<String>(Row["asa_transacao"], "");
            this.AsaTransacaoStatus = Sql.IsNull<Int16>(Row["asa_transacao_status"], 0);
            this.AsaCobrancaStatus = Sql.IsNull<Int16>(Row["asa_cobranca_status"], 0);
            // The cora_ group has no card fields. Instead it holds a due date, fine, interest,
            // discount, the accepted payment forms as a single string, a boleto URL and a Pix
            // copy-and-paste text.
            this.CoraValor = Sql.IsNull<Single>(Row["cora_valor"], 0.0F);
            this.CoraNomeServico = Sql.IsNull<String>(Row["cora_nome_servico"], "");
            this.CoraDataVencimento = Sql.IsNull<DateTime>(Row["cora_data_vencimento"], new DateTime());
            this.CoraMulta = Sql.IsNull<Single>(Row["cora_multa"], 0.0F);
            this.CoraJuros = Sql.IsNull<Single>(Row["cora_juros"], 0.0F);
            this.CoraDesconto = Sql.IsNull<Single>(Row["cora_desconto"], 0.0F);
            this.CoraFormasPagamento = Sql.IsNull<String>(Row["cora_formas_pagamento"], "");
            this.CoraDescricao = Sql.IsNull<String>(Row["cora_descricao"], "");
            this.CoraId = Sql.IsNull<String>(Row["cora_id"], "");
            this.CoraStatus = Sql.IsNull<Int16>(Row["cora_status"], 0);
            this.CoraUrlBoleto = Sql.IsNull<String>(Row["cora_url_boleto"], "");
            this.CoraPixCopiaCola = Sql.IsNull<String>(Row["cora_pix_copia_cola"], "");
            // The bbp_ group describes a Pix charge: value, due date, fine, interest and txid,
            // plus recurrence fields for the recurrence id, its location and separate recurrence
            // and scheduling statuses.
            this.BbpValor = Sql.IsNull<Single>(Row["bbp_valor"], 0.0F);
            this.BbpStatus = Sql.IsNull<Int16>(Row["bbp_status"], 0);
            this.BbpDataVencimento = Sql.IsNull<DateTime>(Row["bbp_data_vencimento"], new DateTime());
            this.BbpMulta = Sql.IsNull<Single>(Row["bbp_multa"], 0.0F);
            this.BbpJuros = Sql.IsNull<Single>(Row["bbp_juros"], 0.0F);
            this.BbpTxid = Sql.IsNull<String>(Row["bbp_txid"], "");
            this.BbpServico = Sql.IsNull<String>(Row["bbp_servico"], "");
            this.BbpPixCopiaCola = Sql.IsNull<String>(Row["bbp_pix_copia_cola"], "");
            this.BbpIdRecorrencia = Sql.IsNull<String>(Row["bbp_id_recorrencia"], "");
            this.BbpLocRec = Sql.IsNull<String>(Row["bbp_loc_rec"], "");
            this.BbpStatusRec = Sql.IsNull<Int16>(Row["bbp_status_rec"], 0);
            // Last mapped column. A new column must be added here, in Parametrizar and in
            // COMMON_ATTRIBUTES_INSERT_UPDATE, or reads and writes drift apart.
            this.BbpStatusAgendamento = Sql.IsNull<Int16>(Row["bbp_status_agendamento"], 0);
        }

        /// <summary>
        /// Método para criar um objeto com o Identificador indicado
        /// </summary>
        /// <param name="RowId">Identificador do Registro</param>
        public static ECommercePst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.NENHUM)
        {
            // A database null means there is no linked record, so no instance is created and the
            // caller gets null.
            if (RowId == System.DBNull.Value)
                return null;

            // Convert.ToInt32 turns a C# null into 0, so a null argument (as opposed to DBNull)
            // yields an object with Id 0. With the default FillMode NENHUM the constructor issues
            // no query, so this returns a key-only object. A caller must pass another FillMode to
            // load the row immediately, in which case a missing row throws from here.
            return new ECommercePst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Parametriza as propriedades do Model como Parâmetros na lista de SqlParameter
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            // Builds one parameter for every name used by the three EXEC texts, with @id first.
            // Varchar sizes follow the column: 2 for status, 2048 for parameters, critique and
            // notes, 1024 for URLs, Pix texts and bbp_loc_rec, and 255 otherwise. The third
            // argument of the numeric helpers is false for the key, contract, gateway, operator
            // and gateway-use parameters and true for the rest. Due dates go through
            // CreateDateParameter, while registration, confirmation and settlement times go
            // through CreateDateTimeParameter.
            return new List<SqlParameter>{
                    Sql.CreateNumericParameter("@id", base.Id, false)
                    , Sql.CreateVarcharParameter("@status", 2, this.Status)
                    , Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria)
                    , Sql.CreateNumericParameter("@contrato_id", GetId(this.Contrato), false)
                    , Sql.CreateNumericParameter("@gateway", this.GatewayId, false)
                    , Sql.CreateDateTimeParameter("@data_registro", this.DataRegistro)
                    , Sql.CreateSmallIntParameter("@uso_gateway", Convert.ToInt16(this.UsoGateway), false)
                    , Sql.CreateVarcharParameter("@uso_gateway_parametros", 2048, this.UsoGatewayParametros)
                    , Sql.CreateVarcharParameter("@uso_gateway_nome", 255, this.UsoGatewayNome)
                    , Sql.CreateVarcharParameter("@critica", 2048, this.Critica)
                    , Sql.CreateVarcharParameter("@observacao", 2048, this.Observacao)
                    , Sql.CreateVarcharParameter("@url_origem", 1024, this.UrlOrigem)
                    , Sql.CreateVarcharParameter("@url_destino", 1024, this.UrlDestino)
                    , Sql.CreateNumericParameter("@operador_id", GetId(this.Operador), false)
                    , Sql.CreateSmallIntParameter("@acao", Convert.ToInt16(this.Acao), true)
                    , Sql.CreateSmallIntParameter("@pgm_status", this.PgmStatus, true)
                    , Sql.CreateVarcharParameter("@pgm_transacao", 255, this.PgmTransacao)
                    , Sql.CreateVarcharParameter("@pgm_cartao_mascarado", 255, this.PgmCartaoMascarado)
                    , Sql.CreateFloatParameter("@pgm_valor", this.PgmValor, true)
                    , Sql.CreateSmallIntParameter("@pgm_parcelas", this.PgmParcelas, true)
                    , Sql.CreateVarcharParameter("@pgm_cartao_token", 255, this.PgmCartaoToken)
                    , Sql.CreateVarcharParameter("@pgm_cartao_hash", 255, this.PgmCartaoHash)
                    , Sql.CreateSmallIntParameter("@pgm_bandeira", this.PgmBandeira, true)
                    , Sql.CreateVarcharParameter("@pgm_autorizacao", 255, this.PgmAutorizacao)
                    , Sql.CreateVarcharParameter("@pgm_comprovante", 255, this.PgmComprovante)
                    , Sql.CreateVarcharParameter("@pgm_nsu", 255, this.PgmNsu)
                    , Sql.CreateVarcharParameter("@pgm_mensagem_venda", 255, this.PgmMensagemVenda)
                    , Sql.CreateVarcharParameter("@pgm_portador", 255, this.PgmPortador)
                    , Sql.CreateSmallIntParameter("@cie_status", this.CieStatus, true)
                    , Sql.CreateVarcharParameter("@cie_transacao", 255, this.CieTransacao)
                    , Sql.CreateVarcharParameter("@cie_cartao_mascarado", 255, this.CieCartaoMascarado)
                    , Sql.CreateFloatParameter("@cie_valor", this.CieValor, true)
                    , Sql.CreateSmallIntParameter("@cie_parcelas", this.CieParcelas, true)
                    , Sql.CreateVarcharParameter("@cie_cartao_token", 255, this.CieCartaoToken)
                    , Sql.CreateVarcharParameter("@cie_cartao_hash", 255, this.CieCartaoHash)
                    , Sql.CreateSmallIntParameter("@cie_bandeira", this.CieBandeira, true)
                    , Sql.CreateVarcharParameter("@cie_autorizacao", 255, this.CieAutorizacao)
                    , Sql.CreateVarcharParameter("@cie_transacao_operadora", 255, this.CieTransacaoOperadora)
                    , Sql.CreateVarcharParameter("@cie_comprovante", 255, this.CieComprovante)
                    , Sql.CreateVarcharParameter("@cie_nsu", 255, this.CieNsu)
                    , Sql.CreateVarcharParameter("@cie_mensagem_venda", 255, this.CieMensagemVenda)
                    , Sql.CreateVarcharParameter("@cie_portador", 255, this.CiePortador)
                    , Sql.CreateSmallIntParameter("@erd_status", this.ErdStatus, true)
                    , Sql.CreateVarcharParameter("@erd_transacao", 255, this.ErdTransacao)
                    , Sql.CreateVarcharParameter("@erd_cartao_mascarado", 255, this.ErdCartaoMascarado)
                    , Sql.CreateFloatParameter("@erd_valor", this.ErdValor, true)
                    , Sql.CreateSmallIntParameter("@erd_parcelas", this.ErdParcelas, true)
                    , Sql.CreateVarcharParameter("@erd_cartao_token", 255, this.ErdCartaoToken)
                    , Sql.CreateSmallIntParameter("@erd_bandeira", this.ErdBandeira, true)
                    , Sql.CreateVarcharParameter("@erd_autorizacao", 255, this.ErdAutorizacao)
                    , Sql.CreateVarcharParameter("@erd_nsu", 255, this.ErdNsu)
                    , Sql.CreateVarcharParameter("@erd_mensagem_venda", 255, this.ErdMensagemVenda)
                    , Sql.CreateVarcharParameter("@erd_portador", 255, this.ErdPortador)
                    , Sql.CreateVarcharParameter("@gmp_status", 255, this.GmpStatus)
                    , Sql.CreateVarcharParameter("@gmp_descricao", 255, this.GmpDescricao)
                    , Sql.CreateVarcharParameter("@gmp_cliente", 255, this.GmpCliente)
                    , Sql.CreateVarcharParameter("@gmp_token", 255, this.GmpToken)
                    , Sql.CreateVarcharParameter("@gmp_transacao", 255, this.GmpTransacao)
                    , Sql.CreateFloatParameter("@gmp_valor", this.GmpValor, true)
                    , Sql.CreateFloatParameter("@gmp_comissao", this.GmpComissao, true)
                    , Sql.CreateVarcharParameter("@ttp_status", 255, this.TtpStatus)
                    , Sql.CreateVarcharParameter("@ttp_descricao", 255, this.TtpDescricao)
                    , Sql.CreateVarcharParameter("@ttp_aluno_token", 255, this.TtpAlunoToken)
                    , Sql.CreateFloatParameter("@ttp_valor", this.TtpValor, true)
                    , Sql.CreateFloatParameter("@ttp_comissao", this.TtpComissao, true)
                    , Sql.CreateSmallIntParameter("@gtn_status", this.GtnStatus, true)
                    , Sql.CreateVarcharParameter("@gtn_transacao", 255, this.GtnTransacao)
                    , Sql.CreateVarcharParameter("@gtn_cartao_mascarado", 255, this.GtnCartaoMascarado)
                    , Sql.CreateFloatParameter("@gtn_valor", this.GtnValor, true)
                    , Sql.CreateSmallIntParameter("@gtn_parcelas", this.GtnParcelas, true)
                    , Sql.CreateVarcharParameter("@gtn_cartao_token", 255, this.GtnCartaoToken)
                    , Sql.CreateVarcharParameter("@gtn_cartao_hash", 255, this.GtnCartaoHash)
                    , Sql.CreateSmallIntParameter("@gtn_bandeira", this.GtnBandeira, true)
                    , Sql.CreateVarcharParameter("@gtn_autorizacao", 255, this.GtnAutorizacao)
                    , Sql.CreateVarcharParameter("@gtn_comprovante", 255, this.GtnComprovante)
                    , Sql.CreateVarcharParameter("@gtn_nsu", 255, this.GtnNsu)
                    , Sql.CreateVarcharParameter("@gtn_mensagem_venda", 255, this.GtnMensagemVenda)
                    , Sql.CreateVarcharParameter("@gtn_portador", 255, this.GtnPortador)
                    , Sql.CreateSmallIntParameter("@mpg_status", this.MpgStatus, true)
                    , Sql.CreateVarcharParameter("@mpg_transacao", 255, this.MpgTransacao)
                    , Sql.CreateVarcharParameter("@mpg_ordem", 255, this.MpgOrdem)
                    , Sql.CreateVarcharParameter("@mpg_referencia", 255, this.MpgReferencia)
                    , Sql.CreateVarcharParameter("@mpg_cartao_mascarado", 255, this.MpgCartaoMascarado)
                    , Sql.CreateFloatParameter("@mpg_valor", this.MpgValor, true)
                    , Sql.CreateSmallIntParameter("@mpg_parcelas", this.MpgParcelas, true)
                    , Sql.CreateVarcharParameter("@mpg_cartao_token", 255, this.MpgCartaoToken)
                    , Sql.CreateVarcharParameter("@mpg_cartao_hash", 255, this.MpgCartaoHash)
                    , Sql.CreateSmallIntParameter("@mpg_bandeira", this.MpgBandeira, true)
                    , Sql.CreateVarcharParameter("@mpg_autorizacao", 255, this.MpgAutorizacao)
                    , Sql.CreateVarcharParameter("@mpg_transacao_operadora", 255, this.MpgTransacaoOperadora)
                    , Sql.CreateVarcharParameter("@mpg_nsu", 255, this.MpgNsu)
                    , Sql.CreateVarcharParameter("@mpg_mensagem_venda", 255, this.MpgMensagemVenda)
                    , Sql.CreateVarcharParameter("@mpg_portador", 255, this.MpgPortador)
                    , Sql.CreateVarcharParameter("@asa_cliente", 255, this.AsaCliente)
                    , Sql.CreateSmallIntParameter("@asa_tipo", this.AsaTipo, true)
                    , Sql.CreateFloatParameter("@asa_valor", this.AsaValor, true)
                    , Sql.CreateDateParameter("@asa_data_vencimento", this.AsaDataVencimento)
                    , Sql.CreateVarcharParameter("@asa_descricao", 255, this.AsaDescricao)
                    , Sql.CreateSmallIntParameter("@asa_parcelas", this.AsaParcelas, true)
                    , Sql.CreateFloatParameter("@asa_valor_parcela", this.AsaValorParcela, true)
                    , Sql.CreateFloatParameter("@asa_desconto", this.AsaDesconto, true)
                    , Sql.CreateFloatParameter("@asa_juros", this.AsaJuros, true)
                    , Sql.CreateFloatParameter("@asa_multa", this.AsaMulta, true)
                    , Sql.CreateVarcharParameter("@asa_cartao_token", 255, this.AsaCartaoToken)
                    , Sql.CreateVarcharParameter("@asa_cartao_hash", 255, this.AsaCartaoHash)
                    , Sql.CreateSmallIntParameter("@asa_bandeira", this.AsaBandeira, true)
                    , Sql.CreateVarcharParameter("@asa_cartao_mascarado", 255, this.AsaCartaoMascarado)
                    , Sql.CreateVarcharParameter("@asa_portador", 255, this.AsaPortador)
                    , Sql.CreateDateTimeParameter("@asa_data_confirmacao", this.AsaDataConfirmacao)
                    , Sql.CreateDateTimeParameter("@asa_data_liquidacao", this.AsaDataLiquidacao)
                    , Sql.CreateVarcharParameter("@asa_url_fatura", 1024, this.AsaUrlFatura)
                    , Sql.CreateVarcharParameter("@asa_url_boleto", 1024, this.AsaUrlBoleto)
                    , Sql.CreateVarcharParameter("@asa_autorizacao", 255, this.AsaAutorizacao)
                    , Sql.CreateVarcharParameter("@asa_transacao", 255, this.AsaTransacao)
                    , Sql.CreateSmallIntParameter("@asa_transacao_status", this.AsaTransacaoStatus, true)
                    , Sql.CreateSmallIntParameter("@asa_cobranca_status", this.AsaCobrancaStatus, true)
                    , Sql.CreateFloatParameter("@cora_valor", this.CoraValor, true)
                    , Sql.CreateVarcharParameter("@cora_nome_servico", 255, this.CoraNomeServico)
                    , Sql.CreateDateParameter("@cora_data_vencimento", this.CoraDataVencimento)
                    , Sql.CreateFloatParameter("@cora_multa", this.CoraMulta, true)
                    , Sql.CreateFloatParameter("@cora_juros", this.CoraJuros, true)
                    , Sql.CreateFloatParameter("@cora_desconto", this.CoraDesconto, true)
                    , Sql.CreateVarcharParameter("@cora_formas_pagamento", 255, this.CoraFormasPagamento)
                    , Sql.CreateVarcharParameter("@cora_descricao", 255, this.CoraDescricao)
                    , Sql.CreateVarcharParameter("@cora_id", 255, this.CoraId)
                    , Sql.CreateSmallIntParameter("@cora_status", this.CoraStatus, true)
                    , Sql.CreateVarcharParameter("@cora_url_boleto", 1024, this.CoraUrlBoleto)
                    , Sql.CreateVarcharParameter("@cora_pix_copia_cola", 1024, this.CoraPixCopiaCola)
                    , Sql.CreateFloatParameter("@bbp_valor", this.BbpValor, true)
                    , Sql.CreateSmallIntParameter("@bbp_status", this.BbpStatus, true)
                    , Sql.CreateDateParameter("@bbp_data_vencimento", this.BbpDataVencimento)
                    , Sql.CreateFloatParameter("@bbp_multa", this.BbpMulta, true)
                    , Sql.CreateFloatParameter("@bbp_juros", this.BbpJuros, true)
                    , Sql.CreateVarcharParameter("@bbp_txid", 255, this.BbpTxid)
                    , Sql.CreateVarcharParameter("@bbp_servico", 255, this.BbpServico)
                    , Sql.CreateVarcharParameter("@bbp_pix_copia_cola", 1024, this.BbpPixCopiaCola)
                    , Sql.CreateVarcharParameter("@bbp_id_recorrencia", 255, this.BbpIdRecorrencia)
                    , Sql.CreateVarcharParameter("@bbp_loc_rec", 1024, this.BbpLocRec)
                    , Sql.CreateSmallIntParameter("@bbp_status_rec", this.BbpStatusRec, true)
                    , Sql.CreateSmallIntParameter("@bbp_status_agendamento", this.BbpStatusAgendamento, true)
            };
        }

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public ECommercePst() : base()
        {
            // Only records the fill mode. No Id is set and nothing is loaded, so this instance
            // starts empty and is meant for building a new record before Incluir.
            this.FillMode = FillModeEnm.COMPLETE;
        }

        /// <summary>
        /// Loading the full record is the default when only an Id is given. A missing or ambiguous
        /// record therefore surfaces as an exception from the constructor itself.
        /// </summary>
        public ECommercePst(int Id) : this(Id, FillModeEnm.COMPLETE)
        {
        }

        /// <summary>
        /// Qualquer FillMode diferente de NENHUM carrega o registro na construção.
        /// </summary>
        public ECommercePst(int Id, FillModeEnm FillMode) : base()
        {
            // Id and FillMode are set before Carregar runs, because the load reads this instance's
            // state. Preencher then overwrites Id with the value from the row.
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.NENHUM)
            {
                // Any failure in Pesquisar or the not-found exception from Carregar propagates out
                // of the constructor, and no instance is returned.
                this.Carregar();
            }
        }
    }
}
