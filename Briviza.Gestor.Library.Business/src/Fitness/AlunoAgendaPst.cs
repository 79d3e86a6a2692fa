/*
 * Persists a student's agenda entry through stored procedures in the fitness schema, on top of the
 * fields declared by AlunoAgendaMdl. Each write builds its argument list with Parametrizar and
 * runs the matching procedure through the base class. It then calls Processar to save any attached
 * _AudienciaAula, AudienciaAula and ProgAcompAlunoFase objects, so those are written only after
 * the agenda call has returned. Reads go through Pesquisar and Carregar, which accepts exactly one
 * row and hands it to Preencher. The Id constructors load the row at once unless the fill mode is
 * OnlyId, and the static Preencher builds such id-only references from a column value.
 */
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoAgendaPst : AlunoAgendaMdl, DataActionItf
    {

        #region Contants

        private const String COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @aluno_id, @tipo, @descricao,@data_agenda, @codigo_externo, @observacao, @colaborador_id, @operador_id, @horario_aula_id, @fcm_enviado, @prog_acomp_agenda_id, @checkin_status";

        #endregion

        /// <summary>
        /// Saved by Processar after every Incluir, Alterar or Excluir: Alterar when its Id is
        /// positive, Incluir otherwise.
        /// </summary>
        public AudienciaAulaPst AudienciaAula { get; set; }

        /// <summary>
        /// Before Processar saves it, it gets a new AlunoAgendaPst carrying only the agenda id, so
        /// after Incluir it points at the row just created.
        /// </summary>
        public ProgAcompAlunoFasePst ProgAcompAlunoFase { get; set; }

        /// <summary>
        /// Raw horario_aula_id of the last row read by Preencher, 0 when the column is null; only
        /// code in this assembly can set it.
        /// </summary>
        public int _HorarioAulaId { get; internal set; }

        /// <summary>
        /// Handled by Processar the same way as AudienciaAula but before it; when both are set,
        /// both are saved.
        /// </summary>
        public AudienciaAulaPst _AudienciaAula { get; set; }

        public DataTable Pesquisar()
        {
            String SqlQuery = "EXEC [fitness].[stp_aluno_agenda_pesquisar]";

            return base.Pesquisar(SqlQuery);
        }

        public void Incluir()
        {
            // Overload for callers that don't need the new key; the value is discarded.
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // The new key comes back through the @id OUTPUT argument into NewId, and Processar
            // gets that value rather than the Id property, so dependents link to the new row.
            String SqlQuery = "EXEC [fitness].[stp_aluno_agenda_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Incluir(SqlQuery, Parametrizar(), out NewId);

            Processar(NewId);
        }

        public void Alterar()
        {
            // The update keeps @id as the first positional argument; Parametrizar sets it from Id
            // only when Id is positive.
            String SqlQuery = "EXEC [fitness].[stp_aluno_agenda_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Alterar(SqlQuery, Parametrizar());

            Processar(Id);
        }

        public void Excluir()
        {
            String SqlQuery = "EXEC [fitness].[stp_aluno_agenda_excluir] @id, @auditoria";

            base.Excluir(SqlQuery, Parametrizar());
            // Processar also runs after the delete, so any attached dependents are still included
            // or altered against this Id.
            Processar(Id);
        }

        public void Carregar()
        {
            DataTable Dt = null;
            try
            {
                Dt = Pesquisar();
                // Zero rows and more than one row both count as not found; only a single match
                // fills this object.
                if (Dt != null && Dt.Rows.Count.Equals(1))
                {
                    Preencher(Dt.Rows[0]);
                }
                else
                {
                    throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "Agenda" });
                }
            }
            finally
            {
                Dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // Keeps the whole row, so columns not mapped below stay reachable through Attributes.
            Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            Status = Sql.IsNull<String>(Row["status"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.OnlyId);
            Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.OnlyId);
            Tipo = Sql.IsNull<String>(Row["tipo"], "");
            Descricao = Sql.IsNull<String>(Row["descricao"], "");
            // A null date becomes new DateTime(), the same value Parametrizar treats as unset.
            DataAgenda = Sql.IsNull<DateTime>(Row["data_agenda"], new DateTime());
            CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
            Observacao = Sql.IsNull<String>(Row["observacao"], "");
            Colaborador = FuncionarioPst.Preencher(Row["colaborador_id"], FillModeEnm.OnlyId);
            Operador = FuncionarioPst.Preencher(Row["operador_id"], FillModeEnm.OnlyId);
            HorarioAula = HorarioAulaPst.Preencher(Row["horario_aula_id"], FillModeEnm.OnlyId);
            ProgAcompAgenda = ProgAcompAgendaPst.Preencher(Row["prog_acomp_agenda_id"], FillModeEnm.OnlyId);
            CheckInStatus = Sql.IsNull<String>(Row["checkin_status"], "");

            // When fcm_enviado is null, FcmEnviado keeps whatever value it already had; otherwise
            // only a stored 1 maps to true.
            if (Row["fcm_enviado"] != DBNull.Value)
            {
                FcmEnviado = Convert.ToInt16(Row["fcm_enviado"]) == 1;
            }

            _HorarioAulaId = Sql.IsNull<int>(Row["horario_aula_id"], 0);

        }

        /// <summary>
        /// Returns null for a database null. Otherwise it returns an instance whose constructor
        /// loads the row only when FillMode is not OnlyId, and OnlyId is the default here.
        /// </summary>
        public static AlunoAgendaPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.OnlyId)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }
            return new AlunoAgendaPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parameters = new List<SqlParameter>();

            Parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int, DBNull.Value));
            Parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@aluno_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@tipo", SqlDbType.VarChar, DBNull.Value, 2));
            Parameters.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@data_agenda", SqlDbType.DateTime));
            Parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@colaborador_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@operador_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@horario_aula_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@fcm_enviado", SqlDbType.Bit));
            Parameters.Add(Sql.CreateParameter("@prog_acomp_agenda_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@checkin_status", SqlDbType.VarChar, DBNull.Value, 2));

            // Only a positive Id is sent; on insert @id stays DBNull, and base.Incluir reports the
            // new key through NewId.
            if (Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@id", this.Id);
            }

            if (!String.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(Parameters, "@auditoria", Auditoria);
            }

            if (!String.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(Parameters, "@status", Status);
            }

            if (Empresa != null && Empresa.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@empresa_id", Empresa.Id);
            }

            if (Aluno != null && Aluno.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@aluno_id", Aluno.Id);
            }

            if (!String.IsNullOrEmpty(Tipo))
            {
                Sql.SetValueParameter(Parameters, "@tipo", Tipo);
            }

            if (!String.IsNullOrEmpty(Descricao))
            {
                Sql.SetValueParameter(Parameters, "@descricao", Descricao);
            }

            // new DateTime() is year 1 and counts as no date; it is also below the SQL Server
            // datetime minimum of 1753.
            if (DataAgenda != new DateTime())
            {
                Sql.SetValueParameter(Parameters, "@data_agenda", this.DataAgenda);
            }

            if (!String.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(Parameters, "@codigo_externo", CodigoExterno);
            }

            if (!String.IsNullOrEmpty(Observacao))
            {
                Sql.SetValueParameter(Parameters, "@observacao", Observacao);
            }

            if (Colaborador != null && Colaborador.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@colaborador_id", Colaborador.Id);
            }

            if (Operador != null && Operador.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@operador_id", Operador.Id);
            }

            if (HorarioAula != null && HorarioAula.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@horario_aula_id", HorarioAula.Id);
            }

            // Set on every call, so false is written rather than left unset.
            Sql.SetValueParameter(Parameters, "@fcm_enviado", FcmEnviado);

            if (ProgAcompAgenda != null && ProgAcompAgenda.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@prog_acomp_agenda_id", ProgAcompAgenda.Id);
            }

            if (!string.IsNullOrEmpty(CheckInStatus))
            {
                Sql.SetValueParameter(Parameters, "@checkin_status", CheckInStatus);
            }

            return Parameters;
        }

        /// <summary>
        /// Saves dependents in a fixed order: _AudienciaAula, AudienciaAula, then
        /// ProgAcompAlunoFase. Each is altered when its Id is positive and included otherwise.
        /// There is no catch here, so an exception from one stops the ones after it and reaches the
        /// caller after the agenda procedure has already run.
        /// </summary>
        private void Processar(int AlunoAgendaId)
        {
            if (_AudienciaAula != null)
            {
                if (_AudienciaAula.Id > 0)
                {
                    _AudienciaAula.Alterar();
                }
                else
                {
                    _AudienciaAula.Incluir();
                }
            }

            if (AudienciaAula != null)
            {
                if (AudienciaAula.Id > 0)
                {
                    AudienciaAula.Alterar();
                }
                else
                {
                    AudienciaAula.Incluir();
                }
            }

            if (ProgAcompAlunoFase != null)
            {
                // Built with the parameterless constructor and given only Id, so nothing is loaded
                // from the database for this reference.
                ProgAcompAlunoFase.AlunoAgenda = new AlunoAgendaPst()
                {
                    Id = AlunoAgendaId
                };

                if (ProgAcompAlunoFase.Id > 0)
                {
                    ProgAcompAlunoFase.Alterar();
                }
                else
                {
                    ProgAcompAlunoFase.Incluir();
                }
            }
        }
        public Dictionary<String, short> ObterTipoDic()
        {
            Dictionary<String, short> Dictionary = new Dictionary<string, short>()
            {
                    { "AV", 0 },
                    { "AC", 1 },
                    { "AT", 2 },
                    { "AD", 3 },
            };

            return Dictionary;
        }

        public Dictionary<String, short> ObterStatusDic()
        {
            Dictionary<String, short> Dictionary = new Dictionary<string, short>()
            {
                    { "AB", 0 },
                    { "CA", 1 },
                    { "EN", 2 },
            };

            return Dictionary;
        }

        /// <summary>
        /// Writes one column of tbl_aluno_agenda through the base class for the given id, which
        /// need not be this object's Id. Size is passed on unchanged, 0 when omitted.
        /// </summary>
        public void EditarAtributo(int AlunoAgendaId, String Atributo, SqlDbType Tipo, object Valor, short Size = 0)
        {
            base.PersistAttributeValue("[fitness].[tbl_aluno_agenda]", AlunoAgendaId,
                Atributo, Tipo, Valor, Size, "");
        }

        /// <summary>
        /// An instance created empty starts in FillWithoutBind mode with nothing loaded.
        /// </summary>
        public AlunoAgendaPst() : base()
        {
            FillMode = FillModeEnm.FillWithoutBind;
        }

        public AlunoAgendaPst(Int32 Id) : this(Id, FillModeEnm.FillWithoutBind)
        {
        }

        /// <summary>
        /// Loads the row right away through Carregar unless FillMode is OnlyId, so this constructor
        /// throws when no single row matches.
        /// </summary>
        public AlunoAgendaPst(Int32 Id, FillModeEnm FillMode) : this()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.OnlyId)
            {
                Carregar();
            }
        }
    }
}
