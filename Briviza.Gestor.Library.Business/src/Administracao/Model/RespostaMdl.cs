/*
 * Abstract base model for an answer linked to a PerguntaPst. It holds the answer text, a
 * UseAlternativa flag, a tag, status and audit text.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model {

  public abstract class RespostaMdl : BaseMdl {

    public string Status { get; set; }

    public string Auditoria { get; set; }

    public PerguntaPst Pergunta { get; set; }

    public string Resposta { get; set; }

    public bool UseAlternativa { get; set; }

    public string Tag { get; set; }

    protected RespostaMdl() { }

  }

}
