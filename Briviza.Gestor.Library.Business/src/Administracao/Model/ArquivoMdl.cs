/*
 * Abstract base model for a file record: status, owning company, name, relative name, external
 * code, date and a FileInfo for the file on disk.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.IO;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model {

  public abstract class ArquivoMdl : BaseMdl {

    public string Status { get; set; }

    public EmpresaPst Empresa { get; set; }

    public string Nome { get; set; }

    private string _NomeRelativo = "";
    /// <summary>
    /// Every space character is removed on assignment, so "my file.txt" becomes "myfile.txt". Other
    /// whitespace stays, and assigning null throws.
    /// </summary>
    public string NomeRelativo {
      get {
        return _NomeRelativo;
      }
      set {
        _NomeRelativo = value.Replace(" ", ""); //Exclui os espaços desse campo por caso tenha sido passado.
      }
    }

    public string CodigoExterno { get; set; }

    public DateTime DataArquivo { get; set; }

    public FileInfo FileObject { get; set; }

    protected ArquivoMdl() { }

  }

}
