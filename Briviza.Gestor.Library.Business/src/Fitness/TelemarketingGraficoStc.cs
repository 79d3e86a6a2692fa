/*
 * Fetches one telemarketing consultant's goal chart data for a given date from a stored procedure
 * and returns the rows as a DataTable.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class TelemarketingGraficoStc : BaseStc
    {
        #region Constructors
        public TelemarketingGraficoStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The whole DateTime is passed through CreateDateParameter. How the procedure maps it to a
        /// goal period is decided on the database side.
        /// </summary>
        public DataTable ConsultorMetaObter(int ConsultorId, DateTime Data)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@consultor_id", ConsultorId),
                    this.Sql.CreateDateParameter("@data", Data)
            };
            return this.Sql.ExecuteReader(@"EXEC [telemarketing].[stp_grafico_consultor_meta_obter] @consultor_id, @data", ParamList);
        }
        #endregion
    }
}
