/*
 * Reads and writes plans in the [comercial] schema and, when a plan is saved, also saves its child
 * items, schedules and class schedules. Incluir and Alterar send the plan row through Parametrizar
 * and then call Processar. For each child kind, Processar first runs that kind's Preparar, then
 * updates or inserts every object in the matching list. It ends with a validation call using
 * action "3". Loading follows the same path as the item class: a constructor with a non-DEFAULT
 * FillMode runs Carregar, then Pesquisar, then Preencher. Further methods read computed values
 * through scalar functions and manage the plan's links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Implementa acesso a dados de Plano
    /// </summary>
    public class PlanoPst : PlanoMdl, DataActionItf
    {
        /// <summary>
        /// Chooses which view Pesquisar asks the search procedure to use: PADRAO for the plain plan
        /// view, LINK for the view with links.
        /// </summary>
        public enum ViewList
        {
            PADRAO,
            LINK
        }

        /// <summary>
        /// Affects only Pesquisar. It must be set before Carregar runs, so it cannot change what an
        /// Id constructor loads.
        /// </summary>
        public ViewList View { get; set; }

        public PlanoPst()
        {
            FillMode = FillModeEnm.HAVE_CHILD;
        }

        public PlanoPst(int Id) : this(Id, FillModeEnm.HAVE_CHILD)
        {
        }

        public PlanoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.DEFAULT)
                Carregar();
        }

        /// <summary>
        /// Shared argument tail for the insert and update procedures; order must match the
        /// procedures' parameter order, and each name must exist in Parametrizar's list.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @empresa_id, @empresa_grupo_id, @termo_adesao_id, @descricao, @forma, @data_vigencia_inicio, @data_vigencia_final, @escopo, @dias_utilizacao, @cobranca, @links, @regras, @use_renovacao, @use_token, @use_assinatura, @dias_trancamento, @conta_financeira_id, @use_bloqueio_horario, @use_bloqueio_horario_aula, @limite, @empresas, @num_acesso_sem, @num_acesso_dia, @use_pix_automatico";

        /// <summary>
        /// Realiza pesquisa de Plano
        /// </summary>
        public DataTable Pesquisar()
        {
            // The view name is written into the command text as a quoted string literal, not sent
            // as a parameter. It comes from one of two fixed values.
            string view = @"'[comercial].[viw_plano]'";

            if (this.View == ViewList.LINK)
                view = @"'[comercial].[viw_plano_link]'";

            string CommandText = $@"
                EXEC [comercial].[stp_plano_pesquisar] {view}";

            return base.Pesquisar(CommandText);
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        /// <summary>
        /// After the insert, the new id goes to Processar, so child rows are tied to the plan just
        /// created.
        /// </summary>
        public void Incluir(out int NewId)
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_incluir] @id OUTPUT
                    , {COMMON_ATTRIBUTES_INSERT_UPDATE}";

            base.Incluir(CommandText, Parametrizar(), out NewId);

            Processar(NewId);
        }

        public void Alterar()
        {
            Alterar(true);
        }

        /// <summary>
        /// Alterar(false) updates only the plan row. The default overload passes true, so the
        /// children and the final validation also run.
        /// </summary>
        public void Alterar(bool UseItem)
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_alterar] @id
                    , {COMMON_ATTRIBUTES_INSERT_UPDATE}";

            base.Alterar(CommandText, Parametrizar());

            if (UseItem)
                Processar(base.Id);
        }

        public void Excluir()
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_excluir] @id
                    , @auditoria";

            base.Excluir(CommandText, Parametrizar());
        }

        /// <summary>
        /// Same flow as the item class: the search must return exactly one row; otherwise a
        /// not-found exception names "Plano".
        /// </summary>
        public void Carregar()
        {
            DataTable _dtbClass = null;

            try
            {
                _dtbClass = Pesquisar();
                if (_dtbClass is object)
                {
                    if (_dtbClass.Rows.Count.Equals(1))
                    {
                        Preencher(_dtbClass.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Plano");
            }
            finally
            {
                _dtbClass = null;
            }
        }

        /// <summary>
        /// The row must contain every column read here. Related entities are rebuilt from their id
        /// columns through the related types' Preencher factories.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            // The group column is also mapped through EmpresaPst.Preencher, so EmpresaGrupo has
            // the same type as Empresa.
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            TermoAdesao = TermoAdesaoPst.Preencher(Row["termo_adesao_id"]);
            Descricao = Sql.IsNull(Row["descricao"], "");
            // When forma is null the value falls back to DIARIA, and when escopo is null it falls
            // back to PRESENCIAL. Cobranca falls back to enum value 0.
            Forma = (Enums.FormaPlanoEnm)Sql.IsNull(Row["forma"], Convert.ToInt16(Enums.FormaPlanoEnm.DIARIA));
            // A null date becomes default(DateTime). Parametrizar turns that value back into NULL,
            // so an empty date survives a read and write round trip.
            DataVigenciaInicio = Sql.IsNull(Row["data_vigencia_inicio"], default(DateTime));
            DataVigenciaFinal = Sql.IsNull(Row["data_vigencia_final"], default(DateTime));
            Escopo = (Enums.EscopoPlanoEnm)Sql.IsNull(Row["escopo"], Convert.ToInt16(Enums.EscopoPlanoEnm.PRESENCIAL));
            DiasUtilizacao = Sql.IsNull(Row["dias_utilizacao"], (short)0);
            Cobranca = (Enums.CobrancaPlanoEnm)Sql.IsNull(Row["cobranca"], (short)0);
            Links = Sql.IsNull(Row["links"], "");
            Regras = Sql.IsNull(Row["regras"], "");
            UseRenovacao = Sql.IsNull(Row["use_renovacao"], false);
            UseToken = Sql.IsNull(Row["use_token"], false);
            UseAssinatura = Sql.IsNull(Row["use_assinatura"], false);
            DiasTrancamento = Sql.IsNull(Row["dias_trancamento"], (short)0);
            ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
            UseBloqueioHorario = Sql.IsNull(Row["use_bloqueio_horario"], false);
            UseBloqueioHorarioAula = Sql.IsNull(Row["use_bloqueio_horario_aula"], false);
            Limite = Sql.IsNull(Row["limite"], (short)0);
            Empresas = Sql.IsNull(Row["empresas"], "");
            NumAcessoSem = Sql.IsNull(Row["num_acesso_sem"], (short)0);
            NumAcessoDia = Sql.IsNull(Row["num_acesso_dia"], (short)0);
            UsePixAutomatico = Sql.IsNull(Row["use_pix_automatico"], false);
        }

        /// <summary>
        /// Returns null for DBNull, otherwise a PlanoPst holding that id, loaded only when FillMode
        /// is not DEFAULT.
        /// </summary>
        public static PlanoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.DEFAULT)
        {
            return RowId == DBNull.Value ? null : new PlanoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// NewId lets a caller supply the plan id when this instance's own Id is not positive, as
        /// Validar does through Processar. Text, id and number parameters start as DBNull, and bit
        /// parameters start as false.
        /// </summary>
        private List<SqlParameter> Parametrizar(int NewId = 0)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();

            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@termo_adesao_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@forma", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@data_vigencia_inicio", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@data_vigencia_final", SqlDbType.Date));
            parameters.Add(Sql.CreateParameter("@escopo", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@dias_utilizacao", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@cobranca", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@links", SqlDbType.VarChar, DBNull.Value, 2048));
            parameters.Add(Sql.CreateParameter("@regras", SqlDbType.VarChar, DBNull.Value, 2048));
            parameters.Add(Sql.CreateParameter("@use_renovacao", SqlDbType.Bit, false));
            parameters.Add(Sql.CreateParameter("@use_token", SqlDbType.Bit, false));
            parameters.Add(Sql.CreateParameter("@use_assinatura", SqlDbType.Bit, false));
            parameters.Add(Sql.CreateParameter("@dias_trancamento", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@conta_financeira_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@use_bloqueio_horario", SqlDbType.Bit, false));
            parameters.Add(Sql.CreateParameter("@use_bloqueio_horario_aula", SqlDbType.Bit, false));
            parameters.Add(Sql.CreateParameter("@limite", SqlDbType.SmallInt));
            // Unlike the other text parameters, @empresas is given size -1 rather than a fixed
            // length.
            parameters.Add(Sql.CreateParameter("@empresas", SqlDbType.VarChar, DBNull.Value, -1));
            parameters.Add(Sql.CreateParameter("@num_acesso_sem", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@num_acesso_dia", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@use_pix_automatico", SqlDbType.Bit, false));

            // The instance's own Id wins. NewId is used only when Id is 0 or negative. Example: Id
            // 0 and NewId 42 send @id 42.
            if (base.Id > 0)
                Sql.SetValueParameter(parameters, "@id", base.Id);
            else if (NewId > 0)
                Sql.SetValueParameter(parameters, "@id", NewId);

            if (!string.IsNullOrEmpty(Status))
                Sql.SetValueParameter(parameters, "@status", Status);

            if (!string.IsNullOrEmpty(Auditoria))
                Sql.SetValueParameter(parameters, "@auditoria", Auditoria);

            if (!string.IsNullOrEmpty(CodigoExterno))
                Sql.SetValueParameter(parameters, "@codigo_externo", CodigoExterno);

            if (Empresa is object && Empresa.Id > 0)
                Sql.SetValueParameter(parameters, "@empresa_id", Empresa.Id);

            if (EmpresaGrupo is object && EmpresaGrupo.Id > 0)
                Sql.SetValueParameter(parameters, "@empresa_grupo_id", EmpresaGrupo.Id);

            if (TermoAdesao is object && TermoAdesao.Id > 0)
                Sql.SetValueParameter(parameters, "@termo_adesao_id", TermoAdesao.Id);

            if (!string.IsNullOrEmpty(Descricao))
                Sql.SetValueParameter(parameters, "@descricao", Descricao.Trim());

            // Forma, Escopo and Cobranca are always sent, converted to smallint, even at value 0.
            Sql.SetValueParameter(parameters, "@forma", Convert.ToInt16(Forma));

            // default(DateTime) marks an unset date and is sent as NULL.
            if (!DataVigenciaInicio.Equals(default))
                Sql.SetValueParameter(parameters, "@data_vigencia_inicio", DataVigenciaInicio);

            if (!DataVigenciaFinal.Equals(default))
                Sql.SetValueParameter(parameters, "@data_vigencia_final", DataVigenciaFinal);

            Sql.SetValueParameter(parameters, "@escopo", Convert.ToInt16(Escopo));

            // Counts and limits are sent only when positive; zero and negative values stay NULL.
            if (DiasUtilizacao > 0)
                Sql.SetValueParameter(parameters, "@dias_utilizacao", DiasUtilizacao);

            Sql.SetValueParameter(parameters, "@cobranca", Convert.ToInt16(Cobranca));

            if (!string.IsNullOrEmpty(Links))
                Sql.SetValueParameter(parameters, "@links", Links.Trim());

            if (!string.IsNullOrEmpty(Regras))
                Sql.SetValueParameter(parameters, "@regras", Regras.Trim());

            // The flags are always written, so a false flag is sent as false, never as NULL.
            Sql.SetValueParameter(parameters, "@use_renovacao", UseRenovacao);
            Sql.SetValueParameter(parameters, "@use_token", UseToken);
            Sql.SetValueParameter(parameters, "@use_assinatura", UseAssinatura);

            if (DiasTrancamento > 0)
                Sql.SetValueParameter(parameters, "@dias_trancamento", DiasTrancamento);

            if (ContaFinanceira is object && ContaFinanceira.Id > 0)
                Sql.SetValueParameter(parameters, "@conta_financeira_id", ContaFinanceira.Id);

            Sql.SetValueParameter(parameters, "@use_bloqueio_horario", UseBloqueioHorario);
            Sql.SetValueParameter(parameters, "@use_bloqueio_horario_aula", UseBloqueioHorarioAula);

            if (Limite > 0)
                Sql.SetValueParameter(parameters, "@limite", Limite);

            if (!string.IsNullOrEmpty(Empresas))
                Sql.SetValueParameter(parameters, "@empresas", Empresas.Trim());

            if (NumAcessoSem > 0)
                Sql.SetValueParameter(parameters, "@num_acesso_sem", NumAcessoSem);

            if (NumAcessoDia > 0)
                Sql.SetValueParameter(parameters, "@num_acesso_dia", NumAcessoDia);

            Sql.SetValueParameter(parameters, "@use_pix_automatico", UsePixAutomatico);

            return parameters;
        }

        public void Validar(int PlanoId = 0, string Action = "")
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_validar] @action
                    , @id
                    , @status
                    , @auditoria
                    , @codigo_externo
                    , @empresa_id
                    , @empresa_grupo_id
                    , @termo_adesao_id
                    , @descricao
                    , @forma
                    , @data_vigencia_inicio
                    , @data_vigencia_final
                    , @escopo
                    , @dias_utilizacao
                    , @cobranca
                    , @links
                    , @regras
                    , @use_renovacao
                    , @use_token
                    , @use_assinatura
                    , @dias_trancamento
                    , @conta_financeira_id
                    , @use_bloqueio_horario
                    , @use_bloqueio_horario_aula
                    , @limite
                    , @empresas
                    , @num_acesso_sem
                    , @num_acesso_dia
                    , @use_pix_automatico";

            List<SqlParameter> parameters = Parametrizar(PlanoId);

            // With no Action, the @action placeholder is replaced in the text by the literal 1
            // when Id is positive, otherwise 0. With an Action, it is sent as a varchar parameter.
            if (string.IsNullOrEmpty(Action))
            {
                if (base.Id > 0)
                    CommandText = CommandText.Replace("@action", "1");
                else
                    CommandText = CommandText.Replace("@action", "0");
            }
            else
                parameters.Add(Sql.CreateVarcharParameter("@action", 255, Action));

            Sql.ExecuteNonQuery(CommandText, parameters);
        }

        /// <summary>
        /// Order matters. For each child kind, Preparar runs first, and only then are the list
        /// entries saved. After all three kinds, the whole plan is validated with action "3". A
        /// null list skips only the save loop, because Preparar has already run.
        /// </summary>
        private void Processar(int PlanoId)
        {
            //Processar itens
            PlanoItemPst _PlanoItemPst = new PlanoItemPst();
            // The items receive this plan's Auditoria both for the preparation call and for each
            // item saved.
            _PlanoItemPst.Auditoria = Auditoria;
            _PlanoItemPst.Preparar(PlanoId);

            if (PlanoItemList is object)
            {
                foreach (PlanoItemPst objItem in PlanoItemList)
                {
                    objItem.Auditoria = Auditoria;
                    // A bare PlanoPst carrying only the id is enough: its parameterless
                    // constructor does not load, and the child's Parametrizar reads only Plano.Id.
                    objItem.Plano = new PlanoPst()
                    {
                        Id = PlanoId
                    };

                    // Entries with a positive Id are updated, and all others are inserted.
                    // Example: a list with Ids 7 and 0 updates 7 and inserts one new row.
                    if (objItem.Id > 0)
                        objItem.Alterar();
                    else
                        objItem.Incluir();
                }
            }

            //Processar PlanoHorario
            PlanoHorarioPst _PlanoHorarioPst = new PlanoHorarioPst();
            _PlanoHorarioPst.Preparar(PlanoId);

            if (PlanoHorarioList is object)
            {
                foreach (PlanoHorarioPst objPlanoHorario in PlanoHorarioList)
                {
                    objPlanoHorario.Plano = new PlanoPst()
                    {
                        Id = PlanoId
                    };

                    if (objPlanoHorario.Id > 0)
                        objPlanoHorario.Alterar();
                    else
                        objPlanoHorario.Incluir();
                }
            }

            //Processar PlanoHorarioAula
            PlanoHorarioAulaPst _PlanoHorarioAulaPst = new PlanoHorarioAulaPst();
            _PlanoHorarioAulaPst.Preparar(PlanoId);

            if (PlanoHorarioAulaList is object)
            {
                foreach (PlanoHorarioAulaPst objPlanoHorarioAula in PlanoHorarioAulaList)
                {
                    objPlanoHorarioAula.Plano = new PlanoPst()
                    {
                        Id = PlanoId
                    };

                    if (objPlanoHorarioAula.Id > 0)
                        objPlanoHorarioAula.Alterar();
                    else
                        objPlanoHorarioAula.Incluir();
                }
            }

            //Validar cadastro
            Validar(PlanoId, "3");
        }

        /// <summary>
        /// Runs the scalar function for this plan's Id. A DBNull result returns 0, and
        /// Convert.ToInt16 throws OverflowException when the value is outside the short range.
        /// </summary>
        public short ObterParcelas()
        {
            string CommandText = @"SELECT [comercial].[stf_plano_obter_parcelas](@plano_id)";

            var _Pars = new List<SqlParameter>() { Sql.CreateNumericParameter("@plano_id", Id, false) };

            var r = Sql.ExecuteScalar(CommandText, _Pars);

            if (r == DBNull.Value)
                return 0;
            else
                return Convert.ToInt16(r);
        }

        /// <summary>
        /// A DBNull result returns 0. Other values are converted with Convert.ToSingle, so they are
        /// held at float precision.
        /// </summary>
        public float ObterMensalidade()
        {
            string CommandText = @"SELECT [comercial].[stf_plano_obter_mensalidade](@plano_id)";

            var _Pars = new List<SqlParameter>() { Sql.CreateNumericParameter("@plano_id", Id, false) };

            var r = Sql.ExecuteScalar(CommandText, _Pars);

            if (r == DBNull.Value)
                return 0;
            else
                return Convert.ToSingle(r);
        }

        /// <summary>
        /// Same pattern as ObterMensalidade, using the taxa function.
        /// </summary>
        public float ObterTaxa()
        {
            string CommandText = @"SELECT [comercial].[stf_plano_obter_taxa](@plano_id)";

            var _Pars = new List<SqlParameter>() { Sql.CreateNumericParameter("@plano_id", Id, false) };

            var r = Sql.ExecuteScalar(CommandText, _Pars);

            if (r == DBNull.Value)
                return 0;
            else
                return Convert.ToSingle(r);
        }

        /// <summary>
        /// Runs the link procedure for this plan's Id, the given company and the URL, sent as
        /// varchar of up to 2048 characters.
        /// </summary>
        public void LinkAdicionar(int EmpresaId, string Url)
        {
            string CommandText = @"EXEC [comercial].[stp_plano_link_adicionar] @empresa_id, @plano_id, @url";

            var _Pars = new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                Sql.CreateNumericParameter("@plano_id", Id, false),
                Sql.CreateVarcharParameter("@url", 2048, Url)
            };

            var r = Sql.ExecuteScalar(CommandText, _Pars);
        }

        /// <summary>
        /// Sends only this plan's Id to the link preparation procedure.
        /// </summary>
        public void LinkPreparar()
        {
            string CommandText = @"EXEC [comercial].[stp_plano_link_preparar] @plano_id";

            var _Pars = new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@plano_id", Id, false)
            };

            var r = Sql.ExecuteScalar(CommandText, _Pars);
        }
    }
}
