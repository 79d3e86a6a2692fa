/*
 * Fetches the chart data for the commercial cockpit from a stored procedure. It turns a month and
 * year into that month's last day, then sends that date along with the company, audit text and
 * action code.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;


namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    public class ComercialGraficoStc : BaseStc
    {
        #region EmitirGrafico
        /// <summary>
        /// Emitir gráfico de indicadores para cockpit
        /// </summary>
        /// <param name="EmpresaId"></param>
        /// <param name="Mes"></param>
        /// <param name="Ano"></param>
        /// <param name="Auditoria"></param>
        /// <returns>DataTable com os resultados do gráfico</returns>
        public DataTable EmitirGraficoIndic(int EmpresaId, int Mes, int Ano, string Auditoria = "", Int16 Acao = 1)
        {
            DateTime DataReferencia;
            // Gets the last day of the month by going to the 1st, adding a month and stepping back
            // one day. Mes 2 in a leap year yields day 29, and Mes 12 rolls into January before
            // stepping back to the 31st. A Mes outside 1..12 throws in the DateTime constructor.
            DateTime DataAuxiliar = new DateTime(Ano, Mes, 1);
            DataAuxiliar = DataAuxiliar.AddMonths(1);
            DataReferencia = DataAuxiliar.AddDays(-1);

            return Sql.ExecuteReader("EXEC [comercial].[stp_grafico_indic] @empresa_id, @data_ref, @auditoria, @acao",
                    new SqlParameter[] {
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                        Sql.CreateDateParameter("@data_ref", DataReferencia),
                        Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                        Sql.CreateSmallIntParameter("@acao", Acao, true)
                    });
        }

        #endregion

        #region Constructors

        public ComercialGraficoStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }

        #endregion
    }
}
