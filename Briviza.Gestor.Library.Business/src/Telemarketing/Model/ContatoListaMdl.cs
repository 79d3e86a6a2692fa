/*
 * Abstract base with no members of its own. It only nests ContatoListaGerarMdl, the argument
 * bundle that ContatoListaPst.Gerar turns into procedure parameters.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Telemarketing.Model
{
    public abstract class ContatoListaMdl : BaseMdl
    {
        public class ContatoListaGerarMdl
        {
            public String Auditoria { get; set; }
            public Int32 EmpresaId { get; set; }
            public Int32 ConsultorId { get; set; }
            /// <summary>
            /// Each Inicio/Final pair is one date window sent for its suffix. DateTime is not
            /// nullable, so an unset bound is DateTime.MinValue.
            /// </summary>
            public DateTime DataInicioVis { get; set; }
            public DateTime DataFinalVis { get; set; }
            public DateTime DataInicioAlv { get; set; }
            public DateTime DataFinalAlv { get; set; }
            public DateTime DataInicioAld { get; set; }
            public DateTime DataFinalAld { get; set; }
            public DateTime DataInicioAgv { get; set; }
            public DateTime DataFinalAgv { get; set; }
            public DateTime DataInicioAgc { get; set; }
            public DateTime DataFinalAgc { get; set; }
            public DateTime DataInicioPsv { get; set; }
            public DateTime DataFinalPsv { get; set; }
            /// <summary>
            /// Gerar sends this as varchar(255).
            /// </summary>
            public String Hierarquias { get; set; }
        }
    }
}
