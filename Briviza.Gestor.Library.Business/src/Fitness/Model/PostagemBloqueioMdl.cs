/*
 * Abstract data holder with two pairs of slots: Funcionario and Aluno on one side,
 * FuncionarioBloqueio and AlunoBloqueio on the other, plus a Data and Comentario. No rule here
 * says which slots must be filled.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class PostagemBloqueioMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Data,Funcionario,Aluno,Comentario,FuncionarioBloqueio,AlunoBloqueio,Auditoria"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public DateTime Data { get; set; }
        public FuncionarioPst Funcionario { get; set; }
        public AlunoPst Aluno { get; set; }
        public string Comentario { get; set; }
        public FuncionarioPst FuncionarioBloqueio { get; set; }
        public AlunoPst AlunoBloqueio { get; set; }

        #endregion
    }
}
