/*
 * Edits one AlunoFichaTreinoPst record, which ties an AlunoPst to a FichaTreinoPst and holds the
 * list of exercises shown in the grid. Preencher sets up the window menu and resets the exercise
 * panel, and Carregar loads the selected entry through CarregarAluno. Validar checks the status
 * combo and asks for confirmation before the "EN" and "PD"→"AT" changes. Salvar copies the
 * controls into the record, or into a new one, and records whether it was closed in UseModoEnc.
 * ShowSavedMessage then reads that flag, may reload the student, and always clears UseAutoSalvar,
 * which Aguardar polls. ShowErrorMessage also clears it.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using GroupBoxCmp = Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp;
using PanelCmp = Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp;
using PanelCustomCmp = Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
	public partial class AlunoFichaTreinoEditorFrm : BaseEditorFrm {
		#region Atributos Privados.
		/// <summary>
		/// Null means no saved sheet is loaded. Salvar creates a record when this is null and
		/// stores it back here, and ShowSavedMessage sets it to null again so the student is
		/// reloaded.
		/// </summary>
		private AlunoFichaTreinoPst AlunoFichaTreinoEdit;
		private FichaTreinoPst FichaTreinoEdit;
		private DataRow AlunoExercicioEdit;
		private AlunoPst AlunoEdit;
		/// <summary>
		/// Re-enabled by both ShowSavedMessage and ShowErrorMessage, so the button comes back
		/// whether the save succeeds or fails.
		/// </summary>
		private ButtonCmp btnExercClicked;
		/// <summary>
		/// Assigned only when Preencher creates the item, which starts disabled. If an item with
		/// the same text already exists, this stays as it was.
		/// </summary>
		private ToolStripMenuItemCmp mnuEncerrar;
		#endregion Atributos Privados.

		#region Componentes.
		private System.ComponentModel.IContainer components;
		private GroupBoxCmp grpExerc;
		private TextBoxCmp txtExercInterv;
		private LabelCmp labelCmp9;
		private TextBoxCmp txtExercRepeticao;
		private LabelCmp labelCmp8;
		private TextBoxCmp txtExercSerie;
		private LabelCmp labelCmp7;
		private LabelCmp lblExercicioDesc;
		private LabelCmp labelCmp4;
		private ComboBoxCmp cmbExercDivisao;
		private DataGridViewCmp dtgExerc;
		private ButtonCmp btnExercAplicar;
		private GroupBoxCmp groupBoxCmp3;
		private ButtonCmp btnExercAdicionar;
		private ButtonCmp btnExercRemover;
		private PictureBoxCmp pctImagem;
		private ComboBoxCmp cmbExercDescricao;
		private ButtonCmp btnExercDesfazer;
		private ButtonCmp btnExercDescer;
		private ButtonCmp btnExercSubir;
		private GroupBoxCmp groupBoxCmp8;
		private TextBoxCmp txtExercObservacao;
		private LabelCmp labelCmp18;
		private GroupBoxCmp grpFicha;
		private LabelCmp labelCmp21;
		private LabelCmp labelCmp20;
		private ComboBoxCmp cmbFichaProfessor;
		private GroupBoxCmp groupBoxCmp9;
		private ButtonCmp btnFichaCalcularValidade;
		private LabelCmp labelCmp17;
		private DateTimePickerCmp dtpFichaDtValidade;
		private LabelCmp labelCmp16;
		private TextBoxCmp txtFichaSessoes;
		private ComboBoxCmp cmbFichaFreq;
		private LabelCmp labelCmp15;
		private LabelCmp labelCmp10;
		private ComboBoxCmp cmbFichaObjetivo;
		private ComboBoxCmp cmbFichaStatus;
		private TextBoxCmp txtFichaObservacao;
		private LabelCmp labelCmp2;
		private TextBoxCmp txtFichaDescricao;
		private LabelCmp lblNome;
		private TextBoxCmp txtExercCarga;
		private LabelCmp labelCmp23;
		private TextBoxCmp txtFichaAutorizador;
		private AlunoResumoUsc uscAlunoResumo;
		private CheckBoxCmp chkAutoSalvar;
		private CheckBoxCmp chkFixar;
		private ButtonCmp btnExercRepetir;
		private Label label3;
		private Label label1;
		private Label label2;
		private ButtonCmp btnExercCopiar;
		private Label label4;
		private PanelCustomCmp pnlValorCanc;
		private PanelCmp pnlExercAtrib;
		private PanelCmp pnlExercAcoes;
		private LinkLabelCmp lnkExercicioIncluir;
		private LinkLabelCmp lnkExercicioFiltrar;
		private LabelCustomCmp lblAutoSalvar;
		private LabelCustomCmp labelCustomCmp1;
		private LinkLabelCustomCmp lnkStatus;
		private LinkLabelCustomCmp lnkDicaHistMudanca;
		private LinkLabelCustomCmp lnkDicaRealizacao;
		private LinkLabelCustomCmp lnkDicaMudarFicha;
		private LabelCustomCmp labelCustomCmp2;
		private GroupBoxCmp groupBoxCmp1;
		private LinkLabelCustomCmp lnkDicaPrescritorAutorizador;
		private ExclamationMessageCmp uscAlertaExercicio;
		private DataGridViewTextBoxColumn divisao;
		private DataGridViewTextBoxColumn descricao;
		private DataGridViewTextBoxColumn observacao;
		private DataGridViewTextBoxColumn serie;
		private DataGridViewTextBoxColumn repeticao;
		private DataGridViewTextBoxColumn intervalo;
		private DataGridViewTextBoxColumn carga;
		private DataGridViewTextBoxColumn id;
		#endregion Componentes.

		#region Propriedades Publicas.
		/// <summary>
		/// Set by Salvar when the saved status is "EN". ShowSavedMessage reads it to offer a new
		/// prescription instead of the normal message.
		/// </summary>
		public bool UseModoEnc {
			set;
			get;
		}
		public bool UseModoAut {
			set;
			get;
		}
		/// <summary>
		/// Set at the start of Preencher: true when FormActionType is Details.
		/// </summary>
		public bool UseModoDet {
			set;
			get;
		}
		/// <summary>
		/// Cleared in the finally of ShowSavedMessage and in ShowErrorMessage. Aguardar loops while
		/// it is true.
		/// </summary>
		public bool UseAutoSalvar {
			set;
			get;
		}
		/// <summary>
		/// Reset to 0 each time ShowSavedMessage reloads the student after a save.
		/// </summary>
		public int AlunoFichaTreinoDetalheId {
			set;
			get;
		}
		#endregion Propriedades Publicas.

		#region Propriedades Privadas.
		/// <summary>
		/// Company external code and the machine IP, joined by a pipe.
		/// </summary>
		private string EmpresaCod {
			get {
				return Global.Empresa.CodigoExterno + "|" + ContextHlp.GetIP();
			}
		}
		#endregion Propriedades Privadas.

		#region Eventos Herdados.
		protected override void Preencher() {
			ToolStripMenuItemCmp mnuItem = null;
			string Text;
			try {
				//Variáveis
				UseModoDet = FormActionType.Equals(FormActionTypeList.Details);

				//Item de encerrar ficha de treino.
				Text = "Encerrar";
				// Each item is added only when no item with the same text exists, so running
				// Preencher again does not duplicate menu entries or their handlers.
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuEncerrar",
						Image = GetIcon(Global.CurrentResources, "Executar")
					};
					mnuItem.Click += new EventHandler(mnuEncerrar_Click);
					mnuItem.Enabled = false;
					// Inserted at position 1 instead of appended, so it sits right after the first
					// existing menu item.
					mnuJanela.Items.Insert(1, mnuItem);
					mnuEncerrar = mnuItem;
				}

				//Item de copiar as instruções do treino.
				Text = "Copiar";
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuCopiar",
						Image = GetIcon(Global.CurrentResources, "Copiar")
					};
					mnuItem.Click += new EventHandler(mnuCopiar_Click);
					mnuJanela.Items.Add(mnuItem);
				}

				//Item de importar exercícios do treino.
				Text = "Importar";
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuImportar",
						Image = GetIcon(Global.CurrentResources, "Importar"),
						Enabled = !UseModoDet
					};
					mnuItem.Click += new EventHandler(mnuImportar_Click);
					mnuJanela.Items.Add(mnuItem);
				}

				//Item de converter o treino montado em treino padrão.
				Text = "Converter";
				// Enabled only outside details mode and for users whose group code is not
				// ADMINISTRADOR. The & does not short-circuit, so the group lookup runs even in
				// details mode.
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuConverter",
						Image = GetIcon(Global.CurrentResources, "Executar"),
						Enabled = !UseModoDet & !((GrupoMdl)((FuncionarioMdl)Global.Funcionario).Grupo).Codigo.Equals(GrupoEnm.ADMINISTRADOR)
					};
					mnuItem.Click += new EventHandler(mnuConverter_Click);
					mnuJanela.Items.Add(mnuItem);
				}

				//Item para confirmar a situação do treino do aluno.
				Text = "Confirmar";
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuConfirmar",
						Image = GetIcon(Global.CurrentResources, "Aplicar"),
						Enabled = !UseModoDet
					};
					mnuItem.Click += new EventHandler(mnuConfirmar_Click);
					mnuJanela.Items.Add(mnuItem);
				}

				//Item para enviar a ficha através da notificação.
				Text = "Enviar";
				// The parent item has no Click handler. Only its two named drop-down entries react
				// to a click.
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuEnviar",
						Image = GetIcon(Global.CurrentResources, "Enviar")
					};
					mnuJanela.Items.Add(mnuItem);

					mnuItem.DropDownItems.Add("Treino por WhatsApp", null, mnuNotifWha_Click).Name = "mnuEnviarWha";
					mnuItem.DropDownItems.Add("Treino por Mensagem de Texto (SMS)", null, mnuNotifSms_Click).Name = "mnuEnviarSms";
				}

				//Item para imprimir a ficha.
				Text = "Imprimir";
				if (!mnuJanela.ItemTextExists(Text)) {
					mnuItem = new ToolStripMenuItemCmp {
						Text = Text,
						Name = "mnuImprimir",
						Image = GetIcon(Global.CurrentResources, "Comprovante")
					};
					mnuItem.Click += new EventHandler(mnuImprimir_Click);
					mnuJanela.Items.Add(mnuItem);
				}

				//Carrega a lista de atividades a realizar.
				CarregarListaExercicio();

				//Carrega a situação atual.
				LimparImagem();
				HabilitarAplicarExerc(0);
				HabilitarPreenchExerc(false, 1);

				//Limpar exercício.
				CarregarAlunoExercicio(-1);
				// Autosave stays off and locked until ShowSavedMessage sees a saved sheet with Id
				// > 0.
				chkAutoSalvar.Checked = false;
				chkAutoSalvar.Enabled = false;
				chkFixar.Checked = true;

				//Modo de detalhes
				if (UseModoDet) {
					btnFichaCalcularValidade.Enabled = false;
					HabilitarAplicarExerc(-1);
					// The grid stays enabled in details mode even though applying exercise changes
					// is set to -1.
					dtgExerc.Enabled = true;
					grpExerc.Tag = true;
				}
				// Holds the observation text that ShowSavedMessage keeps when the user starts a
				// new prescription after closing one.
				txtFichaObservacao.Text = UltObs;

				//Habilitar ou ocultar item para incluir exercício.
				lnkExercicioIncluir.Enabled = Program.MdiInstance.UseInclusaoExercicio;

				//Foco no campo descrição da ficha de treino.
				txtFichaDescricao.Focus();
			} finally {
				mnuItem = null;
			}
		}
		/// <summary>
		/// The selected value is converted to int and passed as the student id. Nothing loads when
		/// the list is null.
		/// </summary>
		protected override void Carregar(int Index) {
			if (ObjectSelectedList != null) {
				CarregarAluno(Convert.ToInt32(ObjectSelectedList[Index]), true);
			}
		}
		protected override bool Validar() {
			AlunoFichaTreinoPst AlunoFichaTreino = AlunoFichaTreinoEdit;

			try {
				//Verifica se pode salvar.
				bool UseOK = true;
				bool ComboOK = false;
				string Value = cmbFichaStatus.Text;

				// The typed status must match one combo item exactly, by case-sensitive string
				// Equals. For example, "at" does not match "AT".
				foreach (Object Item in cmbFichaStatus.Items) {
					if (Convert.ToString(Item).Equals(Value)) {
						ComboOK = true;
						break;
					}
				}

				if (!ComboOK) {
					// An invalid status throws instead of returning false.
					throw new ExceptionHlp(DesktopMsg.TREINO_STATUS_INVAL);
				} else if (AlunoFichaTreino != null) {
					//Validar encerramento do treino.
					if (Value.Equals("EN") && ShowDialogQuestion("Confirma o encerramento da ficha de treino atual?" + ContextHlp.NEW_LINE
					+ "Permanecerá no histórico de treino do aluno.") != DialogResult.Yes) {
						// The closing confirmation is asked only for an existing sheet. A new
						// sheet (null) skips both prompts.
						UseOK = false;
					}

					//Validar autorização do treino.
					if (Value.Equals("AT") && !string.IsNullOrEmpty(AlunoFichaTreino.Status) && AlunoFichaTreino.Status.Equals("PD")
					&& ShowDialogQuestion("Confirma a autorização da ficha de treino atual?" + ContextHlp.NEW_LINE
					+ "O aluno poderá usar.") != DialogResult.Yes) {
						// The question is asked only on a "PD"→"AT" change. A sheet already "AT",
						// or with an empty status, saves without asking.
						UseOK = false;
					}
				}

				//Retorna, se pode salvar ou não.
				return UseOK;
			} finally {
				AlunoFichaTreino = null;
			}
		}
		protected override DataActionItf Salvar(ref string SavedMessage) {
			// One server timestamp is used for both DataAbertura and the audit text.
			DateTime DateServer = Sql.GetDate();
			AlunoFichaTreinoPst AlunoFichaTreino = AlunoFichaTreinoEdit;

			// A record is created only when nothing is loaded. The professor is taken from the
			// combo only here, so an existing sheet keeps its stored professor.
			if (AlunoFichaTreino == null) {
				AlunoFichaTreino = new AlunoFichaTreinoPst {
					Empresa = new EmpresaPst {
						Id = AlunoEdit.Empresa.Id
					},
					FichaTreino = FichaTreinoEdit,
					Aluno = AlunoEdit,
					DataAbertura = DateServer,
					Professor = new FuncionarioPst {
						Id = Convert.ToInt32(cmbFichaProfessor.SelectedValue)
					}
				};
			}
			if (cmbFichaStatus.Text.Equals("AT") && !string.IsNullOrEmpty(AlunoFichaTreino.Status) && AlunoFichaTreino.Status.Equals("PD")) {
				AlunoFichaTreino.Autorizador = new FuncionarioPst {
					Id = Global.Funcionario.Id
				};
			}
			AlunoFichaTreino.Status = cmbFichaStatus.Text;
			// For example: "<user> - <formatted server date> - Edit".
			AlunoFichaTreino.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DateServer) + " - " + FormActionType;
			// Reset first so an unselected combo saves NULL_VALUE. Otherwise SelectedIndex is cast
			// directly, for example index 2 becomes enum value 2, so item order must match the
			// enum.
			AlunoFichaTreino.Objetivo = TreinoObjetivoEnm.NULL_VALUE;
			
			if (cmbFichaObjetivo.IsSelected) {
				AlunoFichaTreino.Objetivo = (TreinoObjetivoEnm)cmbFichaObjetivo.SelectedIndex;
			}
			AlunoFichaTreino.Descricao = txtFichaDescricao.Text;
			// Empty text saves 0. Non-numeric text makes Convert.ToInt16 throw.
			AlunoFichaTreino.Frequencia = 0;

			if (!string.IsNullOrEmpty(cmbFichaFreq.Text)) {
				AlunoFichaTreino.Frequencia = Convert.ToInt16(cmbFichaFreq.Text);
			}
			AlunoFichaTreino.DataValidade = dtpFichaDtValidade.Value;
			AlunoFichaTreino.Sessoes = FormatterHlp.FormatStringToInt16(txtFichaSessoes.Text, "sessões", true);
			AlunoFichaTreino.Observacao = txtFichaObservacao.Text;
			AlunoFichaTreino.AlunoExercicioList = ObterExercicioList();

			//Retorna o objeto editado.
			UseModoEnc = AlunoFichaTreino.Status.Equals("EN");
			// The saved instance is kept so ShowSavedMessage can check its Id and reuse it on the
			// next save.
			AlunoFichaTreinoEdit = AlunoFichaTreino;
			return AlunoFichaTreino;
		}
		protected override void ShowSavedMessage(string SavedMessage) {
			try {
				//Libera os botões.
				if (btnExercClicked != null) {
					btnExercClicked.Enabled = true;
				}

				//Mostra menssagem de sucesso.
				if (!UseAutoSalvar) {
					// The window closes after the message unless the user chooses a new
					// prescription below.
					UseManterJanela = false;

					//Ficha encerrada, pergunta se quer cadastrar uma nova.
					if (UseModoEnc) {
						// Yes clears the current sheet, keeps the window open and reloads the same
						// student, with the observation kept in UltObs.
						if (ShowDialogQuestion(SavedMessage + ContextHlp.NEW_LINE + "Deseja prescrever um novo treino para o aluno?").Equals(DialogResult.Yes)) {
							AlunoFichaTreinoEdit = null;
							UseManterJanela = true;
							AlunoFichaTreinoDetalheId = 0;
							UltObs = txtFichaObservacao.Text;
							CarregarAluno(AlunoEdit.Id, true);
						}
					}
					//Ficha normal.
					else {
						// The base success message is shown only for sheets that were not closed.
						base.ShowSavedMessage(SavedMessage);
					}
				}

				//Ficha nova: recarrega o aluno com a ficha gravada (Id e exercícios gravados).
				if (AlunoFichaTreinoEdit != null && AlunoFichaTreinoEdit.Id == 0) {
					// This is skipped when the closed-sheet branch above already set the record to
					// null.
					AlunoFichaTreinoEdit = null;
					AlunoFichaTreinoDetalheId = 0;
					CarregarAluno(AlunoEdit.Id, true);
				}

				//Habilita o autosalvar para o usuário decidir.
				if (AlunoFichaTreinoEdit != null && AlunoFichaTreinoEdit.Id > 0) {
					// Later saves run as Edit, and autosave is turned on and unlocked for the
					// user.
					FormActionType = FormActionTypeList.Edit;
					chkAutoSalvar.Enabled = true;
					chkAutoSalvar.Checked = true;
				}

				//Caso a Ficha de Exercício for Salva sem exercicios
				if (dtgExerc.Rows.Count == 0) {
					// The log line records the sheet description and the student name.
					Global.Funcionario.IncluirLog("SALVOU A FICHA DE TREINO [" + txtFichaDescricao.Text + "] DO ALUNO [" + AlunoEdit.Nome + "] SEM NENHUM EXERCÍCIO: ", ContextHlp.GetHostName());
				}
			} finally {
				// This runs in a finally so that an exception in the dialog or the reload still
				// releases Aguardar.
				UseAutoSalvar = false;
			}
		}
		protected override void ShowErrorMessage(Exception Except) {
			// The base message is shown first, then the same clean-up as after a successful save.
			base.ShowErrorMessage(Except);

			//Libera os botões.
			if (btnExercClicked != null) {
				btnExercClicked.Enabled = true;
			}

			//Desabilita autosalvar.
			UseAutoSalvar = false;
		}
		#endregion Eventos Herdados.

		#region Eventos Privados.
		/// <summary>
		/// Blocks the calling thread in 100 ms steps until UseAutoSalvar is cleared by
		/// ShowSavedMessage or ShowErrorMessage. The save runs on the window's thread and calls one
		/// of them before it returns (the auto-saves pass UseExibirMensagem), so nothing is pending here.
		/// </summary>
		private void Aguardar() {
			//Manter enqunato salva o exercício.
			while (UseAutoSalvar) {
				// No timeout: the loop ends only when UseAutoSalvar becomes false.
				Thread.Sleep(100);
			}
		}
		/// <summary>
		/// Modo 0 changes only visibility and keeps the last text. Modo 1 and 2 set the include and
		/// change texts. Any other value behaves like 0.
		/// </summary>
		private void ExibirAlerta(bool UseExibir, short Modo = 0) {
			//Exiibir ou executar.
			uscAlertaExercicio.Visible = UseExibir;
			if (UseExibir) {
				uscAlertaExercicio.BringToFront();
			}
			//Ocultar alerta.
			else {
				uscAlertaExercicio.SendToBack();
			}

			//Alterar o texto.
			if (Modo.Equals(1)) {
				uscAlertaExercicio.ExclamationText = "INCLUINDO EXERCÍCIO...";

			//Alterando o exercício
			} else if (Modo.Equals(2)) {
				uscAlertaExercicio.ExclamationText = "ALTERANDO EXERCÍCIO...";
			}
		}
		private void BuscarAluno(out DataRow Row) {
			List<Object> Values = null;
			DataTable Table = null;

			try {
				//Variáveis.
				ShowWait();
				// Row starts as null and keeps that value unless exactly one student is selected
				// and exactly one row comes back.
				Row = null;

				//Pesquisa aluno com status ativo.
				AlunoPesquisaFrm Frm = new AlunoPesquisaFrm(false) { UseManterJanela = false };
				Frm.PreFilters = new List<BaseMdl.Filter>();
				// The search dialog is limited to students with status 'AT' in the current
				// company.
				Frm.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
				Frm.PreFilters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));
				Frm.ShowDialog(this);

				//Obter Seleção.
				Values = Frm.ObterSelecao("");
				if (Values != null) {
					// Zero or several selections leave Row null.
					if (Values.Count.Equals(1)) {
						AlunoPst Aluno = new AlunoPst();
						Aluno.Filters = new List<BaseMdl.Filter>();
						// The selection is looked up again by id to get the full DataRow.
						Aluno.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equals, Convert.ToInt32(Values[0])));
						Table = Aluno.Pesquisar();

						//Retornar Linha
						if (Table != null) {
							if (Table.Rows.Count.Equals(1)) {
								Row = Table.Rows[0];
							}
						}
					}
				}
			} finally {
				Table = null;
				Values = null;
				// HideWait is in the finally so the ShowWait indicator is always removed, even if
				// the dialog or the query throws.
				HideWait();
			}
		}
		#endregion Eventos Privados.
	}
}
