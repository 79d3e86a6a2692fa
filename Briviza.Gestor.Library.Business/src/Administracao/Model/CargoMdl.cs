/*
 * Abstract base model holding the status, audit text, owning company, name and external code of a
 * cargo record.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model {

  public abstract class CargoMdl : BaseMdl {

    public string Status { get; set; }

    public string Auditoria { get; set; }

    public EmpresaPst Empresa { get; set; }

    public string Nome { get; set; }

    public string CodigoExterno { get; set; }

    protected CargoMdl() { }

  }

}
