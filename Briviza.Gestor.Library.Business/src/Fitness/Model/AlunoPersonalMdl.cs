/*
 * Concrete data holder with no methods. It links an AlunoPst to a FuncionarioPst exposed as
 * Personal, within an EmpresaPst, and adds Status, Auditoria and CodigoExterno text.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public class AlunoPersonalMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,Personal,Aluno,CodigoExterno"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public string CodigoExterno { get; set; }
        public FuncionarioPst Personal { get; set; }
        public AlunoPst Aluno { get; set; }
        public EmpresaPst Empresa { get; set; }

        #endregion

    }
}
