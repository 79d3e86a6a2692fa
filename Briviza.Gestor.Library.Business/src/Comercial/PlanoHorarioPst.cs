using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    public class PlanoHorarioPst : PlanoHorarioMdl, DataActionItf
    {
        /// <summary>
        /// These names are appended after the key parameter in the include, alter and validate
        /// calls, so their order must match the stored procedures' argument order and each must
        /// exist in the list built by Parametrizar.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @plano_id, @hora_inicio, @hora_final, @dias_semana, @codigo_externo";
        /// <summary>
        /// Retorna todos os registros da tabela de acordo com os parmetros informados.
        /// </summary>
        /// <returns></returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [comercial].[stp_plano_horario_pesquisar]");
        }

        /// <summary>
        /// Inclui um novo registro.
        /// </summary>
        public void Incluir()
        {   
            int newId;
            this.Incluir(out newId);

        }
        /// <summary>
        /// Inclui um novo registro, permitindo retornar o ID do registro inserido, caso esta informao seja necessria.
        /// </summary>
        /// <param name="NewId"></param>
        public void Incluir(out int NewId)
        {
            base.Incluir("EXEC [comercial].[stp_plano_horario_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId);
        }

        /// <summary>
        /// Altera os dados do registro *Veja o mtodo Preparar*
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [comercial].[stp_plano_horario_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        /// <summary>
        /// Exclui o registro.
        /// </summary>
        public void Excluir()
        {
            // Monta um array de parmetros especficos.
            SqlParameter[] parameters = new SqlParameter[]
            {
                base.Sql.CreateParameter("@id", SqlDbType.Int, this.Id)
            };

            // Executa a stored.
            base.Sql.ExecuteNonQuery("EXEC [comercial].[stp_plano_horario_excluir] @id", parameters);
        }

        /// <summary>
        /// Carrega um registro a partir do ID informado na propriedade Id.
        /// </summary>
        public void Carregar()
        {
            DataTable table = null;

            try
            {
                table = this.Pesquisar();

                if (table != null)
                {
                    // Exactly one row is required; zero rows or several rows both end in the
                    // not-found exception.
                    if (table.Rows.Count.Equals(1))
                    {
                        this.Preencher(table.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Horário de Plano" });
            }
            finally
            {
                table = null;
            }
        }

        /// <summary>
        /// Preenche os dados deste modelo a partir de um DataRow.
        /// </summary>
        /// <param name="Row"></param>
        public void Preencher(DataRow Row)
        {
            base.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = base.Sql.IsNull<String>(Row["status"], "");
            // The plan is only referenced by id; FillMode Number keeps it from loading its own
            // record, and a DBNull plan_id leaves Plano null.
            this.Plano = PlanoPst.Preencher(Row["plano_id"], BaseMdl.FillModeEnm.Number);
            this.HoraInicio = base.Sql.IsNull<TimeSpan>(Row["hora_inicio"], new TimeSpan());
            this.HoraFinal = base.Sql.IsNull<TimeSpan>(Row["hora_final"], new TimeSpan());
            this.DiasSemana = base.Sql.IsNull<String>(Row["dias_semana"], "");
            this.CodigoExterno = base.Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Preenche os dados deste modelo a partir de uma linha de um datatable com dados destinados a este modelo.
        /// </summary>
        /// <param name="RowId"></param>
        /// <returns></returns>
        public static PlanoHorarioPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.Number)
        {
            if (RowId == DBNull.Value)
                return null;
            return new PlanoHorarioPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Transforma os parmetros desta Model em uma List para poder ser enviado ao I/O
        /// </summary>
        /// <returns></returns>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Define as propriedades do array de parmetros.
            parameters.Add(base.Sql.CreateParameter("@id", SqlDbType.Int));
            // Each parameter starts as NULL and only receives a value below when the property is
            // filled, so empty strings, zero ids and unset references all reach the database as
            // NULL.
            parameters.Add(base.Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(base.Sql.CreateParameter("@plano_id", SqlDbType.Int));
            parameters.Add(base.Sql.CreateParameter("@hora_inicio", SqlDbType.Time));
            parameters.Add(base.Sql.CreateParameter("@hora_final", SqlDbType.Time));
            // The weekdays column accepts at most 7 characters.
            parameters.Add(base.Sql.CreateParameter("@dias_semana", SqlDbType.VarChar, DBNull.Value, 7));
            parameters.Add(base.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));

            // Define os valores para os parmetros.
            if (this.Id > 0)
                base.Sql.SetValueParameter(parameters, "@id", this.Id);
            if (!String.IsNullOrEmpty(this.Status))
                base.Sql.SetValueParameter(parameters, "@status", this.Status);
            if (this.Plano != null && this.Plano.Id > 0)
                base.Sql.SetValueParameter(parameters, "@plano_id", this.Plano.Id);
            // A zero TimeSpan is treated as unset and sent as NULL, so a slot starting exactly at
            // midnight cannot be stored as 00:00 through this path.
            if (!this.HoraInicio.Equals(new TimeSpan()))
                base.Sql.SetValueParameter(parameters, "@hora_inicio", this.HoraInicio);
            // Same rule as the start time: an end time of exactly 00:00 is sent as NULL.
            if (!this.HoraFinal.Equals(new TimeSpan()))
                base.Sql.SetValueParameter(parameters, "@hora_final", this.HoraFinal);
            if (!String.IsNullOrEmpty(this.DiasSemana))
                base.Sql.SetValueParameter(parameters, "@dias_semana", this.DiasSemana);
            if (!String.IsNullOrEmpty(this.CodigoExterno))
                base.Sql.SetValueParameter(parameters, "@codigo_externo", this.CodigoExterno);
            
            return parameters;
        }

        /// <summary>
        /// Prepara uma tabela de PlanoHorario em relao a um plano em especfico.
        /// </summary>
        /// <param name="PlanoId"></param>
        /// <returns></returns>
        public void Preparar(int PlanoId)
        {
            // Monta um array de parmetros especficos.
            SqlParameter[] parameters = new SqlParameter[]
            {
                base.Sql.CreateParameter("@plano_id", SqlDbType.Int, PlanoId)
            };

            // Executa a stored, pois no precisamos retornar nada, somente preparar a tabela.
            base.Sql.ExecuteNonQuery("EXEC [comercial].[stp_plano_horario_preparar] @plano_id", parameters);
        }

        /// <summary>
        /// Valida a combinao do plano e todos os horarios cadastrados para a mesma para evitar sobreposio de datas.
        /// </summary>
        public void Validar()
        {
            // The first two arguments are passed as the literals -1 and NULL instead of @id, so
            // the check runs as if for a new record, followed by the same attribute list used for
            // include and alter.
            base.Sql.ExecuteNonQuery("EXEC [comercial].[stp_plano_horario_validar] -1, NULL, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public DataTable DiasObter()
        {
            return base.Sql.ExecuteReader("EXEC [comercial].[stp_plano_horario_dias_obter]");
        }

        /// <summary>
        /// Construtor padro.
        /// </summary>
        public PlanoHorarioPst()
        {
            // The parameterless constructor sets Full but does not load, since it has no Id yet.
            this.FillMode = BaseMdl.FillModeEnm.Full;
        }

        /// <summary>
        /// Construtor com parmetro de Id.
        /// </summary>
        public PlanoHorarioPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Full)
        {
        }

        /// <summary>
        /// Construtor com parmetros de Id e FillMode.
        /// </summary>
        public PlanoHorarioPst(int Id, BaseMdl.FillModeEnm FillMode)
            : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Any mode other than Number loads the record from the database at construction, so a
            // nonexistent Id throws from the constructor.
            if (this.FillMode != BaseMdl.FillModeEnm.Number)
                this.Carregar();
        }
    }
}
