/*
 * Persists a pairing of a Personal (a FuncionarioPst) and an AlunoPst for a company through stored
 * procedures in the fitness schema. The four data operations pass a fixed EXEC text, and for
 * writes the Parametrizar list, to the inherited methods of the same names. A constructor given an
 * Id and any mode but EMPTY runs Carregar, which takes the single row from Pesquisar and fills the
 * properties via Preencher(DataRow).
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    public class AlunoPersonalPst : AlunoPersonalMdl, DataActionItf
    {
        #region Constants

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @personal_id, @aluno_id, @empresa_id";

        #endregion

        #region Database Operation

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_personal_pesquisar]");
        }

        public void Incluir()
        {
            int NewId = 0;
            // Discards the generated id.
            Incluir(out NewId);
        }

        public void Incluir(out Int32 NewId)
        {
            base.Incluir(
                            "EXEC [fitness].[stp_aluno_personal_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                            Parametrizar(), out NewId, false
                        );
        }

        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_aluno_personal_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        public void Excluir()
        {
            // The command names only @id and @auditoria, but the whole parameter list is sent.
            base.Excluir("EXEC [fitness].[stp_aluno_personal_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable Table = null;

            try
            {
                Table = Pesquisar();

                // No table, zero rows or several rows all raise BIND_NOT_FOUND with the label
                // Aluno do Personal.
                if ((Table != null) && (Table.Rows.Count.Equals(1)))
                {
                    Preencher(Table.Rows[0]);
                    return;
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Aluno do Personal" });
            }
            finally
            {
                Table = null;
            }
        }

        #endregion

        #region Fill Methods

        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            // Only id is converted without a DBNull guard; Sql.IsNull supplies an empty default
            // for the text columns, where CargoPst uses Convert.ToString instead.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            // All three related objects are requested with FillModeEnm.EMPTY.
            Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.EMPTY);
            Personal = FuncionarioPst.Preencher(Row["personal_id"], FillModeEnm.EMPTY);
            Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.EMPTY);
        }

        /// <summary>
        /// Preenche o objeto com os dados encontrado com o ID informado.
        /// </summary>
        public static AlunoPersonalPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.EMPTY)
        {
            // DBNull gives null, while a null reference reaches Convert.ToInt32 and becomes Id 0.
            if (RowId == DBNull.Value)
                return null;

            return new AlunoPersonalPst(Convert.ToInt32(RowId), FillMode);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Valida e cria os parametros para passar em uma QUERY do Banco de Dados.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Result = new List<SqlParameter>();

            // The int and text parameters start without a property value and are overwritten below
            // only when their check passes.
            Result.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            Result.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Result.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Result.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            // These two get their value at creation from GetId, with no positive-id check like the
            // one applied to Empresa.
            Result.Add(Sql.CreateNumericParameter("@personal_id", GetId(Personal)));
            Result.Add(Sql.CreateNumericParameter("@aluno_id", GetId(Aluno)));
            Result.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));

            // An Id of 0 or less leaves @id unassigned, as for an object not yet inserted.
            if (Id > 0)
                Sql.SetValueParameter(Result, "@id", Id);

            if (!(String.IsNullOrEmpty(Status)))
                Sql.SetValueParameter(Result, "@status", Status);

            if (!(String.IsNullOrEmpty(Auditoria)))
                Sql.SetValueParameter(Result, "@auditoria", Auditoria);

            if (!(String.IsNullOrEmpty(CodigoExterno)))
                Sql.SetValueParameter(Result, "@codigo_externo", CodigoExterno);

            if ((Empresa != null) && (Empresa.Id > 0))
                Sql.SetValueParameter(Result, "@empresa_id", Empresa.Id);

            return Result;
        }

        #endregion

        #region Class Constructor

        public AlunoPersonalPst() { FillMode = FillModeEnm.FULL; }

        public AlunoPersonalPst(Int32 Id) : this(Id, FillModeEnm.FULL)
        {
        }

        /// <summary>
        /// Id is set before Carregar; any mode but EMPTY loads immediately and throws unless
        /// exactly one row is found.
        /// </summary>
        public AlunoPersonalPst(Int32 Id, FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.EMPTY)
                Carregar();
        }

        #endregion
    }
}
