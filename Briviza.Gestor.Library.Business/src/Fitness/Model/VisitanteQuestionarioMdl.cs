/*
 * Abstract data holder that joins a VisitantePst to a PerguntaPst and a RespostaPst, with
 * RespostaAlternativa text plus Status and Auditoria.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class VisitanteQuestionarioMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,Visitante,Pergunta,Resposta,RespostaAlternativa"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public VisitantePst Visitante { get; set; }
        public PerguntaPst Pergunta { get; set; }
        public RespostaPst Resposta { get; set; }
        /// <summary>
        /// Free text kept apart from the Resposta object; nothing here requires one or the other to
        /// be set.
        /// </summary>
        public string RespostaAlternativa { get; set; }

        #endregion
    }
}
