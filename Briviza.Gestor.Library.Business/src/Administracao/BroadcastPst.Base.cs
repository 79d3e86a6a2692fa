/*
 * Stores broadcast messages through stored procedures in the administracao schema, mapping the
 * model's fields to SQL parameters and result rows back onto the object. Incluir and Alterar walk
 * the recipient lists and point Funcionario or Aluno at each recipient in turn before calling
 * Parametrizar. Parametrizar rebuilds the parameter list from the object's current state on every
 * procedure call. Carregar runs Pesquisar and hands the single returned row to Preencher, and the
 * Id constructors call it unless the fill mode is NoFill. BuscarDestinatario and Enviar only build
 * configured objects for the message editor and run no query themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class BroadcastPst : BroadcastMdl, DataActionItf
    {
        #region Verbos

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE
            = "@auditoria, @status, @empresa_id, @tipo, @descricao, @detalhe, @data_envio, @aluno_id, @funcionario_id, @remetente_funcionario_id, @remetente_aluno_id, @fcm_enviado, @codigo_externo";
        
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_broadcast_pesquisar]");
        }

        public void Incluir()
        {
            Int32 NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out Int32 NewId)
        {
            NewId = 0;

            // With recipients, one row is inserted per recipient, staff first and then students;
            // with none, a single row is inserted from the current Funcionario and Aluno. Example:
            // two staff and one student give three procedure calls.
            if ((DestinatarioFuncionarioList != null && DestinatarioFuncionarioList.Count > 0) || 
                (DestinatarioAlunoList != null && DestinatarioAlunoList.Count > 0))
            {
                if (DestinatarioFuncionarioList != null && DestinatarioFuncionarioList.Count > 0)
                {
                    foreach (var mdl in DestinatarioFuncionarioList)
                    {
                        // Each row names exactly one recipient, so the other side is cleared, and
                        // Parametrizar is called inside the loop so it reads this recipient. After
                        // the loops the object keeps the last recipient it was given.
                        this.Funcionario = mdl;
                        this.Aluno = null;

                        base.Incluir("EXEC [administracao].[stp_broadcast_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE ,
                            Parametrizar(), out NewId);
                    }
                }

                if (DestinatarioAlunoList != null && DestinatarioAlunoList.Count > 0)
                {
                    foreach (var mdl in DestinatarioAlunoList)
                    {
                        this.Funcionario = null;
                        this.Aluno = mdl;

                        base.Incluir("EXEC [administracao].[stp_broadcast_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                            Parametrizar(), out NewId);
                    }
                }
                // Several rows may have been inserted, so callers get 0 rather than the id of the
                // last one.
                NewId = 0; // Default
            }
            else
            {
                base.Incluir("EXEC [administracao].[stp_broadcast_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE ,
                    Parametrizar(), out NewId);
            }
        }

        /// <summary>
        /// With recipient lists, the message's own row takes the first recipient and each of the
        /// others gets a row of its own, as Incluir gives them.
        /// </summary>
        public void Alterar()
        {
            Int32 NewId = 0;
            // The flag carries across both loops. Example: staff [A, B] and students [C] give one
            // update for A and inserts for B and C, while a student list alone updates with its
            // first student. The ids of inserted rows land in NewId and are not returned.
            bool Alterado = false;

            if ((DestinatarioFuncionarioList != null && DestinatarioFuncionarioList.Count > 0) ||
                (DestinatarioAlunoList != null && DestinatarioAlunoList.Count > 0))
            {
                if (DestinatarioFuncionarioList != null && DestinatarioFuncionarioList.Count > 0)
                {
                    foreach (var mdl in DestinatarioFuncionarioList)
                    {
                        this.Funcionario = mdl;
                        this.Aluno = null;

                        if (Alterado)
                            base.Incluir("EXEC [administracao].[stp_broadcast_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                                Parametrizar(), out NewId);
                        else
                            base.Alterar("EXEC [administracao].[stp_broadcast_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE ,
                                Parametrizar());
                        Alterado = true;
                    }
                }

                if (DestinatarioAlunoList != null && DestinatarioAlunoList.Count > 0)
                {
                    foreach (var mdl in DestinatarioAlunoList)
                    {
                        this.Funcionario = null;
                        this.Aluno = mdl;

                        if (Alterado)
                            base.Incluir("EXEC [administracao].[stp_broadcast_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                                Parametrizar(), out NewId);
                        else
                            base.Alterar("EXEC [administracao].[stp_broadcast_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE ,
                                Parametrizar());
                        Alterado = true;
                    }
                }
            }
            else
            {
                base.Alterar("EXEC [administracao].[stp_broadcast_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE , 
                    Parametrizar());
            }
        }

        public void Excluir()
        {
            // The command uses only @id and @auditoria from the full list, so Auditoria must be
            // set on the object before the call.
            base.Excluir("EXEC [administracao].[stp_broadcast_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable dt = null;
            try
            {
                dt = Pesquisar();

                // A null table, an empty one or one with several rows all fall through to
                // BIND_NOT_FOUND naming "Broadcast".
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND,
                    new String[] { "Broadcast" });
            }
            finally
            {
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // NULL text columns become empty strings and a NULL data_envio becomes
            // DateTime.MinValue.
            this.Attributes = Row;
            // id and tipo are converted without a null check, so a NULL in either makes Convert
            // throw InvalidCastException.
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.NoFill);
            this.Tipo = (BroadcastTipoEnm)Convert.ToInt16(Row["tipo"]);
            this.Descricao = Sql.IsNull<String>(Row["descricao"], "");
            this.Detalhe = Sql.IsNull<String>(Row["detalhe"], "");
            this.DataEnvio = Sql.IsNull<DateTime>(Row["data_envio"], default(DateTime));
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.NoFill);
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], FillModeEnm.NoFill);
            this.RemetenteFuncionario = FuncionarioPst.Preencher(Row["remetente_funcionario_id"], FillModeEnm.NoFill);
            this.RemetenteAluno = AlunoPst.Preencher(Row["remetente_aluno_id"], FillModeEnm.NoFill);
            // NULL reads as false; otherwise only 1 counts as sent, so 0 or 2 both give false.
            this.FcmEnviado = false;
            if (Row["fcm_enviado"] != DBNull.Value)
            {
                this.FcmEnviado = Convert.ToInt16(Row["fcm_enviado"]) == 1;
            }
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// DBNull gives null; any other value goes to the constructor, which with the default
        /// NoFill sets only Id and runs no query.
        /// </summary>
        public static BroadcastPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new BroadcastPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            // Rebuilt from the current field values on each call, which is why Incluir and Alterar
            // set Funcionario and Aluno first.
            List<SqlParameter> Parameters = new List<SqlParameter>();
            // @detalhe is sized to the text itself, falling back to 255 when it is null or empty;
            // a 1,200-character Detalhe gives size 1200. Text over 32,767 characters makes
            // Convert.ToInt16 throw OverflowException.
            Int16 tam_detalhe = 255;
            if (!string.IsNullOrEmpty(Detalhe)) tam_detalhe = Convert.ToInt16(Detalhe.Length);
            Parameters.Add(Sql.CreateNumericParameter("@id", base.Id));
            Parameters.Add(Sql.CreateVarcharParameter("@status", 2, this.Status));
            Parameters.Add(Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria));
            Parameters.Add(Sql.CreateNumericParameter("@empresa_id", base.GetId(this.Empresa)));
            Parameters.Add(Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(this.Tipo), true));
            Parameters.Add(Sql.CreateVarcharParameter("@descricao", 255, this.Descricao));
            Parameters.Add(Sql.CreateVarcharParameter("@detalhe", tam_detalhe, this.Detalhe));
            Parameters.Add(Sql.CreateDateTimeParameter("@data_envio", this.DataEnvio));
            Parameters.Add(Sql.CreateNumericParameter("@aluno_id", base.GetId(this.Aluno)));
            Parameters.Add(Sql.CreateNumericParameter("@funcionario_id", base.GetId(this.Funcionario)));
            Parameters.Add(Sql.CreateNumericParameter("@remetente_funcionario_id", base.GetId(this.RemetenteFuncionario)));
            Parameters.Add(Sql.CreateNumericParameter("@remetente_aluno_id", base.GetId(this.RemetenteAluno)));
            Parameters.Add(Sql.CreateBitParameter("@fcm_enviado", this.FcmEnviado));
            Parameters.Add(Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno));

            return Parameters;
        }
        #endregion

        /// <summary>
        /// Busca dos destinatários de uma mensagem pela opção do editor de envio (0 funcionário, 1 personal,
        /// 2 aluno): os ativos da unidade; funcionários e personais separados pelo grupo Personal, como na
        /// biometria.
        /// </summary>
        public static DataActionItf BuscarDestinatario(int Opcao, int EmpresaId)
        {
            // Every search is limited to the given unit and to status 'AT'; the status filter is
            // passed as raw SQL text.
            List<Filter> Filtros = new List<Filter> { new Filter("[empresa_id]", FilterModeEnm.Equal, EmpresaId), new Filter("[status] = 'AT'", FilterModeEnm.Custom) };
            if (Opcao == 2)
                return new AlunoPst { View = AlunoPst.ViewList.LISTA, Filters = Filtros };

            // Option 1 keeps only the Personal group; any other value keeps everyone outside it.
            // ISNULL makes staff without a group count as non-Personal, so the NULL comparison
            // does not drop them.
            Filtros.Add(Opcao == 1 ? new Filter("[grupo_id]", FilterModeEnm.Equal, Convert.ToInt32(GrupoEnm.Personal))
                : new Filter("ISNULL([grupo_id], 0)", FilterModeEnm.NotEqual, Convert.ToInt32(GrupoEnm.Personal)));
            return new FuncionarioPst { UseLista = true, Filters = Filtros };
        }

        /// <summary>
        /// O envio do editor de mensagens: a mensagem da unidade e do remetente para os funcionários e
        /// alunos escolhidos (uma linha por destinatário ao incluir).
        /// </summary>
        public static Func<string, short, string, string, List<int>, List<int>, DataActionItf> Enviar(EmpresaPst Empresa, FuncionarioPst Remetente)
        {
            // The delegate captures Empresa and Remetente, and each call builds a new unsaved
            // object whose recipients carry only the Id set by their initializers. Other fields
            // such as Status and DataEnvio keep their defaults, and nothing is written until the
            // caller runs Incluir. Neither list may be null, since ConvertAll is called on both.
            return (Auditoria, Tipo, Assunto, Texto, Funcionarios, Alunos) => new BroadcastPst {
                Auditoria = Auditoria, Empresa = Empresa, Tipo = (BroadcastTipoEnm)Tipo, Descricao = Assunto, Detalhe = Texto, RemetenteFuncionario = Remetente,
                DestinatarioFuncionarioList = Funcionarios.ConvertAll(Id => new FuncionarioPst { Id = Id }), DestinatarioAlunoList = Alunos.ConvertAll(Id => new AlunoPst { Id = Id }) };
        }

        #region Constructors

        public BroadcastPst()
        {
            this.FillMode = FillModeEnm.PostOnly;
        }

        public BroadcastPst(Int32 Id)
            : this(Id, FillModeEnm.PostOnly)
        { }

        public BroadcastPst(Int32 Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Loading here means a missing or ambiguous record throws BIND_NOT_FOUND out of the
            // constructor itself.
            if (this.FillMode != FillModeEnm.NoFill)
                Carregar();
        }

        #endregion
    }
}
