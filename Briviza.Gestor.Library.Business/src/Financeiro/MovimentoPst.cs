/*
 * Reads and writes financial movements through SQL Server stored procedures and functions in the
 * financeiro schema. Loading runs Pesquisar, then Carregar, then Preencher, which copies one
 * result row into the properties and builds linked records from their id columns. Include, alter,
 * delete, validate and hide all send the same parameter list built by Parametrizar. Receber first
 * inserts child movements linked to this one and then calls the receive procedure. Most of the
 * other methods pass their arguments straight to one procedure each, for balances, contract
 * lookup, receivable recalculation, and NFS-e notes and batches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    #region MovimentoPst Class

    /// <summary>
    /// One instance holds both the movement's fields and the View choice that Pesquisar reads.
    /// Callers therefore set View before searching.
    /// </summary>
    public class MovimentoPst : MovimentoMdl, DataActionItf
    {
        #region Constants

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE =
            "@status, @auditoria, @codigo_externo, @empresa_id, @funcionario_id, @aluno_id, @movimento_id, " +
            "@especie_id, @operacao_id, @data_movimento, @valor, @parcela, @parcela_vencimento, @parcelas, " +
            "@cheque_numero, @cheque_banco_id, @cheque_banco_agencia, @cheque_banco_conta, @observacao, " +
            "@cartao_numero, @cartao_operadora_id, @cartao_bandeira_id, @cartao_validade, @contrato_id, @saldo, @taxa_id, " +
            "@transacao, @parcela_compensacao, @saldo_compensacao, @consultor_id, @data_baixa, @personal_id, @bol_url_pdf";

        #endregion

        #region Enumerated

        /// <summary>
        /// Chooses the database view that Pesquisar passes to the search procedure. PADRAO, and any
        /// value Pesquisar does not test, falls back to viw_movimento.
        /// </summary>
        public enum ViewList
        {
            PADRAO = 0,
            NFSE = 1,
            DETALHE = 2,
            RANKING = 3,
            COBRANCA = 4,

            // Other names the callers use (JobHlp.NFSeProcess and JobHlp.Execute read the NFS-e columns).
            Pesquisar = NFSE, Filter = NFSE,
        };

        #endregion

        #region Properties

        /// <summary>
        /// Defaults to PADRAO, the enum's zero value, so a fresh instance searches the general view
        /// until a caller changes it.
        /// </summary>
        public ViewList View { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Sets FULL mode but loads nothing. It suits a new movement that Incluir will insert.
        /// </summary>
        public MovimentoPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.FULL;
        }

        /// <summary>
        /// Chains with FULL, so building from an Id runs Carregar at once. It throws unless the
        /// search returns exactly one row.
        /// </summary>
        public MovimentoPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.FULL)
        {
        }

        public MovimentoPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;

            // PERSISTENT skips loading and leaves an object that carries only its Id. The
            // Preencher methods use this for linked records, so reading one movement does not
            // start a chain of loads along its parent links.
            if (this.FillMode != BaseMdl.FillModeEnm.PERSISTENT)
            {
                this.Carregar();
            }
        }

        #endregion

        #region Methods

        public DataTable Pesquisar()
        {
            // The view name is wrapped in single quotes because it is concatenated into the EXEC
            // text as a string literal argument rather than passed as a parameter. Only the fixed
            // names below can reach it.
            string table = "'[financeiro].[viw_movimento]'";

            if (View == ViewList.NFSE)
            {
                table = "'[financeiro].[viw_movimento_nfse]'";
            }
            else if (View == ViewList.DETALHE)
            {
                table = "'[financeiro].[viw_movimento_detalhe]'";
            }
            else if (View == ViewList.RANKING)
            {
                table = "'[financeiro].[viw_movimento_ranking]'";
            }
            else if (View == ViewList.COBRANCA)
            {
                table = "'[financeiro].[viw_movimento_cobranca]'";
            }

            // The base search receives only the command text. Carregar and ObterSaldo both treat a
            // result with exactly one row as this movement.
            return base.Pesquisar("EXEC [financeiro].[stp_movimento_pesquisar] " + table);
        }

        public void Incluir()
        {
            // This overload discards the generated id. Receber uses the other overload and copies
            // the id into each movement itself.
            int NewId = 0;

            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // @id is marked OUTPUT; the base helper receives the command, the full parameter list
            // and the variable for the id the procedure returns.
            base.Incluir("EXEC [financeiro].[stp_movimento_incluir] @id OUTPUT, " +
                COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            // @id is an input here, so Id must already be positive: Parametrizar writes @id only
            // when Id > 0.
            base.Alterar("EXEC [financeiro].[stp_movimento_alterar] @id, " +
                COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            // Only @id and @auditoria appear in the text, although the full list is built. Ocultar
            // calls the same procedure with an extra literal 1.
            base.Excluir("EXEC [financeiro].[stp_movimento_excluir] @id, @auditoria", this.Parametrizar());
        }

        public void Carregar()
        {
            DataTable Tbl = null;

            try
            {
                Tbl = this.Pesquisar();

                if (Tbl != null)
                {
                    // Zero rows and several rows both fall through to the exception below, so an
                    // ambiguous search counts the same as a missing movement.
                    if (Tbl.Rows.Count.Equals(1))
                    {
                        this.Preencher(Tbl.Rows[0]);
                        return;
                    }
                }

                // Reached when Tbl is null or its row count is not 1.
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Movimento");
            }
            finally
            {
                Tbl = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            base.Attributes = Row;

            // No null fallback here: Convert.ToInt32 throws InvalidCastException on DBNull, so the
            // row must carry a non-null id.
            this.Id = Convert.ToInt32(Row["id"]);
            // The fallbacks given to IsNull (empty string, DateTime.MinValue, zero) are the same
            // values Parametrizar treats as unset. A movement loaded with NULL columns and written
            // back therefore leaves those parameters unset.
            this.Status = base.Sql.IsNull(Row["status"], "");
            this.Auditoria = base.Sql.IsNull(Row["auditoria"], "");
            this.CodigoExterno = base.Sql.IsNull(Row["codigo_externo"], "");

            // Linked records are built in PERSISTENT mode from their id columns. The static
            // MovimentoPst.Preencher below shows the pattern: it returns null for DBNull and an
            // unloaded instance otherwise.
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], BaseMdl.FillModeEnm.PERSISTENT);
            // The parent movement is an unloaded MovimentoPst holding only its Id. Its other
            // properties stay empty unless the caller runs Carregar on it.
            this.Movimento = MovimentoPst.Preencher(Row["movimento_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.Consultor = FuncionarioPst.Preencher(Row["consultor_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.Especie = FormaPagamentoPst.Preencher(Row["especie_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.Operacao = OperacaoPst.Preencher(Row["operacao_id"], BaseMdl.FillModeEnm.PERSISTENT);

            this.DataMovimento = base.Sql.IsNull(Row["data_movimento"], DateTime.MinValue);
            this.Valor = base.Sql.IsNull(Row["valor"], 0.0F);
            this.Saldo = base.Sql.IsNull(Row["saldo"], 0.0F);
            
            this.Parcela = base.Sql.IsNull(Row["parcela"], (Int16)0);
            this.ParcelaVencimento = base.Sql.IsNull(Row["parcela_vencimento"], DateTime.MinValue);
            this.Parcelas = base.Sql.IsNull(Row["parcelas"], (Int16)0);

            this.ChequeNumero = base.Sql.IsNull(Row["cheque_numero"], "");
            this.ChequeBanco = BancoPst.Preencher(Row["cheque_banco_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.ChequeBancoAgencia = base.Sql.IsNull(Row["cheque_banco_agencia"], "");
            this.ChequeBancoConta = base.Sql.IsNull(Row["cheque_banco_conta"], "");
            this.Observacao = base.Sql.IsNull(Row["observacao"], "");

            this.CartaoNumero = base.Sql.IsNull(Row["cartao_numero"], "");
            // The operator lookup also takes the company id, which comes from Empresa assigned
            // above. This line must stay after that assignment.
            this.CartaoOperadora = OperadoraCartaoPst.Preencher(Row["cartao_operadora_id"], BaseMdl.FillModeEnm.PERSISTENT, base.GetId(this.Empresa));
            this.CartaoBandeira = BandeiraCartaoPst.Preencher(Row["cartao_bandeira_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.CartaoValidade = base.Sql.IsNull(Row["cartao_validade"], DateTime.MinValue);

            this.Contrato = ContratoPst.Preencher(Row["contrato_id"], BaseMdl.FillModeEnm.PERSISTENT);
            this.Taxa = TaxaPst.Preencher(Row["taxa_id"], BaseMdl.FillModeEnm.PERSISTENT);

            this.Transacao = base.Sql.IsNull(Row["transacao"], "");

            this.ParcelaCompensacao = base.Sql.IsNull(Row["parcela_compensacao"], DateTime.MinValue);
            this.SaldoCompensacao = base.Sql.IsNull(Row["saldo_compensacao"], 0.0F);

            this.DataBaixa = base.Sql.IsNull(Row["data_baixa"], DateTime.MinValue);

            this.Personal = FuncionarioPst.Preencher(Row["personal_id"], BaseMdl.FillModeEnm.PERSISTENT);

            this.BolUrlPdf = base.Sql.IsNull(Row["bol_url_pdf"], "");
        }

        /// <summary>
        /// Turns an id column value into a linked movement. The default PERSISTENT mode means the
        /// constructor does not query the database.
        /// </summary>
        public static MovimentoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.PERSISTENT)
        {
            // Only DBNull maps to null. A C# null goes to Convert.ToInt32, which returns 0 and
            // gives an instance with Id 0.
            if (RowId == DBNull.Value)
            {
                return null;
            }
            else
            {
                return new MovimentoPst(Convert.ToInt32(RowId), FillMode);
            }
        }

        /// <summary>
        /// Builds the parameter list shared by every write command. Each placeholder is created
        /// first, then filled only when its property holds a meaningful value. As a side effect it
        /// can rewrite DataMovimento (see below).
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            var Params = new List<SqlParameter>();

            // Every parameter exists before any value is set, so each name in
            // COMMON_ATTRIBUTES_INSERT_UPDATE has a match even when its property is empty. String
            // parameters start at DBNull.Value.
            Params.Add(base.Sql.CreateParameter("@id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Params.Add(base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Params.Add(base.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));

            Params.Add(base.Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@aluno_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@movimento_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@especie_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@operacao_id", SqlDbType.Int));

            Params.Add(base.Sql.CreateParameter("@data_movimento", SqlDbType.DateTime));
            Params.Add(base.Sql.CreateParameter("@valor", SqlDbType.Float));

            Params.Add(base.Sql.CreateParameter("@parcela", SqlDbType.SmallInt));
            Params.Add(base.Sql.CreateParameter("@parcela_vencimento", SqlDbType.Date));
            Params.Add(base.Sql.CreateParameter("@parcelas", SqlDbType.SmallInt));

            Params.Add(base.Sql.CreateParameter("@cheque_numero", SqlDbType.VarChar, DBNull.Value, 25));
            Params.Add(base.Sql.CreateParameter("@cheque_banco_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@cheque_banco_agencia", SqlDbType.VarChar, DBNull.Value, 10));
            Params.Add(base.Sql.CreateParameter("@cheque_banco_conta", SqlDbType.VarChar, DBNull.Value, 25));
            Params.Add(base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 255));

            Params.Add(base.Sql.CreateParameter("@cartao_numero", SqlDbType.VarChar, DBNull.Value, 255));
            Params.Add(base.Sql.CreateParameter("@cartao_operadora_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@cartao_bandeira_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@cartao_validade", SqlDbType.Date));

            Params.Add(base.Sql.CreateParameter("@contrato_id", SqlDbType.Int));
            Params.Add(base.Sql.CreateParameter("@saldo", SqlDbType.Float));
            Params.Add(base.Sql.CreateParameter("@taxa_id", SqlDbType.Int));

            Params.Add(base.Sql.CreateParameter("@transacao", SqlDbType.VarChar, DBNull.Value, 25));

            Params.Add(base.Sql.CreateParameter("@parcela_compensacao", SqlDbType.Date));
            Params.Add(base.Sql.CreateParameter("@saldo_compensacao", SqlDbType.Float));
            Params.Add(base.Sql.CreateParameter("@consultor_id", SqlDbType.Int));

            Params.Add(base.Sql.CreateParameter("@data_baixa", SqlDbType.Date));

            Params.Add(base.Sql.CreateParameter("@personal_id", SqlDbType.Int));

            Params.Add(base.Sql.CreateParameter("@bol_url_pdf", SqlDbType.VarChar, DBNull.Value, 1536));

            // A new movement with Id 0 leaves @id at its initial value, and the include procedure
            // fills it through OUTPUT.
            if (base.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@id", base.Id);
            }

            if (!String.IsNullOrEmpty(this.Status))
            {

                base.Sql.SetValueParameter(Params, "@status", this.Status);
            }

            if (!String.IsNullOrEmpty(this.Auditoria))
            {
                base.Sql.SetValueParameter(Params, "@auditoria", this.Auditoria);
            }

            if (!String.IsNullOrEmpty(this.CodigoExterno))
            {
                base.Sql.SetValueParameter(Params, "@codigo_externo", this.CodigoExterno);
            }

            // A link counts as set only when it is non-null with Id > 0. An unloaded object with
            // Id 0 is treated like no link at all.
            if (this.Empresa != null && this.Empresa.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@empresa_id", this.Empresa.Id);
            }

            if (this.Funcionario != null && this.Funcionario.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@funcionario_id", this.Funcionario.Id);
            }

            if (this.Aluno != null && this.Aluno.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@aluno_id", this.Aluno.Id);
            }

            if (this.Movimento != null && this.Movimento.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@movimento_id", this.Movimento.Id);
            }

            if (this.Especie != null && this.Especie.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@especie_id", this.Especie.Id);
            }

            if (this.Operacao != null && this.Operacao.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@operacao_id", this.Operacao.Id);
            }

            if (!this.DataMovimento.Equals(DateTime.MinValue))
            {
                // Only Hour is tested. A value of day D at 00:00:00, and also one at 00:45:10,
                // becomes day D with the current hour, minute and second. The new value is stored
                // back into the property, so it stays changed after the call.
                if (this.DataMovimento.Hour == 0)
                {
                    DataMovimento = new DateTime(this.DataMovimento.Year, this.DataMovimento.Month, this.DataMovimento.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                }

                base.Sql.SetValueParameter(Params, "@data_movimento", this.DataMovimento);
            }


            // Floats are compared exactly with zero. A real amount of 0 leaves @valor at its
            // initial value, as happens for Saldo, SaldoCompensacao, and Parcela or Parcelas equal
            // to 0.
            if (!this.Valor.Equals(0.0F))
            {
                base.Sql.SetValueParameter(Params, "@valor", this.Valor);
            }

            if (!this.Parcela.Equals((Int16)0))
            {
                base.Sql.SetValueParameter(Params, "@parcela", this.Parcela);
            }

            if (!this.ParcelaVencimento.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(Params, "@parcela_vencimento", this.ParcelaVencimento);
            }

            if (!this.Parcelas.Equals((Int16)0))
            {
                base.Sql.SetValueParameter(Params, "@parcelas", this.Parcelas);
            }

            if (!String.IsNullOrEmpty(this.ChequeNumero))
            {
                // Trim runs after the emptiness check, so a value made only of spaces is sent as
                // an empty string rather than left unset.
                base.Sql.SetValueParameter(Params, "@cheque_numero", this.ChequeNumero.Trim());
            }

            if (this.ChequeBanco != null && this.ChequeBanco.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@cheque_banco_id", this.ChequeBanco.Id);
            }

            if (!String.IsNullOrEmpty(this.ChequeBancoAgencia))
            {
                base.Sql.SetValueParameter(Params, "@cheque_banco_agencia", this.ChequeBancoAgencia.Trim());
            }

            if (!String.IsNullOrEmpty(this.ChequeBancoConta))
            {
                base.Sql.SetValueParameter(Params, "@cheque_banco_conta", this.ChequeBancoConta.Trim());
            }

            if (!String.IsNullOrEmpty(this.Observacao))
            {
                base.Sql.SetValueParameter(Params, "@observacao", this.Observacao.Trim());
            }

            if (!String.IsNullOrEmpty(this.CartaoNumero))
            {
                base.Sql.SetValueParameter(Params, "@cartao_numero", this.CartaoNumero.Trim());
            }

            if (this.CartaoOperadora != null && this.CartaoOperadora.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@cartao_operadora_id", this.CartaoOperadora.Id);
            }

            if (this.CartaoBandeira != null && this.CartaoBandeira.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@cartao_bandeira_id", this.CartaoBandeira.Id);
            }

            if (!this.CartaoValidade.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(Params, "@cartao_validade", this.CartaoValidade);
            }

            if (this.Contrato != null && this.Contrato.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@contrato_id", this.Contrato.Id);
            }

            if (!this.Saldo.Equals(0.0F))
            {
                base.Sql.SetValueParameter(Params, "@saldo", this.Saldo);
            }

            if (this.Taxa != null && this.Taxa.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@taxa_id", this.Taxa.Id);
            }

            if (!String.IsNullOrEmpty(this.Transacao))
            {
                base.Sql.SetValueParameter(Params, "@transacao", this.Transacao.Trim());
            }

            if (!this.ParcelaCompensacao.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(Params, "@parcela_compensacao", this.ParcelaCompensacao);
            }

            if (!this.SaldoCompensacao.Equals(0.0F))
            {
                base.Sql.SetValueParameter(Params, "@saldo_compensacao", this.SaldoCompensacao);
            }

            if (this.Consultor != null && this.Consultor.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@consultor_id", this.Consultor.Id);
            }

            if (!this.DataBaixa.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(Params, "@data_baixa", this.DataBaixa);
            }

            if (this.Personal != null && this.Personal.Id > 0)
            {
                base.Sql.SetValueParameter(Params, "@personal_id", this.Personal.Id);
            }

            if (!String.IsNullOrEmpty(this.BolUrlPdf))
            {
                base.Sql.SetValueParameter(Params, "@bol_url_pdf", this.BolUrlPdf.Trim());
            }

            return Params;
        }

        /// <summary>
        /// Runs the validation procedure with the same parameters as a write. It is called before
        /// Incluir or Alterar, depending on the caller.
        /// </summary>
        public void Validar(string Action = "")
        {
            string sp = "EXEC [financeiro].[stp_movimento_validar] @action, @id, " +
                COMMON_ATTRIBUTES_INSERT_UPDATE;

            List<SqlParameter> Params = this.Parametrizar();

            if (String.IsNullOrEmpty(Action))
            {
                if (base.Id > 0)
                {
                    // Replace writes the action into the command text as a literal. With Id 57 the
                    // text becomes "EXEC ... 1, @id, ...", and no @action parameter is added.
                    sp = sp.Replace("@action", "1"); // Alterar
                }
                else
                {
                    sp = sp.Replace("@action", "0"); // Inserir
                }
            }
            else
            {
                // A caller-supplied action is sent instead as a varchar(255) parameter, and the
                // @action placeholder stays in the text.
                Params.Add(base.Sql.CreateParameter("@action", SqlDbType.VarChar, Action, 255));
            }

            

            // Parametrizar ran above, so the midnight-hour change to DataMovimento also happens
            // during validation.
            base.Sql.ExecuteNonQuery(sp, Params);
        }

        /// <summary>
        /// Calls the same delete procedure as Excluir with a trailing literal 1 and the same
        /// parameter list.
        /// </summary>
        public void Ocultar()
        {
            base.Excluir("EXEC [financeiro].[stp_movimento_excluir] @id, @auditoria, 1",
                this.Parametrizar());
        }

        /// <summary>
        /// Returns 0 when the search does not yield exactly one row, where Carregar would throw. So
        /// 0 can mean a zero balance or a missing movement.
        /// </summary>
        public float ObterSaldo()
        {
            DataTable Tbl = null;
            float Saldo = 0.0F;

            try
            {
                Tbl = this.Pesquisar();

                if (Tbl != null)
                {
                    if (Tbl.Rows.Count.Equals(1))
                    {
                        Saldo = base.Sql.IsNull(Tbl.Rows[0]["saldo"], 0.0F);
                    }
                }

                return Saldo;
            }
            finally
            {
                Tbl = null;
            }
        }

        /// <summary>
        /// Inserts each receivable as a child of this movement, then calls the receive procedure
        /// once for this movement's Id.
        /// </summary>
        public void Receber(int OperadorId, Enums.TipoRecebimentoEnm TipoRecebimento, string Transacao,
            List<MovimentoPst> MovimentoList, string Observacao)
        {
            // The audit text joins the user name, the server date from Sql.GetDate and the INCLUIR
            // marker. It is stamped only on the children; the receive procedure gets this
            // movement's own Auditoria.
            string AuditInc = base.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(base.Sql.GetDate()) + " - INCLUIR";

            // A baixa tem que ser "cascateada" pelos recebívesis, por isso, não usar o save()
            // A baixa é  feita dentro da sp de recebimento e tem os rebatimentos nos pagamentos
            if (MovimentoList != null && MovimentoList.Count > 0)
            {
                foreach (MovimentoPst MovmnRec in MovimentoList)
                {
                    int NewId = 0;

                    // Each child is linked to this movement as its parent and carries the
                    // Transacao given to this call, so every entry of one call shares that value.
                    MovmnRec.Movimento = this;
                    MovmnRec.Auditoria = AuditInc;
                    MovmnRec.Transacao = Transacao;

                    MovmnRec.Incluir(out NewId);

                    // Writing the generated id back leaves the caller's list holding the inserted
                    // ids after Receber returns.
                    MovmnRec.Id = NewId;
                }
            }

            // Runs even when the list is null or empty. Any children are already inserted when the
            // procedure starts.
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_receber] @operador_id, @movimento_id, @auditoria, @tipo, @observacao",
                                        base.Sql.CreateParameter("@operador_id", SqlDbType.Int, OperadorId),
                                        base.Sql.CreateParameter("@movimento_id", SqlDbType.Int, base.Id),
                                        base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, this.Auditoria, 255),
                                        base.Sql.CreateParameter("@tipo", SqlDbType.Int, Convert.ToInt32(TipoRecebimento)),
                                        base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Observacao, 1024)
                                        );
        }

        /// <summary>
        /// Sends this movement's Id and Auditoria with the operator id. Nothing is read back into
        /// the object.
        /// </summary>
        public void Descontar(int OperadorId)
        {
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_descontar] @movimento_id, @auditoria, @operador_id",
                                        base.Sql.CreateParameter("@movimento_id", SqlDbType.Int, base.Id),
                                        base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, this.Auditoria, 255),
                                        base.Sql.CreateParameter("@operador_id", SqlDbType.Int, OperadorId)
                                        );
        }

        /// <summary>
        /// Produces a transaction code from the current clock ticks, counted in 100-nanosecond
        /// steps, as a decimal string.
        /// </summary>
        public string GerarTransacao()
        {
            var Retorno = Convert.ToString(DateTime.Now.Ticks);

            // The limit matches the 25-character @transacao parameter. A 27-digit string would
            // keep its last 25 digits, from index 2.
            if (Retorno.Length > 25)
            {
                Retorno = Retorno.Substring(Retorno.Length - 25, 25);
            }

            return Retorno;
        }

        #region Saldo

        /// <summary>
        /// Works on the MovimentoId argument, not this.Id, so any instance can recalculate any
        /// movement.
        /// </summary>
        public void SaldoRecalcular(int MovimentoId, string Auditoria, int OperadorId)
        {
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_saldo_recalcular] @movimento_id, @auditoria, @operador_id",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@movimento_id", MovimentoId),
                base.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                base.Sql.CreateNumericParameter("@operador_id", OperadorId)
            });
        }

        #endregion Saldo

        #region Absorver

        public void Absorver(int EmpresaId, Int16 Tipo, DateTime DataInicio, DateTime DataFinal)
        {
            // Dates go to the date parameters as given. RecebivelRecalcular, by contrast, strips
            // the time itself with .Date.
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_absorver] @empresa_id, @tipo, @data_inicio, @data_final",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateSmallIntParameter("@tipo", Tipo, true),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal)
            });
        }

        #endregion

        #region Contrato Relacionado

        public int ObterContratoRelacionado(int MovId)
        {
            // Calls a scalar function with the given id rather than this.Id.
            var Result = base.Sql.ExecuteScalar("SELECT [financeiro].[stf_movimento_contrato_relacionado](@movimento_id)",
                new List<SqlParameter>() {
                    base.Sql.CreateNumericParameter("@movimento_id", MovId)
                }
            );

            // DBNull becomes 0, so 0 means no related contract.
            if (Result != DBNull.Value)
            {
                return Convert.ToInt32(Result);
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region Recebivel Recalcular
        
        public void RecebivelRecalcular(int EmpresaGrupoId, int EmpresaId, DateTime DataInicio, DateTime DataFinal)
        {
            // .Date drops the time of day, so only the calendar day of each bound is sent.
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_compensacao_recalcular] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio.Date),
                base.Sql.CreateDateParameter("@data_final", DataFinal.Date)
            });
        }

        #endregion

        #region NFS-e

        public DataTable NFSeConfigPesquisar(int EmpresaGrupoId, int EmpresaId = 0, int NFSeConfigId = 0)
        {
            // The optional ids default to 0 and are sent like any other value.
            return base.Sql.ExecuteReader("EXEC [financeiro].[stp_movimento_nfse_config_pesquisar] @empresa_grupo_id, @empresa_id, @nfse_config_id",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId)
            });
        }

        public void NFSeIncluir(string Auditoria, int NFSeConfigId, int NFSeMovId, DateTime NFSeDataRps, int OperadorId, out int NFSeNewId)
        {
            // @id starts at 0 and is replaced through OUTPUT. The movement comes from NFSeMovId,
            // not from this object's Id.
            base.Incluir("EXEC [financeiro].[stp_movimento_nfse_incluir] @id OUTPUT, @auditoria, @nfse_config_id, @movimento_id, @data_rps, @operador_id",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@id", 0),
                base.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                base.Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId),
                base.Sql.CreateNumericParameter("@movimento_id", NFSeMovId),
                base.Sql.CreateDateParameter("@data_rps", NFSeDataRps),
                base.Sql.CreateNumericParameter("@operador_id", OperadorId)
            }, out NFSeNewId);
        }

        public void NFSeAlterar(int NFSeId, string NFSeStatus, string Auditoria, int NFSeConfigId, DateTime NFSeDataRps,
            DateTime NFSeDataEmissao, DateTime NFSeDataCancel, string NFSeNum, string NFSeCodVerif, string Observacao,
            string Serie, string Situacao, string ChaveCancel, string Tipo, string Motivo, string XmlImpressao,
            int RpsNum, int NFSeLoteId)
        {
            // The size for @nfse_xml_impressao is the larger of 255 and the XML length: 100
            // characters give 255, and 4000 give 4000. XmlImpressao must be non-null because
            // .Length is read. Convert.ToInt16 throws OverflowException above 32767 characters.
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_nfse_alterar] @id, @status, @auditoria, @data_rps, @data_emissao, @data_cancel, @nfse_num, @nfse_codverif, @observacao, @nfse_serie, @nfse_situacao, @chave_cancel, @nfse_tipo, @nfse_motivo, @nfse_xml_impressao, @rps_num, @nfse_lote_id",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@id", NFSeId),
                base.Sql.CreateVarcharParameter("@status", 2, NFSeStatus),
                base.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                base.Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId),
                base.Sql.CreateDateTimeParameter("@data_rps", NFSeDataRps),
                base.Sql.CreateDateTimeParameter("@data_emissao", NFSeDataEmissao),
                base.Sql.CreateDateTimeParameter("@data_cancel", NFSeDataCancel),
                base.Sql.CreateVarcharParameter("@nfse_num", 255, NFSeNum),
                base.Sql.CreateVarcharParameter("@nfse_codverif", 255, NFSeCodVerif),
                base.Sql.CreateVarcharParameter("@observacao", 1024, Observacao),
                base.Sql.CreateVarcharParameter("@nfse_serie", 255, Serie),
                base.Sql.CreateVarcharParameter("@nfse_situacao", 255, Situacao),
                base.Sql.CreateVarcharParameter("@chave_cancel", 255, ChaveCancel),
                base.Sql.CreateVarcharParameter("@nfse_tipo", 255, Tipo),
                base.Sql.CreateVarcharParameter("@nfse_motivo", 255, Motivo),
                base.Sql.CreateVarcharParameter("@nfse_xml_impressao", Convert.ToInt16(XmlImpressao.Length > 255 ? XmlImpressao.Length : 255), XmlImpressao),
                base.Sql.CreateNumericParameter("@rps_num", RpsNum, true),
                base.Sql.CreateNumericParameter("@nfse_lote_id", NFSeLoteId)
            }
            );
        }

        public bool NFSeVerificar()
        {
            // Convert.ToInt32 turns a null scalar into 0, so the method then returns false.
            int Result = Convert.ToInt32(base.Sql.ExecuteScalar("EXEC [financeiro].[stp_movimento_nfse_verificar]"));

            return Result > 0;
        }

        public DataTable NFSeProcessar(string NFSeStatus)
        {
            // The status is a two-character varchar, the same size as @status in Parametrizar.
            return base.Sql.ExecuteReader("EXEC [financeiro].[stp_movimento_nfse_processar] @nfse_status_real",
            new List<SqlParameter>() {
                base.Sql.CreateVarcharParameter("@nfse_status_real", 2, NFSeStatus)
            });
        }

        #endregion

        #region NFS-e Lote
        
        public void NFSeLoteIncluir(int EmpresaId, string Protocolo, int Numero, string Status, out int NFSeLoteId)
        {
            // The new batch id comes back as the scalar result of the procedure.
            object Result = base.Sql.ExecuteScalar("EXEC [financeiro].[stp_movimento_nfse_lote_incluir] @empresa_id, @protocolo, @numero, @status",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateVarcharParameter("@protocolo", 1024, Protocolo),
                base.Sql.CreateNumericParameter("@numero", Numero),
                base.Sql.CreateVarcharParameter("@status", 2, Status)
            });

            // Convert.ToInt32 throws InvalidCastException on DBNull. NFSeImportar instead maps
            // DBNull to 0.
            NFSeLoteId = Convert.ToInt32(Result);
        }

        public DataTable NFSeLoteProcessar(string Status)
        {
            // Returns the batch rows for the given two-character status.
            return base.Sql.ExecuteReader("EXEC [financeiro].[stp_movimento_nfse_lote_processar] @status",
            new List<SqlParameter>() {
                base.Sql.CreateVarcharParameter("@status", 2, Status)
            });
        }

        public void NFSeLoteAlterar(int NFSeLoteId, string Status, string Resumo)
        {
            // Updates the batch status and stores a summary of up to 1024 characters.
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_movimento_nfse_lote_alterar] @nfse_lote_id, @status, @resumo",
            new List<SqlParameter>() {
                base.Sql.CreateNumericParameter("@nfse_lote_id", NFSeLoteId),
                base.Sql.CreateVarcharParameter("@status", 2, Status),
                base.Sql.CreateVarcharParameter("@resumo", 1024, Resumo)
            });
        }
        
        #endregion

        #region NFS-e Import

        public int NFSeImportar(string Auditoria, int NFSeConfigId, DateTime NFSeDataRps,
            DateTime NFSeDataEmissao, string NFSeNum, string NFSeCodVerif, string Observacao,
            string Serie, string ChaveCancel, string Tipo, string XmlImpressao,
            int RpsNum, int LoteId, string CpfCnpjTomador, string RazaoSocialTomador)
        {
            // Sizes the XML parameter the same way as NFSeAlterar: at least 255, and the XML's
            // length when it is longer.
            object Result = base.Sql.ExecuteScalar("EXEC [financeiro].[stp_movimento_nfse_importar] @auditoria, @nfse_config_id, @nfse_data_rps, @nfse_data_emissao, @nfse_num, @nfse_codverif, @observacao, @serie, @chave_cancel, @tipo, @xml_impressao, @rps_num, @nfse_lote_id, @cpf_cnpj_tomador, @razao_social_tomador",
            new List<SqlParameter>() {
                base.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                base.Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId),
                base.Sql.CreateDateTimeParameter("@nfse_data_rps", NFSeDataRps),
                base.Sql.CreateDateTimeParameter("@nfse_data_emissao", NFSeDataEmissao),
                base.Sql.CreateVarcharParameter("@nfse_num", 255, NFSeNum),
                base.Sql.CreateVarcharParameter("@nfse_codverif", 255, NFSeCodVerif),
                base.Sql.CreateVarcharParameter("@observacao", 1024, Observacao),
                base.Sql.CreateVarcharParameter("@serie", 255, Serie),
                base.Sql.CreateVarcharParameter("@chave_cancel", 255, ChaveCancel),
                base.Sql.CreateVarcharParameter("@tipo", 255, Tipo),
                base.Sql.CreateVarcharParameter("@xml_impressao", Convert.ToInt16(XmlImpressao.Length > 255 ? XmlImpressao.Length : 255), XmlImpressao),
                base.Sql.CreateNumericParameter("@rps_num", RpsNum, true),
                base.Sql.CreateNumericParameter("@nfse_lote_id", LoteId),
                base.Sql.CreateVarcharParameter("@cpf_cnpj_tomador", 255, CpfCnpjTomador),
                base.Sql.CreateVarcharParameter("@razao_social_tomador", 255, RazaoSocialTomador)
            });

            // DBNull becomes 0, so callers read 0 as no id returned.
            if (Result != DBNull.Value)
            {
                return Convert.ToInt32(Result);
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
