/*
 * Persists a student assessment header and coordinates its file record and seven kinds of
 * sub-assessment, each a separate object with its own stored procedures. Saving runs in a set
 * order. First the attached file record is inserted or updated, so its id can go into the header
 * parameters. Then the header command runs, and finally Processar pushes the header id and audit
 * text into each attached sub-assessment and inserts, updates or deletes it. Loading reads one
 * header row and resolves the evaluator, student and file references through their own Preencher
 * methods, using this object's fill mode. The remaining methods return report data and reference
 * tables as raw DataTables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoAvaliacaoPst : AlunoAvaliacaoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "" +
            "@status, @auditoria, @codigo_externo, @tipo, @avaliador_id, @aluno_id, @aluno_arquivo_id, @data_avaliacao, @data_validade, @altura, @peso, @pa_repouso, @fc_maxima, @fc_repouso, @fc_reserva, @observacao, @abdomen, @quadril, @cintura, @gordura_visceral, @idade_biologica, @gordura_corporal, @musculo_esqueletico, @metabolismo_repouso, @metabolismo_basal, @metabolismo_basal_fator";

        // Manipulação de dados
        public DataTable Pesquisar()
        {
            return Pesquisar(@"EXEC [fitness].[stp_aluno_avaliacao_pesquisar]");
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // A null AlunoArquivo fails this check and is skipped. The file row is inserted before
            // Parametrizar is evaluated on the next call, so the new id is already in
            // AlunoArquivo.Id when @aluno_arquivo_id is built.
            if (AlunoArquivo is AlunoArquivoPst)
            {
                int NewAlunoArquivoId = 0;
                AlunoArquivo.Incluir(out NewAlunoArquivoId);
                AlunoArquivo.Id = NewAlunoArquivoId;
            }

            Incluir(@"EXEC [fitness].[stp_aluno_avaliacao_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);
            // Sub-assessments receive NewId, the id just returned for the header, as their parent
            // id; the header's own Id property is not assigned in this method.
            Processar(NewId, false);
        }

        public void Alterar()
        {
            if (AlunoArquivo is AlunoArquivoPst)
            {
                // Id 0 marks a file record not yet stored, so it is inserted and gets its id
                // before the header update reads it; any other Id is updated in place. This check
                // uses exactly 0, while Processar uses 0 or less.
                if (AlunoArquivo.Id.Equals(0))
                {
                    int NewAlunoArquivoId = 0;
                    AlunoArquivo.Incluir(out NewAlunoArquivoId);
                    AlunoArquivo.Id = NewAlunoArquivoId;
                }
                else
                {
                    AlunoArquivo.Alterar();
                }
            }

            Alterar(@"EXEC [fitness].[stp_aluno_avaliacao_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
            // Uses the existing Id as the parent id: children with Id 0 or less are inserted under
            // it and the rest are updated.
            Processar(Id, false);
        }

        public void Excluir()
        {
            // The sub-assessments are handled first. Processar with true deletes the ones that
            // already have an Id and skips ones with Id 0 or less; then the parent row is removed.
            Processar(Id, true);
            // The file record referenced by AlunoArquivo is left untouched by the delete.
            Excluir(@"EXEC [fitness].[stp_aluno_avaliacao_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable Table = null;

            try
            {
                Table = Pesquisar();

                if ((Table is DataTable))
                {
                    if (Table.Rows.Count.Equals(1))
                    {
                        Preencher(Table.Rows[0]);

                        return;
                    }
                }

                // Zero rows and several rows lead to the same exception.
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Avaliação");
            }
            finally
            {
                Table = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // None of the sub-assessment properties used by Processar are set here.
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
            // A NULL tipo becomes 0 cast to TipoAlunoAvaliacaoEnm, whether or not 0 is a named
            // member.
            Tipo = (TipoAlunoAvaliacaoEnm)Sql.IsNull<short>(Row["tipo"], 0);
            // The three references are resolved by their own classes' static Preencher, which
            // receives this object's FillMode. Following the pattern shown in
            // AlunoAvaliacaoCardioRespPst, None builds objects holding only an id, and any other
            // mode also loads each referenced row.
            Avaliador = FuncionarioPst.Preencher(Row["avaliador_id"], FillMode);
            Aluno = AlunoPst.Preencher(Row["aluno_id"], FillMode);
            AlunoArquivo = AlunoArquivoPst.Preencher(Row["aluno_arquivo_id"], FillMode);
            // A NULL date becomes new DateTime(), which is DateTime.MinValue.
            DataAvaliacao = Sql.IsNull<DateTime>(Row["data_avaliacao"], new DateTime());
            DataValidade = Sql.IsNull<DateTime>(Row["data_validade"], new DateTime());
            Altura = Sql.IsNull<float>(Row["altura"], 0);
            Peso = Sql.IsNull<float>(Row["peso"], 0);
            PaRepouso = Sql.IsNull<string>(Row["pa_repouso"], "");
            FcMaxima = Sql.IsNull<short>(Row["fc_maxima"], 0);
            FcRepouso = Sql.IsNull<short>(Row["fc_repouso"], 0);
            FcReserva = Sql.IsNull<short>(Row["fc_reserva"], 0);
            Observacao = Sql.IsNull<string>(Row["observacao"], "");
            Abdomen = Sql.IsNull<float>(Row["abdomen"], 0);
            Cintura = Sql.IsNull<float>(Row["cintura"], 0);
            Quadril = Sql.IsNull<float>(Row["quadril"], 0);
            GorduraVisceral = Sql.IsNull<float>(Row["gordura_visceral"], 0);
            IdadeBiologica = Sql.IsNull<short>(Row["idade_biologica"], 0);
            GorduraCorporal = Sql.IsNull<float>(Row["gordura_corporal"], 0);
            MusculoEsqueletico = Sql.IsNull<float>(Row["musculo_esqueletico"], 0);
            MetabolismoRepouso = Sql.IsNull<float>(Row["metabolismo_repouso"], 0);
            MetabolismoBasal = Sql.IsNull<float>(Row["metabolismo_basal"], 0);
            MetabolismoBasalFator = Sql.IsNull<short>(Row["metabolismo_basal_fator"], 0);
        }

        // Atribuição e preenchimento de classes
        static public AlunoAvaliacaoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            // DBNull yields null. The default FillMode None creates an object holding only its Id,
            // while any other mode loads the header row immediately.
            return (RowId == DBNull.Value ? null : new AlunoAvaliacaoPst(Convert.ToInt32(RowId), FillMode));
        }

        // Miscelâneas
        public List<SqlParameter> Parametrizar()
        {
            // Read fresh on each call, so Incluir and Alterar must settle AlunoArquivo first. Tipo
            // is sent as its short value, and @tipo and @metabolismo_basal_fator pass the extra
            // true flag to Sql.
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
                Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(Tipo), true),
                Sql.CreateNumericParameter("@avaliador_id", GetId(Avaliador)),
                Sql.CreateNumericParameter("@aluno_id", GetId(Aluno)),
                Sql.CreateNumericParameter("@aluno_arquivo_id", GetId(AlunoArquivo)),
                Sql.CreateDateParameter("@data_avaliacao", DataAvaliacao),
                Sql.CreateDateParameter("@data_validade", DataValidade),
                Sql.CreateFloatParameter("@altura", Altura),
                Sql.CreateFloatParameter("@peso", Peso),
                Sql.CreateVarcharParameter("@pa_repouso", 25, PaRepouso),
                Sql.CreateSmallIntParameter("@fc_maxima", FcMaxima),
                Sql.CreateSmallIntParameter("@fc_repouso", FcRepouso),
                Sql.CreateSmallIntParameter("@fc_reserva", FcReserva),
                Sql.CreateVarcharParameter("@observacao", 2048, Observacao),
                Sql.CreateFloatParameter("@abdomen", Abdomen),
                Sql.CreateFloatParameter("@cintura", Cintura),
                Sql.CreateFloatParameter("@quadril", Quadril),
                Sql.CreateFloatParameter("@gordura_visceral", GorduraVisceral),
                Sql.CreateSmallIntParameter("@idade_biologica", IdadeBiologica),
                Sql.CreateFloatParameter("@gordura_corporal", GorduraCorporal),
                Sql.CreateFloatParameter("@musculo_esqueletico", MusculoEsqueletico),
                Sql.CreateFloatParameter("@metabolismo_repouso", MetabolismoRepouso),
                Sql.CreateFloatParameter("@metabolismo_basal", MetabolismoBasal),
                Sql.CreateSmallIntParameter("@metabolismo_basal_fator", MetabolismoBasalFator, true)
            };
        }

        /// <summary>
        /// For each attached sub-assessment, copies the audit text and the parent id, then inserts
        /// it when its Id is 0 or less, or else updates it; when UseExcluir is true, it deletes
        /// it if its Id is above 0 and skips it otherwise.
        /// Sub-assessments that are not attached are skipped. Each step runs as its own call, in
        /// the fixed order below.
        /// </summary>
        private void Processar(int NewId, bool UseExcluir)
        {
            if (AlunoAvaliacaoCardioResp is AlunoAvaliacaoCardioRespPst)
            {
                AlunoAvaliacaoCardioResp.Auditoria = Auditoria;
                // Both assignments happen before the child's own call, so its Parametrizar sends
                // this audit text and parent id. For example, with a new header id of 42, a cardio
                // child with Id 0 is inserted with aluno_avaliacao_id 42.
                AlunoAvaliacaoCardioResp.AlunoAvaliacaoId = NewId;

                // On delete with an Id of 0 or less nothing is executed, but the two assignments
                // above have still changed the child object.
                if (AlunoAvaliacaoCardioResp.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoCardioResp.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoCardioResp.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoCardioResp.Excluir();
                    }
                }
            }

            // An exception from any child call ends this method there. Children later in the
            // sequence are not processed, and the earlier calls have already run.
            if (AlunoAvaliacaoCompCorporal is AlunoAvaliacaoCompCorporalPst)
            {
                AlunoAvaliacaoCompCorporal.Auditoria = Auditoria;
                AlunoAvaliacaoCompCorporal.AlunoAvaliacaoId = NewId;

                if (AlunoAvaliacaoCompCorporal.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoCompCorporal.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoCompCorporal.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoCompCorporal.Excluir();
                    }
                }
            }

            if (AlunoAvaliacaoCoronariano is AlunoAvaliacaoCoronarianoPst)
            {
                AlunoAvaliacaoCoronariano.Auditoria = Auditoria;
                AlunoAvaliacaoCoronariano.AlunoAvaliacaoId = NewId;

                if (AlunoAvaliacaoCoronariano.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoCoronariano.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoCoronariano.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoCoronariano.Excluir();
                    }
                }
            }

            if (AlunoAvaliacaoNeuromotora is AlunoAvaliacaoNeuromotoraPst)
            {
                AlunoAvaliacaoNeuromotora.Auditoria = Auditoria;
                AlunoAvaliacaoNeuromotora.AlunoAvaliacaoId = NewId;

                if (AlunoAvaliacaoNeuromotora.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoNeuromotora.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoNeuromotora.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoNeuromotora.Excluir();
                    }
                }
            }

            if (AlunoAvaliacaoParq is AlunoAvaliacaoParqPst)
            {
                AlunoAvaliacaoParq.Auditoria = Auditoria;
                AlunoAvaliacaoParq.AlunoAvaliacaoId = NewId;

                if (AlunoAvaliacaoParq.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoParq.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoParq.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoParq.Excluir();
                    }
                }
            }

            if (AlunoAvaliacaoPerimetria is AlunoAvaliacaoPerimetriaPst)
            {
                AlunoAvaliacaoPerimetria.Auditoria = Auditoria;
                AlunoAvaliacaoPerimetria.AlunoAvaliacaoId = NewId;

                if (AlunoAvaliacaoPerimetria.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoPerimetria.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoPerimetria.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoPerimetria.Excluir();
                    }
                }
            }

            if (AlunoAvaliacaoPostural is AlunoAvaliacaoPosturalPst)
            {
                AlunoAvaliacaoPostural.Auditoria = Auditoria;
                AlunoAvaliacaoPostural.AlunoAvaliacaoId = NewId;

                if (AlunoAvaliacaoPostural.Id <= 0)
                {
                    if (UseExcluir == false)
                        AlunoAvaliacaoPostural.Incluir();
                }
                else
                {
                    if (UseExcluir == false)
                    {
                        AlunoAvaliacaoPostural.Alterar();
                    }
                    else
                    {
                        AlunoAvaliacaoPostural.Excluir();
                    }
                }
            }
        }

		public DataTable ObterDadosImp(int AlunoId, int AlunoAvaliacaoId)
		{
			DataTable Table = null;
			// The report procedure runs once here; the branch below only decides how its result is
			// shaped.
			DataTable TableParam = Sql.ExecuteReader(
				@"EXEC [fitness].[stp_aluno_avaliacao_obter_dados_imp] @aluno_id, @aluno_avaliacao_id",
				new SqlParameter[] { 
					Sql.CreateNumericParameter("@aluno_id", AlunoId),
					Sql.CreateNumericParameter("@aluno_avaliacao_id", AlunoAvaliacaoId)
				});

			// With a positive assessment id, the first result row is turned into keyword/value
			// pairs; with 0 or less, the raw result is returned as it came.
			if (AlunoAvaliacaoId > 0)
			{
				if (TableParam != null && TableParam.Rows.Count > 0)
				{
					// Provides a table with keyword and keyvalue columns to add the pairs to;
					// keyword holds up to 255 characters.
					Table = Sql.ExecuteReader("SELECT CONVERT(VARCHAR(255), NULL) AS [keyword], CONVERT(VARCHAR(MAX), NULL) AS [keyvalue]");

					// One pair is added per column of the first result row, and any further rows
					// are ignored. For example, a column peso holding 80 becomes keyword {peso}
					// with value 80.
					foreach (DataColumn column in TableParam.Columns)
					{
						DataRow Row = Table.NewRow();

						Row["keyword"] = "{" + column.ColumnName + "}";
						Row["keyvalue"] = TableParam.Rows[0][column];

						Table.Rows.Add(Row);
					}
				}
			}
			else
			{
				Table = TableParam;
			}

			// When AlunoAvaliacaoId is positive but the procedure returns null or no rows, Table
			// is still null and null is returned.
			return Table;
		}

		public DataTable ObterBaseImc()
		{
			// Rows come back sorted ascending by faixa_inicio.
			DataTable Table = Sql.ExecuteReader(@"SELECT * FROM [fitness].[viw_aluno_avaliacao_base_imc] ORDER BY [faixa_inicio]");
			return Table;
		}

		public DataTable ObterBaseBioimpedancia()
		{
			// There is no ORDER BY here, so row order is whatever the view returns.
			DataTable Table = Sql.ExecuteReader(@"SELECT * FROM [fitness].[viw_aluno_avaliacao_base_bioimpedancia]");
			return Table;
		}

		// Construtores
		public AlunoAvaliacaoPst()
        {
            // Blank header for a new record; nothing is loaded.
            FillMode = BaseMdl.FillModeEnm.NewInstance;
        }

        public AlunoAvaliacaoPst(int Id) : this(Id, BaseMdl.FillModeEnm.NewInstance)
        {
        }

        public AlunoAvaliacaoPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Only FillMode None skips Carregar, which throws unless exactly one row is found.
            if (!this.FillMode.Equals(BaseMdl.FillModeEnm.None))
                Carregar();
        }
    }
}
