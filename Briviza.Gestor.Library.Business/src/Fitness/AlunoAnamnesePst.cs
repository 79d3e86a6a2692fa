/*
 * Maps one student anamnesis record between a DataRow and typed goal properties, and runs its
 * search, insert, update and delete through fixed stored-procedure commands. Parametrizar builds
 * one parameter list from the current property values, and the insert, update and delete commands
 * all name parameters from that list. Carregar runs the search and passes the single row it finds
 * to Preencher. The id constructors call Carregar unless LoadQuick is chosen. The student
 * constructor first adds filters for that student's active record and then loads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoAnamnesePst : AlunoAnamneseMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @aluno_id, @data_cadastro, @objetivo, @data_meta, " +
															   "@peso_meta, @imc_meta, @torax_meta, @abdomen_meta, @quadril_meta, @cintura_meta, @braco_direito_meta, @braco_esquerdo_meta, @coxa_direita_meta, @coxa_esquerda_meta, @panturrilha_direita_meta, @panturrilha_esquerda_meta, @observacao, @codigo_externo";

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_anamnese_pesquisar]");
        }

        public void Incluir()
        {
            int newId = 0;
            // The generated id is dropped; callers that need it use the out overload.
            Incluir(out newId);
        }

        public void Incluir(out int NewId)
        {
            // @id is declared OUTPUT in the command so that the base call can return the new key
            // through NewId.
            base.Incluir("EXEC [fitness].[stp_aluno_anamnese_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_aluno_anamnese_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        public void Excluir()
        {
            // The full Parametrizar list is passed even though the command names only @id and
            // @auditoria.
            base.Excluir("EXEC [fitness].[stp_aluno_anamnese_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable dt = null;

            try
            {
                dt = Pesquisar();

                // A search that returns zero rows or several rows throws BIND_NOT_FOUND, so the
                // search state must narrow the result to one record.
                if (dt != null && dt.Rows.Count.Equals(1))
                    Preencher(dt.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Anamnese");
            }
            finally
            {
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // The raw row is kept in Attributes alongside the typed properties.
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
			Auditoria = Sql.IsNull(Row["auditoria"], "");
			Status = Sql.IsNull(Row["status"], "");
			// The student reference is built in LoadQuick mode from aluno_id alone.
			Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.LoadQuick);
            DataCadastro = Sql.IsNull(Row["data_cadastro"], DateTime.MinValue);
            // A null objetivo leaves Objetivo at its prior value, because Convert.ToInt16 throws
            // on DBNull.
            if (Row["objetivo"] != DBNull.Value) Objetivo = (Library.Business.Classes.Enums.TreinoObjetivoEnm)Convert.ToInt16(Row["objetivo"]);
			DataMeta = Sql.IsNull(Row["data_meta"], DateTime.MinValue);
			PesoMeta = Sql.IsNull(Row["peso_meta"], 0F);
			ImcMeta = Sql.IsNull(Row["imc_meta"], 0F);
			ToraxMeta = Sql.IsNull(Row["torax_meta"], 0F);
			AbdomenMeta = Sql.IsNull(Row["abdomen_meta"], 0F);
			QuadrilMeta = Sql.IsNull(Row["quadril_meta"], 0F);
			CinturaMeta = Sql.IsNull(Row["cintura_meta"], 0F);
			BracoDireitoMeta = Sql.IsNull(Row["braco_direito_meta"], 0F);
			BracoEsquerdoMeta = Sql.IsNull(Row["braco_esquerdo_meta"], 0F);
			CoxaDireitaMeta = Sql.IsNull(Row["coxa_direita_meta"], 0F);
			CoxaEsquerdaMeta = Sql.IsNull(Row["coxa_esquerda_meta"], 0F);
			PanturrilhaDireitaMeta = Sql.IsNull(Row["panturrilha_direita_meta"], 0F);
			PanturrilhaEsquerdaMeta = Sql.IsNull(Row["panturrilha_esquerda_meta"], 0F);
			Observacao = Sql.IsNull(Row["observacao"], "");
			CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
		}

        public static AlunoAnamnesePst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.LoadQuick)
        {
            // DBNull yields null. Otherwise, with the default LoadQuick mode, only the id is
            // stored and no query runs: RowId 42 gives an instance with Id 42 and nothing loaded.
            return (RowId == DBNull.Value ? null : new AlunoAnamnesePst(Convert.ToInt32(RowId), FillMode));
        }

        public List<SqlParameter> Parametrizar()
        {
			return new List<SqlParameter>()
			{
				Sql.CreateNumericParameter("@id", Id),
				Sql.CreateVarcharParameter("@status", 2, Status),
				Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
				Sql.CreateNumericParameter("@aluno_id", GetId(Aluno)),
				Sql.CreateDateTimeParameter("@data_cadastro", DataCadastro),
				Sql.CreateSmallIntParameter("@objetivo", Convert.ToInt16(Objetivo)),
				Sql.CreateDateParameter("@data_meta", DataMeta),
				Sql.CreateFloatParameter("@peso_meta", PesoMeta),
				Sql.CreateFloatParameter("@imc_meta", ImcMeta),
				Sql.CreateFloatParameter("@torax_meta", ToraxMeta),
				Sql.CreateFloatParameter("@abdomen_meta", AbdomenMeta),
				Sql.CreateFloatParameter("@quadril_meta", QuadrilMeta),
				Sql.CreateFloatParameter("@cintura_meta", CinturaMeta),
				Sql.CreateFloatParameter("@braco_direito_meta", BracoDireitoMeta),
				Sql.CreateFloatParameter("@braco_esquerdo_meta", BracoEsquerdoMeta),
				Sql.CreateFloatParameter("@coxa_direita_meta", CoxaDireitaMeta),
				Sql.CreateFloatParameter("@coxa_esquerda_meta", CoxaEsquerdaMeta),
				Sql.CreateFloatParameter("@panturrilha_direita_meta", PanturrilhaDireitaMeta),
				Sql.CreateFloatParameter("@panturrilha_esquerda_meta", PanturrilhaEsquerdaMeta),
				Sql.CreateVarcharParameter("@observacao", 4092, Observacao),
				Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
			};
		}

        public AlunoAnamnesePst() { FillMode = FillModeEnm.AllData; }

        public AlunoAnamnesePst(int Id) : this(Id, FillModeEnm.AllData) { }

        public AlunoAnamnesePst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // LoadQuick skips the database read. Any other mode loads at once and throws unless
            // exactly one row is found.
            if (this.FillMode != FillModeEnm.LoadQuick)
                Carregar();
        }

        public AlunoAnamnesePst(AlunoPst Aluno) : this()
        {
            // Limits the search to this student and to status 'AT'; the second filter is a literal
            // condition with no value.
            Filters = new List<Filter>();
            Filters.Add(new Filter("[aluno_id]", FilterModeEnm.Equal, Aluno.Id));
            Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.EqualIgnore));
            // Throws unless the student has exactly one matching record.
            Carregar();
        }
    }
}
