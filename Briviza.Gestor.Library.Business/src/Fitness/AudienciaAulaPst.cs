/*
 * Reads and writes a record that links a HorarioAula and a Funcionario to a registration date, an
 * Int16 audiencia value, check-in fields and text, using the fitness stored procedures.
 * Parametrizar feeds the insert, update and delete texts. Carregar loads one row through Pesquisar
 * into Preencher, and the Id constructors load eagerly. A separate query returns the check-in data
 * for a given record id.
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
    public class AudienciaAulaPst : AudienciaAulaMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @horario_aula_id, @funcionario_id, @data_registro, @audiencia, @observacao, @codigo_externo, @checkin_status, @checkin";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_audiencia_aula_pesquisar]");
        }
        public void Incluir()
        {
            Int32 NewId;
            Incluir(out NewId);
        }
        /// <summary>
        /// The placeholders must stay in the procedure's parameter order. Here checkin_status and
        /// checkin come last, after codigo_externo, and the procedure matches them by position.
        /// </summary>
        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [fitness].[stp_audiencia_aula_incluir] @id OUTPUT, @status, @auditoria, @horario_aula_id, @funcionario_id, @data_registro, @audiencia, @observacao, @codigo_externo, @checkin_status, @checkin", Parametrizar(), out NewId);
        }
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_audiencia_aula_alterar] @id, @status, @auditoria, @horario_aula_id, @funcionario_id, @data_registro, @audiencia, @observacao, @codigo_externo, @checkin_status, @checkin", Parametrizar());
        }
        public void Excluir()
        {
            base.Excluir("EXEC [fitness].[stp_audiencia_aula_excluir] @id, @auditoria", Parametrizar());
        }
        /// <summary>
        /// Exactly one row is accepted. Null, empty or multi-row results raise BIND_NOT_FOUND with
        /// the label shown, and the finally block runs on both paths.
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
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Participação da Atividade");
            }
            finally
            {
                Tabela = null;
            }
        }
        /// <summary>
        /// Both related objects are built from their id columns with FillModeEnm.None. Audiencia
        /// and CheckIn fall back to 0 through Sql.IsNull, and the text fields fall back to an empty
        /// string. The id column is converted without a null check.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            HorarioAula = HorarioAulaPst.Preencher(Row["horario_aula_id"], FillModeEnm.None);
            Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], FillModeEnm.None);
            DataRegistro = Sql.IsNull<DateTime>(Row["data_registro"], default(DateTime));
            Audiencia = Sql.IsNull<Int16>(Row["audiencia"], 0);
            Observacao = Sql.IsNull<string>(Row["observacao"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
            CheckInStatus = Sql.IsNull<string>(Row["checkin_status"], "");
            CheckIn = Sql.IsNull<Int16>(Row["checkin"], 0);
        }
        /// <summary>
        /// DBNull.Value returns null, and other values go through Convert.ToInt32, so a C# null
        /// gives Id 0. The default FillModeEnm.None means the constructor skips Carregar.
        /// </summary>
        public static AudienciaAulaPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.None)
        {
            if (RowId == DBNull.Value)
            {
                return default(AudienciaAulaPst);
            }
            return new AudienciaAulaPst(Convert.ToInt32(RowId), FillMode);
        }
        private List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@horario_aula_id", GetId(HorarioAula)),
                Sql.CreateNumericParameter("@funcionario_id", GetId(Funcionario)),
                Sql.CreateDateTimeParameter("@data_registro", DataRegistro),
                Sql.CreateSmallIntParameter("@audiencia", Audiencia, true),
                Sql.CreateVarcharParameter("@observacao", 255, Observacao),
                Sql.CreateVarcharParameter("@codigo_externo", 255, CodigoExterno),
                Sql.CreateVarcharParameter("@checkin_status", 2, CheckInStatus),
                Sql.CreateSmallIntParameter("@checkin", CheckIn, true)
            };
        }
        /// <summary>
        /// Takes the audiencia aula id as an argument instead of reading Id. It can therefore run
        /// on an instance built with the parameterless constructor, without loading anything first.
        /// The result is the table the procedure returns.
        /// </summary>
        public DataTable ObterAlunoCheckIN(int AudienciaAulaId)
        {
            return this.Sql.ExecuteReader
                (
                    "EXEC [fitness].[stp_audiencia_aula_aluno_checkin_obter] " +
                    "@audiencia_aula_id",
                    new List<SqlParameter>
                    {
                        Sql.CreateNumericParameter("@audiencia_aula_id", AudienciaAulaId)
                    }
                );
        }
        public AudienciaAulaPst() : base()
        {
            FillMode = FillModeEnm.Reduced;
        }
        public AudienciaAulaPst(int Id) : this(Id, FillModeEnm.Reduced)
        {
        }
        /// <summary>
        /// Id is set before Carregar runs. Any mode other than None triggers the load, so a missing
        /// or repeated row surfaces here as an exception.
        /// </summary>
        public AudienciaAulaPst(int Id, FillModeEnm FillMode) : base()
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
