/*
 * Fetches one company's indicator chart data from a stored procedure, dated by the last day of the
 * requested month.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro {
    public class FinanceiroGraficoStc : BaseStc {

        public DataTable EmitirGraficoIndic(int EmpresaId, int Mes, int Ano) {

            // data referencia
            DateTime DtInicio = new DateTime(Ano, Mes, 1);
            // Taking the first of the next month and stepping back a day gives the month's last
            // day: Mes 2 becomes the first of month 3, then the last day of month 2. A Mes outside
            // 1–12 throws.
            DtInicio = DtInicio.AddMonths(1);
            DateTime DtFinal = DtInicio.AddDays(-1);

            return base.Sql.ExecuteReader(
                "EXEC [financeiro].[stp_grafico_indic] @empresa_id, @data_ref"
                , new SqlParameter[] {
                              base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                            , base.Sql.CreateDateParameter("@data_ref", DtFinal)
                });
        }


        public FinanceiroGraficoStc(int EmpresaGrupoId) {
            base.EmpresaGrupoId = EmpresaGrupoId;
        }

    }
}
