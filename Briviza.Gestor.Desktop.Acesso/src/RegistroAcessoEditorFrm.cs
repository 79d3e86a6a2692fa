/*
 * Lets an operator pick a person from lists held in memory and returns an AcessoPst for either a
 * manual release (Tipo 3) or, on the Clube tab, a fingerprint import (Tipo -1). Preencher reads
 * parameters, adds the Importar, Recarregar and Coletar menu items, and decides which of the Base
 * and Clube tabs to show. Key presses and option changes call BuscarPessoa or BuscarClube, which
 * set a RowFilter and sort on the Pessoas, Agendas or Clubes table and bind at most 25 rows to a
 * grid. Salvar reads the selected row of the active tab, while Recarregar and Coletar replace
 * those tables and raise OnUpdatePerson. Tag values on tbcFiltro and dtpAgenda and the
 * UseSalvarModoImportar flag are shared state that keeps handlers from acting during changes made
 * by code.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    using Components = Briviza.Gestor.Library.Components;

    /// <summary>
    /// Editor that returns an AcessoPst for a manual release (Tipo 3) from the Base or Clube tab,
    /// or for a fingerprint import (Tipo -1) from the Clube tab.
    /// </summary>
    public class RegistroAcessoEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        // Propriedades globais
        public DataTable Pessoas { get; set; }
        // Lista de agendas do dia
        public DataTable Agendas { get; set; }
        /// <summary>
        /// List searched by BuscarClube on the Clube tab and replaced by RecarregarPessoa. Salvar
        /// expects its rows to carry id, codigo, codigo_externo, nome, biometria_1, biometria_2 and
        /// situacao, and the filters use nome, codigo and cpf.
        /// </summary>
        public DataTable Clubes { get; set; }
        /// <summary>
        /// UserType and UserId are overwritten by Salvar from the selected row.
        /// </summary>
        public short UserType { get; set; }
        /// <summary>
        /// When the agenda list is in use, Salvar stores the row's aluno_id here instead of its id.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// UserTypeInf and UserNameInf are read once in Preencher to fill in a caller's search.
        /// </summary>
        public short UserTypeInf { get; set; }
        /// <summary>
        /// For UserTypeInf 2 this text goes into the observation box instead of the name search. It
        /// is not used at all when agenda validation is on.
        /// </summary>
        public string UserNameInf { get; set; }
        /// <summary>
        /// Only takes effect when UseClubeBiometria is above 0. Preencher then shows the Clube tab
        /// alone, changes the title and enables Importar.
        /// </summary>
        public bool UseModoClube { get; set; }

        /// <summary>
        /// This is the shared minimum length for the base and club text filters.
        /// </summary>
        private readonly short MIN_CARAC_FILTRO = 3;
        /// <summary>
        /// Filled in the constructor with one entry per grid. The shared CellFormatting handler
        /// looks up its sender here to find which column to color.
        /// </summary>
        private Dictionary<DataGridViewCmp, string> ColSituacaoDic = new Dictionary<DataGridViewCmp, string>();
        /// <summary>
        /// Built once per form from AlunoPst. CellFormatting compares each status cell, ignoring
        /// case, with its texts for Liberado, Vencido, Bloqueado, Cancelado, Trancado and
        /// Visitando.
        /// </summary>
        private readonly Dictionary<short, string> SituacaoDic = new AlunoPst().ObterSituacaoDic();
        /// <summary>
        /// A value of 0 disables Liberar on the Clube tab and enlarges its grid. A value of 1
        /// allows it, with the justification rules for persons who are not LIBERADO.
        /// </summary>
        private short RegraLiberaClubeManual;

        /// <summary>
        /// A value greater than 0 shows the Clube tab and adds Importar.
        /// </summary>
        private short UseClubeBiometria;

        // Validar se existe agenda atividade na data atual
        private bool UseValidarAgenda;

        // Controle para validar se esta importando do Clube
        private bool UseSalvarModoImportar;
        /// <summary>
        /// Stays null when the menu already has an item with the text Recarregar, because Preencher
        /// then creates nothing.
        /// </summary>
        private ToolStripMenuItemCmp mnuRecarregar;
        /// <summary>
        /// Only created when UseClubeBiometria is above 0, so it is null otherwise, and the tab
        /// handler and ImportarClube check for null before touching it.
        /// </summary>
        private ToolStripMenuItemCmp mnuImportarClube;
        /// <summary>
        /// Created enabled only when Global.UsePivot is false. While it runs a collection it stays
        /// disabled until Coletar finishes.
        /// </summary>
        private ToolStripMenuItemCmp mnuColetar;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        // Delegate para responder evento
        public delegate void OnUpdatePersonEvent(DataTable TablePerson, bool UseClube);
        /// <summary>
        /// Raised after a reload with the new list. UseClube is true for the club list.
        /// </summary>
        public event OnUpdatePersonEvent OnUpdatePerson;
        #region Events
        private Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Components.Windows.Common.TextBoxCmp txtObservacao;
        private Components.Windows.Common.LabelCmp labelCmp5;
        private Components.Windows.Common.LabelCmp labelCmp1;
        private Components.Windows.Common.TextBoxCmp txtNome;
        private Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp1;
        private Components.Windows.Common.LabelCmp labelCmp4;
        private Components.Windows.Data.DataGridViewCmp dtgPessoa;
        private Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Components.Windows.Common.RadioButtonCmp optTipoAvulso;
        private Components.Windows.Common.RadioButtonCmp optTipoColab;
        private Components.Windows.Common.RadioButtonCmp optTipoAluno;
        /// <summary>
        /// Hidden at design time (Visible false), but the colored panels inside it are still read
        /// by CellFormatting as the source of each status color.
        /// </summary>
        private Components.Windows.Containers.PanelCmp pnlLegenda;
        /// <summary>
        /// Its colors, black text on white, are what CellFormatting copies into Liberado cells.
        /// </summary>
        private Components.Windows.Containers.PanelCustomCmp pnlCorLiberado;
        private Components.Windows.Common.LabelCmp lblCorTransferido;
        private Components.Windows.Common.LabelCmp lblCorLiberado;
        private Components.Windows.Containers.PanelCustomCmp pnlCorTransferido;
        private Components.Windows.Containers.GroupBoxCmp grpSepVert1;
        private Components.Windows.Containers.GroupBoxCmp grpSepVert5;
        private Components.Windows.Containers.PanelCustomCmp pnlCorVencido;
        private Components.Windows.Common.LabelCmp lblCorVencido;
        private Components.Windows.Common.LabelCmp lblCorTrancado;
        private Components.Windows.Containers.GroupBoxCmp grpSepVert2;
        private Components.Windows.Containers.PanelCustomCmp pnlCorSuspenso;
        private Components.Windows.Containers.PanelCustomCmp pnlCorBloqueado;
        private Components.Windows.Containers.GroupBoxCmp grpSepVert4;
        private Components.Windows.Common.LabelCmp lblCorBloqueado;
        private Components.Windows.Common.LabelCmp lblCorCancelado;
        private Components.Windows.Containers.GroupBoxCmp grpSepVert3;
        private Components.Windows.Containers.PanelCustomCmp pnlCorCancelado;
        private Components.Windows.Common.RadioButtonCmp optBuscaCodigo;
        private Components.Windows.Common.RadioButtonCmp optBuscaNome;
        /// <summary>
        /// The designer sets its Value, MinDate and MaxDate to zero ticks, which equals
        /// DateTime.MinValue. The code treats that value as an empty date.
        /// </summary>
        private Components.Windows.Common.DateTimePickerCmp dtpAgenda;
        /// <summary>
        /// Checking it switches BuscarPessoa's source from Pessoas to Agendas, disables the type
        /// options and enables the date.
        /// </summary>
        private Components.Windows.Common.CheckBoxCmp chkBuscaAgenda;
        private Components.Windows.Common.RadioButtonCmp optTipoPers;
        private Components.Windows.Common.RadioButtonCmp optTipoVisitante;
        private Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Components.Windows.Containers.PanelCustomCmp pnlCorVisitando;
        private Components.Windows.Common.LabelCmp lblCorVisitando;
        private Components.Windows.Containers.PanelCustomCmp pnlCorPersonal;
        private Components.Windows.Common.LabelCmp labelCmp2;
        private Components.Windows.Containers.GroupBoxCmp groupBoxCmp3;
        /// <summary>
        /// Its pages are removed in the constructor and added back in Preencher. A non-null Tag
        /// makes its SelectedIndexChanged handler do nothing.
        /// </summary>
        private Components.Windows.Containers.TabControlCmp tbcFiltro;
        private TabPage tbpBase;
        /// <summary>
        /// Salvar, RecarregarPessoa and the tab handler tell the tabs apart by comparing
        /// SelectedTab.Text with "Clube", so this page's Text decides which branch they run.
        /// </summary>
        private TabPage tbpClube;
        private Components.Windows.Common.RadioButtonCmp optBuscaCodigoClube;
        private Components.Windows.Common.RadioButtonCmp optBuscaNomeClube;
        private Components.Windows.Common.TextBoxCmp txtNomeClube;
        /// <summary>
        /// Bound to the filtered Clubes rows. A save from the Clube tab requires a selected row
        /// with a non-null id.
        /// </summary>
        private Components.Windows.Data.DataGridViewCmp dtgPessoaClube;
        private Components.Windows.Common.LabelCmp labelCmp13;
        private Components.Windows.Common.LabelCmp labelCmp14;
        private Components.Windows.Common.LabelCmp labelCmp15;
        private Components.Windows.Common.TextBoxCmp txtCpfClube;
        private Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp2;
        private Components.Windows.Common.LabelCmp labelCmp3;
        private Components.Windows.Common.TextBoxCmp txtObservacaoClube;
        /// <summary>
        /// This column and the next ones of the base grid are switched between person names
        /// (BuscarAgenda) and agenda names (CarregarAgenda). codigo_acesso is the one column that
        /// keeps the same binding in both.
        /// </summary>
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn situacao_base;
        private DataGridViewTextBoxColumn detalhe;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn codigo_acesso;
        private DataGridViewTextBoxColumn empresa_nome;
        /// <summary>
        /// Hidden. BuscarAgenda and CarregarAgenda both bind it to tipo.
        /// </summary>
        private DataGridViewTextBoxColumn tipo;
        /// <summary>
        /// Hidden. Bound to id for persons and to aluno_id for agenda rows.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        /// <summary>
        /// The club grid's columns are bound once here and never rebound, unlike the base grid.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Registered in ColSituacaoDic as the club grid's status column, so only its cells get
        /// colored.
        /// </summary>
        private DataGridViewTextBoxColumn situacao_clube;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        /// <summary>
        /// Evento que ocorre quando form é aberto
        /// </summary>
        protected override void Preencher()
        {
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
            UseSalvarLista = true;
            // Only the value "1" turns agenda validation on.
            UseValidarAgenda = Global.Parametro.GetValor("INNER_RESERVA_ATIVIDADE", true) == "1";
            // Código de verificação se usa Clube de Acesso
            UseClubeBiometria = Convert.ToInt16(Global.Parametro.GetValor("USE_CLUBE_BIOMETRIA", true));
            // Like USE_CLUBE_BIOMETRIA, this parameter goes through Convert.ToInt16, so its text
            // must be a whole number in the short range or Preencher throws.
            RegraLiberaClubeManual = Convert.ToInt16(Global.Parametro.GetValor("REGRA_LIBERA_CLUBE_MANUAL", true));

            // Default (Buscar por nome)
            optBuscaNomeClube.Checked = true;

            // The inherited save item is relabeled Liberar with the access icon. The club branches
            // below and the tab handler may disable it.
            mnuSalvar.Image = GetIcon(Global.CurrentResources, "Acesso");
            mnuSalvar.Text = "Liberar";

            // Adição do botão importar
            if((UseClubeBiometria > 0) && (!mnuJanela.ItemTextExists("Importar")))
            {
                // Starts disabled. It is enabled by the club-only branch below or when the
                // operator selects the Clube tab.
                mnuImportarClube = new ToolStripMenuItemCmp
                {
                    Text = "Importar",
                    Name = "mnuImportarClube",
                    Image = GetIcon(Global.CurrentResources, "Importar"),
                    Enabled = false
                };
                mnuImportarClube.Click += mnuImportarClube_Click;
                mnuJanela.Items.Add(mnuImportarClube);
            }

            // Adiciona botão de recarregar
            if(!mnuJanela.ItemTextExists("Recarregar"))
            {
                // Unlike Importar, this item does not depend on any parameter.
                mnuRecarregar = new ToolStripMenuItemCmp
                {
                    Text = "Recarregar",
                    Name = "mnuRecarregar",
                    Image = GetIcon("Executar"),
                };

                mnuRecarregar.Click += mnuRecarregar_Click;
                mnuJanela.Items.Add(mnuRecarregar);
            }

            // Adiciona botão de coletar
            if(!mnuJanela.ItemTextExists("Coletar"))
            {
                mnuColetar = new ToolStripMenuItemCmp
                {
                    Text = "Coletar",
                    Name = "mnuColetar",
                    Image = GetIcon(Global.CurrentResources, "Download"),
                    Enabled = !Global.UsePivot
                };

                mnuColetar.Click += mnuColetar_Click;
                mnuJanela.Items.Add(mnuColetar);
            }

            // Amplia size do Datagrid quando a liberação manual do clube não é permitida
            if(RegraLiberaClubeManual == 0)
            {
                // 79 + 352 = 431, the bottom edge of txtObservacaoClube, so the grid also covers
                // the justification area. That text is only read when RegraLiberaClubeManual is 1.
                dtgPessoaClube.Size = new Size(423, 352);
            }

            // While Tag is non-null, tbcFiltro_SelectedIndexChanged skips its menu logic, so the
            // tab changes caused by adding pages here do not enable or disable Liberar and
            // Importar. The finally resets Tag to null so tab switches made by the user are
            // handled again.
            try
            {
                // Informa que o Container será preenchido manualmente
                tbcFiltro.Tag = true;

                // Não exibe aba clube
                if(UseClubeBiometria <= 0)
                {
                    // The pages are added through Invoke so that they are inserted on the thread
                    // that owns tbcFiltro.
                    tbcFiltro.Invoke((MethodInvoker)delegate
                    {
                        // With only the Base page added, Importar is not created and the Clube tab
                        // can never be selected.
                        tbcFiltro.Controls.Add(tbpBase);
                    });

                }
                // Exibe apenas a aba do clube
                else if(UseModoClube)
                {
                    // Only club mode changes the window title.
                    Title = "Check-IN do Clube de Acesso";

                    tbcFiltro.Invoke((MethodInvoker)delegate
                    {
                        tbcFiltro.Controls.Add(tbpClube);
                    });

                    // Desabilita o salvar quando a liberação manual não é permitida
                    if(RegraLiberaClubeManual == 0)
                    {
                        // With a single page the operator never switches tabs, so this block is
                        // the only place that applies the Liberar and Importar rules in club mode.
                        mnuSalvar.Enabled = false;
                    }
                    // This branch only runs when UseClubeBiometria > 0, the same condition that
                    // creates mnuImportarClube above.
                    mnuImportarClube.Enabled = true;
                }
                // Exibe as abas tanto BASE quanto CLUBE
                else
                {
                    // Base is added first and becomes the selected page. Importar keeps its
                    // disabled start state until the operator switches to Clube.
                    tbcFiltro.Invoke((MethodInvoker)delegate
                    {
                        tbcFiltro.Controls.Add(tbpBase);
                        tbcFiltro.Controls.Add(tbpClube);
                    });
                }
            }
            finally
            {
                // Reseta controle de preenchimento manual da grid
                tbcFiltro.Tag = null;
            }

            // Validar agenda atividades
            if(!string.IsNullOrEmpty(UserNameInf) && !UseValidarAgenda)
            {
                // The name search is set before the type, and BuscarPessoa is called after the
                // text is filled. Checking a type radio searches while txtNome may still be empty.
                optBuscaNome.Checked = true;
                // Cases 0 and 1 fill the name and search. Case 2 uses the name as the observation.
                // Any other value, such as 4, falls to Outros with nothing filled.
                switch(UserTypeInf)
                {
                    // Retorna como aluno
                    case 0:
                        // Checking the option already searches once with the old txtNome text. The
                        // explicit BuscarPessoa after the text is set gives the real list.
                        optTipoAluno.Checked = true;
                        txtNome.Text = UserNameInf;
                        BuscarPessoa();
                        break;
                    // Retorna como funcionario
                    case 1:
                        optTipoColab.Checked = true;
                        txtNome.Text = UserNameInf;
                        BuscarPessoa();
                        break;
                    // Retorna como avulso, e usa observação
                    case 2:
                        // Its CheckedChanged handler runs BuscarPessoa, which leaves the grid
                        // empty and forces the name search for Outros.
                        optTipoAvulso.Checked = true;
                        txtObservacao.Text = UserNameInf;
                        break;
                    default:
                        optTipoAvulso.Checked = true;
                        break;
                }
                // The observation gets focus because, with a name already supplied, the
                // justification is what is left to type.
                txtObservacao.Focus();
            }
            else
            {
                string PAR_CODIGO_BUSCA = "";
                // Read only in this branch, which runs when no caller name was passed or agenda
                // validation is on.
                PAR_CODIGO_BUSCA = Global.Parametro.GetValor("USE_CODIGO_OPCAO_BUSCA_ACESSO", true);
                // Both "1" and "2" select the matrícula search. Any other value selects the name
                // search.
                if(PAR_CODIGO_BUSCA == "1")
                {
                    optBuscaCodigo.Checked = true;
                }
                else if(PAR_CODIGO_BUSCA == "2")
                {
                    optBuscaCodigo.Checked = true;
                }
                else
                {
                    optBuscaNome.Checked = true;
                }

                // Checking the box raises BuscarAgenda, which loads the day's agenda before
                // BuscarPessoa(true) lists the current and next hour.
                if(UseValidarAgenda)
                {
                    chkBuscaAgenda.Checked = true;

                    // Buscar pessoa apenas se a agenda esta habilitada
                    BuscarPessoa(true);
                }
                // With the agenda on, no type is checked (as BuscarAgenda leaves them): checking
                // Aluno would search again and replace the hour's list with an empty one.
                else
                {
                    optTipoAluno.Checked = true;
                }
                // The name box gets focus so that typing starts filtering right away.
                txtNome.Focus();
            }
        }

        /// <summary>
        /// Builds the record from the active tab. Validation failures throw ExceptionHlp and
        /// nothing is returned.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Stays null until a tab branch creates it. The Clube branch creates it only when a
            // row is selected.
            AcessoPst AcessoPst = null;

            try
            {
                DateTime TimeSrv = Sql.GetDate();

                // A value of 1 makes a justification of at least 4 characters mandatory, 2 asks
                // Criticar for an operator, and any other value does neither. The same value also
                // governs the Clube tab.
                short PAR_OBS_REQUIRED = Convert.ToInt16(Global.Parametro.GetValor("INNER_OBS_REQUIRED", true));

                // Defaults to the logged-in employee. Only Criticar can replace it.
                int operador_id = Global.Funcionario.Id;

                // Processa se é transferencia manual
                if(tbcFiltro.SelectedTab.Text != "Clube")
                {
                    // Stays "" when no row is selected or the agenda list is used. In those cases
                    // only the typed text reaches the observation.
                    string ObsSalvar = "";

                    // Conferencia dos dados digitados na aba BASE
                    if(!txtObservacao.IsFilled || ((txtObservacao.Text.Length <= 3)))
                    {
                        // Text of 3 characters or fewer counts as missing: "abc" fails and "abcd"
                        // passes. This only blocks saving when INNER_OBS_REQUIRED is 1.
                        if(PAR_OBS_REQUIRED == 1)
                        {
                            throw new ExceptionHlp(DesktopMsg.CATRACA_OBS_REQUERIDA);
                        }
                    }

                    // When the value is 2, Criticar runs and its out value replaces operador_id.
                    // The access is then recorded under the operator it returns instead of the
                    // logged-in employee.
                    if(PAR_OBS_REQUIRED == 2)
                    {
                        Program.MdiInstance.Criticar("Liberar acesso manual", out operador_id);
                    }

                    // Created before the row is read, so a save with no selected row still returns
                    // a record built from the current UserId and UserType.
                    AcessoPst = new AcessoPst();

                    // Se foi selecionado alguma pessoa na gride
                    if((dtgPessoa.Rows.Count) > 0
                        && (dtgPessoa.GetRowValue("id") != DBNull.Value))
                    {
                        //Se não esta buscando de agendamento
                        if(!chkBuscaAgenda.Checked)
                        {
                            // Nao, Pode listar pessoas inativas(visitante e inativo)
                            UserId = Convert.ToInt32(dtgPessoa.GetRowValue("id"));
                            // tipo uses the codes BuscarPessoa filters on: 0 aluno, 1 funcionário
                            // or personal, 4 visitante.
                            UserType = Convert.ToInt16(dtgPessoa.GetRowValue("tipo"));

                            // This label only reaches the record for types other than Aluno and
                            // Funcionario. Any type outside 0, 1 and 4 produces just ": <nome>".
                            switch (UserType)
                            {
                                //Aluno
                                case 0:
                                    ObsSalvar = "ALUNO";
                                    break;
                                //Funcionario
                                case 1:
                                    ObsSalvar = "FUNCIONÁRIO/PERSONAL";
                                    break;
                                //Visitante
                                case 4:
                                    ObsSalvar = "VISITANTE";
                                    break;
                                default:
                                    break;
                            }

                            // For tipo 4 and a row named <nome> this gives "VISITANTE: <nome>".
                            ObsSalvar = ObsSalvar + ": " + Convert.ToString(dtgPessoa.GetRowValue("nome"));

                        }
                        else
                        {
                            // Recupera Id do aluno (Aluno Agenda)
                            UserId = Convert.ToInt32(dtgPessoa.GetRowValue("aluno_id"));
                            // Agenda rows are always treated as students, whatever option was
                            // selected before.
                            UserType = (Int16)0; //Aluno
                        }
                    }

                    // Somente se for aluno ou colab
                    if (UserType == (Int16)AcessoTipoUsuarioEnm.ALUNO)
                    {
                        // UserId and UserType come from the selected row. When no row with an id
                        // is selected, they keep their current values, which are the public
                        // property values or the ones from a previous save.
                        AcessoPst.Aluno = new AlunoPst
                        {
                            Id = UserId
                        };
                    }
                    else if (UserType == (Int16)AcessoTipoUsuarioEnm.FUNCIONARIO)
                    {
                        // A Personal row also has tipo 1, so it is recorded as a Funcionario as
                        // well.
                        AcessoPst.Funcionario = new FuncionarioPst
                        {
                            Id = UserId
                        };
                    }
                    else
                    {
                        // Set only for types other than ALUNO and FUNCIONARIO. In that case the
                        // label and name are kept as text because no person link is stored.
                        AcessoPst.Observacao = ObsSalvar;
                    }

                    AcessoPst.Tipo = 3; // Acesso manual
                    // The observation becomes, for example, "VISITANTE: <nome>; <texto digitado>".
                    // If there is no label, only the typed text is used. The result is trimmed, so
                    // an empty label and empty text leave "".
                    AcessoPst.Operador = new FuncionarioPst { Id = operador_id };

                    // Observação pode ter sido digitado também
                    AcessoPst.Observacao = AcessoPst.Observacao + (String.IsNullOrEmpty(AcessoPst.Observacao) ? "" : "; ") + txtObservacao.Text;

                    // Limpa espacos no começo e fim
                    AcessoPst.Observacao = AcessoPst.Observacao.Trim();
                }
                else
                // Processar se é importação de biometria
                {
                    // Conferencia dos dados digitados na aba CLUBE
                    if((dtgPessoaClube.Rows.Count) > 0
                        && (dtgPessoaClube.GetRowValue("id") != DBNull.Value))
                    {
                        AcessoPst = new AcessoPst();

                        // The record carries the row's codes, name and both fingerprint templates.
                        // Sql.IsNull turns a null template into "".
                        AcessoPst.Aluno = new AlunoPst
                        {
                            Id = Convert.ToInt32(dtgPessoaClube.GetRowValue("id")),
                            Codigo = Convert.ToString(dtgPessoaClube.GetRowValue("codigo")),
                            CodigoExterno = Convert.ToString(dtgPessoaClube.GetRowValue("codigo_externo")),
                            Nome = Convert.ToString(dtgPessoaClube.GetRowValue("nome")),
                            Biometria1 = Sql.IsNull(dtgPessoaClube.GetRowValue("biometria_1"), ""),
                            Biometria2 = Sql.IsNull(dtgPessoaClube.GetRowValue("biometria_2"), ""),
                        };

                        // Base text for every club record. The manual branch below may append the
                        // justification after a space.
                        AcessoPst.Observacao = "CLUBE DE ACESSO";

                        // Caso seja importação, verificar o statu da pessoa
                        if(UseSalvarModoImportar)
                        {
                            // Só permitir importar se estiver liberado
                            var Resultado = Sql.IsNull(dtgPessoaClube.GetRowValue("situacao"), "");

                            // The comparison is exact and case-sensitive, so only "LIBERADO" may
                            // import. A null situation becomes "" and is rejected with that value
                            // in the message.
                            if(Resultado != "LIBERADO")
                            {
                                throw new ExceptionHlp(DesktopMsg.CLUBE_NAO_IMPORTA_BIO, Resultado);
                            }

                            // An import sets Tipo -1 and, unlike a manual release, sets no
                            // Operador.
                            AcessoPst.Tipo = -1; // Importar
                        }
                        else
                        {
                            // Aceita observação se não estiver liberado
                            if((RegraLiberaClubeManual == 1)
                                && (Convert.ToString(dtgPessoaClube.GetRowValue("situacao")) != "LIBERADO"))
                            {
                                // Conferencia dos dados digitados na aba CLUBE
                                if(!txtObservacaoClube.IsFilled || ((txtObservacaoClube.Text.Length <= 3)))
                                {
                                    // Same rule as on the Base tab: with INNER_OBS_REQUIRED 1,
                                    // text of 3 characters or fewer is refused.
                                    if(PAR_OBS_REQUIRED == 1)
                                    {
                                        throw new ExceptionHlp(DesktopMsg.CATRACA_OBS_REQUERIDA);
                                    }
                                }

                                // Only for a person who is not LIBERADO under rule 1 can Criticar
                                // replace the operator here. LIBERADO persons, and every person
                                // under rule 0, use the logged-in employee.
                                if(PAR_OBS_REQUIRED == 2)
                                {
                                    Program.MdiInstance.Criticar("Liberar acesso manual de CLUBE", out operador_id);
                                }

                                // For example, "CLUBE DE ACESSO" + " " + "esqueceu a digital"
                                // gives "CLUBE DE ACESSO esqueceu a digital".
                                AcessoPst.Observacao = AcessoPst.Observacao + " " + txtObservacaoClube.Text;
                            }
                            // Tipo 3 is set for every club save that is not an import, whatever
                            // the person's situation.
                            AcessoPst.Tipo = 3; // Acesso manual
                            AcessoPst.Operador = new FuncionarioPst { Id = operador_id };
                        }
                    }
                    else
                    {
                        // On the Clube tab a selected row is required. The base tab allows saving
                        // without one.
                        throw new ExceptionHlp(DesktopMsg.ACESSO_CLUBE_PESSOA_NAO_SEL);
                    }
                }
                return AcessoPst;
            }
            finally
            {
                // The return value is already evaluated, so clearing the local here does not
                // change what the caller receives.
                AcessoPst = null;
            }
        }

        #endregion

        #region RegistroAberturaEditorFrm

        public RegistroAcessoEditorFrm()
        {
            // Runs first so that the tab control, grids and columns exist before the lines below
            // use them.
            InitializeComponent();
            // Limpa container para preencher somente quando form abrir
            // (with Tag set, as Preencher does, the tab change this raises leaves the menu alone:
            // there is no tab selected to read)
            tbcFiltro.Tag = true;
            // With every page removed, the form opens with no tab until Preencher adds the ones
            // the parameters allow.
            tbcFiltro.Controls.Clear();

            // Each grid maps to its own status column so that the shared CellFormatting handler
            // knows which cell to color.
            ColSituacaoDic.Add(dtgPessoa, "situacao_base");
            dtgPessoa.RowSelectStyleFromColumn = "situacao_base";
            ColSituacaoDic.Add(dtgPessoaClube, "situacao_clube");
            dtgPessoaClube.RowSelectStyleFromColumn = "situacao_clube";
        }

        /// <summary>
        /// Busca pessoa de alguma das listas
        /// </summary>
        private void BuscarPessoa(bool UseExibirAgendaHora = false)
        {
            // The table bound to the grid. It stays null for Outros or when the source table is
            // null, which leaves the grid empty.
            DataTable TablePessoa = null;
            DataTable TableWork = null;

            // Cleared first so that a search with no source list leaves no stale rows behind.
            dtgPessoa.DataSource = null;

            // This hint stays unless rows are found, in which case it is replaced by the count.
            ShowNotify("Informe pelo menos " + Convert.ToString(MIN_CARAC_FILTRO) + " caracteres para filtrar...");

            // Não se aplica a Visitante e Outros
            if (optTipoVisitante.Checked || optTipoAvulso.Checked)
            {
                // Visitors and Outros can only be searched by name.
                optBuscaCodigo.Checked = false;
                optBuscaCodigo.Enabled = false;
                optBuscaNome.Checked = true;
            }
            else
            {
                // Other types re-enable the matrícula option but keep whichever search option was
                // already checked.
                optBuscaCodigo.Enabled = true;
            }

            // Outros has no list. The grid stays empty and the release uses only the observation.
            if(!optTipoAvulso.Checked)
            {
                // The hour view passes UseExibirAgendaHora true, which uses Agendas even while the
                // checkbox is clear.
                if(chkBuscaAgenda.Checked || UseExibirAgendaHora)
                {
                    // Agendas is null until CarregarAgenda has run. In that case the grid stays
                    // empty.
                    TableWork = Agendas;

                    if(TableWork != null)
                    {
                        // Montar filtro na table pesquisada

                        var PAR_BUS_NOME_INICIO = " AND 1 <> 1";

                        // The initial " AND 1 <> 1" makes the view match nothing until at least
                        // MIN_CARAC_FILTRO characters are typed. For example, "Jo" lists nothing,
                        // while "Joa" gives aluno_nome LIKE 'Joa%'.
                        string Ordenar = "aluno_nome";

                        if(!UseExibirAgendaHora)
                        {
                            if(!string.IsNullOrEmpty(txtNome.Text) && (txtNome.Text.Length >= MIN_CARAC_FILTRO))
                            {
                                PAR_BUS_NOME_INICIO = "";


                                // If neither search option is checked, the guard is removed with
                                // nothing in its place. The filter is then plain "1 = 1" and the
                                // first 25 rows by aluno_nome are shown.
                                if(optBuscaNome.Checked)
                                {
                                    // Quotes are doubled so that a name such as D'Avila stays a
                                    // valid RowFilter literal.
                                    PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                        + " AND aluno_nome LIKE '" + txtNome.Text.Replace("'", "''") + "%'";
                                }

                                if(optBuscaCodigo.Checked)
                                {
                                    PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                        + " AND aluno_matricula LIKE '" + txtNome.Text.Replace("'", "''") + "%'";

                                    Ordenar = "aluno_matricula";
                                }
                            }
                        }
                        else
                        {
                            // The hours come from the server clock, not the station's clock.
                            DateTime TimeSrv = Sql.GetDate();
                            // This matches the current hour and the next one as text inside
                            // resumo. At 14:20 it looks for "14:" or "15:". At 23:xx the next hour
                            // wraps to "00:".
                            string Hora1 = string.Format("{0:00}", TimeSrv.Hour) + ":";
                            string Hora2 = string.Format("{0:00}", TimeSrv.AddHours(1).Hour) + ":";


                            // Exibe agenda neste horario e uma hora a frente
                            PAR_BUS_NOME_INICIO = "";
                            PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                + " AND (resumo LIKE '%" + Hora1 + "%' OR resumo LIKE '%" + Hora2 + "%')";
                        }

                        // Clearing first puts the view back on all rows before the new filter is
                        // applied.
                        TableWork.DefaultView.RowFilter = "";

                        // "1 = 1" gives the appended " AND ..." pieces a valid start. The hour
                        // view (UseExibirAgendaHora) is never capped at 25 rows.
                        TableWork.DefaultView.RowFilter = "1 = 1" + PAR_BUS_NOME_INICIO;
                        TableWork.DefaultView.Sort = Ordenar + " ASC";
                        // With more than 25 matches only 25 are shown. For example, 40 matches for
                        // "Ana" show the first 25 in name order. The hour view always shows every
                        // match.
                        if(!UseExibirAgendaHora && (TableWork.DefaultView.Count) > 25)
                        {
                            // Take runs after the sort, so these are the first 25 rows by Ordenar.
                            // CopyToDataTable throws on an empty sequence, which cannot happen
                            // when the count is over 25.
                            TablePessoa = TableWork.DefaultView.ToTable().AsEnumerable().Take(25).CopyToDataTable();
                        }
                        else
                        {
                            // Exibe todos, para enviar pelo parametro
                            TablePessoa = TableWork.DefaultView.ToTable();
                        }
                    }
                }
                else
                {
                    // Without the agenda, the Pessoas list from the caller or from the last reload
                    // is searched.
                    TableWork = Pessoas;
                    if(TableWork != null)
                    {
                        // Person tipo codes: 0 is aluno (the default), 1 is funcionário and also
                        // personal, and 4 is visitante.
                        string PAR_BUS_TIPO = "0";
                        // As in the agenda branch, this guard matches nothing until the text
                        // reaches MIN_CARAC_FILTRO.
                        string PAR_BUS_NOME_INICIO = " AND 1 <> 1";

                        // Personal and Funcionário both search tipo 1. The detalhe condition below
                        // tells them apart.
                        if(optTipoColab.Checked || optTipoPers.Checked)
                        {
                            PAR_BUS_TIPO = "1";
                        }
                        else if(optTipoVisitante.Checked)
                        {
                            PAR_BUS_TIPO = "4";
                        }

                        string Ordenar = "nome";


                        // For example, Funcionário, name search and "Ana" give "tipo = 1 AND 1 = 1
                        // AND nome LIKE 'Ana%' AND detalhe NOT LIKE '%PERSONAL%'", sorted by nome.
                        if(!string.IsNullOrEmpty(txtNome.Text) && (txtNome.Text.Length >= MIN_CARAC_FILTRO))
                        {
                            // Replaces the guard with a condition that is always true, so the
                            // pieces that follow can start with AND.
                            PAR_BUS_NOME_INICIO = " AND 1 = 1";
                            // *Personal* Busca somente pelo código
                            if(optBuscaCodigo.Checked)
                            {
                                // In the person list the matrícula search matches the codigo
                                // column.
                                PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                    + " AND codigo LIKE '" + txtNome.Text.Replace("'", "''") + "%'";

                                Ordenar = "codigo";
                            }
                            else
                            {
                                PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                    + " AND nome LIKE '" + txtNome.Text.Replace("'", "''") + "%'";
                            }
                        }
                        /* detalhe vai ficar se personal só pesquisa se estiver personal, normal 
                         * se não só vai pesquisar se for cadastro normal */
                        if(optTipoPers.Checked)
                        {
                            // Personal and Funcionário share tipo 1. The PERSONAL text in detalhe
                            // separates them.
                            PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                    + " AND detalhe LIKE '%PERSONAL%'";
                        }
                        else
                        {
                            // Every search that is not Personal, Aluno and Visitante included,
                            // drops rows whose detalhe contains PERSONAL.
                            PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                    + " AND detalhe NOT LIKE '%PERSONAL%'";
                        }

                        TableWork.DefaultView.RowFilter = "";

                        // Filtro para aluno ou funcionario
                        TableWork.DefaultView.RowFilter = "tipo" + " = " + PAR_BUS_TIPO + PAR_BUS_NOME_INICIO;
                        TableWork.DefaultView.Sort = Ordenar + " ASC";

                        if((TableWork.DefaultView.Count) > 25)
                        {
                            TablePessoa = TableWork.DefaultView.ToTable().AsEnumerable().Take(25).CopyToDataTable();
                        }
                        else
                        {
                            TablePessoa = TableWork.DefaultView.ToTable();
                        }
                    }
                }
            }
            // Exibi na gride como uma nova pessoa
            dtgPessoa.DataSource = TablePessoa;

            // With zero rows the hint shown at the start stays in place.
            if(TablePessoa != null && ((TablePessoa.Rows.Count) > 0))
            {
                // One row gives "1 registro de pessoa" and two give "2 registros de pessoa".
                ShowNotify(Convert.ToString(TablePessoa.Rows.Count) + " registro"
                + ((TablePessoa.Rows.Count) > 1 ? "s" : "") + " de pessoa");
            }
        }

        /// <summary>
        /// Queries the database for the chosen day's agenda and, when a table comes back, rebinds
        /// the base grid's columns to agenda names. It does not list the rows itself.
        /// </summary>
        private void CarregarAgenda()
        {
            AlunoAgendaPst AlunoAgendaPst = null;

            try
            {
                // Read before the check below, so the picker's own date is used whenever it is not
                // empty.
                DateTime DataAgenda = dtpAgenda.Value;
                // MinValue means the picker is empty. The server date is used and written back, so
                // later reloads use the same day.
                if(DataAgenda == DateTime.MinValue)
                {
                    DataAgenda = Sql.GetDate();
                    dtpAgenda.Value = DataAgenda;
                }

                // Only agenda entries that are not EX, of type AT, in the current company and on
                // the chosen date are loaded.
                AlunoAgendaPst = new AlunoAgendaPst
                {
                    Filters = new List<BaseMdl.Filter>
                    {
                        new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Custom),
                        new BaseMdl.Filter("[tipo] = 'AT'", BaseMdl.FilterModeEnm.Custom),
                        new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id),
                        new BaseMdl.Filter("CONVERT(DATE, [data_agenda])", BaseMdl.FilterModeEnm.Equal, DataAgenda.Date)
                    }
                };

                // Replaces Agendas on each call, so the list for the previous date is dropped.
                Agendas = AlunoAgendaPst.Pesquisar();

                // A null result leaves the person bindings that BuscarAgenda has just restored.
                if(Agendas != null)
                {
                    // Agenda rows use other column names, so the grid columns are rebound.
                    // BuscarAgenda restores the person bindings first, which keeps this order:
                    // reset, then override when the agenda is on.
                    nome.DataPropertyName = "aluno_nome";
                    detalhe.DataPropertyName = "resumo";
                    situacao_base.DataPropertyName = "aluno_situacao";
                    codigo.DataPropertyName = "aluno_matricula";
                    empresa_nome.DataPropertyName = "empresa_desc";
                    tipo.DataPropertyName = "tipo";
                    id.DataPropertyName = "aluno_id";
                }
            }
            finally
            {
                AlunoAgendaPst = null;
            }
        }

        /// <summary>
        /// Puts the base grid's columns back on the person names first, then either loads the
        /// agenda or returns to the person list, depending on the checkbox.
        /// </summary>
        private void BuscarAgenda()
        {
            nome.DataPropertyName = "nome";
            detalhe.DataPropertyName = "detalhe";
            situacao_base.DataPropertyName = "situacao";
            codigo.DataPropertyName = "codigo";
            empresa_nome.DataPropertyName = "empresa_nome";
            tipo.DataPropertyName = "tipo";
            id.DataPropertyName = "id";

            if(chkBuscaAgenda.Checked)
            {
                // The types are disabled as well as cleared, so the operator cannot pick a person
                // list while the agenda is on.
                optTipoAluno.Enabled = false;
                optTipoColab.Enabled = false;
                optTipoAvulso.Enabled = false;
                optTipoPers.Enabled = false;
                optTipoVisitante.Enabled = false;

                // Clearing every type keeps the type radios from filtering while the list comes
                // from the agenda.
                optTipoAluno.Checked = false;
                optTipoColab.Checked = false;
                optTipoAvulso.Checked = false;
                optTipoPers.Checked = false;
                optTipoVisitante.Checked = false;

                dtpAgenda.Enabled = true;
                // Loads Agendas but does not refresh the grid. Rows appear on the next
                // BuscarPessoa call, such as a key press or Preencher's hour view.
                CarregarAgenda();
            }
            else
            {
                // Leaving agenda mode gives back every type option.
                optTipoAluno.Enabled = true;
                optTipoColab.Enabled = true;
                optTipoAvulso.Enabled = true;
                optTipoPers.Enabled = true;
                optTipoVisitante.Enabled = true;

                // Checking Aluno raises optTipoAluno_CheckedChanged and searches. The DataSource
                // is cleared afterwards, so the grid starts empty.
                optTipoAluno.Checked = true;

                // The date only accepts input while the agenda is on.
                dtpAgenda.Enabled = false;
                try
                {
                    // Tag is set while the date is cleared so that dtpAgenda_OnChangeDate ignores
                    // this change and does not call BuscarAgenda again from inside BuscarAgenda.
                    dtpAgenda.Tag = 1;
                    dtpAgenda.Value = DateTime.MinValue;
                }
                finally
                {
                    dtpAgenda.Tag = null;
                }

                dtgPessoa.DataSource = null;
            }
        }

        /// <summary>
        /// Same filter pattern as the base list, applied to Clubes, with an extra CPF condition and
        /// the same 25-row cap.
        /// </summary>
        private void BuscarClube()
        {
            DataTable TablePessoa = null;
            DataTable TableWork = null;

            dtgPessoaClube.DataSource = null;

            ShowNotify("Informe pelo menos " + Convert.ToString(MIN_CARAC_FILTRO) + " caracteres para filtrar...");


            TableWork = Clubes;

            if(TableWork != null)
            {
                // Montar filtro na table pesquisada

                var PAR_BUS_NOME_INICIO = " AND 1 <> 1";

                string Ordenar = "nome";

                // For example, "Ana" with the name option gives "1 = 1 AND nome LIKE 'Ana%'",
                // sorted by nome.
                if(!string.IsNullOrEmpty(txtNomeClube.Text) && (txtNomeClube.Text.Length >= MIN_CARAC_FILTRO))
                {
                    PAR_BUS_NOME_INICIO = "";

                    if(optBuscaNomeClube.Checked)
                    {
                        PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                            + " AND nome LIKE '" + txtNomeClube.Text.Replace("'", "''") + "%'";
                    }

                    // With Matrícula checked the prefix is matched on codigo and the list is
                    // sorted by codigo.
                    if(optBuscaCodigoClube.Checked)
                    {
                        PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                            + " AND codigo LIKE '" + txtNomeClube.Text.Replace("'", "''") + "%'";

                        Ordenar = "codigo";
                    }
                }

                if(txtCpfClube.IsFilled)
                {
                    // A filled CPF box drops the match-nothing guard so that CPF alone can search.
                    // With 1 to 3 CPF characters and a short name, no condition is left, so the
                    // filter is "1 = 1" and the view shows the first 25 rows of all clubs.
                    if(PAR_BUS_NOME_INICIO.Contains("1 <> 1"))
                    {
                        PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                            .Replace("AND 1 <> 1", "");
                    }

                    // The CPF prefix needs at least 4 characters. Its sort by cpf replaces the
                    // codigo sort.
                    if(txtCpfClube.Text.Length > 3)
                    {
                        // For example, CPF "1234" adds "AND cpf LIKE '1234%'", which combines with
                        // any name condition above.
                        PAR_BUS_NOME_INICIO = PAR_BUS_NOME_INICIO
                                + " AND cpf LIKE '" + txtCpfClube.Text.Replace("'", "''") + "%'";

                        Ordenar = "cpf";
                    }
                }

                TableWork.DefaultView.RowFilter = "";

                TableWork.DefaultView.RowFilter = "1 = 1" + PAR_BUS_NOME_INICIO;
                TableWork.DefaultView.Sort = Ordenar + " ASC";

                // Rows past the 25th in the current sort are not shown. The full list stays in
                // Clubes.
                if((TableWork.DefaultView.Count) > 25)
                {
                    TablePessoa = TableWork.DefaultView.ToTable().AsEnumerable().Take(25).CopyToDataTable();
                }
                else
                {
                    TablePessoa = TableWork.DefaultView.ToTable();
                }
            }

            // Exibi na gride como uma nova pessoa
            dtgPessoaClube.DataSource = TablePessoa;

            // Unlike the base list, the count is shown even when it is 0.
            if(TablePessoa != null)
            {
                ShowNotify(Convert.ToString(TablePessoa.Rows.Count) + " registro" + ((TablePessoa.Rows.Count) > 1 ? "s" : "") + " de clube");
            }
        }

        /// <summary>
        /// Parameterless overload so the Recarregar click can queue it as an Action. It always
        /// shows the dialogs and the wait screen.
        /// </summary>
        private void RecarregarPessoa()
        {
            RecarregarPessoa(true);
        }

        /// <summary>
        /// With UseAviso false, no dialog or wait screen is shown and errors are rethrown, so
        /// Coletar reports them in its own catch.
        /// </summary>
        private void RecarregarPessoa(bool UseAviso)
        {
            AcessoPst e = null;

            try
            {
                // The wait screen and dialogs are shown only when called from the menu. Coletar
                // passes false and handles its own wait screen.
                if (UseAviso) ShowWait();

                // Processa a situação de cada aba
                if (tbcFiltro.SelectedTab.Text != "Clube")
                {
                    if (UseAviso) ShowDialogInformation("Recarregar BASE: Esta opção vai recarregar a lista de nomes buscando também cadastros recentes da unidade BASE."
                         + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE
                         + "- Caso não localize o cadastro opte por fazer a coleta pela internet.");

                    // A new AcessoPst is used only to fetch the list and is dropped in the
                    // finally.
                    e = new AcessoPst();

                    // The base list is reloaded for the current company, and OnUpdatePerson passes
                    // it with UseClube false so the owning form can share it.
                    Pessoas = e.ListarPessoas(Global.Empresa.Id);

                    // Dispara evento para forms que utilizam a tela
                    if (OnUpdatePerson != null) OnUpdatePerson(Pessoas, false);

                    // Reapplies the current filter. If the agenda checkbox is on, this filters
                    // Agendas rather than the reloaded Pessoas.
                    BuscarPessoa(false);
                }
                else
                {
                    if (UseAviso) ShowDialogInformation("Recarregar CLUBE: Esta opção vai recarregar a lista de nomes buscando também cadastros recentes das outras unidades com CLUBE de acesso."
                        + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE
                        + "- Caso não localize o cadastro opte por fazer a coleta pela internet.");

                    e = new AcessoPst();

                    // The club list spans the company group and is passed with UseClube true.
                    Clubes = e.ListarClubes(Global.Empresa.EmpresaGrupo.Id, Global.Empresa.Id);

                    // Dispara evento para forms que utilizam a tela
                    if (OnUpdatePerson != null) OnUpdatePerson(Clubes, true);

                    // The typed name and CPF are kept, so the new club list is filtered the same
                    // way as before.
                    BuscarClube();
                }

                if (UseAviso) ShowDialogInformation("Operação realizada com sucesso.");
            }
            catch (Exception ex)
            {
                // With UseAviso false the exception is rethrown with its stack and reaches
                // Coletar's catch.
                if (UseAviso) ExceptHandler(ex); else throw;
            }
            finally
            {
                // The menu is re-enabled only when it was disabled by its click handler (the
                // UseAviso path).
                if (UseAviso)
                {
                    HideWait();
                    if (mnuRecarregar != null) mnuRecarregar.Enabled = true;
                }
                e = null;
            }
        }

        /// <summary>
        /// Runs a save in import mode through the inherited ExecSalvar. Salvar then accepts only
        /// LIBERADO persons and sets Tipo -1.
        /// </summary>
        private void ImportarClube()
        {
            try
            {
                ShowWait();

                // Set before ExecSalvar so that Salvar takes the import path (LIBERADO only, Tipo
                // -1). The finally clears it so the next Liberar is a manual release again.
                UseSalvarModoImportar = true;

                ExecSalvar(true, false, true);
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
                UseSalvarModoImportar = false;

                // Re-enabled here because the click handler disabled it before queueing this call,
                // whether the import succeeded or not.
                if(mnuImportarClube != null) mnuImportarClube.Enabled = true;
            }
        }

        /// <summary>
        /// The name arrives as object to fit ExecuteAsyncWithParam. The collection from the web runs
        /// on that worker; the grid, the wait and the messages are handed to the window's thread.
        /// </summary>
        private void Coletar(object Nome)
        {
            try
            {
                // Invoke waits for the window's thread, so the wait screen is up before the
                // collection starts.
                Invoke((Action)ShowWait);

                var TotReg = 0;

                // TotReg receives the number of records collected and is shown in the message
                // below.
                Global.CadastroColetarWS(0, Convert.ToString(Nome), out TotReg); // Invoca rotina de coleta da WEB

                // The list is reloaded without dialogs before the count is shown, so new records
                // can be searched right away.
                Invoke((Action)(() =>
                {
                    //Atualiza control da Grid.
                    RecarregarPessoa(false);

                    ShowDialogInformation("Concluído" + ContextHlp.NEW_LINE + Convert.ToString(TotReg) + " registro(s) coletado(s)");
                }));
            }
            catch(Exception ex)
            {
                // An error raised on the window's thread comes back wrapped by Invoke.
                ExceptHandler(ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
            }
            finally
            {
                // Queued without waiting. The check skips it when the form is already closed or
                // has no handle, leaving the item and the wait screen untouched.
                if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)(() =>
                {
                    HideWait();
                    if(mnuColetar != null) mnuColetar.Enabled = true;
                }));
            }
        }
        #endregion

        #region Eventos form
        /// <summary>
        /// Each key press filters the local list again. No database call is made.
        /// </summary>
        private void txtPessoa_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs on every key, including arrows and Enter, and uses the same filter rules as
                // the type options.
                BuscarPessoa();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void mnuRecarregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled before the run (after the click, on the window's thread) so repeated
                // clicks do not start it twice. RecarregarPessoa re-enables it, and the catch does
                // so if the start fails.
                mnuRecarregar.Enabled = false;
                // BeginInvoke queues the reload, so the click handler returns before the wait
                // screen and dialogs appear.
                BeginInvoke(new Action(RecarregarPessoa));
            }
            catch(Exception ex)
            {
                mnuRecarregar.Enabled = true;
                ExceptHandler(ex);
            }
        }

        private void mnuImportarClube_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled here and re-enabled by ImportarClube's finally, so a second click
                // cannot queue another import.
                mnuImportarClube.Enabled = false;
                BeginInvoke(new Action(ImportarClube));
            }
            catch(Exception ex)
            {
                mnuImportarClube.Enabled = true;
                ExceptHandler(ex);
            }
        }

        private void mnuColetar_Click(object sender, EventArgs e)
        {
            try
            {
                // The item stays disabled while the collection runs. Coletar re-enables it in its
                // finally, and the catch here does so when the name is rejected.
                mnuColetar.Enabled = false;
                // An empty or cancelled answer fails the length check below.
                var Nome = ShowInputBox("Coletar", "Informe parte do nome desejado para coletar o cadastro pela internet", "");

                // At least 3 characters are needed, so "An" raises COLETA_NOME_INSUF.
                if(!string.IsNullOrEmpty(Nome) && (Nome.Length >= 3))
                {
                    // Runs Coletar with the name away from the window's thread, so the window
                    // stays responsive during the collection.
                    ExecuteAsyncWithParam(Coletar, Nome);
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.COLETA_NOME_INSUF);
                }
            }
            catch(Exception ex)
            {
                mnuColetar.Enabled = true;
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Colors only the status cell of a row, once per row, with colors taken from the legend
        /// panels according to the row's situation text.
        /// </summary>
        private void dtgPessoa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var dtg = (DataGridViewCmp)sender;


                // -1 means no row has been colored yet for this grid.
                int lastIndex = -1;

                // Verifica se possui a ultima linha alterada
                if(dtg.Tag != null)
                {
                    // The grid's Tag keeps the index of the last row colored.
                    lastIndex = Convert.ToInt32(dtg.Tag);
                }

                // Mudo para quando muda a linha ou quando possui apenas uma
                if(e.RowIndex.Equals(lastIndex) && dtg.Rows.Count >= 2)
                {
                    // For example, with rows 0 and 1, the first cell of row 1 stores 1 and colors
                    // the row, and its other cells return here. With a single row, every cell
                    // event colors it again.
                    return;
                }

                // Grava linha de indice selecionado
                dtg.Tag = e.RowIndex;

                // The index is saved before the row is read, so a failing row is not retried for
                // every cell.
                var row = dtg.Rows[e.RowIndex];


                // Data da linha que esta selecionada
                var cellSituacaoName = ColSituacaoDic[dtg];
                // Only the status cell is colored. ColSituacaoDic throws for a grid that was not
                // registered in the constructor, and the catch passes that to ExceptHandler.
                string CellSituacaoValue = Convert.ToString(row.Cells[cellSituacaoName].Value).ToLowerInvariant();
                int UnidadeId = Global.Empresa.Id;

                Color CorFonte;
                Color CorFundo;

                // The Personal option overrides the status color for every row.
                if(optTipoPers.Checked)
                {
                    // optTipoPers is an option on the Base tab, but it is read for the club grid
                    // as well.
                    CorFonte = pnlCorPersonal.ForeColor;
                    CorFundo = pnlCorPersonal.BackColor;
                }
                else if(CellSituacaoValue.Equals(SituacaoDic[(int)SituacaoPessoaEnm.Liberado], StringComparison.InvariantCultureIgnoreCase))
                {
                    CorFonte = pnlCorLiberado.ForeColor;
                    CorFundo = pnlCorLiberado.BackColor;
                }
                else if(CellSituacaoValue.Equals(SituacaoDic[(int)SituacaoPessoaEnm.Vencido], StringComparison.InvariantCultureIgnoreCase))
                {
                    CorFonte = pnlCorVencido.ForeColor;
                    CorFundo = pnlCorVencido.BackColor;
                }
                else if(CellSituacaoValue.Equals(SituacaoDic[(int)SituacaoPessoaEnm.Bloqueado], StringComparison.InvariantCultureIgnoreCase))
                {
                    CorFonte = pnlCorBloqueado.ForeColor;
                    CorFundo = pnlCorBloqueado.BackColor;
                }
                else if(CellSituacaoValue.Equals(SituacaoDic[(int)SituacaoPessoaEnm.Cancelado], StringComparison.InvariantCultureIgnoreCase))
                {
                    CorFonte = pnlCorCancelado.ForeColor;
                    CorFundo = pnlCorCancelado.BackColor;
                }
                else if(CellSituacaoValue.Equals(SituacaoDic[(int)SituacaoPessoaEnm.Trancado], StringComparison.InvariantCultureIgnoreCase))
                {
                    // Trancado uses the panel labelled "Suspenso" in the legend.
                    CorFonte = pnlCorSuspenso.ForeColor;
                    CorFundo = pnlCorSuspenso.BackColor;
                }
                else if(CellSituacaoValue.Equals(SituacaoDic[(int)SituacaoPessoaEnm.Visitando], StringComparison.InvariantCultureIgnoreCase))
                {
                    CorFonte = pnlCorVisitando.ForeColor;
                    CorFundo = pnlCorVisitando.BackColor;
                }
                else
                {
                    // Any status not in SituacaoDic gets black on white.
                    CorFonte = Color.Black;
                    // Empty status cells, and texts such as transferred that have no branch, also
                    // end here.
                    CorFundo = Color.White;
                }


                // Formatação da pessoa
                row.Cells[cellSituacaoName].Style.ForeColor = CorFonte;
                // Only the style of this one cell changes. The rest of the row keeps the grid's
                // default colors.
                row.Cells[cellSituacaoName].Style.BackColor = CorFundo;
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgPessoaClube_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // One handler serves both grids. ColSituacaoDic supplies each grid's status column.
            dtgPessoa_CellFormatting(sender, e);
        }

        private void chkBuscaAgenda_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs both when the box is checked and when it is cleared. BuscarAgenda reads the
                // current state to pick the branch.
                BuscarAgenda();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void optTipoAluno_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires both when this option is checked and when it is cleared, so
                // a switch between two options with handlers searches twice.
                BuscarPessoa();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void optTipoAvulso_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                BuscarPessoa();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void optTipoColab_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                BuscarPessoa();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void optTipoPers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                BuscarPessoa();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtpAgenda_OnChangeDate(DateTime NewDate)
        {
            try
            {
                // The change is ignored while BuscarAgenda clears the date (Tag set).
                if(dtpAgenda.Tag == null)
                {
                    // A date picked by the operator reloads that day's agenda and rebinds the
                    // columns.
                    BuscarAgenda();
                }
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        #region Eventos aba clube
        private void txtNomeClube_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Each key in either box reapplies both the name and the CPF conditions.
                BuscarClube();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void txtCpfClube_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                BuscarClube();
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        /// <summary>
        /// Keeps Liberar and Importar in line with the selected tab after Preencher has finished
        /// adding pages.
        /// </summary>
        private void tbcFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Para CLUBE - Verifica se botao importar existe para habilita-lo
            try
            {
                // Skipped while Preencher is adding pages (Tag non-null). Importar is only usable
                // on Clube, and Liberar is off there when RegraLiberaClubeManual is 0.
                if(tbcFiltro.Tag == null)
                {
                    // Liberar is enabled first and then disabled again only for Clube under rule
                    // 0.
                    mnuSalvar.Enabled = true;

                    if(tbcFiltro.SelectedTab.Text != "Clube")
                    {
                        // Importar is only usable on the Clube tab.
                        if(mnuImportarClube != null)
                            mnuImportarClube.Enabled = false;
                    }
                    else
                    {

                        if(mnuImportarClube != null)
                            mnuImportarClube.Enabled = true;

                        if(RegraLiberaClubeManual == 0)
                        {
                            mnuSalvar.Enabled = false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it is not null, before the base form disposes
            // the rest.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both tabs and every column are created here. The constructor then
        /// removes the pages, and Preencher adds back the ones to show.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.grpCadastro = new GroupBoxCmp();
            this.dtpAgenda = new DateTimePickerCmp();
            this.optBuscaCodigo = new RadioButtonCmp();
            this.optBuscaNome = new RadioButtonCmp();
            this.pnlLegenda = new PanelCmp();
            this.pnlCorPersonal = new PanelCustomCmp();
            this.labelCmp2 = new LabelCmp();
            this.groupBoxCmp3 = new GroupBoxCmp();
            this.groupBoxCmp2 = new GroupBoxCmp();
            this.pnlCorVisitando = new PanelCustomCmp();
            this.lblCorVisitando = new LabelCmp();
            this.pnlCorLiberado = new PanelCustomCmp();
            this.lblCorTransferido = new LabelCmp();
            this.lblCorLiberado = new LabelCmp();
            this.pnlCorTransferido = new PanelCustomCmp();
            this.grpSepVert1 = new GroupBoxCmp();
            this.grpSepVert5 = new GroupBoxCmp();
            this.pnlCorVencido = new PanelCustomCmp();
            this.lblCorVencido = new LabelCmp();
            this.lblCorTrancado = new LabelCmp();
            this.grpSepVert2 = new GroupBoxCmp();
            this.pnlCorSuspenso = new PanelCustomCmp();
            this.pnlCorBloqueado = new PanelCustomCmp();
            this.grpSepVert4 = new GroupBoxCmp();
            this.lblCorBloqueado = new LabelCmp();
            this.lblCorCancelado = new LabelCmp();
            this.grpSepVert3 = new GroupBoxCmp();
            this.pnlCorCancelado = new PanelCustomCmp();
            this.groupBoxCmp1 = new GroupBoxCmp();
            this.optTipoVisitante = new RadioButtonCmp();
            this.optTipoPers = new RadioButtonCmp();
            this.optTipoAvulso = new RadioButtonCmp();
            this.optTipoColab = new RadioButtonCmp();
            this.optTipoAluno = new RadioButtonCmp();
            this.dtgPessoa = new DataGridViewCmp();
            this.groupBoxCustomCmp1 = new GroupBoxCustomCmp();
            this.labelCmp4 = new LabelCmp();
            this.labelCmp1 = new LabelCmp();
            this.txtNome = new TextBoxCmp();
            this.txtObservacao = new TextBoxCmp();
            this.labelCmp5 = new LabelCmp();
            this.chkBuscaAgenda = new CheckBoxCmp();
            this.tbcFiltro = new TabControlCmp();
            this.tbpBase = new TabPage();
            this.tbpClube = new TabPage();
            this.dtgPessoaClube = new DataGridViewCmp();
            this.groupBoxCustomCmp2 = new GroupBoxCustomCmp();
            this.labelCmp3 = new LabelCmp();
            this.txtObservacaoClube = new TextBoxCmp();
            this.labelCmp15 = new LabelCmp();
            this.txtCpfClube = new TextBoxCmp();
            this.optBuscaCodigoClube = new RadioButtonCmp();
            this.optBuscaNomeClube = new RadioButtonCmp();
            this.txtNomeClube = new TextBoxCmp();
            this.labelCmp13 = new LabelCmp();
            this.labelCmp14 = new LabelCmp();
            this.nome = new DataGridViewTextBoxColumn();
            this.situacao_base = new DataGridViewTextBoxColumn();
            this.detalhe = new DataGridViewTextBoxColumn();
            this.codigo = new DataGridViewTextBoxColumn();
            this.codigo_acesso = new DataGridViewTextBoxColumn();
            this.empresa_nome = new DataGridViewTextBoxColumn();
            this.tipo = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.situacao_clube = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlLegenda.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            ((ISupportInitialize)(this.dtgPessoa)).BeginInit();
            this.tbcFiltro.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.tbpClube.SuspendLayout();
            ((ISupportInitialize)(this.dtgPessoaClube)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new Size(458, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 528);
            this.pnlBottom.Size = new Size(458, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new Size(458, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.tbcFiltro);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new Size(460, 558);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.tbcFiltro, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new Size(198, 19);
            this.lblTituloJanela.Text = "Registro de Acesso - Liberar";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = Color.Transparent;
            this.grpCadastro.Font = new Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = Color.Black;
            this.grpCadastro.Location = new Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new Size(1, 1);
            this.grpCadastro.TabIndex = 1;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Registro de Acesso Manual";
            this.grpCadastro.Visible = false;
            // 
            // dtpAgenda
            // 
            this.dtpAgenda.BackColor = Color.FromArgb(232, 232, 232);
            this.dtpAgenda.CustomFormat = "dd/MM/yyyy";
            this.dtpAgenda.Font = new Font("Segoe UI", 10F);
            this.dtpAgenda.ForeColor = Color.Black;
            this.dtpAgenda.Format = DateTimePickerFormat.Custom;
            this.dtpAgenda.IsNullValue = true;
            this.dtpAgenda.Location = new Point(324, 77);
            this.dtpAgenda.MaxDate = new DateTime(0L);
            this.dtpAgenda.MinDate = new DateTime(0L);
            this.dtpAgenda.MinimumSize = new Size(105, 25);
            this.dtpAgenda.Name = "dtpAgenda";
            this.dtpAgenda.Size = new Size(105, 25);
            this.dtpAgenda.TabIndex = 113;
            this.dtpAgenda.UseLimitValidation = false;
            this.dtpAgenda.Value = new DateTime(0L);
            this.dtpAgenda.OnChangeDate += new DateTimePickerCmp.OnChangeDateEvent(this.dtpAgenda_OnChangeDate);
            // 
            // optBuscaCodigo
            // 
            this.optBuscaCodigo.AutoSize = true;
            this.optBuscaCodigo.BackColor = Color.Transparent;
            this.optBuscaCodigo.Font = new Font("Segoe UI", 10F);
            this.optBuscaCodigo.ForeColor = Color.Black;
            this.optBuscaCodigo.Location = new Point(145, 54);
            this.optBuscaCodigo.Name = "optBuscaCodigo";
            this.optBuscaCodigo.Size = new Size(84, 23);
            this.optBuscaCodigo.TabIndex = 111;
            this.optBuscaCodigo.TabStop = true;
            this.optBuscaCodigo.Text = "Matrícula";
            this.ttpBase.SetToolTip(this.optBuscaCodigo, "Opção para buscar pela matrícula");
            this.optBuscaCodigo.UseVisualStyleBackColor = false;
            // 
            // optBuscaNome
            // 
            this.optBuscaNome.AutoSize = true;
            this.optBuscaNome.BackColor = Color.Transparent;
            this.optBuscaNome.Font = new Font("Segoe UI", 10F);
            this.optBuscaNome.ForeColor = Color.Black;
            this.optBuscaNome.Location = new Point(79, 54);
            this.optBuscaNome.Name = "optBuscaNome";
            this.optBuscaNome.Size = new Size(64, 23);
            this.optBuscaNome.TabIndex = 110;
            this.optBuscaNome.TabStop = true;
            this.optBuscaNome.Text = "Nome";
            this.ttpBase.SetToolTip(this.optBuscaNome, "Opção para buscar pelo nome da pessoa");
            this.optBuscaNome.UseVisualStyleBackColor = false;
            // 
            // pnlLegenda
            // 
            this.pnlLegenda.BackColor = Color.Transparent;
            this.pnlLegenda.Controls.Add(this.pnlCorPersonal);
            this.pnlLegenda.Controls.Add(this.labelCmp2);
            this.pnlLegenda.Controls.Add(this.groupBoxCmp3);
            this.pnlLegenda.Controls.Add(this.groupBoxCmp2);
            this.pnlLegenda.Controls.Add(this.pnlCorVisitando);
            this.pnlLegenda.Controls.Add(this.lblCorVisitando);
            this.pnlLegenda.Controls.Add(this.pnlCorLiberado);
            this.pnlLegenda.Controls.Add(this.lblCorTransferido);
            this.pnlLegenda.Controls.Add(this.lblCorLiberado);
            this.pnlLegenda.Controls.Add(this.pnlCorTransferido);
            this.pnlLegenda.Controls.Add(this.grpSepVert1);
            this.pnlLegenda.Controls.Add(this.grpSepVert5);
            this.pnlLegenda.Controls.Add(this.pnlCorVencido);
            this.pnlLegenda.Controls.Add(this.lblCorVencido);
            this.pnlLegenda.Controls.Add(this.lblCorTrancado);
            this.pnlLegenda.Controls.Add(this.grpSepVert2);
            this.pnlLegenda.Controls.Add(this.pnlCorSuspenso);
            this.pnlLegenda.Controls.Add(this.pnlCorBloqueado);
            this.pnlLegenda.Controls.Add(this.grpSepVert4);
            this.pnlLegenda.Controls.Add(this.lblCorBloqueado);
            this.pnlLegenda.Controls.Add(this.lblCorCancelado);
            this.pnlLegenda.Controls.Add(this.grpSepVert3);
            this.pnlLegenda.Controls.Add(this.pnlCorCancelado);
            this.pnlLegenda.Font = new Font("Segoe UI", 10F);
            this.pnlLegenda.ForeColor = Color.Black;
            this.pnlLegenda.Location = new Point(12, 224);
            this.pnlLegenda.Name = "pnlLegenda";
            this.pnlLegenda.Size = new Size(408, 51);
            this.pnlLegenda.TabIndex = 109;
            this.pnlLegenda.Visible = false;
            // 
            // pnlCorPersonal
            // 
            this.pnlCorPersonal.BackColor = Color.SlateBlue;
            this.pnlCorPersonal.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorPersonal.Font = new Font("Segoe UI", 10F);
            this.pnlCorPersonal.ForeColor = Color.White;
            this.pnlCorPersonal.Location = new Point(291, 27);
            this.pnlCorPersonal.Name = "pnlCorPersonal";
            this.pnlCorPersonal.Size = new Size(18, 19);
            this.pnlCorPersonal.TabIndex = 94;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = Color.Transparent;
            this.labelCmp2.Font = new Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = Color.Black;
            this.labelCmp2.Location = new Point(311, 27);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new Size(60, 19);
            this.labelCmp2.TabIndex = 95;
            this.labelCmp2.Text = "Personal";
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = Color.Transparent;
            this.groupBoxCmp3.Font = new Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = Color.Black;
            this.groupBoxCmp3.Location = new Point(283, 24);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new Size(2, 24);
            this.groupBoxCmp3.TabIndex = 93;
            this.groupBoxCmp3.TabStop = false;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = Color.Transparent;
            this.groupBoxCmp2.Font = new Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = Color.Black;
            this.groupBoxCmp2.Location = new Point(189, 24);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new Size(2, 24);
            this.groupBoxCmp2.TabIndex = 86;
            this.groupBoxCmp2.TabStop = false;
            // 
            // pnlCorVisitando
            // 
            this.pnlCorVisitando.BackColor = Color.Cyan;
            this.pnlCorVisitando.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorVisitando.Font = new Font("Segoe UI", 10F);
            this.pnlCorVisitando.ForeColor = Color.Black;
            this.pnlCorVisitando.Location = new Point(199, 27);
            this.pnlCorVisitando.Name = "pnlCorVisitando";
            this.pnlCorVisitando.Size = new Size(18, 19);
            this.pnlCorVisitando.TabIndex = 84;
            // 
            // lblCorVisitando
            // 
            this.lblCorVisitando.AutoSize = true;
            this.lblCorVisitando.BackColor = Color.Transparent;
            this.lblCorVisitando.Font = new Font("Segoe UI", 10F);
            this.lblCorVisitando.ForeColor = Color.Black;
            this.lblCorVisitando.Location = new Point(219, 27);
            this.lblCorVisitando.Name = "lblCorVisitando";
            this.lblCorVisitando.Size = new Size(62, 19);
            this.lblCorVisitando.TabIndex = 85;
            this.lblCorVisitando.Text = "Visitante";
            // 
            // pnlCorLiberado
            // 
            this.pnlCorLiberado.BackColor = Color.White;
            this.pnlCorLiberado.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorLiberado.Font = new Font("Segoe UI", 10F);
            this.pnlCorLiberado.ForeColor = Color.Black;
            this.pnlCorLiberado.Location = new Point(1, 2);
            this.pnlCorLiberado.Name = "pnlCorLiberado";
            this.pnlCorLiberado.Size = new Size(18, 19);
            this.pnlCorLiberado.TabIndex = 58;
            // 
            // lblCorTransferido
            // 
            this.lblCorTransferido.AutoSize = true;
            this.lblCorTransferido.BackColor = Color.Transparent;
            this.lblCorTransferido.Font = new Font("Segoe UI", 10F);
            this.lblCorTransferido.ForeColor = Color.Black;
            this.lblCorTransferido.Location = new Point(21, 27);
            this.lblCorTransferido.Name = "lblCorTransferido";
            this.lblCorTransferido.Size = new Size(76, 19);
            this.lblCorTransferido.TabIndex = 83;
            this.lblCorTransferido.Text = "Transferido";
            // 
            // lblCorLiberado
            // 
            this.lblCorLiberado.AutoSize = true;
            this.lblCorLiberado.BackColor = Color.Transparent;
            this.lblCorLiberado.Font = new Font("Segoe UI", 10F);
            this.lblCorLiberado.ForeColor = Color.Black;
            this.lblCorLiberado.Location = new Point(21, 2);
            this.lblCorLiberado.Name = "lblCorLiberado";
            this.lblCorLiberado.Size = new Size(62, 19);
            this.lblCorLiberado.TabIndex = 59;
            this.lblCorLiberado.Text = "Liberado";
            // 
            // pnlCorTransferido
            // 
            this.pnlCorTransferido.BackColor = Color.FromArgb(0, 192, 192);
            this.pnlCorTransferido.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorTransferido.Font = new Font("Segoe UI", 10F);
            this.pnlCorTransferido.ForeColor = Color.White;
            this.pnlCorTransferido.Location = new Point(1, 27);
            this.pnlCorTransferido.Name = "pnlCorTransferido";
            this.pnlCorTransferido.Size = new Size(17, 19);
            this.pnlCorTransferido.TabIndex = 82;
            // 
            // grpSepVert1
            // 
            this.grpSepVert1.BackColor = Color.Transparent;
            this.grpSepVert1.Font = new Font("Segoe UI", 10F);
            this.grpSepVert1.ForeColor = Color.Black;
            this.grpSepVert1.Location = new Point(85, -1);
            this.grpSepVert1.Name = "grpSepVert1";
            this.grpSepVert1.Size = new Size(2, 24);
            this.grpSepVert1.TabIndex = 60;
            this.grpSepVert1.TabStop = false;
            // 
            // grpSepVert5
            // 
            this.grpSepVert5.BackColor = Color.Transparent;
            this.grpSepVert5.Font = new Font("Segoe UI", 10F);
            this.grpSepVert5.ForeColor = Color.Black;
            this.grpSepVert5.Location = new Point(100, 24);
            this.grpSepVert5.Name = "grpSepVert5";
            this.grpSepVert5.Size = new Size(2, 24);
            this.grpSepVert5.TabIndex = 81;
            this.grpSepVert5.TabStop = false;
            // 
            // pnlCorVencido
            // 
            this.pnlCorVencido.BackColor = Color.Gray;
            this.pnlCorVencido.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorVencido.Font = new Font("Segoe UI", 10F);
            this.pnlCorVencido.ForeColor = Color.White;
            this.pnlCorVencido.Location = new Point(110, 27);
            this.pnlCorVencido.Name = "pnlCorVencido";
            this.pnlCorVencido.Size = new Size(18, 19);
            this.pnlCorVencido.TabIndex = 61;
            // 
            // lblCorVencido
            // 
            this.lblCorVencido.AutoSize = true;
            this.lblCorVencido.BackColor = Color.Transparent;
            this.lblCorVencido.Font = new Font("Segoe UI", 10F);
            this.lblCorVencido.ForeColor = Color.Black;
            this.lblCorVencido.Location = new Point(130, 27);
            this.lblCorVencido.Name = "lblCorVencido";
            this.lblCorVencido.Size = new Size(57, 19);
            this.lblCorVencido.TabIndex = 62;
            this.lblCorVencido.Text = "Vencido";
            // 
            // lblCorTrancado
            // 
            this.lblCorTrancado.AutoSize = true;
            this.lblCorTrancado.BackColor = Color.Transparent;
            this.lblCorTrancado.Font = new Font("Segoe UI", 10F);
            this.lblCorTrancado.ForeColor = Color.Black;
            this.lblCorTrancado.Location = new Point(114, 2);
            this.lblCorTrancado.Name = "lblCorTrancado";
            this.lblCorTrancado.Size = new Size(67, 19);
            this.lblCorTrancado.TabIndex = 71;
            this.lblCorTrancado.Text = "Suspenso";
            // 
            // grpSepVert2
            // 
            this.grpSepVert2.BackColor = Color.Transparent;
            this.grpSepVert2.Font = new Font("Segoe UI", 10F);
            this.grpSepVert2.ForeColor = Color.Black;
            this.grpSepVert2.Location = new Point(184, -1);
            this.grpSepVert2.Name = "grpSepVert2";
            this.grpSepVert2.Size = new Size(2, 24);
            this.grpSepVert2.TabIndex = 63;
            this.grpSepVert2.TabStop = false;
            // 
            // pnlCorSuspenso
            // 
            this.pnlCorSuspenso.BackColor = Color.FromArgb(255, 255, 128);
            this.pnlCorSuspenso.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorSuspenso.Font = new Font("Segoe UI", 10F);
            this.pnlCorSuspenso.ForeColor = Color.Black;
            this.pnlCorSuspenso.Location = new Point(94, 2);
            this.pnlCorSuspenso.Name = "pnlCorSuspenso";
            this.pnlCorSuspenso.Size = new Size(18, 19);
            this.pnlCorSuspenso.TabIndex = 70;
            // 
            // pnlCorBloqueado
            // 
            this.pnlCorBloqueado.BackColor = Color.Red;
            this.pnlCorBloqueado.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorBloqueado.Font = new Font("Segoe UI", 10F);
            this.pnlCorBloqueado.ForeColor = Color.White;
            this.pnlCorBloqueado.Location = new Point(193, 2);
            this.pnlCorBloqueado.Name = "pnlCorBloqueado";
            this.pnlCorBloqueado.Size = new Size(18, 19);
            this.pnlCorBloqueado.TabIndex = 64;
            // 
            // grpSepVert4
            // 
            this.grpSepVert4.BackColor = Color.Transparent;
            this.grpSepVert4.Font = new Font("Segoe UI", 10F);
            this.grpSepVert4.ForeColor = Color.Black;
            this.grpSepVert4.Location = new Point(393, -1);
            this.grpSepVert4.Name = "grpSepVert4";
            this.grpSepVert4.Size = new Size(2, 24);
            this.grpSepVert4.TabIndex = 69;
            this.grpSepVert4.TabStop = false;
            // 
            // lblCorBloqueado
            // 
            this.lblCorBloqueado.AutoSize = true;
            this.lblCorBloqueado.BackColor = Color.Transparent;
            this.lblCorBloqueado.Font = new Font("Segoe UI", 10F);
            this.lblCorBloqueado.ForeColor = Color.Black;
            this.lblCorBloqueado.Location = new Point(213, 2);
            this.lblCorBloqueado.Name = "lblCorBloqueado";
            this.lblCorBloqueado.Size = new Size(74, 19);
            this.lblCorBloqueado.TabIndex = 65;
            this.lblCorBloqueado.Text = "Bloqueado";
            // 
            // lblCorCancelado
            // 
            this.lblCorCancelado.AutoSize = true;
            this.lblCorCancelado.BackColor = Color.Transparent;
            this.lblCorCancelado.Font = new Font("Segoe UI", 10F);
            this.lblCorCancelado.ForeColor = Color.Black;
            this.lblCorCancelado.Location = new Point(318, 2);
            this.lblCorCancelado.Name = "lblCorCancelado";
            this.lblCorCancelado.Size = new Size(72, 19);
            this.lblCorCancelado.TabIndex = 68;
            this.lblCorCancelado.Text = "Cancelado";
            // 
            // grpSepVert3
            // 
            this.grpSepVert3.BackColor = Color.Transparent;
            this.grpSepVert3.Font = new Font("Segoe UI", 10F);
            this.grpSepVert3.ForeColor = Color.Black;
            this.grpSepVert3.Location = new Point(289, -1);
            this.grpSepVert3.Name = "grpSepVert3";
            this.grpSepVert3.Size = new Size(2, 24);
            this.grpSepVert3.TabIndex = 66;
            this.grpSepVert3.TabStop = false;
            // 
            // pnlCorCancelado
            // 
            this.pnlCorCancelado.BackColor = Color.FromArgb(255, 128, 0);
            this.pnlCorCancelado.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCorCancelado.Font = new Font("Segoe UI", 10F);
            this.pnlCorCancelado.ForeColor = Color.White;
            this.pnlCorCancelado.Location = new Point(298, 2);
            this.pnlCorCancelado.Name = "pnlCorCancelado";
            this.pnlCorCancelado.Size = new Size(18, 19);
            this.pnlCorCancelado.TabIndex = 67;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.optTipoVisitante);
            this.groupBoxCmp1.Controls.Add(this.optTipoPers);
            this.groupBoxCmp1.Controls.Add(this.optTipoAvulso);
            this.groupBoxCmp1.Controls.Add(this.optTipoColab);
            this.groupBoxCmp1.Controls.Add(this.optTipoAluno);
            this.groupBoxCmp1.Font = new Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = Color.Black;
            this.groupBoxCmp1.Location = new Point(6, 2);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new Size(423, 51);
            this.groupBoxCmp1.TabIndex = 108;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Tipo";
            // 
            // optTipoVisitante
            // 
            this.optTipoVisitante.AutoSize = true;
            this.optTipoVisitante.BackColor = Color.Transparent;
            this.optTipoVisitante.Font = new Font("Segoe UI", 10F);
            this.optTipoVisitante.ForeColor = Color.Black;
            this.optTipoVisitante.Location = new Point(178, 20);
            this.optTipoVisitante.Name = "optTipoVisitante";
            this.optTipoVisitante.Size = new Size(80, 23);
            this.optTipoVisitante.TabIndex = 112;
            this.optTipoVisitante.TabStop = true;
            this.optTipoVisitante.Text = "&Visitante";
            this.ttpBase.SetToolTip(this.optTipoVisitante, "Tipo para registro de acesso de pessoa visitante");
            this.optTipoVisitante.UseVisualStyleBackColor = false;
            // 
            // optTipoPers
            // 
            this.optTipoPers.AutoSize = true;
            this.optTipoPers.BackColor = Color.Transparent;
            this.optTipoPers.Font = new Font("Segoe UI", 10F);
            this.optTipoPers.ForeColor = Color.Black;
            this.optTipoPers.Location = new Point(261, 20);
            this.optTipoPers.Name = "optTipoPers";
            this.optTipoPers.Size = new Size(78, 23);
            this.optTipoPers.TabIndex = 111;
            this.optTipoPers.TabStop = true;
            this.optTipoPers.Text = "&Personal";
            this.ttpBase.SetToolTip(this.optTipoPers, "Tipo para registro de acesso de personal");
            this.optTipoPers.UseVisualStyleBackColor = false;
            this.optTipoPers.CheckedChanged += new EventHandler(this.optTipoPers_CheckedChanged);
            // 
            // optTipoAvulso
            // 
            this.optTipoAvulso.AutoSize = true;
            this.optTipoAvulso.BackColor = Color.Transparent;
            this.optTipoAvulso.Font = new Font("Segoe UI", 10F);
            this.optTipoAvulso.ForeColor = Color.Black;
            this.optTipoAvulso.Location = new Point(344, 20);
            this.optTipoAvulso.Name = "optTipoAvulso";
            this.optTipoAvulso.Size = new Size(70, 23);
            this.optTipoAvulso.TabIndex = 110;
            this.optTipoAvulso.TabStop = true;
            this.optTipoAvulso.Text = "&Outros";
            this.ttpBase.SetToolTip(this.optTipoAvulso, "Tipo para registro de acesso de pessoa não cadastrada");
            this.optTipoAvulso.UseVisualStyleBackColor = false;
            this.optTipoAvulso.CheckedChanged += new EventHandler(this.optTipoAvulso_CheckedChanged);
            // 
            // optTipoColab
            // 
            this.optTipoColab.AutoSize = true;
            this.optTipoColab.BackColor = Color.Transparent;
            this.optTipoColab.Font = new Font("Segoe UI", 10F);
            this.optTipoColab.ForeColor = Color.Black;
            this.optTipoColab.Location = new Point(77, 20);
            this.optTipoColab.Name = "optTipoColab";
            this.optTipoColab.Size = new Size(98, 23);
            this.optTipoColab.TabIndex = 109;
            this.optTipoColab.TabStop = true;
            this.optTipoColab.Text = "&Funcionário";
            this.ttpBase.SetToolTip(this.optTipoColab, "Tipo para registro de acesso de funcionário");
            this.optTipoColab.UseVisualStyleBackColor = false;
            this.optTipoColab.CheckedChanged += new EventHandler(this.optTipoColab_CheckedChanged);
            // 
            // optTipoAluno
            // 
            this.optTipoAluno.AutoSize = true;
            this.optTipoAluno.BackColor = Color.Transparent;
            this.optTipoAluno.Font = new Font("Segoe UI", 10F);
            this.optTipoAluno.ForeColor = Color.Black;
            this.optTipoAluno.Location = new Point(10, 20);
            this.optTipoAluno.Name = "optTipoAluno";
            this.optTipoAluno.Size = new Size(63, 23);
            this.optTipoAluno.TabIndex = 108;
            this.optTipoAluno.TabStop = true;
            this.optTipoAluno.Text = "&Aluno";
            this.ttpBase.SetToolTip(this.optTipoAluno, "Tipo para registro de acesso de aluno");
            this.optTipoAluno.UseVisualStyleBackColor = false;
            this.optTipoAluno.CheckedChanged += new EventHandler(this.optTipoAluno_CheckedChanged);
            // 
            // dtgPessoa
            // 
            this.dtgPessoa.AllowUserToAddRows = false;
            this.dtgPessoa.AllowUserToDeleteRows = false;
            this.dtgPessoa.BackgroundColor = Color.FromArgb(234, 234, 234);
            this.dtgPessoa.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgPessoa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPessoa.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPessoa.Columns.AddRange(new DataGridViewColumn[] {
            this.nome,
            this.situacao_base,
            this.detalhe,
            this.codigo,
            this.codigo_acesso,
            this.empresa_nome,
            this.tipo,
            this.id});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgPessoa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPessoa.EnableHeadersVisualStyles = false;
            this.dtgPessoa.Font = new Font("Segoe UI", 10F);
            this.dtgPessoa.IsAsyncDataBind = true;
            this.dtgPessoa.IsEnterToTab = true;
            this.dtgPessoa.Location = new Point(6, 127);
            this.dtgPessoa.MaintainSelection = true;
            this.dtgPessoa.Name = "dtgPessoa";
            this.dtgPessoa.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dtgPessoa.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgPessoa.RowHeadersWidth = 25;
            this.dtgPessoa.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgPessoa.RowSelectStyleFromColumn = null;
            this.dtgPessoa.Size = new Size(423, 211);
            this.dtgPessoa.StandardTab = true;
            this.dtgPessoa.TabIndex = 64;
            this.dtgPessoa.UseUniqueSelRow = true;
            this.dtgPessoa.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dtgPessoa_CellFormatting);
            // 
            // groupBoxCustomCmp1
            // 
            this.groupBoxCustomCmp1.BackColor = Color.Transparent;
            this.groupBoxCustomCmp1.Font = new Font("Segoe UI", 8F);
            this.groupBoxCustomCmp1.ForeColor = Color.White;
            this.groupBoxCustomCmp1.Location = new Point(287, 349);
            this.groupBoxCustomCmp1.Name = "groupBoxCustomCmp1";
            this.groupBoxCustomCmp1.Size = new Size(142, 8);
            this.groupBoxCustomCmp1.TabIndex = 62;
            this.groupBoxCustomCmp1.TabStop = false;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = Color.Transparent;
            this.labelCmp4.Font = new Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = Color.Black;
            this.labelCmp4.Location = new Point(2, 105);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new Size(199, 19);
            this.labelCmp4.TabIndex = 61;
            this.labelCmp4.Text = "Selecione a pessoa para Liberar";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = Color.Transparent;
            this.labelCmp1.Font = new Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = Color.Black;
            this.labelCmp1.Location = new Point(2, 55);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new Size(72, 19);
            this.labelCmp1.TabIndex = 56;
            this.labelCmp1.Text = "Filtrar por:";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new Font("Segoe UI", 10F);
            this.txtNome.ForeColor = Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new Point(6, 77);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(312, 25);
            this.txtNome.TabIndex = 55;
            this.txtNome.TextBoxType = default(TextBoxTypeList);
            this.txtNome.TextFormat = null;
            this.txtNome.KeyUp += new KeyEventHandler(this.txtPessoa_KeyUp);
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = true;
            this.txtObservacao.Location = new Point(6, 363);
            this.txtObservacao.MaxLength = 1024;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = ScrollBars.Vertical;
            this.txtObservacao.Size = new Size(423, 68);
            this.txtObservacao.TabIndex = 5;
            this.txtObservacao.TextBoxType = default(TextBoxTypeList);
            this.txtObservacao.TextFormat = null;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = Color.Transparent;
            this.labelCmp5.Font = new Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = Color.Black;
            this.labelCmp5.Location = new Point(1, 341);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new Size(288, 19);
            this.labelCmp5.TabIndex = 4;
            this.labelCmp5.Text = "Observação (Justificativa para Liberar manual)";
            // 
            // chkBuscaAgenda
            // 
            this.chkBuscaAgenda.AutoSize = true;
            this.chkBuscaAgenda.BackColor = Color.Transparent;
            this.chkBuscaAgenda.Font = new Font("Segoe UI", 10F);
            this.chkBuscaAgenda.ForeColor = Color.Black;
            this.chkBuscaAgenda.Location = new Point(324, 55);
            this.chkBuscaAgenda.Name = "chkBuscaAgenda";
            this.chkBuscaAgenda.Size = new Size(75, 23);
            this.chkBuscaAgenda.TabIndex = 114;
            this.chkBuscaAgenda.Text = "Agenda";
            this.ttpBase.SetToolTip(this.chkBuscaAgenda, "Opção para buscar pela agenda de atividade na data");
            this.chkBuscaAgenda.UseVisualStyleBackColor = false;
            this.chkBuscaAgenda.CheckedChanged += new EventHandler(this.chkBuscaAgenda_CheckedChanged);
            // 
            // tbcFiltro
            // 
            this.tbcFiltro.Controls.Add(this.tbpBase);
            this.tbcFiltro.Controls.Add(this.tbpClube);
            this.tbcFiltro.Cursor = Cursors.Default;
            this.tbcFiltro.Font = new Font("Segoe UI", 10F);
            this.tbcFiltro.ForeColor = Color.Black;
            this.tbcFiltro.Location = new Point(7, 55);
            this.tbcFiltro.Name = "tbcFiltro";
            this.tbcFiltro.SelectedIndex = 0;
            this.tbcFiltro.Size = new Size(446, 469);
            this.tbcFiltro.TabIndex = 30;
            this.tbcFiltro.SelectedIndexChanged += new EventHandler(this.tbcFiltro_SelectedIndexChanged);
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.dtpAgenda);
            this.tbpBase.Controls.Add(this.groupBoxCmp1);
            this.tbpBase.Controls.Add(this.optBuscaCodigo);
            this.tbpBase.Controls.Add(this.chkBuscaAgenda);
            this.tbpBase.Controls.Add(this.optBuscaNome);
            this.tbpBase.Controls.Add(this.labelCmp5);
            this.tbpBase.Controls.Add(this.pnlLegenda);
            this.tbpBase.Controls.Add(this.txtObservacao);
            this.tbpBase.Controls.Add(this.txtNome);
            this.tbpBase.Controls.Add(this.dtgPessoa);
            this.tbpBase.Controls.Add(this.labelCmp1);
            this.tbpBase.Controls.Add(this.groupBoxCustomCmp1);
            this.tbpBase.Controls.Add(this.labelCmp4);
            this.tbpBase.Location = new Point(4, 26);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Padding = new Padding(3);
            this.tbpBase.Size = new Size(438, 439);
            this.tbpBase.TabIndex = 0;
            this.tbpBase.Text = "Base";
            this.tbpBase.UseVisualStyleBackColor = true;
            // 
            // tbpClube
            // 
            this.tbpClube.Controls.Add(this.dtgPessoaClube);
            this.tbpClube.Controls.Add(this.groupBoxCustomCmp2);
            this.tbpClube.Controls.Add(this.labelCmp3);
            this.tbpClube.Controls.Add(this.txtObservacaoClube);
            this.tbpClube.Controls.Add(this.labelCmp15);
            this.tbpClube.Controls.Add(this.txtCpfClube);
            this.tbpClube.Controls.Add(this.optBuscaCodigoClube);
            this.tbpClube.Controls.Add(this.optBuscaNomeClube);
            this.tbpClube.Controls.Add(this.txtNomeClube);
            this.tbpClube.Controls.Add(this.labelCmp13);
            this.tbpClube.Controls.Add(this.labelCmp14);
            this.tbpClube.Location = new Point(4, 26);
            this.tbpClube.Name = "tbpClube";
            this.tbpClube.Padding = new Padding(3);
            this.tbpClube.Size = new Size(438, 439);
            this.tbpClube.TabIndex = 1;
            this.tbpClube.Text = "Clube";
            this.tbpClube.UseVisualStyleBackColor = true;
            // 
            // dtgPessoaClube
            // 
            this.dtgPessoaClube.AllowUserToAddRows = false;
            this.dtgPessoaClube.AllowUserToDeleteRows = false;
            this.dtgPessoaClube.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgPessoaClube.BackgroundColor = Color.FromArgb(234, 234, 234);
            this.dtgPessoaClube.ColEditableNameList = null;
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dtgPessoaClube.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgPessoaClube.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPessoaClube.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.situacao_clube,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dtgPessoaClube.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgPessoaClube.EnableHeadersVisualStyles = false;
            this.dtgPessoaClube.Font = new Font("Segoe UI", 10F);
            this.dtgPessoaClube.IsAsyncDataBind = true;
            this.dtgPessoaClube.IsEnterToTab = true;
            this.dtgPessoaClube.Location = new Point(6, 79);
            this.dtgPessoaClube.MaintainSelection = true;
            this.dtgPessoaClube.Name = "dtgPessoaClube";
            this.dtgPessoaClube.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle6.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dtgPessoaClube.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgPessoaClube.RowHeadersWidth = 25;
            this.dtgPessoaClube.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgPessoaClube.RowSelectStyleFromColumn = null;
            this.dtgPessoaClube.Size = new Size(423, 259);
            this.dtgPessoaClube.StandardTab = true;
            this.dtgPessoaClube.TabIndex = 118;
            this.dtgPessoaClube.UseUniqueSelRow = true;
            this.dtgPessoaClube.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dtgPessoaClube_CellFormatting);
            // 
            // groupBoxCustomCmp2
            // 
            this.groupBoxCustomCmp2.BackColor = Color.Transparent;
            this.groupBoxCustomCmp2.Font = new Font("Segoe UI", 8F);
            this.groupBoxCustomCmp2.ForeColor = Color.White;
            this.groupBoxCustomCmp2.Location = new Point(295, 349);
            this.groupBoxCustomCmp2.Name = "groupBoxCustomCmp2";
            this.groupBoxCustomCmp2.Size = new Size(140, 8);
            this.groupBoxCustomCmp2.TabIndex = 133;
            this.groupBoxCustomCmp2.TabStop = false;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = Color.Transparent;
            this.labelCmp3.Font = new Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = Color.Black;
            this.labelCmp3.Location = new Point(1, 341);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new Size(288, 19);
            this.labelCmp3.TabIndex = 131;
            this.labelCmp3.Text = "Observação (Justificativa para Liberar manual)";
            // 
            // txtObservacaoClube
            // 
            this.txtObservacaoClube.AutoSizeFont = false;
            this.txtObservacaoClube.BackColor = Color.White;
            this.txtObservacaoClube.BoundText = "";
            this.txtObservacaoClube.Font = new Font("Segoe UI", 10F);
            this.txtObservacaoClube.ForeColor = Color.Black;
            this.txtObservacaoClube.IsEnterIgnoreTab = true;
            this.txtObservacaoClube.Location = new Point(6, 363);
            this.txtObservacaoClube.MaxLength = 1024;
            this.txtObservacaoClube.Multiline = true;
            this.txtObservacaoClube.Name = "txtObservacaoClube";
            this.txtObservacaoClube.ScrollBars = ScrollBars.Vertical;
            this.txtObservacaoClube.Size = new Size(423, 68);
            this.txtObservacaoClube.TabIndex = 132;
            this.txtObservacaoClube.TextBoxType = default(TextBoxTypeList);
            this.txtObservacaoClube.TextFormat = null;
            // 
            // labelCmp15
            // 
            this.labelCmp15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = Color.Transparent;
            this.labelCmp15.Font = new Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = Color.Black;
            this.labelCmp15.Location = new Point(306, 6);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new Size(97, 19);
            this.labelCmp15.TabIndex = 130;
            this.labelCmp15.Text = "Filtrar por CPF";
            // 
            // txtCpfClube
            // 
            this.txtCpfClube.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCpfClube.AutoSizeFont = false;
            this.txtCpfClube.BackColor = Color.White;
            this.txtCpfClube.BoundText = "";
            this.txtCpfClube.Font = new Font("Segoe UI", 10F);
            this.txtCpfClube.ForeColor = Color.Black;
            this.txtCpfClube.IsEnterIgnoreTab = false;
            this.txtCpfClube.Location = new Point(310, 28);
            this.txtCpfClube.MaxLength = 25;
            this.txtCpfClube.Name = "txtCpfClube";
            this.txtCpfClube.Size = new Size(119, 25);
            this.txtCpfClube.TabIndex = 129;
            this.txtCpfClube.TextBoxType = default(TextBoxTypeList);
            this.txtCpfClube.TextFormat = null;
            this.txtCpfClube.KeyUp += new KeyEventHandler(this.txtCpfClube_KeyUp);
            // 
            // optBuscaCodigoClube
            // 
            this.optBuscaCodigoClube.AutoSize = true;
            this.optBuscaCodigoClube.BackColor = Color.Transparent;
            this.optBuscaCodigoClube.Font = new Font("Segoe UI", 10F);
            this.optBuscaCodigoClube.ForeColor = Color.Black;
            this.optBuscaCodigoClube.Location = new Point(146, 5);
            this.optBuscaCodigoClube.Name = "optBuscaCodigoClube";
            this.optBuscaCodigoClube.Size = new Size(84, 23);
            this.optBuscaCodigoClube.TabIndex = 122;
            this.optBuscaCodigoClube.TabStop = true;
            this.optBuscaCodigoClube.Text = "Matrícula";
            this.ttpBase.SetToolTip(this.optBuscaCodigoClube, "Opção para buscar pela matrícula");
            this.optBuscaCodigoClube.UseVisualStyleBackColor = false;
            // 
            // optBuscaNomeClube
            // 
            this.optBuscaNomeClube.AutoSize = true;
            this.optBuscaNomeClube.BackColor = Color.Transparent;
            this.optBuscaNomeClube.Font = new Font("Segoe UI", 10F);
            this.optBuscaNomeClube.ForeColor = Color.Black;
            this.optBuscaNomeClube.Location = new Point(80, 5);
            this.optBuscaNomeClube.Name = "optBuscaNomeClube";
            this.optBuscaNomeClube.Size = new Size(64, 23);
            this.optBuscaNomeClube.TabIndex = 121;
            this.optBuscaNomeClube.TabStop = true;
            this.optBuscaNomeClube.Text = "Nome";
            this.ttpBase.SetToolTip(this.optBuscaNomeClube, "Opção para buscar pelo nome da pessoa");
            this.optBuscaNomeClube.UseVisualStyleBackColor = false;
            // 
            // txtNomeClube
            // 
            this.txtNomeClube.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNomeClube.AutoSizeFont = false;
            this.txtNomeClube.BackColor = Color.White;
            this.txtNomeClube.BoundText = "";
            this.txtNomeClube.Font = new Font("Segoe UI", 10F);
            this.txtNomeClube.ForeColor = Color.Black;
            this.txtNomeClube.IsEnterIgnoreTab = false;
            this.txtNomeClube.Location = new Point(6, 28);
            this.txtNomeClube.MaxLength = 255;
            this.txtNomeClube.Name = "txtNomeClube";
            this.txtNomeClube.Size = new Size(299, 25);
            this.txtNomeClube.TabIndex = 115;
            this.txtNomeClube.TextBoxType = default(TextBoxTypeList);
            this.txtNomeClube.TextFormat = null;
            this.txtNomeClube.KeyUp += new KeyEventHandler(this.txtNomeClube_KeyUp);
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = Color.Transparent;
            this.labelCmp13.Font = new Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = Color.Black;
            this.labelCmp13.Location = new Point(2, 6);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new Size(72, 19);
            this.labelCmp13.TabIndex = 116;
            this.labelCmp13.Text = "Filtrar por:";
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = Color.Transparent;
            this.labelCmp14.Font = new Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = Color.Black;
            this.labelCmp14.Location = new Point(2, 57);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new Size(277, 19);
            this.labelCmp14.TabIndex = 117;
            this.labelCmp14.Text = "Selecione a pessoa para Liberar ou Importar";
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 200;
            // 
            // situacao_base
            // 
            this.situacao_base.DataPropertyName = "situacao";
            this.situacao_base.HeaderText = "Acesso";
            this.situacao_base.Name = "situacao_base";
            this.situacao_base.ReadOnly = true;
            // 
            // detalhe
            // 
            this.detalhe.DataPropertyName = "detalhe";
            this.detalhe.HeaderText = "Detalhe";
            this.detalhe.Name = "detalhe";
            this.detalhe.ReadOnly = true;
            this.detalhe.Width = 250;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Matrícula";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            // 
            // codigo_acesso
            // 
            this.codigo_acesso.DataPropertyName = "codigo_acesso";
            this.codigo_acesso.HeaderText = "Código de Acesso";
            this.codigo_acesso.Name = "codigo_acesso";
            this.codigo_acesso.ReadOnly = true;
            this.codigo_acesso.Width = 150;
            // 
            // empresa_nome
            // 
            this.empresa_nome.DataPropertyName = "empresa_nome";
            this.empresa_nome.HeaderText = "Unidade";
            this.empresa_nome.Name = "empresa_nome";
            this.empresa_nome.ReadOnly = true;
            this.empresa_nome.Width = 200;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "[tipo]";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nome";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // situacao_clube
            // 
            this.situacao_clube.DataPropertyName = "situacao";
            this.situacao_clube.HeaderText = "Acesso";
            this.situacao_clube.Name = "situacao_clube";
            this.situacao_clube.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "empresa_nome";
            this.dataGridViewTextBoxColumn6.HeaderText = "Unidade";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "cpf";
            this.dataGridViewTextBoxColumn5.HeaderText = "CPF";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "detalhe";
            this.dataGridViewTextBoxColumn3.HeaderText = "Detalhe";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn4.HeaderText = "Matrícula";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "tipo";
            this.dataGridViewTextBoxColumn7.HeaderText = "[tipo]";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn8.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // RegistroAcessoEditorFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(460, 558);
            this.MaximumSize = new Size(460, 558);
            this.MinimumSize = new Size(460, 558);
            this.Name = "RegistroAcessoEditorFrm";
            this.Text = "Registro de Acesso - Liberar";
            this.Title = "Registro de Acesso - Liberar";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlLegenda.ResumeLayout(false);
            this.pnlLegenda.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            ((ISupportInitialize)(this.dtgPessoa)).EndInit();
            this.tbcFiltro.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.tbpBase.PerformLayout();
            this.tbpClube.ResumeLayout(false);
            this.tbpClube.PerformLayout();
            ((ISupportInitialize)(this.dtgPessoaClube)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
