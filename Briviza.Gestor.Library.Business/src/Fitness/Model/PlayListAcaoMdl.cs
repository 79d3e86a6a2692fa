/*
 * Abstract BaseMdl subclass that records one Acao enum value taken by an Aluno on a Playlist at a
 * Data, with a free-text Referencia.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class PlayListAcaoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public PlayListPst Playlist { get; set; }
		public AlunoPst Aluno { get; set; }
		public DateTime Data { get; set; }
		public string Referencia { get; set; }
		public PlayListAcaoEnm Acao { get; set; }

		#endregion
	}
}
