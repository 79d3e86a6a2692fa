/*
 * Runs two commercial cockpit stored procedures and returns their result sets as DataTables
 * through the shared Sql helper. The indicator query needs only a company and a reference date.
 * The summary query also sends the group id that the constructor stores in the inherited
 * EmpresaGrupoId, so instances must be built through that constructor.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;


namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    public class ComercialCockpitStc : BaseStc
    {
        #region EmitirCockpit
        public DataTable EmitirCockpitIndic(int EmpresaId, DateTime DataReferencia)
        {
            return Sql.ExecuteReader("EXEC [comercial].[stp_cockpit_indic] @empresa_id, @data_ref",
                    new SqlParameter[] {
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                        Sql.CreateDateParameter("@data_ref", DataReferencia)
                    });
        }
        public DataTable EmitirCockpitResumo(string EmpresaList, int Ano, int Mes)
        {
            // Sizes the varchar parameter to the list's length and falls back to 10 when the list
            // is empty; for example, "1,2,3" gives 5. A null list fails here, and a length above
            // 32767 overflows Int16.
            short len = Convert.ToInt16(EmpresaList.Length < 1 ? 10 : EmpresaList.Length);

            return Sql.ExecuteReader("EXEC [comercial].[stp_cockpit_resumo] @empresa_grupo_id, @ano, @mes, @empresa_list",
                new SqlParameter[] {
                        Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId, false),
                        Sql.CreateSmallIntParameter("@ano", Convert.ToInt16(Ano), false),
                        Sql.CreateSmallIntParameter("@mes", Convert.ToInt16(Mes), false),
                        Sql.CreateVarcharParameter("@empresa_list", len, EmpresaList)
                    });
        }

        #endregion

        #region Constructors
        public ComercialCockpitStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }
        #endregion
    }
}
