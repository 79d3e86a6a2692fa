/*
 * Declares the data fields of an AcessoBloqueio record: status and audit text, an Int16 Tipo and a
 * Motivo, DataInicio and DataFinal, the aluno and contract, two funcionarios as Operador and
 * Autorizador, and notes, external code and DataRegistro.
 */
using System;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao.Model
{
    /// <summary>
    /// Abstract with a protected constructor, so only a derived class can be created. Related
    /// entities are typed as Pst objects, and this class has no loading logic of its own.
    /// </summary>
    public abstract class AcessoBloqueioMdl : BaseMdl
    {
        public String                   Status              { get; set; }
        public String                   Auditoria           { get; set; }
        public Int16                    Tipo                { get; set; }
        public AcessoBloqueioMotivoPst  Motivo              { get; set; }
        public DateTime                 DataInicio          { get; set; }
        public DateTime                 DataFinal           { get; set; }
        public AlunoPst                 Aluno               { get; set; }
        public FuncionarioPst           Operador            { get; set; }
        public String                   Observacao          { get; set; }
        public ContratoPst              Contrato            { get; set; }
        public String                   CodigoExterno       { get; set; }
        public DateTime                 DataRegistro        { get; set; }
        public FuncionarioPst           Autorizador         { get; set; }

        protected AcessoBloqueioMdl()
            : base() { }
    }
}
