/*
 * Handles one exercise entry of a student's training sheet: maps its row to properties, and
 * searches, inserts, updates and deletes it through stored procedures fed by Parametrizar. An
 * update can also mark the entry's division as concluded by calling Concluir on the parent sheet.
 * Preparar runs a separate procedure for a sheet id and a phase flag; the sheet class calls it
 * with false before saving a list of entries and with true after. Carregar and the id constructors
 * use the same single-row load as the anamnesis class.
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
    public class AlunoExercicioTreinoPst : AlunoExercicioTreinoMdl, DataActionItf
    {
		private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @aluno_ficha_treino_id, @exercicio_treino_id, @divisao, @serie, @repeticao, @intervalo, @carga, @ordem, @descricao, @observacao, @data_execucao, @dados_execucao";

		public DataTable Pesquisar()
		{
			return base.Pesquisar("EXEC [fitness].[stp_aluno_exercicio_treino_pesquisar]");
		}

		public void Incluir()
		{
			int newId = 0;
			Incluir(out newId);
		}

		public void Incluir(out int NewId)
		{
			base.Incluir("EXEC [fitness].[stp_aluno_exercicio_treino_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
		}

		public void Alterar()
		{
			// The parameterless update never concludes the division, and it is the path the sheet
			// class takes when it re-saves its exercise list.
			Alterar(false);
		}

		public void Alterar(bool UseConcluir)
		{
			base.Alterar("EXEC [fitness].[stp_aluno_exercicio_treino_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
			// Requires AlunoFichaTreino to be set. Concluir takes the id and the division as
			// arguments, so a LoadQuick sheet that holds only its id is enough.
			if (UseConcluir) AlunoFichaTreino.Concluir(AlunoFichaTreino.Id, this.Divisao); // Passa a ser concluído
		}

		public void Excluir()
		{
			base.Excluir("EXEC [fitness].[stp_aluno_exercicio_treino_excluir] @id, @auditoria", Parametrizar());
		}

		public void Carregar()
		{
			DataTable dt = null;

			try
			{
				dt = Pesquisar();

				// Zero rows or several rows both throw BIND_NOT_FOUND.
				if (dt != null && dt.Rows.Count.Equals(1))
					Preencher(dt.Rows[0]);
				else
					throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Exercício de Treino do Aluno");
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
			Status = Sql.IsNull(Row["status"], "") ;
			Auditoria = Sql.IsNull(Row["auditoria"], "");
			CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
			// The sheet reference holds only its id, because LoadQuick skips Carregar, and it is
			// null when aluno_ficha_treino_id is DBNull. The exercise reference is filled in the
			// same LoadQuick mode through its own class.
			AlunoFichaTreino = AlunoFichaTreinoPst.Preencher(Row["aluno_ficha_treino_id"], FillModeEnm.LoadQuick);
			ExercicioTreino = ExercicioTreinoPst.Preencher(Row["exercicio_treino_id"], FillModeEnm.LoadQuick);
			Divisao = Sql.IsNull(Row["divisao"], "");
			Serie = Sql.IsNull(Row["serie"], "");
			Repeticao = Sql.IsNull(Row["repeticao"], "");
			Intervalo = Sql.IsNull(Row["intervalo"], "");
			Carga = Sql.IsNull(Row["carga"], "");
			// The (short) literal gives the fallback the same type as the smallint Ordem property.
			Ordem = Sql.IsNull(Row["ordem"], (short)0);
			Descricao = Sql.IsNull(Row["descricao"], "");
			Observacao = Sql.IsNull(Row["observacao"], "");
			DataExecucao = Sql.IsNull(Row["data_execucao"], DateTime.MinValue);
			DadosExecucao = Sql.IsNull(Row["dados_execucao"], "");
		}

		public static AlunoExercicioTreinoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.LoadQuick)
		{
			return (RowId == DBNull.Value ? null : new AlunoExercicioTreinoPst(Convert.ToInt32(RowId), FillMode));
		}

		private List<SqlParameter> Parametrizar()
		{
			return new List<SqlParameter>()
			{
				Sql.CreateNumericParameter("@id", Id),
				Sql.CreateVarcharParameter("@status", 2, Status),
				Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
				Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
				Sql.CreateNumericParameter("@aluno_ficha_treino_id", GetId(AlunoFichaTreino)),
				Sql.CreateNumericParameter("@exercicio_treino_id", GetId(ExercicioTreino)),
				Sql.CreateVarcharParameter("@divisao", 1, Divisao),
				Sql.CreateVarcharParameter("@serie", 15, Serie),
				Sql.CreateVarcharParameter("@repeticao", 15, Repeticao),
				Sql.CreateVarcharParameter("@intervalo", 15, Intervalo),
				Sql.CreateVarcharParameter("@carga", 15, Carga),
				Sql.CreateSmallIntParameter("@ordem", Ordem),
				Sql.CreateVarcharParameter("@descricao", 255, Descricao),
				Sql.CreateVarcharParameter("@observacao", 255, Observacao),
				Sql.CreateDateTimeParameter("@data_execucao", DataExecucao),
				Sql.CreateVarcharParameter("@dados_execucao", 255, DadosExecucao),
			};
		}

		public void Preparar(int AlunoFichaTreinoId, bool Fase)
		{
			// Uses this instance's Auditoria, so set it before calling; the sheet class builds a
			// bare instance carrying only Auditoria for this.
			Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_exercicio_treino_preparar] @ficha_treino_id, @auditoria, @fase",
				new SqlParameter[] {
                    Sql.CreateParameter("@ficha_treino_id", SqlDbType.Int, AlunoFichaTreinoId),
                    Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                    Sql.CreateBitParameter("@fase", Fase)
				});
		}

		public AlunoExercicioTreinoPst() { FillMode = FillModeEnm.AllData; }

		public AlunoExercicioTreinoPst(int Id) : this(Id, FillModeEnm.AllData) { }

		public AlunoExercicioTreinoPst(int Id, FillModeEnm FillMode)
		{
			this.Id = Id;
			this.FillMode = FillMode;

			// LoadQuick keeps only the id; other modes load and throw unless exactly one row
			// matches.
			if (this.FillMode != FillModeEnm.LoadQuick)
				Carregar();
		}
    }
}
