/*
 * Reads and writes a workout template and the exercises that belong to it through the fitness
 * stored procedures. Insert and update send the template's fields built by Parametrizar, then hand
 * ExercicioList to RegistrarExercicio. RegistrarExercicio prepares the template and saves each
 * exercise through ExercicioTreinoPst, inserting new ones and updating existing ones. Loading
 * follows the exercise class: the Id constructors call Carregar unless the mode is Quick, and
 * Carregar accepts only a single result row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class FichaTreinoPst : FichaTreinoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_grupo_id, @descricao, @sexo, @idade_inicio, @idade_final, @observacao, @avulso, @objetivo, @codigo_externo";
        
        public DataTable Pesquisar()
        {
            const string sql = "EXEC [fitness].[stp_ficha_treino_pesquisar]";

            return Pesquisar(sql);
        }

        public void Incluir()
        {
            int newId;

            Incluir(out newId);
        }

        /// <summary>
        /// The exercises are written after the template so they can reference NewId; an empty list
        /// is refused before the template row is written.
        /// </summary>
        public void Incluir(out int NewId)
        {
            const string sql = "EXEC [fitness].[stp_ficha_treino_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            // RegistrarExercicio is called here only for its exception; with a null or empty list
            // it never gets past its emptiness check, so the id 0 is never used.
            if (ExercicioList == null || ExercicioList.Count == 0) RegistrarExercicio(0, ExercicioList);

            Incluir(sql, Parametrizar(), out NewId, false);

            // NewId now holds the key returned by the template insert, and every exercise in the
            // list is tied to it.
            RegistrarExercicio(NewId, ExercicioList);
        }

        /// <summary>
        /// With UseRegExerc false, only the template row is updated. With true, the exercises are
        /// rewritten as well, and an empty list then throws after the template update has already
        /// been sent.
        /// </summary>
        public void Alterar(bool UseRegExerc)
        {
            const string sql = "EXEC [fitness].[stp_ficha_treino_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            Alterar(sql, Parametrizar());

            if (UseRegExerc)
            {
                RegistrarExercicio(Id, ExercicioList);
            }
        }

        public void Alterar()
        {
            Alterar(true);
        }

        public void Excluir()
        {
            const string sql = "EXEC [fitness].[stp_ficha_treino_excluir] @id, @auditoria";

            Excluir(sql, Parametrizar());
        }

        /// <summary>
        /// Follows the same rule as the exercise class: a null table or any row count other than
        /// one throws BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable tableTemp = null;

            try
            {
                tableTemp = Pesquisar();

                if (tableTemp != null)
                {
                    if (tableTemp.Rows.Count.Equals(1))
                    {
                        Preencher(tableTemp.Rows[0]);

                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Ficha de Treino de Modelo");
            }
            finally
            {
                tableTemp = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            Descricao = Sql.IsNull<string>(Row["descricao"], "");
            Sexo = Sql.IsNull<string>(Row["sexo"], "");
            IdadeInicio = Sql.IsNull<Int16>(Row["idade_inicio"], 0);
            IdadeFinal = Sql.IsNull<Int16>(Row["idade_final"], 0);
            Observacao = Sql.IsNull<string>(Row["observacao"], "");

            // avulso is read as an integer, and any nonzero value counts as true. A NULL avulso or
            // objetivo leaves the current property value unchanged.
            if (Row["avulso"] != DBNull.Value)
            {
                Avulso = Convert.ToBoolean(Convert.ToInt32(Row["avulso"]));
            }

            if (Row["objetivo"] != DBNull.Value)
            {
                Objetivo = (TreinoObjetivoEnm)Convert.ToInt16(Row["objetivo"]);
            }

            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }

        public static FichaTreinoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Quick)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }

            return new FichaTreinoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Unlike the exercise class, every parameter gets its value at creation. EmpresaGrupo goes
        /// through GetId, and Objetivo is sent as its Int16 value.
        /// </summary>
        private List<SqlParameter> Parametrizar() => new List<SqlParameter>()
        {
            Sql.CreateNumericParameter("@id", Id, false),
            Sql.CreateVarcharParameter("@status", 2, Status),
            Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
            Sql.CreateNumericParameter("@empresa_grupo_id", GetId(EmpresaGrupo), false),
            Sql.CreateVarcharParameter("@descricao", 255, Descricao),
            Sql.CreateVarcharParameter("@sexo", 1, Sexo),
            Sql.CreateSmallIntParameter("@idade_inicio", IdadeInicio, false),
            Sql.CreateSmallIntParameter("@idade_final", IdadeFinal, false),
            Sql.CreateVarcharParameter("@observacao", 1024, Observacao),
            Sql.CreateBitParameter("@avulso", Avulso),
            Sql.CreateSmallIntParameter("@objetivo", Convert.ToInt16(Objetivo), true),
            Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
        };

        /// <summary>
        /// Runs Preparar once for the template on a separate exercise object that carries this
        /// Auditoria, then saves the items in list order. Each item gets a new FichaTreinoPst
        /// holding only the template id, which loads nothing because it uses the parameterless
        /// constructor. Items with Id above 0 are updated and the rest inserted. A null or empty
        /// list throws before any database call.
        /// </summary>
        private void RegistrarExercicio(int FichaTreinoId, List<ExercicioTreinoPst> ExercicioTreinoList)
        {
            if (ExercicioTreinoList != null && ExercicioTreinoList.Count > 0)
            {
                var treino = new ExercicioTreinoPst()
                {
                    Auditoria = Auditoria
                };
                treino.Preparar(FichaTreinoId);

                foreach (var item in ExercicioTreinoList)
                {
                    item.FichaTreino = new FichaTreinoPst()
                    {
                        Id = FichaTreinoId
                    };
                    item.Auditoria = Auditoria;

                    if (item.Id > 0)
                    {
                        item.Alterar();
                    }
                    else
                    {
                        item.Incluir();
                    }
                }

                return;
            }

            throw new ExceptionHlp(new string[] { "A ficha não contém exercícios.", "Adicione os exercícios para prosseguir." });
        }

        /// <summary>
        /// Uses only its argument, not this object's state, and returns whatever the
        /// division-loading procedure yields for that template.
        /// </summary>
        public DataTable ObterDivisoesFicha(int FichaTreinoId)
        {
            var sql = "EXEC [fitness].[stp_ficha_treino_divisao_carregar] @ficha_treino_id";

            return Sql.ExecuteReader(sql, Sql.CreateParameter("@ficha_treino_id", SqlDbType.Int, FichaTreinoId));
        }
  
        public FichaTreinoPst()
        {
            FillMode = FillModeEnm.Flex;
        }

        public FichaTreinoPst(int Id)
            : this(Id, FillModeEnm.Flex)
        {
        }

        /// <summary>
        /// Any mode other than Quick loads at once, so references built by the static Preencher
        /// with its Quick default cost no query.
        /// </summary>
        public FichaTreinoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Quick)
            {
                Carregar();
            }
        }
    }
}
