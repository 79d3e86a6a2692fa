/*
 * Abstract data holder that records a PostagemAcaoEnm Acao on a PostagemPst at a given Data, with
 * Comentario text. It has both a FuncionarioPst slot and an AlunoPst slot, and nothing here
 * decides which one is filled.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class PostagemAcaoMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Data,Postagem,Acao,Comentario,Funcionario,Aluno,Auditoria"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public DateTime Data { get; set; }
        public PostagemPst Postagem { get; set; }
        public PostagemAcaoEnm Acao { get; set; }
        public string Comentario { get; set; }
        public FuncionarioPst Funcionario { get; set; }
        public AlunoPst Aluno { get; set; }

        #endregion
    }
}
