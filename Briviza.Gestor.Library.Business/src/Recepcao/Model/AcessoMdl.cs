/*
 * Declares the fields behind an access record: empresa, DataAcesso, aluno, funcionario, Int16
 * Tipo, observacao, operador and external code. AcessoPst fills them in Preencher and reads them
 * in Parametrizar, where zero, null, empty or default values count as unset.
 */
using System;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao.Model
{
    public abstract class AcessoMdl : BaseMdl
    {
        public String           Status          { get; set; }
        public String           Auditoria       { get; set; }
        public EmpresaPst       Empresa         { get; set; }
        public DateTime         DataAcesso      { get; set; }
        public AlunoPst         Aluno           { get; set; }
        public FuncionarioPst   Funcionario     { get; set; }
        public Int16            Tipo            { get; set; }
        public String           Observacao      { get; set; }
        public FuncionarioPst   Operador        { get; set; }
        public String           CodigoExterno   { get; set; }

        protected AcessoMdl()
            : base() { }
    }
}
