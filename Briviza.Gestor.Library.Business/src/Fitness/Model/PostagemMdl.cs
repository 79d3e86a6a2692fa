/*
 * Abstract data holder for a Postagem with a Data, Texto, an ArquivoPst used as Imagem and two
 * slots, Funcionario and Aluno. PostagemAcaoMdl refers to it through PostagemPst.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class PostagemMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Data,Imagem,Texto,Funcionario,Aluno,Auditoria"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion
        public DateTime Data { get; set; }
        public ArquivoPst Imagem { get; set; }
        public string Texto { get; set; }
        public FuncionarioPst Funcionario { get; set; }
        public AlunoPst Aluno { get; set; }

        #endregion
    }
}
