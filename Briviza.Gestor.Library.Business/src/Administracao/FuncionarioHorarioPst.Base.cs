/*
 * Persists staff working hours through stored procedures. Parametrizar turns the funcionario id,
 * start and end times and day into SQL parameters, which Incluir and Validar share, and Preencher
 * maps a result row back onto the object. Carregar needs Pesquisar to return exactly one row, and
 * the Id constructors call it unless the fill mode is NoFill. Alterar and Excluir throw, so rows
 * can only be added here.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class FuncionarioHorarioPst : FuncionarioHorarioMdl, DataActionItf
    {
        #region Verbos

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE
            = "@funcionario_id, @hora_inicio, @hora_final, @dia";

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_funcionario_horario_pesquisar]");
        }

        public void Incluir()
        {
            Int32 NewId;
            Incluir(out NewId);
        }

        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [administracao].[stp_funcionario_horario_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Excluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Carregar()
        {
            DataTable dt = null;
            try
            {
                dt = Pesquisar();

                // A null table, no row or more than one row all raise BIND_NOT_FOUND for "Horário
                // do Funcionário".
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND,
                    new String[] { "Horário do Funcionário" });
            }
            finally
            {
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            // funcionario_id has no null check, so a NULL throws InvalidCastException. The staff
            // object is built with the one-argument constructor, not through a NoFill path.
            this.Funcionario = new FuncionarioPst(Convert.ToInt32(Row["funcionario_id"]));
            // NULL times become TimeSpan.Zero (00:00) and a NULL day becomes 0.
            this.HoraInicio = Sql.IsNull<TimeSpan>(Row["hora_inicio"], default(TimeSpan));
            this.HoraFinal = Sql.IsNull<TimeSpan>(Row["hora_final"], default(TimeSpan));
            this.Dia = Sql.IsNull<Int16>(Row["dia"], (Int16)0);
        }

        public static FuncionarioHorarioPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new FuncionarioHorarioPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parameters = new List<SqlParameter>();
            Parameters.Add(Sql.CreateNumericParameter("@id", base.Id));
            Parameters.Add(Sql.CreateNumericParameter("@funcionario_id", base.GetId(this.Funcionario)));
            // Both times are declared as SqlDbType.Time, which ADO.NET carries as TimeSpan, and
            // they get their values afterwards through SetValueParameter by name.
            Parameters.Add(Sql.CreateParameter("@hora_inicio", SqlDbType.Time));
            Parameters.Add(Sql.CreateParameter("@hora_final", SqlDbType.Time));
            Parameters.Add(Sql.CreateSmallIntParameter("@dia", this.Dia));

            Sql.SetValueParameter(Parameters, "@hora_inicio", this.HoraInicio);
            Sql.SetValueParameter(Parameters, "@hora_final", this.HoraFinal);

            return Parameters;
        }
        #endregion

        #region Preparacoes

        /// <summary>
        /// Uses only the given id, not any field of this instance.
        /// </summary>
        public void Preparar(Int32 FuncionarioId)
        {
            Sql.ExecuteNonQuery("EXEC [administracao].[stp_funcionario_horario_preparar] @funcionario_id",
                new SqlParameter[]{
                    Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                });
        }
        #endregion

        #region Validacoes

        public void Validar()
        {
            // The literal -1 comes first, ahead of the positional values from Parametrizar.
            // Nothing is returned, so a failed check can reach the caller only as an exception.
            Sql.ExecuteNonQuery("EXEC [administracao].[stp_funcionario_horario_validar] -1, @id, @funcionario_id, @hora_inicio, @hora_final, @dia",
                Parametrizar());
        }
        #endregion

        #region Constructors

        public FuncionarioHorarioPst()
        {
            this.FillMode = FillModeEnm.PostOnly;
        }

        public FuncionarioHorarioPst(Int32 Id)
            : this(Id, FillModeEnm.PostOnly)
        { }

        public FuncionarioHorarioPst(Int32 Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Loading here means a missing record throws from the constructor.
            if (this.FillMode != FillModeEnm.NoFill)
                Carregar();
        }

        #endregion
    }
}
