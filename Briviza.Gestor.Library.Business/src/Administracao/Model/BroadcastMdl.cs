/*
 * Abstract base model for a broadcast message. It holds type, description and detail, send date, a
 * single student or employee, a sender of either kind, and recipient lists of both kinds. It also
 * keeps status, audit text, owning company, external code and the FcmEnviado flag.
 */
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model {

  public abstract class BroadcastMdl : BaseMdl {

    public string Status { get; set; }

    public string Auditoria { get; set; }

    public EmpresaPst Empresa { get; set; }

    public BroadcastTipoEnm Tipo { get; set; }

    public string Descricao { get; set; }

    public string Detalhe { get; set; }

    public DateTime DataEnvio { get; set; }

    public AlunoPst Aluno { get; set; }

    public FuncionarioPst Funcionario { get; set; }

    public FuncionarioPst RemetenteFuncionario { get; set; }

    public AlunoPst RemetenteAluno { get; set; }

    public bool FcmEnviado { get; set; }

    public string CodigoExterno { get; set; }

    public List<FuncionarioPst> DestinatarioFuncionarioList { get; set; }

    public List<AlunoPst> DestinatarioAlunoList { get; set; }

    protected BroadcastMdl() { }

  }

}
