/*
 * Drives the editor form for a plan, which is filled in over a series of numbered steps.
 * Inicializar adds a Copiar menu entry and loads the lookup controls: adhesion terms, financial
 * accounts, enum combos and the company list. Preencher sets defaults for a new plan and opens
 * step 1. Carregar reads the selected plan by id and fills every control and the three grids, then
 * keeps the plan in PlanoEdit. Carregar selects values in combos whose lists are loaded by
 * Inicializar, so those lists must already be present for a stored value to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library;
namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    public partial class PlanoEditorFrm : BaseEditorFrm
    {
        #region Controls

        private IContainer components;
        private GroupBoxCmp grpCobranca;
        private ButtonCmp btnInserirItem;
        private ButtonCmp btnRemoverItem;
        private DataGridViewCmp dtgPlanoItem;
        private LabelCmp labelCmp8;
        private GroupBoxCmp grpRestricaoHorario;
        private ButtonCmp btnIncluirHorario;
        private ButtonCmp btnRemoverHorario;
        private LabelCmp labelCmp9;
        private DataGridViewCmp dtgHorario;
        private TextBoxCmp txtDiasUtilizacao;
        private LabelCmp labelCmp6;
        private ComboBoxCmp cmbForma;
        private LabelCmp labelCmp5;
        private DateTimePickerCmp dtpDataVigenciaFinal;
        private DateTimePickerCmp dtpDataVigenciaInicial;
        private LabelCmp lblDtVigFinal;
        private LabelCmp labelCmp3;
        private TextBoxCmp txtDescricao;
        private LabelCmp labelCmp2;
        private ComboBoxCmp cmbTermoAdesao;
        private LabelCmp labelCmp1;
        private ButtonCmp btnModificarItem;
        private ComboBoxCmp cmbCobranca;
        private LabelCmp labelCmp11;
        private LabelCustomCmp labelCustomCmp2;
        private GroupBoxCmp grpEtapa;
        private LabelCustomCmp lblEtapa4;
        private ButtonCmp btnVoltarEtapa;
        private ButtonCmp btnAvancarEtapa;
        private LabelCustomCmp lblEtapa3;
        private LabelCustomCmp lblEtapa2;
        private LabelCustomCmp lblEtapa1;
        private GroupBoxCmp grpIdentificacao;
        private RadioButtonCmp rbtHorLiberar;
        private RadioButtonCmp rbtHorBloquear;
        private GroupBoxCmp grpRestricaoAtividade;
        private ButtonCmp btnInserirHorarioAula;
        private ButtonCmp btnRemoverHorarioAula;
        private LabelCmp labelCmp4;
        private DataGridViewCmp dtgHorarioAula;
        private CheckBoxCmp chkUseToken;
        private CheckBoxCmp chkUseRenovacao;
        private TextBoxCmp txtDiasTrancamento;
        private LabelCmp labelCmp14;
        private LabelCustomCmp labelCustomCmp3;
        private LinkLabelCustomCmp lnkDicaPlano;
        private LabelCustomCmp labelCustomCmp4;
        private RadioButtonCmp rbtAtividadeLiberar;
        private RadioButtonCmp rbtAtividadeBloquear;
        private LabelCustomCmp labelCustomCmp5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private LabelCmp labelCmp15;
        private TextBoxCmp txtLimite;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn Parcela;
        private DataGridViewTextBoxColumn Parcelas;
        private DataGridViewTextBoxColumn classe_desc;
        private DataGridViewTextBoxColumn fator;
        private DataGridViewTextBoxColumn data_vigencia_inicio;
        private DataGridViewTextBoxColumn data_vigencia_final;
        private DataGridViewTextBoxColumn classe;
        private DataGridViewTextBoxColumn auditoria;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn id;
        private ComboBoxCmp cmbEscopo;
        private LabelCmp labelCmp16;
        private CheckBoxCmp chkBanner;
        private LinkLabelCustomCmp lnkAuditoria;
        private GroupBoxCmp groupBoxCmp1;
        private TextBoxCmp txtLinks;
        private CheckBoxCmp chkUseAssinatura;
        private GroupBoxCmp grpUnidade;
        private LabelCmp labelCmp7;
        private CheckedListBoxCmp lstEmpresas;
        private LabelCustomCmp lblEtapa5;
        private LabelCustomCmp labelCustomCmp1;
        private CheckBoxCmp chkGlobal;
        private GroupBoxCmp groupBoxCmp2;
        private DataGridViewTextBoxColumn dias_semana_desc;
        private DataGridViewTextBoxColumn hora_inicio;
        private DataGridViewTextBoxColumn hora_final;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn codigo_externo;
        private LabelCustomCmp labelCustomCmp6;
        private LabelCmp labelCmp10;
        private TextBoxCmp txtNumAcessoSem;
        private LabelCmp labelCmp12;
        private TextBoxCmp txtNumAcessoDia;
        private CheckBoxCmp chkUsePixAutomatico;
        private GroupBoxCmp groupBoxCmp3;
        private LabelCmp labelCmp13;
        private ComboBoxCmp cmbContaFinanceira;

        #endregion

        #region Properties

        /// <summary>
        /// Etapa is the current step and EtapaMaxima the last one; Preencher sets both and passes
        /// Etapa to Navegar.
        /// </summary>
        private int Etapa;
        private int EtapaMaxima;
        /// <summary>
        /// Filled in Inicializar from the USE_PARC_ESPECIAL parameter. The value goes through Int16
        /// first, so any nonzero number counts as true.
        /// </summary>
        private bool UseParcEspecial = false;

        /// <summary>
        /// Set as the last step of Carregar to the plan whose data fills the form.
        /// </summary>
        public PlanoPst PlanoEdit { get; set; }

        #endregion

        #region Methods

        protected override void Inicializar()
        {
            // The check keeps the Copiar entry from being added twice when Inicializar runs again
            // on the same form.
            if (!this.mnuJanela.ItemTextExists("Copiar"))
            {
                // The new entry is inserted at the position of the first separator item, so it
                // lands just before it. When no separator exists the index is negative and no
                // Copiar entry is added.
                int listIndex = this.mnuJanela.GetIndexItemText("|");
                if (listIndex >= 0)
                {
                    // The entry is enabled only when the form opens in Alterar mode.
                    ToolStripMenuItemCmp mnuPesquisar = new ToolStripMenuItemCmp()
                    {
                        Text = "Copiar",
                        Name = "mnuCopiar",
                        Image = (System.Drawing.Image)this.GetIcon(Global.CurrentResources, "Copiar"),
                        Enabled = this.FormActionType == FormActionTypeList.Alterar
                    };
                    mnuPesquisar.Click += new EventHandler(mnuCopiar_Click);
                    this.mnuJanela.Items.Insert(listIndex, mnuPesquisar);
                }
            }

            // Schedule and billing groups can be edited only in Inserir and Alterar; in any other
            // mode they are read-only.
            this.grpRestricaoHorario.Enabled = (this.FormActionType == FormActionTypeList.Inserir) || (this.FormActionType == FormActionTypeList.Alterar);
            this.grpCobranca.Enabled = (this.FormActionType == FormActionTypeList.Inserir) || (this.FormActionType == FormActionTypeList.Alterar);

            // For example, a stored 1 becomes Int16 1 and then true, and 0 becomes false.
            this.UseParcEspecial = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_PARC_ESPECIAL", true)));

            // Banner and links start locked; Carregar unlocks the banner only for online plans.
            this.chkBanner.Checked = false;
            this.chkBanner.Enabled = false;
            this.txtLinks.Enabled = false;

            TermoAdesaoPst termoAdesao = new TermoAdesaoPst()
            {
                Filters = new List<BaseMdl.Filter>()
            };
            // Outside Consultar only active terms are listed. In Consultar inactive ones load too,
            // so a stored plan's term can still be selected.
            if (this.FormActionType != FormActionTypeList.Consultar)
            {
                termoAdesao.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            }
            termoAdesao.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            // Keeps terms of the current company plus those with no company at all, with the
            // company id bound to the @empresa_id parameter.
            termoAdesao.Filters.Add(new BaseMdl.Filter("(([empresa_id] = @empresa_id AND [empresa_id] IS NOT NULL) OR [empresa_id] IS NULL)", BaseMdl.FilterModeEnm.StaticBetween) { FixedParamName = "@empresa_id", FieldValue = Global.Empresa.Id });
            this.cmbTermoAdesao.LoadDataSource("descricao", "id", termoAdesao.Pesquisar(), true);

            ContaFinanceiraPst contaFinanceiraPst = new ContaFinanceiraPst()
            {
                Filters = new List<BaseMdl.Filter>()
            };
            if (this.FormActionType != FormActionTypeList.Consultar)
            {
                contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            }
            // Accounts are narrowed to tipo 1, the current company group, and those for which the
            // database function in the next filter returns 0.
            contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Equal, 1));
            contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[fitness].[stf_conta_financeira_derivar]([empresa_grupo_id], [id]) = 0", BaseMdl.FilterModeEnm.Static));
            this.cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", contaFinanceiraPst.Pesquisar(), true);

            // Billing is loaded as a data table, so Carregar selects it by an int SelectedValue;
            // form and scope are loaded as enums and selected by SelectedItem.
            this.cmbCobranca.LoadEnumForDataTable(typeof(Briviza.Gestor.Library.Business.Classes.Enums.CobrancaPlanoEnm));
            this.cmbForma.LoadEnum(typeof(Briviza.Gestor.Library.Business.Classes.Enums.FormaPlanoEnm));
            this.cmbEscopo.LoadEnum(typeof(Briviza.Gestor.Library.Business.Classes.Enums.EscopoPlanoEnm));

            // The company list starts with only the current company checked, which stays the
            // selection unless Carregar changes it.
            this.lstEmpresas.LoadDataSource("nome", "id", Global.Empresas);
            this.lstEmpresas.SelectNumericItem("id", Global.Empresa.Id);
        }

        protected override void Preencher()
        {
            // The start date comes from the Sql object's GetDate rather than the local clock.
            this.dtpDataVigenciaInicial.Value = this.Sql.GetDate();
            this.chkBanner.Checked = false;
            this.cmbEscopo.SelectedItem = Briviza.Gestor.Library.Business.Classes.Enums.EscopoPlanoEnm.PRESENCIAL;

            // Without Pivot, banner and scope are locked, so the scope stays at the presencial value
            // set above.
            if (!Global.UsePivot)
            {
                this.chkBanner.Enabled = false;
                this.cmbEscopo.Enabled = false;
            }

            // A new plan starts with both the activity and the schedule restriction in blocking
            // mode.
            this.rbtAtividadeBloquear.Checked = true;
            this.rbtHorBloquear.Checked = true;

            // A new plan has no audit data, so the audit link is hidden until Carregar sets its
            // Tag.
            this.lnkAuditoria.Visible = false;

            this.Etapa = 1;
            // With three company rows the form gets 5 steps and shows lblEtapa5; with a single row
            // it has 4 and the fifth label is hidden.
            this.EtapaMaxima = (Global.Empresas.Rows.Count > 1 ? 5 : 4);
            // The installment column starts hidden; Carregar shows it once a loaded item has an
            // installment above 1.
            this.Parcela.Visible = false;
            this.lblEtapa5.Visible = this.EtapaMaxima > 4;
            this.Navegar(Etapa, false);

            this.txtDescricao.Focus();
        }

        protected override void Carregar(int Index)
        {
            // Without a selection list nothing is loaded. Index picks the entry whose value is
            // converted to the plan id.
            if (this.ObjectSelectedList != null)
            {
                PlanoPst plano = new PlanoPst(System.Convert.ToInt32(this.ObjectSelectedList[Index]));

                this.txtDescricao.Text = plano.Descricao;

                this.lnkAuditoria.Tag = plano.Auditoria;
                this.lnkAuditoria.Visible = true;

                try
                {
                    // Tag is true only while this block changes chkGlobal, and the finally clears
                    // it even when an exception is thrown.
                    this.chkGlobal.Tag = true;
                    this.chkGlobal.Checked = false;

                    // The company list is touched only when the plan has no single company;
                    // otherwise the selection from Inicializar stays.
                    if ((plano.Empresa == null))
                    {
                        if (!(string.IsNullOrEmpty(plano.Empresas)))
                        {
                            this.lstEmpresas.UnCheckAll();

                            // For example, "3,7," splits into "3", "7" and an empty piece. The
                            // empty piece is skipped, so companies 3 and 7 are checked.
                            string[] empresas = plano.Empresas.Split(',');
                            foreach (string empresa in empresas)
                            {
                                if (!(string.IsNullOrEmpty(empresa)))
                                {
                                    this.lstEmpresas.SelectNumericItem("id", Convert.ToInt32(empresa));
                                }
                            }
                        }
                        else
                        {
                            // An empty company list means a global plan: every company is checked
                            // and the list is locked.
                            this.chkGlobal.Checked = true;
                            this.lstEmpresas.CheckAll();
                            this.lstEmpresas.Enabled = false;
                        }
                    }
                }
                finally
                {
                    this.chkGlobal.Tag = null;
                }

                // The term is selected only for a positive id; otherwise the combo keeps its
                // current value.
                if ((plano.TermoAdesao != null) && (plano.TermoAdesao.Id > 0))
                {
                    this.cmbTermoAdesao.SelectedValue = plano.TermoAdesao.Id;
                }

                // The enum is converted to int to match the values of the data table loaded in
                // Inicializar.
                this.cmbCobranca.SelectedValue = Convert.ToInt32(plano.Cobranca);
                this.cmbForma.SelectedItem = plano.Forma;
                this.cmbEscopo.SelectedItem = plano.Escopo;

                this.chkBanner.Checked = !(string.IsNullOrEmpty(plano.Links));
                // The banner can only be edited when the plan's scope is online. It still shows
                // as checked whenever the plan has links.
                this.chkBanner.Enabled = plano.Escopo == Briviza.Gestor.Library.Business.Classes.Enums.EscopoPlanoEnm.ONLINE;
                this.txtLinks.Text = plano.Links;

                // Both validity dates are copied as stored; no range check is made here.
                this.dtpDataVigenciaInicial.Value = plano.DataVigenciaInicio;
                this.dtpDataVigenciaFinal.Value = plano.DataVigenciaFinal;

                // Numeric limits are shown as plain text, so a zero value appears as "0", not as
                // an empty box.
                this.txtDiasUtilizacao.Text = System.Convert.ToString(plano.DiasUtilizacao);
                this.txtDiasTrancamento.Text = System.Convert.ToString(plano.DiasTrancamento);
                this.txtLimite.Text = System.Convert.ToString(plano.Limite);
                this.txtNumAcessoSem.Text = System.Convert.ToString(plano.NumAcessoSem);
                this.txtNumAcessoDia.Text = System.Convert.ToString(plano.NumAcessoDia);

                this.chkUseRenovacao.Checked = plano.UseRenovacao;
                this.chkUseToken.Checked = plano.UseToken;
                this.chkUseAssinatura.Checked = plano.UseAssinatura;
                this.chkUsePixAutomatico.Checked = plano.UsePixAutomatico;

                // When blocking is false the opposite radio is checked explicitly, so each pair
                // ends with one of its options selected.
                this.rbtHorBloquear.Checked = plano.UseBloqueioHorario;
                if (!this.rbtHorBloquear.Checked)
                {
                    this.rbtHorLiberar.Checked = true;
                }

                this.rbtAtividadeBloquear.Checked = plano.UseBloqueioHorarioAula;
                if (!this.rbtAtividadeBloquear.Checked)
                {
                    this.rbtAtividadeLiberar.Checked = true;
                }

                PlanoItemPst planoItem = new PlanoItemPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };
                // Only active items of this plan are listed, ordered by installment and then
                // description.
                planoItem.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                planoItem.Filters.Add(new BaseMdl.Filter("[plano_id]", BaseMdl.FilterModeEnm.Equal, plano.Id));
                planoItem.OrderBy = "parcela, descricao";
                var result = planoItem.Pesquisar();

                if ((result != null) && (result.Rows.Count > 0))
                {
                    // For example, items with installments 1, 1 and 2 give one match, so the
                    // column is shown. With no rows or a null result the column keeps its current
                    // visibility.
                    this.Parcela.Visible = result.Select("parcela>1").Length > 0;
                }

                this.dtgPlanoItem.DataSource = result;

                PlanoHorarioPst horario = new PlanoHorarioPst();
                horario.Filters = new List<BaseMdl.Filter>();
                horario.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                horario.Filters.Add(new BaseMdl.Filter("[plano_id]", BaseMdl.FilterModeEnm.Equal, plano.Id));
                horario.OrderBy = "dias_semana_desc, hora_inicio";
                // Only active schedule rows are shown, ordered by weekdays text and then start
                // time.
                this.dtgHorario.DataSource = horario.Pesquisar();

                PlanoHorarioAulaPst horarioAula = new PlanoHorarioAulaPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };
                horarioAula.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                horarioAula.Filters.Add(new BaseMdl.Filter("[plano_id]", BaseMdl.FilterModeEnm.Equal, plano.Id));
                // The rows go in as Inserir adds them (name, class id, external code), which is how ObterPlanoHorarioAulaList reads them.
                this.dtgHorarioAula.Rows.Clear();
                // The rows are added one by one instead of binding a DataSource, after the grid is
                // cleared of any earlier record.
                foreach (System.Data.DataRow aula in horarioAula.Pesquisar().Rows)
                    this.dtgHorarioAula.Rows.Add(aula["horario_aula_nome"], aula["horario_aula_id"], aula["codigo_externo"]);

                // The account is selected only for a positive id; otherwise the combo keeps its
                // current value.
                if ((plano.ContaFinanceira != null) && (plano.ContaFinanceira.Id > 0))
                {
                    this.cmbContaFinanceira.SelectedValue = plano.ContaFinanceira.Id;
                }

                // PlanoEdit is assigned only after every control is filled, so if a query above
                // throws it keeps its previous value.
                this.PlanoEdit = plano;
            }
        }

        #endregion
    }
}
