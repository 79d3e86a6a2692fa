/*
 * Runs telemarketing reports. Each method passes its filters straight to one stored procedure in
 * the telemarketing schema, using the params overload of ExecuteReader, and returns a DataTable.
 * The consultant and professor reports come in pairs: a classification report that filters only by
 * name, and a detail report that adds a type, a date mode and a reasons filter.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class TelemarketingRelatorioStc : BaseStc
    {
        #region Constructors

        public TelemarketingRelatorioStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }

        #endregion Constructors

        #region Methods

        public DataTable GerarListagem(int EmpresaGrupoId, DateTime DtInicio, DateTime DtFinal, string PlanoDesc, short Opcao)
        {
            // The values are bound in the order of the placeholders, so the argument list below
            // must follow the same sequence.
            string Sql = "EXEC [telemarketing].[stp_telemarketing_relatorio_listar] @empresa_grupo_id, @data_inicio, @data_final, @plano_desc, @opcao";
            return this.Sql.ExecuteReader(Sql, 
                this.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateVarcharParameter("@plano_desc", 255, PlanoDesc),
                this.Sql.CreateSmallIntParameter("@opcao", Opcao, true)
            );
        }

        /// <summary>
        /// An empty NomeConsultor, the default, is still sent as a varchar value. How an empty
        /// filter is read is decided by the procedure.
        /// </summary>
        public DataTable Emitir_ClassAtendConsultor(int EmpresaId, DateTime DtInicio, DateTime DtFinal, string NomeConsultor="")
        {
            string Sql = "EXEC [telemarketing].[stp_telemarketing_relatorio_class_atend_consultor] @empresa_id, @data_inicio, @data_final, @filtro_consultor";
            return this.Sql.ExecuteReader(Sql, 
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateVarcharParameter("@filtro_consultor", 1024, NomeConsultor)
            );
        }

        /// <summary>
        /// The defaults, Tipo -1, UseDataAgend false and empty reason and consultant filters, are
        /// sent as real values. A call with only the company and dates still passes all seven
        /// arguments.
        /// </summary>
        public DataTable Emitir_DetalAtendConsultor(int EmpresaId, DateTime DtInicio, DateTime DtFinal, short Tipo = -1, bool UseDataAgend = false, string FiltroMotivos = "", string NomeConsultor = "")
        {
            string Sql = "EXEC [telemarketing].[stp_telemarketing_relatorio_detal_atend_consultor] @empresa_id, @data_inicio, @data_final, @tipo, @use_data_agend, @filtro_motivos, @filtro_consultor";
            return this.Sql.ExecuteReader(Sql, 
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateSmallIntParameter("@tipo", Tipo, true),
                this.Sql.CreateBitParameter("@use_data_agend", UseDataAgend),
                this.Sql.CreateVarcharParameter("@filtro_motivos", 1024, FiltroMotivos),
                this.Sql.CreateVarcharParameter("@filtro_consultor", 1024, NomeConsultor)
            );
        }

        public DataTable Emitir_ClassAtendProfessor(int EmpresaId, DateTime DtInicio, DateTime DtFinal, string NomeProfessor = "")
        {
            string Sql = "EXEC [telemarketing].[stp_telemarketing_relatorio_class_atend_professor] @empresa_id, @data_inicio, @data_final, @filtro_professor";
            return this.Sql.ExecuteReader(Sql, 
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateVarcharParameter("@filtro_professor", 1024, NomeProfessor)
            );
        }

        /// <summary>
        /// This has the same seven-value layout and defaults as Emitir_DetalAtendConsultor. Only
        /// the last filter targets professors.
        /// </summary>
        public DataTable Emitir_DetalAtendProfessor(int EmpresaId, DateTime DtInicio, DateTime DtFinal, short Tipo = -1, bool UseDataAgend = false, string FiltroMotivos = "", string NomeProfessor="")
        {
            string Sql = "EXEC [telemarketing].[stp_telemarketing_relatorio_detal_atend_professor] @empresa_id, @data_inicio, @data_final, @tipo, @use_data_agend, @filtro_motivos, @filtro_professor";
            return this.Sql.ExecuteReader(Sql, 
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateSmallIntParameter("@tipo", Tipo, true),
                this.Sql.CreateBitParameter("@use_data_agend", UseDataAgend),
                this.Sql.CreateVarcharParameter("@filtro_motivos", 1024, FiltroMotivos),
                this.Sql.CreateVarcharParameter("@filtro_professor", 1024, NomeProfessor)
            );
        }

        /// <summary>
        /// UseCompleto has no default, unlike the name filter, so every caller must choose it
        /// explicitly.
        /// </summary>
        public DataTable Emitir_MetaDiariaConsultor(int EmpresaId, DateTime DtInicio, DateTime DtFinal, bool UseCompleto, string NomeConsultor = "")
        {
            string Sql = "EXEC [telemarketing].[stp_telemarketing_relatorio_meta_diaria_consultor] @empresa_id, @data_inicio, @data_final, @use_completo, @filtro_consultor";
            return this.Sql.ExecuteReader(Sql, 
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateBitParameter("@use_completo", UseCompleto),
                this.Sql.CreateVarcharParameter("@filtro_consultor", 1024, NomeConsultor)
            );
        }

        #endregion Methods 
    }
}
