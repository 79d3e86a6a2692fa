/*
 * Abstract BaseMdl subclass at the centre of an evaluation. It keeps the header data (Tipo,
 * Avaliador, Aluno, dates, body and heart-rate figures) and one Pst reference to each of seven
 * detail records. Those detail models point back only through an integer AlunoAvaliacaoId, so the
 * link is an object in one direction and a key in the other. Keeping both sides in agreement is
 * left to the code that fills them.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public string CodigoExterno { get; set; }
        public TipoAlunoAvaliacaoEnm Tipo { get; set; }
		public FuncionarioPst Avaliador { get; set; }
		public AlunoPst Aluno { get; set; }
		public AlunoArquivoPst AlunoArquivo { get; set; }
		/// <summary>
		/// DataAvaliacao and DataValidade are non-nullable, and this class does not check their
		/// order. An unset date reads as DateTime.MinValue.
		/// </summary>
		public DateTime DataAvaliacao { get; set; }
		public DateTime DataValidade { get; set; }
		public float Altura { get; set; }
		public float Peso { get; set; }
		public string PaRepouso { get; set; }
		public short FcMaxima { get; set; }
		public short FcRepouso { get; set; }
		/// <summary>
		/// FcReserva is a separate stored short and is not derived here from FcMaxima and
		/// FcRepouso.
		/// </summary>
		public short FcReserva { get; set; }
		public string Observacao { get; set; }
		public float Abdomen { get; set; }
		public float Cintura { get; set; }
		public float Quadril { get; set; }
		public float GorduraVisceral { get; set; }
		public short IdadeBiologica { get; set; }
		public float GorduraCorporal { get; set; }
		public float MusculoEsqueletico { get; set; }
		public float MetabolismoRepouso { get; set; }
		public float MetabolismoBasal { get; set; }
		public short MetabolismoBasalFator { get; set; }
		public AlunoAvaliacaoCardioRespPst AlunoAvaliacaoCardioResp { get; set; }
		public AlunoAvaliacaoCompCorporalPst AlunoAvaliacaoCompCorporal { get; set; }
		public AlunoAvaliacaoCoronarianoPst AlunoAvaliacaoCoronariano { get; set; }
		public AlunoAvaliacaoNeuromotoraPst AlunoAvaliacaoNeuromotora { get; set; }
		public AlunoAvaliacaoParqPst AlunoAvaliacaoParq { get; set; }
		public AlunoAvaliacaoPerimetriaPst AlunoAvaliacaoPerimetria { get; set; }
		public AlunoAvaliacaoPosturalPst AlunoAvaliacaoPostural { get; set; }

		#endregion
	}
}
