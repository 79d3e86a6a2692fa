/*
 * Abstract data holder that ties a FuncionarioPst exposed as Professor and an AlunoPst to an
 * EmpresaPst. It has Referencia, Titulo and Descricao text alongside Status and Auditoria.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class PlayListMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Empresa,Professor,Referencia,Titulo,Descricao,Aluno"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public EmpresaPst Empresa { get; set; }
        public FuncionarioPst Professor { get; set; }
        public string Referencia { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public AlunoPst Aluno { get; set; }

        #endregion
    }
}
