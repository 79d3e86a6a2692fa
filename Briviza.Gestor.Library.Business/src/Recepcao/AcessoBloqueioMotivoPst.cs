/*
 * Reads and writes block-reason records ("Motivo do Bloqueio") through stored procedures in the
 * recepcao schema, keeping the record's fields on the inherited model. Parametrizar turns the
 * current fields into the parameter list that the insert, update and delete commands all receive.
 * Preencher copies a result row back onto the fields. Constructors given an id load the record
 * through Carregar unless the fill mode is Empty, and the scope constructor sets filters before
 * loading. ObterMotivoEscopo reads a single id from a scalar database function.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao
{
    public class AcessoBloqueioMotivoPst : AcessoBloqueioMotivoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_grupo_id, @nome, @tipo, @escopo, @codigo_externo";

        #region Métodos públicos

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [recepcao].[stp_acesso_bloqueio_motivo_pesquisar]");
        }

        public void Incluir()
        {
            // The generated id is received and then discarded.
            int NewId = 0;
            this.Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // @id is declared OUTPUT so the key created by the procedure comes back through NewId.
            base.Incluir("EXEC [recepcao].[stp_acesso_bloqueio_motivo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            base.Alterar("EXEC [recepcao].[stp_acesso_bloqueio_motivo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            // The command references only @id and @auditoria, although the full parameter list
            // from Parametrizar is passed.
            base.Excluir("EXEC [recepcao].[stp_acesso_bloqueio_motivo_excluir] @id, @auditoria", this.Parametrizar());
        }

        public void Carregar()
        {
            DataTable Dt = null;
            try
            {
                Dt = this.Pesquisar();

                // Exactly one row is required. A null table, zero rows, or several rows (for
                // example, a scope filter matching more than one active reason) all throw the
                // not-found exception labelled "Motivo do Bloqueio".
                if (Dt != null && Dt.Rows.Count.Equals(1))
                    this.Preencher(Dt.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[1] { "Motivo do Bloqueio" });
            }
            finally
            {
                Dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // The raw row is kept in Attributes as well as being copied into the typed fields
            // below.
            this.Attributes = Row;

            this.Id = System.Convert.ToInt32(Row["id"]);
            this.Status = this.Sql.IsNull<string>(Row["status"], "");
            this.EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"], FillModeEnm.Empty);
            this.Auditoria = this.Sql.IsNull<string>(Row["auditoria"], "");
            this.Nome = this.Sql.IsNull<string>(Row["nome"], "");
            // A NULL tipo leaves Tipo unchanged, unlike the text columns, which become "".
            if (Row["tipo"] != System.DBNull.Value)
                this.Tipo = System.Convert.ToInt16(Row["tipo"]);
            this.Escopo = this.Sql.IsNull<string>(Row["escopo"], "");
            this.CodigoExterno = this.Sql.IsNull<string>(Row["codigo_externo"], "");
        }

        public static AcessoBloqueioMotivoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Empty)
        {
            // DBNull yields null. Otherwise, with the default Empty mode, only the Id is set and
            // nothing is loaded.
            return (RowId == System.DBNull.Value) ? null : new AcessoBloqueioMotivoPst(System.Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parametros = new List<SqlParameter>
            {
                this.Sql.CreateNumericParameter("@id", this.Id, false),
                this.Sql.CreateVarcharParameter("@status", 2, this.Status),
                this.Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                this.Sql.CreateNumericParameter("@empresa_grupo_id", this.GetId(this.EmpresaGrupo), false),
                this.Sql.CreateVarcharParameter("@nome", 255, this.Nome),
                this.Sql.CreateSmallIntParameter("@tipo", this.Tipo, true),
                this.Sql.CreateVarcharParameter("@escopo", 2, this.Escopo),
                this.Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
            };

            return Parametros;
        }

        public int ObterMotivoEscopo(string Escopo, int EmpresaGrupoId)
        {
            object rslt = this.Sql.ExecuteScalar(
                "SELECT [recepcao].[stf_acesso_bloqueio_motivo_escopo](@escopo, @empresa_grupo_id)",
                new SqlParameter[] {
                    this.Sql.CreateVarcharParameter("@escopo", 25, Escopo),
                    this.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId, false)
                });

            // A NULL result from the function is returned as 0.
            return (rslt == System.DBNull.Value) ? 0 : System.Convert.ToInt32(rslt);
        }

        #endregion

        #region Construtores

        public AcessoBloqueioMotivoPst()
        {
            // Full is only recorded here; this constructor does not load anything by itself.
            this.FillMode = FillModeEnm.Full;
        }

        public AcessoBloqueioMotivoPst(int Id) : this(Id, FillModeEnm.Full) { }

        public AcessoBloqueioMotivoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;
            // Any mode other than Empty loads the record at once, so constructing with an unknown
            // id throws from Carregar.
            if (this.FillMode != FillModeEnm.Empty)
                this.Carregar();
        }

        public AcessoBloqueioMotivoPst(string Escopo) : this()
        {
            this.Filters = new List<Filter>();
            // These filters select active records ('AT') with the given scope and are set before
            // Carregar runs, which then demands a single match.
            this.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.LiteralExpression));
            this.Filters.Add(new Filter("[escopo]", FilterModeEnm.Equal, Escopo));
            this.Carregar();
        }

        #endregion
    }
}
