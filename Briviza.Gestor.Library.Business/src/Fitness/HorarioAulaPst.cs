/*
 * Reads and writes one weekly class schedule entry through the fitness stored procedures, with the
 * model's properties as the only source of parameter values. Parametrizar builds one full
 * parameter list that insert, update and delete all pass, while each statement names only the
 * parameters its procedure takes. Preencher copies a search row back onto the properties. The
 * static Preencher and the constructors decide whether that load runs when the object is built or
 * not at all.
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
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /// <summary>
    /// Persists a weekly class schedule entry with instructor, room, capacity limits and check-in
    /// flag.
    /// </summary>
    public class HorarioAulaPst : HorarioAulaMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, @status, @empresa_id, @nome, @funcionario_id, @publico, @duracao, @inicio, @dia, @local, @audiencia_baixa, @audiencia_regular, @limite, @use_checkin, @codigo_externo, @tipo, @observacao";
        
        /// <summary>
        /// The statement carries no parameters of its own, so Carregar needs the base Pesquisar to
        /// return exactly the one row for the current Id.
        /// </summary>
        public DataTable Pesquisar()
        {
            const string sql = "EXEC [fitness].[stp_horario_aula_pesquisar]";

            return Pesquisar(sql);
        }

        public void Incluir()
        {
            int newId;

            // The new id is discarded here; callers that need it use the overload with the out
            // parameter.
            Incluir(out newId); 
        }

        public void Incluir(out int NewId)
        {
            // @id is declared OUTPUT, so the key the procedure creates comes back through NewId.
            const string sql = "EXEC [fitness].[stp_horario_aula_incluir] "
                + " @id OUTPUT, "
                + COMMON_ATTRIBUTES_INSERT_UPDATE;

            // Parametrizar runs at this moment, so @id goes as NULL unless Id already holds a
            // positive value.
            Incluir(sql, Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            const string sql = "EXEC [fitness].[stp_horario_aula_alterar] "
                + "@id, "
                + COMMON_ATTRIBUTES_INSERT_UPDATE;

            // Id must be positive before this call, otherwise @id reaches the update procedure as
            // NULL.
            Alterar(sql, Parametrizar());
        }

        public void Excluir()
        {
            const string sql = "EXEC [fitness].[stp_horario_aula_excluir] @id, @auditoria";

            // Delete reuses the full list although the statement reads only @id and @auditoria, so
            // an empty Auditoria reaches the procedure as NULL.
            Excluir(sql, Parametrizar());
        }

        /// <summary>
        /// Exactly one row is required; none or several throw BIND_NOT_FOUND for the class
        /// schedule.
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

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Horário da Aula");
            }
            finally
            {
                tableTemp = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // The raw row is kept in Attributes alongside the typed properties set below.
            Attributes = Row;

            // The id column has no NULL fallback, and Convert.ToInt32 throws on DBNull, so every
            // row must carry an id.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            Nome = Sql.IsNull<string>(Row["nome"], "");
            Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"]);
            Publico = Sql.IsNull<string>(Row["publico"], "");
            Duracao = Sql.IsNull<Int16>(Row["duracao"], 0);
            // A NULL start time becomes TimeSpan.Zero, which Parametrizar then sends back as NULL.
            Inicio = Sql.IsNull<TimeSpan>(Row["inicio"], default(TimeSpan));
            Dia = Sql.IsNull<Int16>(Row["dia"], 0);
            Local = Sql.IsNull<string>(Row["local"], "");
            AudienciaBaixa = Sql.IsNull<Int16>(Row["audiencia_baixa"], 0);
            AudienciaRegular = Sql.IsNull<Int16>(Row["audiencia_regular"], 0);
            Limite = Sql.IsNull<Int16>(Row["limite"], 0);
            // A NULL check-in flag loads as false, and Parametrizar always sends the flag, so
            // saving the entry after loading it stores false in place of NULL.
            UseCheckIn = Sql.IsNull<bool>(Row["use_checkin"], false);
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
            // A NULL type maps to the enum member with value 0.
            Tipo = (HorarioAulaTipoEnm)Sql.IsNull<Int16>(Row["tipo"], 0);
            Observacao = Sql.IsNull<string>(Row["observacao"], "");
        }

        /// <summary>
        /// DBNull gives null. The default Quick mode returns an object holding only the id without
        /// running a query: Preencher(7) sets Id 7 and loads nothing, while Preencher(7,
        /// FillModeEnm.Flex) loads the row or throws.
        /// </summary>
        public static HorarioAulaPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Quick)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }

            return new HorarioAulaPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Parameters default to NULL and are set only for meaningful values; text fields are
        /// trimmed before sending.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            var parameters = new List<SqlParameter>();

            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@funcionario_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@publico", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@duracao", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@inicio", SqlDbType.Time));
            parameters.Add(Sql.CreateParameter("@dia", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@local", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@audiencia_baixa", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@audiencia_regular", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@limite", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@use_checkin", SqlDbType.Bit));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            parameters.Add(Sql.CreateParameter("@tipo", SqlDbType.SmallInt));
            // Size -1 declares varchar(max), so the note has no length cap here.
            parameters.Add(Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, -1));

            if (Id > 0)
            {
                Sql.SetValueParameter(parameters, "@id", Id);
            }

            if (!string.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(parameters, "@auditoria", Auditoria);
            }

            if (!string.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(parameters, "@status", Status);
            }

            if (Empresa != null && Empresa.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@empresa_id", Empresa.Id);
            }

            if (!string.IsNullOrEmpty(Nome))
            {
                // A name of only spaces passes IsNullOrEmpty and is trimmed to "", so it is sent
                // as an empty string rather than NULL; the same holds for every trimmed text field
                // below.
                Sql.SetValueParameter(parameters, "@nome", Nome.Trim());
            }

            if (Funcionario != null && Funcionario.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@funcionario_id", Funcionario.Id);
            }

            if (!string.IsNullOrEmpty(Publico))
            {
                Sql.SetValueParameter(parameters, "@publico", Publico.Trim());
            }

            // A zero or negative duration is sent as NULL.
            if (Duracao > 0)
            {
                Sql.SetValueParameter(parameters, "@duracao", Duracao);
            }

            // Midnight cannot be stored as a start time, because a 00:00 TimeSpan equals default
            // and is sent as NULL.
            if (!Inicio.Equals(default(TimeSpan)))
            {
                Sql.SetValueParameter(parameters, "@inicio", Inicio);
            }

            // Dia is always sent, so 0 is a real value here, not NULL.
            Sql.SetValueParameter(parameters, "@dia", Dia);

            if (!string.IsNullOrEmpty(Local))
            {
                Sql.SetValueParameter(parameters, "@local", Local.Trim());
            }

            // Capacity figures of zero go as NULL, so zero and "not set" cannot be told apart in
            // the database.
            if (AudienciaBaixa > 0)
            {
                Sql.SetValueParameter(parameters, "@audiencia_baixa", AudienciaBaixa);
            }

            if (AudienciaRegular > 0)
            {
                Sql.SetValueParameter(parameters, "@audiencia_regular", AudienciaRegular);
            }

            if (Limite > 0)
            {
                Sql.SetValueParameter(parameters, "@limite", Limite);
            }

            // Always sent, so false is stored explicitly rather than left NULL.
            Sql.SetValueParameter(parameters, "@use_checkin", UseCheckIn);

            if (!string.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(parameters, "@codigo_externo", CodigoExterno.Trim());
            }

            // Tipo is always sent, including its 0 member.
            Sql.SetValueParameter(parameters, "@tipo", Convert.ToInt16(Tipo));

            if (!string.IsNullOrEmpty(Observacao))
            {
                // Observacao is trimmed, and the parameter's size of -1 puts no length limit on
                // it.
                Sql.SetValueParameter(parameters, "@observacao", Observacao.Trim());
            }

            return parameters;
        }
  
        public HorarioAulaPst()
        {
            // Builds an empty entry with no id and no database access; Incluir then creates the
            // row.
            FillMode = FillModeEnm.Flex;
        }

        /// <summary>
        /// Passes Flex to the main constructor, so building with an id always loads the row at
        /// once.
        /// </summary>
        public HorarioAulaPst(int Id)
            : this(Id, FillModeEnm.Flex)
        {
        }

        /// <summary>
        /// Any mode but Quick loads the row at once and throws if it is not found.
        /// </summary>
        public HorarioAulaPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            // FillMode is set before the check so the chosen mode is kept on the instance whether
            // or not a load runs.
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Quick)
            {
                // An exception from Carregar leaves the constructor, so no instance is returned
                // for an id whose search does not give exactly one row.
                Carregar();
            }
        }
    }
}
