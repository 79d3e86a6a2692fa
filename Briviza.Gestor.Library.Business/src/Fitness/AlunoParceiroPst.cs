/*
 * Persists the link between an Aluno and a parceiro (a FornecedorPst) through stored procedures in
 * the fitness schema, using the fields declared by AlunoParceiroMdl. Parametrizar turns the
 * current fields into SqlParameters, and Incluir, Alterar and Excluir hand these to the base class
 * together with their command text. Carregar runs Pesquisar and copies the single returned row
 * back through Preencher. The Id constructors decide whether that load happens: any fill mode
 * other than ID queries the database during construction.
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
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoParceiroPst : AlunoParceiroMdl, DataActionItf
    {
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_parceiro_pesquisar]");
        }

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE =
            "@status, " +
            "@auditoria, " +
            "@parceiro_id, " +
            "@aluno_id, " +
            "@data_acao, " +
            "@observacao";

        public void Incluir(out int NewId)
        {
            base.Incluir(
                "EXEC [fitness].[stp_aluno_parceiro_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar(), out NewId);
        }
        /// <summary>
        /// Convenience overload that discards the new key.
        /// </summary>
        public void Incluir()
        {
            Int32 NewId = 0;
            this.Incluir(out NewId);
        }
        public void Alterar()
        {
            base.Alterar(
                "EXEC [fitness].[stp_aluno_parceiro_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar());
        }
        public void Excluir()
        {
            base.Excluir(
                "EXEC [fitness].[stp_aluno_parceiro_excluir] @id, @auditoria",
                Parametrizar());
        }
        /// <summary>
        /// Exactly one row is required. A null table, an empty result or several rows all throw
        /// ExceptionHlp with BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable Tbl = null;

            try
            {
                Tbl = this.Pesquisar();

                if (Tbl != null && Tbl.Rows.Count.Equals(1))
                    this.Preencher(Tbl.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Aluno Parceiro");
            }
            finally
            {
                Tbl = null;
            }
        }

        /// <summary>
        /// Keeps the raw row in Attributes and then maps the columns. Nullable text falls back to
        /// an empty string and the date to a default DateTime. The parceiro and the aluno are
        /// requested in ID fill mode. The id column must not be DBNull, because Convert.ToInt32
        /// throws InvalidCastException on it.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = this.Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = this.Sql.IsNull<String>(Row["auditoria"], "");
            this.Parceiro = FornecedorPst.Preencher(Row["parceiro_id"], FillModeEnm.ID);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.ID);
            this.DataAcao = this.Sql.IsNull<DateTime>(Row["data_acao"], new DateTime());
            this.Observacao = this.Sql.IsNull<String>(Row["observacao"], "");
        }

        /// <summary>
        /// A DBNull key returns null, so an empty foreign key stays null. The default ID mode
        /// builds the object without calling Carregar.
        /// </summary>
        public static AlunoParceiroPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.ID)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new AlunoParceiroPst(Convert.ToInt32(RowId), FillMode);
        }
        public List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>()
            {
                this.Sql.CreateNumericParameter("@id", this.Id),
                this.Sql.CreateVarcharParameter("@status", 2, this.Status),
                this.Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                this.Sql.CreateNumericParameter("@parceiro_id", GetId(this.Parceiro)),
                this.Sql.CreateNumericParameter("@aluno_id", GetId(this.Aluno)),
                this.Sql.CreateParameter("@data_acao", SqlDbType.DateTime, this.DataAcao != new DateTime() ? (object)this.DataAcao : DBNull.Value),
                this.Sql.CreateVarcharParameter("@observacao", 2048, this.Observacao)
            };
        }

        public AlunoParceiroPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.FULL;
        }
        public AlunoParceiroPst(Int32 Id)
            : this(Id, BaseMdl.FillModeEnm.FULL) { }
        /// <summary>
        /// Only FillModeEnm.ID skips Carregar. Any other mode loads right away and throws if
        /// exactly one row is not found.
        /// </summary>
        public AlunoParceiroPst(Int32 Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.ID)
                this.Carregar();
        }
    }
}
