/*
 * Persists the link between a plan and a class schedule through comercial stored procedures.
 * Constructors with a fill mode other than None call Carregar, which expects Pesquisar to return
 * one row and maps it in Preencher. Writes send the parameters from Parametrizar, which leaves
 * each one without a value unless the matching field holds a usable value. Besides insert, update
 * and delete, Preparar runs a procedure for a whole plan by its id, and Validar submits the
 * current values to a validation procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    public class PlanoHorarioAulaPst : PlanoHorarioAulaMdl, DataActionItf
    {
        #region Constants

        /// <summary>
        /// CITE - Common Insert/Update Table Element<br></br>
        /// Parameters used on Insert and Update Stored Procedures.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, " +
                                                               "@plano_id, " +
                                                               "@horario_aula_id, " +
                                                               "@codigo_externo;";

        #endregion

        #region Pesquisar

        /// <summary>
        /// Pesquisar Table Element by Id or return DataTable by All Elements.
        /// </summary>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [comercial].[stp_plano_horario_aula_pesquisar]");
        }

        #endregion

        #region Incluir

        /// <summary>
        /// Incluir Table Element with the generated Id.
        /// </summary>
        public void Incluir()
        {
            int newId = 0;
            Incluir(out newId);
        }

        /// <summary>
        /// Incluir Table Element in the database and catch the generated Id.
        /// </summary>
        /// <param name="NewId">output on inclusion...</param>
        public void Incluir(out int NewId)
        {
            // @id goes as OUTPUT so the generated key comes back through NewId.
            base.Incluir("EXEC [comercial].[stp_plano_horario_aula_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                              Parametrizar(), out NewId, false);
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Alterar Table Element.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [comercial].[stp_plano_horario_aula_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                         Parametrizar());
        }

        #endregion

        #region Excluir

        /// <summary>
        /// Excluir Table Element
        /// </summary>
        public void Excluir()
        {
            // Deletes with only @id, calling Sql directly rather than the base Excluir, so no
            // audit text is sent.
            Sql.ExecuteNonQuery("EXEC [comercial].[stp_plano_horario_aula_excluir] @id",
                           new SqlParameter[] { Sql.CreateParameter("@id", SqlDbType.Int, Id) });
        }

        #endregion

        #region Carregar

        /// <summary>
        /// Carregar Table Element By Id.
        /// </summary>
        public void Carregar()
        {
            DataTable table = null;
            try
            {
                table = Pesquisar();
                // Zero rows, several rows or a null table all end in the not-found exception.
                if (table != null && table.Rows.Count.Equals(1))
                {
                    Preencher(table.Rows[0]);
                }
                else
                {
                    throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "Horário da aula por plano" });
                }
            }
            finally
            {
                table = null;
            }
        }

        #endregion

        #region Preencher

        /// <summary>
        /// Preencher attributes using DataRow.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            // A DBNull id throws here, while the other columns fall back to defaults.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            // The plan and schedule are rebuilt from their ids with FillModeEnm.None instead of
            // being fully loaded.
            Plano = PlanoPst.Preencher(Row["plano_id"], BaseMdl.FillModeEnm.None);
            HorarioAula = HorarioAulaPst.Preencher(Row["horario_aula_id"], BaseMdl.FillModeEnm.None);
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Preencher attributes using DataRow.
        /// </summary>
        public static PlanoHorarioAulaPst Preencher(object RowId,
                                         BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            // DBNull yields null; any other value, including a plain null read as 0 by
            // Convert.ToInt32, produces an instance.
            if (RowId == DBNull.Value)
            {
                return null;
            }

            return new PlanoHorarioAulaPst(Convert.ToInt32(RowId), FillMode);
        }
        
        #endregion

        #region Parametrizar

        /// <summary>
        /// Parametrizar Table Element Attributes as SQL Parameters using System.Data.SqlClient.SqlParameter.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> itens = new List<SqlParameter>();

            // The Int parameters are created from their type alone, and the varchar ones with
            // DBNull and sizes 2 and 25. Values are then copied in only when meaningful: an Id
            // above 0, non-empty strings, and related objects with a positive Id. For example, an
            // unsaved instance with Id 0 leaves @id as created.
            itens.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            itens.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            itens.Add(Sql.CreateParameter("@plano_id", SqlDbType.Int));
            itens.Add(Sql.CreateParameter("@horario_aula_id", SqlDbType.Int));
            itens.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value,25));

            // Set the values for the PROC
            if (Id > 0)
            {
                Sql.SetValueParameter(itens, "@id", Id);
            }

            if (!string.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(itens, "@status", Status);
            }

            if (Plano != null && Plano.Id > 0)
            {
                Sql.SetValueParameter(itens, "@plano_id", Plano.Id);
            }

            if (HorarioAula != null && HorarioAula.Id > 0)
            {
                Sql.SetValueParameter(itens, "@horario_aula_id", HorarioAula.Id);
            }

            if (!string.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(itens, "@codigo_externo", CodigoExterno);
            }

            return itens;
        }

        public void Preparar(int PlanoId)
        {
            // Acts on the plan id passed in, not on this instance's Plano.
            Sql.ExecuteNonQuery("EXEC [comercial].[stp_plano_horario_aula_preparar] @plano_id",
                new SqlParameter[] { 
                Sql.CreateParameter("@plano_id", SqlDbType.Int, PlanoId) }
            );
        }

        public void Validar()
        {
            // Sends -1 and NULL in the first two positions before the common list, so the @id
            // value built by Parametrizar is not referenced by this command.
            Sql.ExecuteNonQuery("EXEC [comercial].[stp_plano_horario_aula_validar] -1, NULL, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        #endregion

        #region Constructors
        public PlanoHorarioAulaPst() : base()
        {
            FillMode = BaseMdl.FillModeEnm.FromDatabase;
        }

        public PlanoHorarioAulaPst(int Id) : this(Id, BaseMdl.FillModeEnm.FromDatabase)
        {

        }

        public PlanoHorarioAulaPst(int Id, FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.None)
            {
                // Because loading happens here, a missing or ambiguous record throws from the
                // constructor.
                Carregar();
            }
        }
        #endregion
    }
}
