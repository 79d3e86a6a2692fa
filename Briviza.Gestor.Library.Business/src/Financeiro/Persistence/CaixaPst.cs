/*
 * Stores and loads a cash-register session through stored procedures in the financeiro schema.
 * Include, alter and delete each build one parameter list with Parametrizar, run the command
 * through the BaseMdl helpers, and then call Processar. Processar saves any attached Suprimento
 * movement and writes an optional employee log entry. Loading runs the search procedure and maps
 * its single row through Preencher. A further set of procedures searches, reverses, recalculates,
 * converts and validates register movements; most of them read Empresa, Operador, DataLancto and
 * HoraLancto from the instance, so those fields must be set first.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence
{
    public class CaixaPst : Model.CaixaMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "" +
                "@status, @auditoria, @empresa_id, @data_abertura, @data_lancto, @hora_lancto, @data_fechamento, @operador_id, @observacao, @codigo_externo";

        /// <summary>
        /// LogHost, LogText and LogOper feed Processar: when LogText is non-empty, a log entry is
        /// written for the employee whose id is LogOper, together with LogHost.
        /// </summary>
        public string LogHost { get; set; }
        public string LogText { get; set; }
        public int LogOper { get; set; }

        #region DataActionItf Members
        /// <summary>
        /// This runs the search procedure through the inherited Pesquisar; Carregar treats anything
        /// other than exactly one returned row as not found.
        /// </summary>
        public DataTable Pesquisar()
        {
            return Pesquisar("EXEC [financeiro].[stp_caixa_pesquisar]");
        }

        /// <summary>
        /// This overload includes the record and discards the new id.
        /// </summary>
        public void Incluir()
        {
            Int32 id = 0;
            this.Incluir(out id);
        }

        public void Incluir(out Int32 NewId)
        {
            base.Incluir("" +
                    "EXEC [financeiro].[stp_caixa_incluir] " +
                        "@id OUTPUT, " +
                        COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);

            Processar(NewId);
        }

        public void Alterar()
        {
            // This is the same as the include, except that @id is passed as an input so the
            // existing row is targeted.
            base.Alterar("" +
                    "EXEC [financeiro].[stp_caixa_alterar] " +
                        "@id, " +
                        COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());

            Processar(this.Id);
        }

        public void Excluir()
        {
            // The full parameter list is reused even though the command references only @id and
            // @auditoria; Processar still runs afterwards, so an attached Suprimento is saved and
            // the log is written after the delete.
            base.Excluir("EXEC [financeiro].[stp_caixa_excluir] @id, @auditoria, 1", Parametrizar());

            Processar(this.Id);
        }

        /// <summary>
        /// This fills the instance from the search result. A null table, zero rows or more than one
        /// row all raise ExceptionHlp with BIND_NOT_FOUND for "Caixa".
        /// </summary>
        public void Carregar()
        {
            DataTable data = null;

            try
            {
                data = Pesquisar();

                if (data != null)
                    if (data.Rows.Count.Equals(1))
                    {
                        Preencher(data.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Caixa");
            }
            finally
            {
                // This only drops the local reference to the table.
                data = null;
            }
        }

        /// <summary>
        /// This maps one result row onto the instance and keeps the raw row in Attributes.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            // The id is converted with no null default, so a row without an id throws here.
            this.Id = Convert.ToInt32(Row["id"]);
            // Missing columns fall back to defaults: strings to "", dates to DateTime.MinValue and
            // the hour to 0. Suprimento is left untouched.
            this.Status = this.Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = this.Sql.IsNull<String>(Row["auditoria"], "");
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            this.DataAbertura = this.Sql.IsNull<DateTime>(Row["data_abertura"], DateTime.MinValue);
            this.DataLancto = this.Sql.IsNull<DateTime>(Row["data_lancto"], DateTime.MinValue);
            this.HoraLancto = this.Sql.IsNull<Int16>(Row["hora_lancto"], 0);
            this.DataFechamento = this.Sql.IsNull<DateTime>(Row["data_fechamento"], DateTime.MinValue);
            this.Operador = FuncionarioPst.Preencher(Row["operador_id"]);
            this.Observacao = this.Sql.IsNull<String>(Row["observacao"], "");
            this.CodigoExterno = this.Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// This builds a reference from a foreign-key value and returns null for DBNull. With the
        /// default Mode0 the constructor skips Carregar, so by default only Id is set. For example,
        /// Preencher(7) gives an instance whose Id is 7 and whose other fields are empty.
        /// </summary>
        public static CaixaPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.Mode0)
        {
            if (RowId == DBNull.Value)
                return null;

            return new CaixaPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// This builds the parameters shared by the include, alter and delete commands. The varchar
        /// sizes cap the stored lengths: status 2, auditoria 255, observacao 1024 and
        /// codigo_externo 25.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@id", this.Id),
                Sql.CreateVarcharParameter("@status", 2, this.Status),
                Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                Sql.CreateNumericParameter("@empresa_id", this.GetId(this.Empresa)),
                Sql.CreateDateTimeParameter("@data_abertura", this.DataAbertura),
                Sql.CreateDateParameter("@data_lancto", this.DataLancto),
                Sql.CreateSmallIntParameter("@hora_lancto", this.HoraLancto),
                Sql.CreateDateTimeParameter("@data_fechamento", this.DataFechamento),
                Sql.CreateNumericParameter("@operador_id", this.GetId(this.Operador)),
                Sql.CreateVarcharParameter("@observacao", 1024, this.Observacao),
                Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
            };
        }
        #endregion


        #region Processa
        /// <summary>
        /// The Id argument is not read here. A Suprimento with an Id of zero or less is inserted
        /// and one with a positive Id is altered; a null Suprimento is skipped.
        /// </summary>
        private void Processar(int Id)
        {
            if (Suprimento != null)
                if (Suprimento.Id <= 0)
                    Suprimento.Incluir();
                else
                    Suprimento.Alterar();

            if (!string.IsNullOrEmpty(this.LogText))
                new FuncionarioPst() { Id = this.LogOper }.IncluirLog(this.LogText, this.LogHost);
        }
        #endregion

        #region Procedures Especificas
        /// <summary>
        /// This returns the movements of this register's session, keyed by company, entry date,
        /// entry hour and operator. Empresa and Operador are dereferenced directly, so a null in
        /// either throws a NullReferenceException.
        /// </summary>
        public DataTable MovimentoBuscar(Int16 Visao, Int32 OperacaoId, String Detalhe)
        {
            return this.Sql.ExecuteReader("" +
                    "EXEC [financeiro].[stp_caixa_movimento_buscar] " +
                        "@visao, @empresa_id, @data_lancto, @hora_lancto, @operador_id, @operacao_id, @detalhe",
                new SqlParameter[]
                {
                    this.Sql.CreateSmallIntParameter("@visao", Visao),
                    this.Sql.CreateNumericParameter("@empresa_id", this.Empresa.Id),
                    this.Sql.CreateDateParameter("@data_lancto", this.DataLancto),
                    this.Sql.CreateNumericParameter("@hora_lancto", this.HoraLancto, true),
                    this.Sql.CreateNumericParameter("@operador_id", this.Operador.Id),
                    this.Sql.CreateNumericParameter("@operacao_id", OperacaoId),
                    this.Sql.CreateVarcharParameter("@detalhe", 4096, Detalhe)
                });
        }

        /// <summary>
        /// This reverses movements for the session's company, date, hour and operator; the audit
        /// text comes from the argument rather than this.Auditoria.
        /// </summary>
        public void MovimentoEstornar(String Auditoria, Int32 OperacaoId, String Detalhe)
        {
            this.Sql.ExecuteNonQuery("" +
                    "EXEC [financeiro].[stp_caixa_movimento_estornar] " +
                        "@auditoria, @empresa_id, @operacao_id, @detalhe, @data_lancto, @hora_lancto, @operador_id",
                new SqlParameter[]
                {
                    this.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                    this.Sql.CreateNumericParameter("@empresa_id", this.Empresa.Id),
                    this.Sql.CreateNumericParameter("@operacao_id", OperacaoId),
                    this.Sql.CreateVarcharParameter("@detalhe", 4096, Detalhe),
                    this.Sql.CreateDateParameter("@data_lancto", this.DataLancto),
                    this.Sql.CreateSmallIntParameter("@hora_lancto", this.HoraLancto),
                    this.Sql.CreateNumericParameter("@operador_id", this.Operador.Id)
                });
        }

        /// <summary>
        /// This reads no caixa fields and takes every key from its arguments, so it can run on an
        /// instance that was never loaded.
        /// </summary>
        public void AberturaValidar(int EmpresaId, int FuncionarioId, int OperacaoId, DateTime DataMovimento)
        {
            this.Sql.ExecuteNonQuery(
                "EXEC [financeiro].[stp_caixa_abertura_validar] " +
                        "@empresa_id, @funcionario_id, @operacao_id, @data_movimento",
                new SqlParameter[]
                {
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                    this.Sql.CreateNumericParameter("@funcionario_id", FuncionarioId),
                    this.Sql.CreateNumericParameter("@operacao_id", OperacaoId),
                    this.Sql.CreateDateParameter("@data_movimento", DataMovimento),
                });
        }

        public void MovimentoCalcular(float ValorDep)
        {
            this.Sql.ExecuteNonQuery("" +
                    "EXEC [financeiro].[stp_caixa_movimento_calcular] " +
                        "@empresa_id, @data_lancto, @hora_lancto, @operador_id, @valor_despesa",
                new SqlParameter[]
                {
                    this.Sql.CreateNumericParameter("@empresa_id", this.Empresa.Id),
                    this.Sql.CreateDateParameter("@data_lancto", this.DataLancto),
                    this.Sql.CreateSmallIntParameter("@hora_lancto", this.HoraLancto),
                    this.Sql.CreateNumericParameter("@operador_id", this.Operador.Id),
                    this.Sql.CreateFloatParameter("@valor_despesa", ValorDep)
                });
        }

        /// <summary>
        /// This acts on one movement by id using only its arguments; here observacao is limited to
        /// 255 characters, against 1024 in Parametrizar.
        /// </summary>
        public void MovimentoConverter(String Auditoria, int MovimentoId, String Observacao, int OperadorId)
        {
            this.Sql.ExecuteNonQuery("" +
                    "EXEC [financeiro].[stp_caixa_movimento_converter] " +
                        "@auditoria, @movimento_id, @observacao, @operador_id",
                new SqlParameter[]
                {
                    this.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                    this.Sql.CreateNumericParameter("@movimento_id", MovimentoId),
                    this.Sql.CreateVarcharParameter("@observacao", 255, Observacao),
                    this.Sql.CreateNumericParameter("@operador_id", OperadorId)
                });
        }
        #endregion

        /// <summary>
        /// This sets Mode1 but does not load, so the instance stays empty until it is filled or
        /// loaded.
        /// </summary>
        public CaixaPst() { this.FillMode = BaseMdl.FillModeEnm.Mode1; }
        /// <summary>
        /// Mode1 is not Mode0, so this constructor loads at once and throws when the id does not
        /// match exactly one row.
        /// </summary>
        public CaixaPst(Int32 Id) : this(Id, BaseMdl.FillModeEnm.Mode1) { }
        public CaixaPst(Int32 Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Only Mode0 skips the database read; any other fill mode calls Carregar during
            // construction.
            if (this.FillMode != BaseMdl.FillModeEnm.Mode0)
                Carregar();
        }
    }
}
