/*
 * Runs the reception reports for the empresa group given to the constructor, and every report
 * sends that group as its group key. EmitirAcesso goes through AcessoPst.Pesquisar with a filter
 * list and an ordering. The other reports each bind their arguments straight to one reporting
 * procedure and return its DataTable, or an XmlDocument for the previous-day list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao
{
    public class RecepcaoRelatorioStc : BaseStc
    {
        /// <summary>
        /// Uses a new AcessoPst, so View stays ANALITICO and viw_acesso is queried, and Filters and
        /// OrderBy are set before Pesquisar. Only rows with status 'AT' are kept, and the user type
        /// is matched against referencia as an Int16. Both date bounds compare only the date part,
        /// so each end is a whole day and is included.
        /// </summary>
        public DataTable EmitirAcesso(Int32 EmpresaId, DateTime DataInicio, DateTime DataFinal, AcessoTipoUsuarioEnm AcessoTipoUsuario, String Matricula)
        {
            AcessoPst Pst = null;

            try
            {
                Pst = new AcessoPst();

                Pst.Filters = new List<BaseMdl.Filter>();
                Pst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL_WITHOUT_PARAMETERS));
                Pst.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.EQUAL, EmpresaGrupoId));
                Pst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, EmpresaId));
                Pst.Filters.Add(new BaseMdl.Filter("[referencia]", BaseMdl.FilterModeEnm.EQUAL, Convert.ToInt16(AcessoTipoUsuario)));
                Pst.Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [data_acesso])", BaseMdl.FilterModeEnm.GREATER_OR_EQUAL, DataInicio));
                Pst.Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [data_acesso])", BaseMdl.FilterModeEnm.LESSER_OR_EQUAL, DataFinal));

                // The leading wildcard matches any matricula that ends with the typed text, so
                // '123' also matches '00123'. A null or empty Matricula adds no filter.
                if (!String.IsNullOrEmpty(Matricula))
                    Pst.Filters.Add(new BaseMdl.Filter("[matricula]", BaseMdl.FilterModeEnm.LIKE, "%" + Matricula));

                Pst.OrderBy = "[data_acesso]";

                return Pst.Pesquisar();
            }
            finally
            {
                Pst = null;
            }
        }
        /// <summary>
        /// UseGrupo and Matricula go to the procedure unchanged, with Matricula bound as
        /// varchar(25).
        /// </summary>
        public DataTable EmitirAcessoDia(int EmpresaId, DateTime DataInicio, DateTime DataFinal, AcessoTipoUsuarioEnm AcessoTipoUsuario, bool UseGrupo, string Matricula)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_relatorio_acesso_dia] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @tipo, @use_grupo, @matricula",
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal),
                base.Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(AcessoTipoUsuario), true),
                base.Sql.CreateBitParameter("@use_grupo", UseGrupo),
                base.Sql.CreateVarcharParameter("@matricula", 25, Matricula));
        }
        /// <summary>
        /// Same company, date range and user type as EmitirAcessoDia, but without the group flag or
        /// matricula.
        /// </summary>
        public DataTable EmitirAcessoDiaConsol(int EmpresaId, DateTime DataInicio, DateTime DataFinal, AcessoTipoUsuarioEnm AcessoTipoUsuario)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_relatorio_acesso_dia_consol] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @tipo",
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal),
                base.Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(AcessoTipoUsuario), true));
        }
        /// <summary>
        /// FuncionarioNome is rewritten by FormatterHlp.FormatToLikeExpression only when it is
        /// non-empty; a null or empty name reaches the procedure as is. UseResumo defaults to
        /// false.
        /// </summary>
        public DataTable EmitirAcessoPonto(Int32 EmpresaId, DateTime DataInicio, DateTime DataFinal, Boolean UseGrupo, String FuncionarioNome, Boolean UseResumo = false)
        {
            if (!String.IsNullOrEmpty(FuncionarioNome))
                FuncionarioNome = FormatterHlp.FormatToLikeExpression(FuncionarioNome);

            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_relatorio_acesso_ponto] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @use_grupo, @funcionario_nome, @use_resumo",
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal),
                base.Sql.CreateBitParameter("@use_grupo", UseGrupo),
                base.Sql.CreateVarcharParameter("@funcionario_nome", 255, FuncionarioNome),
                base.Sql.CreateBitParameter("@use_resumo", UseResumo));
        }
        public DataTable EmitirAcessoMapaHora(int EmpresaId, DateTime DataInicio, DateTime DataFinal)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_relatorio_acesso_mapa_hora] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final",
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal));
        }
        /// <summary>
        /// Returns the procedure's output as an XmlDocument through ExecuteXmlReader instead of a
        /// DataTable.
        /// </summary>
        public XmlDocument AcessoDiaAnteriorListar(Int32 EmpresaId)
        {
            return base.Sql.ExecuteXmlReader("EXEC [recepcao].[stp_relatorio_acesso_dia_anterior] @empresa_grupo_id, @empresa_id",
                base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId));
        }

        /// <summary>
        /// Stores the group id in the inherited EmpresaGrupoId for all later reports; nothing is
        /// queried here.
        /// </summary>
        public RecepcaoRelatorioStc(int EmpresaGrupoId) : base()
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }
    }
}
