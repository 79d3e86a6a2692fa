/*
 * Feeds one reception chart procedure with a company id and a reference date derived from a month
 * and year.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao
{
    public class RecepcaoGraficoStc : BaseStc
    {
        /// <summary>
        /// The reference date is the last day of the month: the first day plus one month minus one
        /// day. So Mes 2 gives day 28 or 29, and Mes 12 rolls into January and back to the 31st. A
        /// Mes outside 1 to 12 makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public DataTable EmitirGraficoIndic(int EmpresaId, int Mes, int Ano)
        {
            DateTime DataInicio = new DateTime(Ano, Mes, 1);
            DateTime DataFinal  = DataInicio.AddMonths(1).AddDays(-1);

            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_grafico_indic] @empresa_id, @data_ref",
                                            base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                                            base.Sql.CreateDateParameter("@data_ref", DataFinal));                                            
        }

        public RecepcaoGraficoStc(int EmpresaGrupoId) : base()
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }
    }
}
