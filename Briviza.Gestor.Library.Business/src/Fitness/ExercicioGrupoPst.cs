/*
 * Reads and writes a group record owned by an empresa grupo, with a descricao and an external
 * code, through the fitness stored procedures. Parametrizar supplies the parameters for insert,
 * update and delete. Carregar pulls one row through Pesquisar into Preencher. The static Preencher
 * and the Id constructors decide whether that load happens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class ExercicioGrupoPst : ExercicioGrupoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_grupo_id, @descricao, @codigo_externo";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_exercicio_grupo_pesquisar]");
        }
        public void Incluir()
        {
            Int32 NewId;
            Incluir(out NewId);
        }
        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [fitness].[stp_exercicio_grupo_incluir] @id OUTPUT, @status, @auditoria, @empresa_grupo_id, @descricao, @codigo_externo", Parametrizar(), out NewId);
        }
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_exercicio_grupo_alterar] @id, @status, @auditoria, @empresa_grupo_id, @descricao, @codigo_externo", Parametrizar());
        }
        public void Excluir()
        {
            base.Excluir("EXEC [fitness].[stp_exercicio_grupo_excluir] @id, @auditoria", Parametrizar());
        }
        /// <summary>
        /// Anything other than exactly one row, including a null table, ends in the BIND_NOT_FOUND
        /// exception.
        /// </summary>
        public void Carregar()
        {
            DataTable Tabela = null;
            try
            {
                Tabela = Pesquisar();
                if (Tabela != null)
                {
                    if (Tabela.Rows.Count.Equals(1))
                    {
                        this.Preencher(Tabela.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Grupo de Exercício");
            }
            finally
            {
                Tabela = null;
            }
        }
        /// <summary>
        /// EmpresaGrupo is resolved through EmpresaPst with FillModeEnm.None. The id column is
        /// converted without a null check, so it must hold a value.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"], FillModeEnm.None);
            Descricao = Sql.IsNull<string>(Row["descricao"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }
        /// <summary>
        /// DBNull.Value maps to null. A C# null passes through Convert.ToInt32 as 0, producing an
        /// instance with Id 0 that is not loaded under the default mode.
        /// </summary>
        public static ExercicioGrupoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.None)
        {
            if (RowId == DBNull.Value)
            {
                return default(ExercicioGrupoPst);
            }
            return new ExercicioGrupoPst(Convert.ToInt32(RowId), FillMode);
        }
        public List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@empresa_grupo_id", GetId(EmpresaGrupo)),
                Sql.CreateVarcharParameter("@descricao", 255, Descricao),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }
        public ExercicioGrupoPst() : base()
        {
            FillMode = FillModeEnm.Reduced;
        }
        /// <summary>
        /// Loads immediately through Carregar, since Reduced is not None.
        /// </summary>
        public ExercicioGrupoPst(int Id) : this(Id, FillModeEnm.Reduced)
        {
        }
        public ExercicioGrupoPst(int Id, FillModeEnm FillMode) : base()
        {
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.None)
            {
                this.Carregar();
            }
        }
    }
}
