/*
 * Abstract base model for an opinion entry. It holds the date it was given, its type, the student
 * or employee concerned, the OpiniaoEnm value chosen and a free-text observation, plus status,
 * owning company and external code.
 */
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model {

  public abstract class OpiniaoMdl : BaseMdl {

    public string Status { get; set; }

    public EmpresaPst Empresa { get; set; }

    public DateTime DataOpiniao { get; set; }

    public OpiniaoTipoEnm Tipo { get; set; }

    public AlunoPst Aluno { get; set; }

    public FuncionarioPst Funcionario { get; set; }

    public OpiniaoEnm Opiniao { get; set; }

    public string Observacao { get; set; }

    public string CodigoExterno { get; set; }

    protected OpiniaoMdl() {  }

  }

}
