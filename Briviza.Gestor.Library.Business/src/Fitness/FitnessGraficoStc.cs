/*
 * Runs fitness chart queries for one company or one student. Each method wraps its arguments in
 * SqlParameter objects through the inherited Sql helper, runs one stored procedure in the fitness
 * schema, and returns the rows as a DataTable.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class FitnessGraficoStc : BaseStc
    {
        #region Constructors
        /// <summary>
        /// The group id is only stored on the instance here; the chart methods below build their
        /// parameters from their own arguments.
        /// </summary>
        public FitnessGraficoStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Turns a month and year into the last day of that month and sends only that date. Callers
        /// therefore pass a month rather than a range.
        /// </summary>
        public DataTable EmitirGraficoIndic(int EmpresaId, int Mes, int Ano)
        {
            // Start at day 1, move one month forward, then step back one day. In a leap year, Mes
            // 2 ends on day 29. Mes 12 rolls into month 1 of the next year and steps back to day
            // 31 of month 12. A Mes outside 1 to 12 makes this constructor throw.
            DateTime DtFinal = new DateTime(Ano, Mes, 1);
            DtFinal = DtFinal.AddMonths(1);
            DtFinal = DtFinal.AddDays(-1);
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                    this.Sql.CreateDateParameter("@data_ref", DtFinal)
            };
            // The procedure takes its values by their position in the EXEC text, not by
            // SqlParameter name, so the placeholder order must match its parameter list.
            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_grafico_indic] @empresa_id, @data_ref", ParamList);
        }

        public DataTable EmitirGraficoMedida(int AlunoId)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@aluno_id", AlunoId)
            };
            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_grafico_medida] @aluno_id", ParamList);
        }

        public DataTable EmitirDashboardAluno(int AlunoId)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@aluno_id", AlunoId)
            };
            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_grafico_dashboard_aluno] @aluno_id", ParamList);
        }

        public DataTable EmitirGraficoOcupacao(int EmpresaId)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId)
            };
            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_grafico_ocupacao] @empresa_id", ParamList);
        }

        #endregion
    }
}
