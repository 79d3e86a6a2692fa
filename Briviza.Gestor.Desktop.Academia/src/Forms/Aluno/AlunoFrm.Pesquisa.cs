/*
 * Runs the student search window. Inicializar builds the window's menu groups and default filter
 * states, and Preencher resets the filter controls before starting a search. CriarBusca turns the
 * current filter controls into an AlunoPst query, returned to the base search form. Grid events
 * defer loading a student's detail to the window's thread, and UltDetAlunoId holds -1 after setup
 * and after each new search. Inspecionar pulls records from a gateway and copies each record's
 * access limit date onto the matching local student, inside one transaction marked as a sync run.
 * PreFiltro shapes only the next search, because CriarBusca clears it.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Menus;
using System;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Nome is taken as object and turned to text with Convert.ToString, so a null value
        /// becomes an empty string. The gateway's DataException text is raised as an ExceptionHlp,
        /// and every failure ends in ExceptHandler. HideWait runs in all cases, including when the
        /// gateway returns no rows and nothing is changed or shown.
        /// </summary>
        private void Inspecionar(object Nome)
        {
            DataPackHlp Pak = null;
            DataTable Dt = null;
            DataTable DtAluno = null;
            Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst Aux = null;
            try
            {
                // The first table of the returned pack holds the remote rows. Each row must carry
                // codigo_externo and data_limite_acesso columns.
                Pak = new DataPackHlp(Global.CreateGateway("").CadastroColetar(0, Convert.ToString(Nome)));
                if (Pak != null)
                {
                    if (String.IsNullOrEmpty(Pak.DataException))
                    {
                        Dt = Pak.GetData().Tables[0];
                        if (Dt != null && Dt.Rows.Count > 0)
                        {
                            Aux = new Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst();
                            // The order of the filters matters. The loop rewrites Filters[0] for
                            // each row, so the codigo_externo filter must stay first, and the
                            // empty value here only holds its place. The empresa_id filter stays
                            // fixed, which keeps each match inside the current company.
                            Aux.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                            Aux.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EqualTo, ""));
                            Aux.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EqualTo, Global.Empresa.Id));

                            try
                            {
                                // The transaction opens before the sync-run flag is set for the
                                // company's external code. Every later exit must clear that flag,
                                // which the catch does before it rethrows and the normal path does
                                // after the try.
                                this.Sql.BeginTransaction();
                                this.Sql.SetSincRun(true, Global.Empresa.CodigoExterno);
                                foreach (DataRow Row in Dt.Rows)
                                {
                                    // Each remote row is matched by external code. Only the first
                                    // local match is edited, and rows with no local student are
                                    // skipped without error.
                                    Aux.Filters[0].FieldValue = Convert.ToString(Row["codigo_externo"]);
                                    DtAluno = Aux.Pesquisar();
                                    if (DtAluno != null && DtAluno.Rows.Count > 0)
                                    {
                                        // A DBNull or unparseable data_limite_acesso makes
                                        // Convert.ToDateTime throw. That rolls back every update
                                        // already made for earlier rows in this loop.
                                        Aux.EditarAtributo(Convert.ToInt32(DtAluno.Rows[0]["id"]), "data_limite_acesso", SqlDbType.Date, Convert.ToDateTime(Row["data_limite_acesso"]));
                                    }
                                }
                                this.Sql.Commit();
                                // The grid is refreshed only after the commit, so the new limit
                                // dates are visible before the success message appears.
                                this.Buscar();
                                this.ShowDialogInformation("Operação realizada com sucesso.");
                            }
                            catch
                            {
                                this.Sql.Rollback();
                                this.Sql.SetSincRun(false, Global.Empresa.CodigoExterno);
                                // The rethrow reaches the outer catch, so the user sees the error
                                // through ExceptHandler once the rollback and the flag reset are
                                // done.
                                throw;
                            }
                            this.Sql.SetSincRun(false, Global.Empresa.CodigoExterno);
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(Pak.DataException);
                    }
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
            finally
            {
                this.HideWait();
                Pak = null;
                Dt = null;
                DtAluno = null;
                Aux = null;
            }
        }
        /// <summary>
        /// This public entry point re-runs Preencher. Because of that, the filter controls go back
        /// to their defaults, and PreFiltro is reapplied, before the search repeats.
        /// </summary>
        public void RefazerBusca()
        {
            Preencher();
        }
        /// <summary>
        /// Each menu group is added only when no item with its text exists yet, so a repeated call
        /// does not duplicate entries. Some entries are enabled from system parameters and from the
        /// employee group's hierarchy.
        /// </summary>
        protected override void Inicializar()
        {
            ToolStripMenuItemCmp Item = null;
            try
            {
                mnuMais.Visible = false;
                // A disabled item with the text "|" serves as a visual divider ahead of the added
                // groups.
                if (!mnuJanela.ItemTextExists("|"))
                {
                    Item = new ToolStripMenuItemCmp { Text = "|", Enabled = false };
                    mnuJanela.Items.Add(Item);
                }

                string Txt = "Contratação...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuAdesao", Image = this.GetIcon(Global.CurrentResources, "Adesao") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Matricular", null, this.mnuMatricular_Click).Name = "mnuMatricular";
                    Item.DropDownItems.Add("Renovar", null, this.mnuRenovar_Click).Name = "mnuRenovar";
                    Item.DropDownItems.Add("Incorporar", null, this.mnuIncorporar_Click).Name = "mnuIncorporar";
                    // The parameter text is turned into a number and then into a bool. For
                    // example, "1" gives 1 and enables the entry, while "0" gives 0 and disables
                    // it.
                    Item.DropDownItems["mnuIncorporar"].Enabled = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_INCORPORAR")));
                    Item.DropDownItems.Add(new ToolStripMenuSeparatorCmp());
                    Item.DropDownItems.Add("Creditar/Debitar Dias", null, this.mnuCreditar_Click).Name = "mnuCreditar";
                    // The entry is enabled only when the group's hierarchy is at or below the
                    // parameter's value. For example, hierarchy 2 with a limit of 3 enables it,
                    // and hierarchy 4 with the same limit disables it. The same rule applies to
                    // the other hierarchy checks below.
                    Item.DropDownItems["mnuCreditar"].Enabled = Global.Funcionario.Grupo.Hierarquia <= Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_CRED_DEBT_DIAS"));
                    Item.DropDownItems.Add("Alterar Cadastro", null, this.mnuAlterar_Click).Name = "mnuAlterar";
                    Item.DropDownItems.Add("Detalhar Cadastro", null, this.mnuDetalhar_Click).Name = "mnuDetalhar";
                    Item.DropDownItems.Add("Gerar Cupom do Site", null, this.mnuCompraOnLine_Click).Name = "mnuCompraOnLine";
                    Item.DropDownItems["mnuCompraOnLine"].Enabled = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_GERAR_TOKEN")));
                    Item.DropDownItems.Add("Vincular Convênio", null, this.mnuVincularToken_Click).Name = "mnuVincularToken";
                    Item.DropDownItems["mnuVincularToken"].Enabled = Global.Funcionario.Grupo.Hierarquia <= Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_VINC_TOKEN"));
                }

                Txt = "Acesso...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuAcesso", Image = this.GetIcon(Global.CurrentResources, "Acesso") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Bloquear o Acesso", null, this.mnuBloquear_Click).Name = "mnuBloquear";
                    Item.DropDownItems.Add("Suspender um Período", null, this.mnuSuspender_Click).Name = "mnuSuspender";
                    Item.DropDownItems.Add(new ToolStripMenuSeparatorCmp());
                    Item.DropDownItems.Add("Transferir de Unidade", null, this.mnuTransferirUnidade_Click).Name = "mnuTransferirUnidade";
                    Item.DropDownItems["mnuTransferirUnidade"].Enabled = Global.Funcionario.Grupo.Hierarquia <= Convert.ToInt16(Global.Parametro.GetValor("VND_TRANSF_UNIDADE"));
                    Item.DropDownItems.Add("Adquirir Clube de Acesso", null, this.mnuAdquirirClube_Click).Name = "mnuAdquirirClube";
                    Item.DropDownItems["mnuAdquirirClube"].Enabled = Global.Funcionario.Grupo.Hierarquia <= Convert.ToInt16(Global.Parametro.GetValor("VND_CLUBE_UNIDADE"));
                    // The access check entry exists only when Global.UsePivot is set. Otherwise it
                    // is never added, so code looking up mnuInspecionar by name will not find it.
                    if (Global.UsePivot)
                    {
                        Item.DropDownItems.Add("Verificar o Acesso", null, this.mnuInspecionar_Click).Name = "mnuInspecionar";
                    }
                }

                Txt = "Agenda...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuAgenda", Image = this.GetIcon(Global.CurrentResources, "Agenda") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Abrir a Agenda", null, this.mnuAgendAluno_Click).Name = "mnuAgendAluno";
                    Item.DropDownItems.Add("Ver Calendário", null, this.mnuCalendarioGeral_Click).Name = "mnuCalendarioGeral";
                }

                Txt = "Recebimento...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuRecebimento", Image = this.GetIcon(Global.CurrentResources, "Caixa") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Vale", null, this.mnuRecebVale_Click).Name = "mnuRecebVale";
                    Item.DropDownItems.Add("Carnet", null, this.mnuRecebCarnet_Click).Name = "mnuRecebCarnet";
                    Item.DropDownItems.Add("Recorrente", null, this.mnuRecebRecorrente_Click).Name = "mnuRecebRecorrente";
                    Item.DropDownItems.Add(new ToolStripMenuSeparatorCmp());
                    Item.DropDownItems.Add("Taxas (Produto ou Serviço)", null, this.mnuRecebDiversos_Click).Name = "mnuRecebDiversos";
                }

                Txt = "Histórico...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuHistorico", Image = this.GetIcon(Global.CurrentResources, "Historico") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Acesso", null, this.mnuHistAcesso_Click).Name = "mnuHistAcesso";
                    Item.DropDownItems.Add("Financeiro", null, this.mnuHistFinanc_Click).Name = "mnuHistFinanc";
                    Item.DropDownItems.Add("Operacional", null, this.mnuHistOperac_Click).Name = "mnuHistOperac";
                    Item.DropDownItems.Add("Cobrança", null, this.mnuHistCobranca_Click).Name = "mnuHistCobranca";
                    Item.DropDownItems.Add("Contato", null, this.mnuHistComunicacao_Click).Name = "mnuHistComunicacao";
                    Item.DropDownItems.Add(new ToolStripMenuSeparatorCmp());
                    Item.DropDownItems.Add("Documento", null, this.mnuHistDocumento_Click).Name = "mnuHistDocumento";
                    Item.DropDownItems.Add("Avaliação", null, this.mnuHistAvaliacao_Click).Name = "mnuHistAvaliacao";
                }

                Txt = "Envio...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuEnvio", Image = this.GetIcon(Global.CurrentResources, "Enviar") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Mensagem", null, this.mnuEnvMensagem_Click).Name = "mnuEnvMensagem";
                    Item.DropDownItems.Add("Comprovante de Adesão", null, this.mnuEnvMatric_Click).Name = "mnuEnvMatric";
                    Item.DropDownItems.Add("Comprovante de Pagamento", null, this.mnuEnvParc_Click).Name = "mnuEnvParc";
                    Item.DropDownItems.Add("Comprovante de Operação", null, this.mnuEnvOper_Click).Name = "mnuEnvOper";
                    Item.DropDownItems.Add(new ToolStripMenuSeparatorCmp());
                    Item.DropDownItems.Add("Contrato (A4)", null, this.mnuEnvContr_Click).Name = "mnuEnvContr";
                    Item.DropDownItems.Add("Boleto de Carnet", null, this.mnuEnvBoleto_Click).Name = "mnuEnvBoleto";
                }

                Txt = "Impressão...";
                if (!mnuJanela.ItemTextExists(Txt))
                {
                    Item = new ToolStripMenuItemCmp { Text = Txt, Name = "mnuComprovante", Image = this.GetIcon(Global.CurrentResources, "Comprovante") };
                    mnuJanela.Items.Add(Item);
                    Item.DropDownItems.Add("Comprovante de Adesão", null, this.mnuImpMatric_Click).Name = "mnuImpMatric";
                    Item.DropDownItems.Add("Comprovante de Pagamento", null, this.mnuImpParc_Click).Name = "mnuImpParc";
                    Item.DropDownItems.Add("Comprovante de Operação", null, this.mnuImpOper_Click).Name = "mnuImpOper";
                    Item.DropDownItems.Add(new ToolStripMenuSeparatorCmp());
                    Item.DropDownItems.Add("Contrato (A4)", null, this.mnuImpContr_Click).Name = "mnuImpContr";
                    Item.DropDownItems.Add("Carnet (A4)", null, this.mnuImpCarnet_Click).Name = "mnuImpCarnet";
                    Item.DropDownItems.Add("Boleto de Carnet", null, this.mnuImpBoleto_Click).Name = "mnuImpBoleto";
                }

                // These are the filter defaults: experimental students are included and results
                // are capped at 25 rows. Each grid row takes its style from the situacao column.
                chkExperimental.Checked = true;
                chkTop25.Checked = true;
                this.dtgAluno.RowSelectStyleFromColumn = "situacao";
                cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true);
                Parametro = Global.Parametro;
                // -1 means no student detail has been shown yet, so the first click on any row
                // will load a detail.
                UltDetAlunoId = -1;
            }
            finally
            {
                Item = null;
            }
        }
        /// <summary>
        /// The filters are reset to the current company, both active and inactive students, and the
        /// first search-by option, which is CPF. The photo is cleared, and then the search runs.
        /// </summary>
        protected override void Preencher()
        {
            cmbEmpresa.SelectedValue = Global.Empresa.Id;
            pctAlunoFoto.Image = null;
            chkAtivo.Checked = true;
            chkInativo.Checked = true;
            cmbBuscaPor.SelectedIndex = 0;
            // A numeric PreFiltro goes to the enrollment box and any other text goes to the name
            // box. For example, "1234" fills txtMatricula and "Ana" fills txtNome. Both boxes are
            // cleared first, so only one of them holds a value.
            if (!String.IsNullOrEmpty(this.PreFiltro))
            {
                txtMatricula.Text = "";
                txtNome.Text = "";
                if (FormatterHlp.IsNumeric(this.PreFiltro))
                {
                    txtMatricula.Text = this.PreFiltro;
                }
                else
                {
                    txtNome.Text = this.PreFiltro;
                }
            }
            base.Buscar();
            txtNome.Focus();
        }
        /// <summary>
        /// The filters build up in a fixed order. First come the company group and active status,
        /// then the optional row cap, the required company, the text filters, the plan expiry state
        /// and the experimental exclusion. The query is ordered by the latest contract date. A
        /// missing company or a missing search-by option throws instead of returning a query.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            try
            {
                UltDetAlunoId = -1;
                this.pctAlunoFoto.Image = null;
                // Today's date is read through the Sql connection rather than the local clock, and
                // its date part drives the expiry filters below.
                DateTime Dia = this.Sql.GetDate();

                Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst Aux = new Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst();
                Aux.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                Aux.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.EqualTo, Global.Empresa.EmpresaGrupo.Id));
                Aux.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQLExpression));
                if (chkTop25.Checked)
                {
                    Aux.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.PageSize, 25));
                }

                if (cmbEmpresa.IsSelected)
                {
                    Aux.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EqualTo, Convert.ToInt32(cmbEmpresa.SelectedValue)));
                }
                else
                {
                    // Searching without a selected company is refused, so every query is limited
                    // to a single company.
                    throw new ExceptionHlp(GlobalMsg.EMPRESA_NAO_INFORMADA);
                }

                if (!String.IsNullOrEmpty(txtMatricula.Text))
                {
                    // The enrollment text gets a leading %. For example, "123" is passed as
                    // "%123".
                    Aux.Filters.Add(new BaseMdl.Filter("[codigo]", BaseMdl.FilterModeEnm.EndsWith, "%" + txtMatricula.Text));
                }
                if (!String.IsNullOrEmpty(txtNome.Text))
                {
                    string Cont = txtNome.Text;
                    // A % is appended only when the user typed none. For example, "Ana" becomes
                    // "Ana%", while "%Ana" is kept as typed so the user can place the wildcard.
                    // The Latin1_general_CI_AI collation makes the name match ignore case and
                    // accents.
                    if (Cont.IndexOf('%') < 0) { Cont = Cont + "%"; }
                    Aux.Filters.Add(new BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.EndsWith, Cont));
                }
                if (!String.IsNullOrEmpty(txtBuscaPor.Text))
                {
                    if (cmbBuscaPor.SelectedIndex < 0)
                    {
                        throw new ExceptionHlp(GlobalMsg.CAMPO_NAO_INFORMADO, new object[] { "Opção de busca" });
                    }
                    // The option indexes map to columns: 0 is CPF, 1 is contact, 2 is e-mail and 3
                    // is gympass_id. Any other index adds no filter, so the typed text is silently
                    // ignored.
                    switch (cmbBuscaPor.SelectedIndex)
                    {
                        case 0:
                            Aux.Filters.Add(new BaseMdl.Filter("[cpf] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.EndsWith, this.txtBuscaPor.Text));
                            break;
                        case 1:
                            Aux.Filters.Add(new BaseMdl.Filter("[contato] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.EndsWith, this.txtBuscaPor.Text));
                            break;
                        case 2:
                            Aux.Filters.Add(new BaseMdl.Filter("[email] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.EndsWith, this.txtBuscaPor.Text));
                            break;
                        case 3:
                            Aux.Filters.Add(new BaseMdl.Filter("[gympass_id] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.EndsWith, this.txtBuscaPor.Text));
                            break;
                    }
                }
                // When both boxes are checked, or neither is, no expiry filter is added. Only
                // active keeps plans expiring today or later, and only inactive keeps plans
                // expiring today or earlier. A plan expiring today therefore matches either
                // choice.
                if (chkAtivo.Checked | chkInativo.Checked)
                {
                    if (chkAtivo.Checked & !chkInativo.Checked)
                    {
                        Aux.Filters.Add(new BaseMdl.Filter("[data_vencto_plano]", BaseMdl.FilterModeEnm.GrEqual, Dia.Date));
                    }
                    if (!chkAtivo.Checked & chkInativo.Checked)
                    {
                        Aux.Filters.Add(new BaseMdl.Filter("[data_vencto_plano]", BaseMdl.FilterModeEnm.LsEqual, Dia.Date));
                    }
                }
                if (!chkExperimental.Checked)
                {
                    Aux.Filters.Add(new BaseMdl.Filter("[experimental] = 0", BaseMdl.FilterModeEnm.SQLExpression));
                }
                // The first search, made before the search button was clicked and without a
                // PreFiltro, adds a page size of 10.
                if (btnBuscar.CountClick == 0 && String.IsNullOrEmpty(PreFiltro))
                {
                    Aux.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.PageSize, 10));
                }
                // Clearing PreFiltro here makes the pre-filter apply to one search only.
                PreFiltro = "";
                Aux.OrderBy = "[data_ult_contrato] DESC";
                // The detail panel is cleared together with the reset of UltDetAlunoId, so no
                // previous student's detail stays next to the new results.
                LimparDetalheAluno();
                return Aux;

            }
            finally
            {
            }

        }
        /// <summary>
        /// The advanced filter window is a new AlunoFiltroFrm each time this is called.
        /// </summary>
        protected override BaseFiltroFrm CriarFiltro()
        {
            return new AlunoFiltroFrm() { Name = "frmAlunoFiltro" };
        }
        /// <summary>
        /// No editor of its own is supplied; the base form's editor is returned.
        /// </summary>
        protected override BaseEditorFrm CriarEditor()
        {
            return base.CriarEditor();
        }
        /// <summary>
        /// A double-click on a row works like the Alterar Cadastro menu entry, and its errors go to
        /// ExceptHandler.
        /// </summary>
        private void dtgAluno_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                mnuAlterar_Click(sender, e);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        /// <summary>
        /// Only a failure to queue the call reaches this catch. Errors inside ExibirDetalheAluno
        /// occur later, outside this try.
        /// </summary>
        private void dtgAluno_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The detail load runs after the selection event, on the window's thread (it fills
                // controls and redraws the grid); a window being closed (its grid clears the selection) has none.
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action(ExibirDetalheAluno));
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        /// <summary>
        /// A click reloads the detail only when the clicked row's id differs from UltDetAlunoId.
        /// For example, after a search resets it to -1, a click on id 57 queues a load.
        /// </summary>
        private void dtgAluno_Click(object sender, EventArgs e)
        {
            try
            {
                // The row count check avoids reading an id from an empty grid.
                if (dtgAluno.Rows.Count > 0)
                {
                    int Val = Convert.ToInt32(dtgAluno.GetRowValue("id"));
                    if (!UltDetAlunoId.Equals(Val))
                    {
                        BeginInvoke(new Action(ExibirDetalheAluno));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
