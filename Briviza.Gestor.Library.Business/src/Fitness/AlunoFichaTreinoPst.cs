/*
 * Manages a student's training sheet: its row mapping and write commands, the saving of its
 * exercise entries, and the rotation of workout divisions. Insert and update write the sheet row
 * first; RegistrarExercicio then saves each entry under the sheet id, between two Preparar calls.
 * ObterDivisoesTreino lists the distinct active divisions of a sheet. ObterDivisaoTreinoAtual uses
 * that list to pick the next division, and ValidarDivisaoTreino uses it to check one. Concluir,
 * Gerar and ObterTotalExercicio each run a stored procedure or count entries for a given sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
	public class AlunoFichaTreinoPst : AlunoFichaTreinoMdl, DataActionItf
	{
		#region Common attributes

		private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @aluno_id, @professor_id, @autorizador_id, @ficha_treino_id, @objetivo, @descricao, @frequencia, @data_abertura, @data_validade, @sessao, @sessoes, @observacao, @ult_divisao_treino, @data_ult_divisao_treino, @codigo_externo";

		#endregion Common attributes

		#region DataAction

		#region Actions

		public DataTable Pesquisar()
		{
			return base.Pesquisar("EXEC [fitness].[stp_aluno_ficha_treino_pesquisar]");
		}

		public void Incluir()
		{
			int newId = 0;
			Incluir(out newId);
		}

		public void Incluir(out int NewId)
		{
			// The sheet row is inserted before its exercises because each exercise needs the new
			// id as its parent key; a sheet without exercises is refused before its row is written
			// (RegistrarExercicio throws on an empty list).
			if (AlunoExercicioList == null || AlunoExercicioList.Count == 0) RegistrarExercicio(0, AlunoExercicioList);
			base.Incluir("EXEC [fitness].[stp_aluno_ficha_treino_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
			// Runs only after the row exists, so each entry gets NewId as its parent.
			RegistrarExercicio(NewId, AlunoExercicioList);
		}

		public void Alterar(bool UseRegExerc)
		{
			base.Alterar("EXEC [fitness].[stp_aluno_ficha_treino_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
			// With true, the sheet update has already run by the time RegistrarExercicio checks
			// the list, so an empty list throws after the row was changed.
			if (UseRegExerc) RegistrarExercicio(this.Id, AlunoExercicioList);
		}

		public void Alterar()
		{
			// The parameterless update always re-saves the exercise list.
			Alterar(true);
		}

		public void Excluir()
		{
			// Sends only @id and @auditoria, unlike insert and update, which use the full
			// Parametrizar list.
			base.Excluir("EXEC [fitness].[stp_aluno_ficha_treino_excluir] @id, @auditoria",
				new List<SqlParameter>() { Sql.CreateNumericParameter("@id", Id), Sql.CreateVarcharParameter("@auditoria", 255, Auditoria) });
		}

		#endregion Actions

		#region Miscellaneous

		public void Carregar()
		{
			System.Data.DataTable dt = null;

			try
			{
				dt = Pesquisar();

				if (dt != null && dt.Rows.Count.Equals(1))
					Preencher(dt.Rows[0]);
				else
					throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Ficha de Treino do Aluno");
			}
			finally
			{
				dt = null;
			}
		}

		public void Preencher(DataRow Row)
		{
			Attributes = Row;
			Id = Convert.ToInt32(Row["id"]);
			// Status is upper-cased here and in Parametrizar, so both the property and the written
			// value are upper case.
			Status = Sql.IsNull(Row["status"], "").ToUpperInvariant();
			Auditoria = Sql.IsNull(Row["auditoria"], "");
			Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.LoadQuick);
			Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.LoadQuick);
			Professor = FuncionarioPst.Preencher(Row["professor_id"], FillModeEnm.LoadQuick);
			// The professor reference comes from the id only, so its name is copied from this
			// row's professor_nome column; the step is skipped when Professor is null.
			if (Professor != null) Professor.Nome = Convert.ToString(Row["professor_nome"]);
			Autorizador = FuncionarioPst.Preencher(Row["autorizador_id"], FillModeEnm.LoadQuick);
			FichaTreino = FichaTreinoPst.Preencher(Row["ficha_treino_id"], FillModeEnm.LoadQuick);
			// objetivo must be non-null here, because Convert.ToInt16 throws on DBNull.
			Objetivo = (Library.Business.Classes.Enums.TreinoObjetivoEnm)Convert.ToInt16(Row["objetivo"]);
			Descricao = Sql.IsNull(Row["descricao"], "");
			Frequencia = Sql.IsNull(Row["frequencia"], (short)0);
			DataAbertura = Sql.IsNull(Row["data_abertura"], DateTime.MinValue);
			DataValidade = Sql.IsNull(Row["data_validade"], DateTime.MinValue);
			Sessao = Sql.IsNull(Row["sessao"], (short)0);
			Sessoes = Sql.IsNull(Row["sessoes"], (short)0);
			Observacao = Sql.IsNull(Row["observacao"], "");
			UltDivisaoTreino = Sql.IsNull(Row["ult_divisao_treino"], "");
			DataUltDivisaoTreino = Sql.IsNull(Row["data_ult_divisao_treino"], DateTime.MinValue);
			CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
		}

		public static AlunoFichaTreinoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.LoadQuick)
		{
			// DBNull gives null; otherwise a new instance with that id, and with the default
			// LoadQuick no query runs.
			return (RowId == DBNull.Value ? null : new AlunoFichaTreinoPst(Convert.ToInt32(RowId), FillMode));
		}

		#endregion Miscellaneous

		#region Helpers

		private List<SqlParameter> Parametrizar()
		{
			return new List<SqlParameter>()
			{
				Sql.CreateNumericParameter("@id", Id),
				Sql.CreateVarcharParameter("@status", 2, (Status ?? "").ToUpperInvariant()),
				Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
				Sql.CreateNumericParameter("@empresa_id", GetId(Empresa)),
				Sql.CreateNumericParameter("@aluno_id", GetId(Aluno)),
				Sql.CreateNumericParameter("@professor_id", GetId(Professor)),
				Sql.CreateNumericParameter("@autorizador_id", GetId(Autorizador)),
				Sql.CreateNumericParameter("@ficha_treino_id", GetId(FichaTreino)),
				Sql.CreateSmallIntParameter("@objetivo", Convert.ToInt16(Objetivo)),
				Sql.CreateVarcharParameter("@descricao", 255, Descricao),
				Sql.CreateSmallIntParameter("@frequencia", Frequencia),
				Sql.CreateDateParameter("@data_abertura", DataAbertura),
				Sql.CreateDateParameter("@data_validade", DataValidade),
				Sql.CreateSmallIntParameter("@sessao", Sessao),
				Sql.CreateSmallIntParameter("@sessoes", Sessoes),
				Sql.CreateVarcharParameter("@observacao", 1024, Observacao),
				Sql.CreateVarcharParameter("@ult_divisao_treino", 1, UltDivisaoTreino),
				Sql.CreateDateParameter("@data_ult_divisao_treino", DataUltDivisaoTreino),
				Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
			};
		}

		/// <summary>
		/// The exercises are saved between two Preparar calls, false first and true last; keep that
		/// order when adding steps. An empty or null list throws (Incluir checks it before writing
		/// the sheet row).
		/// </summary>
		private void RegistrarExercicio(int AlunoFichaTreinoId, List<AlunoExercicioTreinoPst> AlunoExercicioTreinoList)
		{
			if (AlunoExercicioTreinoList != null && AlunoExercicioTreinoList.Count > 0)
			{
				// A bare instance carrying only Auditoria, used just to run Preparar for this
				// sheet id.
				AlunoExercicioTreinoPst alunoExercicio = new AlunoExercicioTreinoPst() { Auditoria = this.Auditoria };
				alunoExercicio.Preparar(AlunoFichaTreinoId, false);

				foreach (AlunoExercicioTreinoPst alunoExercicioTreino in AlunoExercicioTreinoList)
				{
					// Each entry gets a fresh parent holding only the id, so no database read
					// happens. The parameterless constructor does not load.
					alunoExercicioTreino.AlunoFichaTreino = new AlunoFichaTreinoPst() { Id = AlunoFichaTreinoId };
					alunoExercicioTreino.Auditoria = this.Auditoria;
					// An entry with Id above zero already exists and is updated without concluding
					// its division; any other entry is inserted.
					if (alunoExercicioTreino.Id > 0)
						alunoExercicioTreino.Alterar();
					else
						alunoExercicioTreino.Incluir();
				}

				alunoExercicio.Preparar(AlunoFichaTreinoId, true);
			}
			else
			{
				throw new ExceptionHlp(new string[] { "A ficha não contém exercícios.", "Adicione os exercícios para prosseguir." });
			}
		}

		public string[] ObterDivisoesTreino(int AlunoFichaTreinoId)
		{
			DataTable dt = null;

			try
			{
				string divisao = "";
				// Selects the active entries of the given sheet, sorted by division, so the list
				// comes out in ascending order.
				AlunoExercicioTreinoPst alunoExercicio = new AlunoExercicioTreinoPst();

				alunoExercicio.Filters = new List<Filter>();
				alunoExercicio.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.EqualIgnore));
				alunoExercicio.Filters.Add(new Filter("[aluno_ficha_treino_id]", FilterModeEnm.Equal, AlunoFichaTreinoId));
				alunoExercicio.OrderBy = "divisao ASC";
				dt = alunoExercicio.Pesquisar();

				if (dt != null && dt.Rows.Count > 0)
					foreach (DataRow Row in dt.Rows)
						if (divisao.IndexOf(Convert.ToString(Row["divisao"])) < 0)
							divisao += (String.IsNullOrEmpty(divisao) ? "" : ",") + Convert.ToString(Row["divisao"]);

				// With no rows the split returns one empty string, not an empty array.
				return divisao.Split(',');
			}
			finally
			{
				dt = null;
			}
		}

		public string ObterDivisaoTreinoAtual(int AlunoFichaTreinoId, string UltDivTreino, DateTime DtUltDivTreino, DateTime CurrentDate)
		{
			// With no last division the rotation starts at A; the value is upper-cased before
			// matching.
			string Divisao = (String.IsNullOrEmpty(UltDivTreino) ? "A" : UltDivTreino).ToUpperInvariant();

			if (DtUltDivTreino != DateTime.MinValue && // Existe Data de última execução
				(CurrentDate - DtUltDivTreino).TotalDays > 1) // Execução ocorreu após 24 horas da execução anterior
			{
				string[] arrDivisao = ObterDivisoesTreino(AlunoFichaTreinoId);
				for (short i = 0; i < arrDivisao.Length; i++)
				{
					// With divisions A,B,C, a last division of B gives C, and C wraps to A. A last
					// division that is not in the list is returned unchanged.
					if (arrDivisao[i].Equals(Divisao))
					{
						if (i < arrDivisao.Length - 1)
						{
							Divisao = arrDivisao[i + 1];
							break;
						}
						else
						{
							Divisao = "A";
							break;
						}
					}
				}
			}

			return Divisao;
		}

		public bool ValidarDivisaoTreino(string Divisao, int AlunoFichaTreinoId)
		{
			string[] arrDivisao = ObterDivisoesTreino(AlunoFichaTreinoId);
			// Substring search over the joined list: "B" in "A,B,C" is found at index 2.
			return (String.Join(",", arrDivisao).IndexOf(Divisao) > -1);
		}

		public void Concluir(int AlunoFichaTreinoId, string Divisao)
		{
			string sqlCommand = "EXEC [fitness].[stp_aluno_ficha_treino_concluir] @aluno_ficha_treino_id, @divisao";

			// Uses only the arguments; no instance state is read.
			Sql.ExecuteNonQuery(sqlCommand, new List<SqlParameter>()
			{
                Sql.CreateNumericParameter("@aluno_ficha_treino_id", AlunoFichaTreinoId),
                Sql.CreateVarcharParameter("@divisao", 1, Divisao)
			});
		}

		public int Gerar(string Auditoria, int EmpresaId, int FichaTreinoId, int AlunoId)
		{
			object result = Sql.ExecuteScalar("EXEC [fitness].[stp_aluno_ficha_treino_gerar] @auditoria, @empresa_id, @ficha_treino_id, @aluno_id",
				new List<SqlParameter>()
				{
					Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
					Sql.CreateNumericParameter("@empresa_id", EmpresaId),
					Sql.CreateNumericParameter("@ficha_treino_id", FichaTreinoId),
					Sql.CreateNumericParameter("@aluno_id", AlunoId)
				}
			);

			// A null or DBNull scalar returns 0; any other result is converted to int.
			if (result != null && result != DBNull.Value)
				return Convert.ToInt32(result);
			else
				return 0;
		}

		public int ObterTotalExercicio(string Divisao = "", short Opcao = 0)
		{
			AlunoExercicioTreinoPst alunoExercicioTreino = null;
			try
			{
				alunoExercicioTreino = new AlunoExercicioTreinoPst() { Filters = new List<Filter>() };
				alunoExercicioTreino.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.EqualIgnore));
				// Counts the entries of this instance's Id rather than a passed id, so Id must be
				// set first.
				alunoExercicioTreino.Filters.Add(new Filter("[aluno_ficha_treino_id]", FilterModeEnm.Equal, this.Id));
				if (!String.IsNullOrEmpty(Divisao)) alunoExercicioTreino.Filters.Add(new Filter("[divisao]", FilterModeEnm.Equal, Divisao));
				// Opcao 1 keeps entries whose execution date is today or earlier. A null date
				// counts as 1900-01-01, so those entries are always included. Any other Opcao adds
				// no filter.
				if (Opcao == 1) alunoExercicioTreino.Filters.Add(new Filter("CONVERT(DATE, ISNULL([data_execucao], '1900-01-01'))", FilterModeEnm.LowerOrEqual, DateTime.Now.Date));
				return alunoExercicioTreino.Pesquisar().Rows.Count;
			}
			finally
			{
				alunoExercicioTreino = null;
			}
		}

		#endregion Helpers

		#endregion DataAction

		#region Constructors

		/// <summary>
		/// Does not load; used for bare instances such as the parent references set in
		/// RegistrarExercicio.
		/// </summary>
		public AlunoFichaTreinoPst() { FillMode = FillModeEnm.AllData; }

		public AlunoFichaTreinoPst(int Id) : this(Id, FillModeEnm.AllData) { }

		public AlunoFichaTreinoPst(int Id, FillModeEnm FillMode)
		{
			this.Id = Id;
			this.FillMode = FillMode;

			// LoadQuick keeps only the id; other modes load and throw unless exactly one row
			// matches.
			if (this.FillMode != FillModeEnm.LoadQuick)
				Carregar();
		}

		#endregion Constructors
	}
}
