/*
 * Edits one weekly class schedule entry through BaseEditorFrm's Preencher, Carregar and Salvar
 * overrides. Preencher prepares the tabs, the professor list and, outside Academia, the definition
 * template. Carregar converts the chosen ObjectSelectedList entry into an id and copies that
 * HorarioAulaPst into the controls. Salvar writes the controls back into that same object, or into
 * a new active record for the current company. The HorarioAulaEdit field links loading and saving,
 * so a day or professor left blank on save keeps the value that was loaded. The designer section
 * builds a fixed-size 531 by 378 form with the Cadastro and Observação tabs.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Treino.Forms.Atividade
{
	/// <summary>
	///   Janela padrão de edição/inclusão de registros da aplicação
	/// </summary>
	public class HorarioAulaEditorFrm : BaseEditorFrm
	{
		/// <summary>
		///   Necessária para designer.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		///   Objeto que contém o HorarioAula que está sendo editado/incluído na página
		/// </summary>
		private HorarioAulaPst HorarioAulaEdit;

		/// <summary>
		///   Preenche os controles com dados e estabelece opções default
		/// </summary>
		protected override void Preencher()
		{
			// Opens on the Cadastro tab, where the required day, hour and name fields are.
			tbcHorarioAula.SelectTab(0);

			// Products other than Academia use the second tab as a definition page, seeded from
			// the WOD_TEMPLATE parameter.
			if (Global.APP_PRODUCT != "Academia")
			{
				tbpObservacao.Text = "Definição";
				// The parameter holds the two characters backslash and n as line breaks, so "A\nB"
				// becomes two lines. Carregar then sets txtObs to the record's Observacao.
				txtObs.Text = Global.Parametro.GetValor("WOD_TEMPLATE", true, "")
					.Replace("\\n", ContextHlp.NEW_LINE);
			}

			// The combo shows each professor's "nome" and uses "id" as its value, which is what
			// Carregar sets through SelectedValue and what Salvar reads back.
			cmbRealizador.LoadDataSource("nome", "id", Global.Professores, true, false);

			// Starts the cursor on the day, the first required field.
			cmbDia.Focus();
		}

		/// <summary>
		///   Carrega um objeto para que possa ser mostrado e editado
		/// </summary>
		protected override void Carregar(int Index)
		{
			// With no selection list, HorarioAulaEdit stays null, so Salvar builds a new active
			// record for the current company.
			if (ObjectSelectedList != null)
			{
				// The entry at Index is converted to an int id for the HorarioAulaPst constructor,
				// and Salvar later fills and returns this same object.
				HorarioAulaEdit = new HorarioAulaPst(Convert.ToInt32(ObjectSelectedList[Index]));
				// Dia is used directly as the list index, and item 0 is blank, so 1 is DOMINGO
				// through 7 SÁBADO.
				cmbDia.SelectedIndex = (int)HorarioAulaEdit.Dia;
				// Shown as text in txtHora, which holds at most five characters in the HH:mm
				// format, for example 07:30.
				txtHora.Text = FormatterHlp.ConvertTimeSpanToText(HorarioAulaEdit.Inicio);
				txtNome.Text = HorarioAulaEdit.Nome;
				// Without a Funcionario, the professor combo stays as Preencher left it.
				if (HorarioAulaEdit.Funcionario != null)
				{
					cmbRealizador.SelectedValue = HorarioAulaEdit.Funcionario.Id;
					// On delete, the name is loaded and written to the combo text instead of
					// relying on the SelectedValue match.
					if (FormActionType == FormActionTypeList.Deletar)
					{
						HorarioAulaEdit.Funcionario.Carregar();
						cmbRealizador.Text = ((FuncionarioMdl)HorarioAulaEdit.Funcionario).Nome;
					}
				}
				txtLocal.Text = HorarioAulaEdit.Local;
				txtDuracao.Text = Convert.ToString(HorarioAulaEdit.Duracao);
				txtPublico.Text = HorarioAulaEdit.Publico;
				// Salvar stores blank thresholds and limit as 0, so after a save and reload those
				// fields show "0" instead of staying empty.
				txtAudBaixa.Text = Convert.ToString(HorarioAulaEdit.AudienciaBaixa);
				txtAudRegular.Text = Convert.ToString(HorarioAulaEdit.AudienciaRegular);
				txtLimite.Text = Convert.ToString(HorarioAulaEdit.Limite);
				// Any value other than true selects NÃO at index 0.
				cmbUseCheckIn.SelectedIndex = HorarioAulaEdit.UseCheckIn == true ? 1 : 0;
				txtObs.Text = HorarioAulaEdit.Observacao;
			}
		}

		/// <summary>
		///   Devolve um FORMULARIO com os dados preenchidos no controles da página
		/// </summary>
		protected override DataActionItf Salvar(ref string SavedMessage)
		{
			// Se for um novo formulario
			HorarioAulaPst horarioAula = HorarioAulaEdit ?? new HorarioAulaPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };

			// The type follows the product only, so saving an existing record can change its Tipo.
			horarioAula.Tipo = (Global.APP_PRODUCT != "Academia") ? HorarioAulaTipoEnm.WOD : HorarioAulaTipoEnm.ATIVIDADE;

			// The audit text joins user, server time and action, for example "joao - <date> -
			// Alterar".
			horarioAula.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + FormActionType;

			// Index 0 is the blank item, so Dia is left unchanged. A new record keeps its default,
			// and an edited record keeps its stored day.
			if (cmbDia.SelectedIndex > 0)
				horarioAula.Dia = Convert.ToInt16(cmbDia.SelectedIndex);

			horarioAula.Inicio = FormatterHlp.ConvertTextToTimeSpan(txtHora.Text, "hora");

			horarioAula.Nome = txtNome.Text;

			// With nothing selected, an edited record keeps its previous Funcionario, because
			// HorarioAulaEdit is reused.
			if (cmbRealizador.IsSelected)
			{
				// Replaces any loaded Funcionario with a new object that carries only the selected
				// id.
				horarioAula.Funcionario = new FuncionarioPst();
				horarioAula.Funcionario.Id = Convert.ToInt32(cmbRealizador.SelectedValue);
			}

			horarioAula.Local = txtLocal.Text;

			// Unlike the three values below, the duration is parsed without an IsFilled check, and
			// its MaxLength of 3 caps it at 999 minutes.
			horarioAula.Duracao = FormatterHlp.FormatStringToInt16(txtDuracao.Text, "duração", true);

			horarioAula.Publico = txtPublico.Text;

			// Empty thresholds and limit are saved as 0. MaxLength 3 keeps typed values at 999 or
			// below, which fits Int16.
			horarioAula.AudienciaBaixa = 0;
			if (txtAudBaixa.IsFilled)
				horarioAula.AudienciaBaixa = FormatterHlp.FormatStringToInt16(txtAudBaixa.Text, "audiência baixa", true);
			
			horarioAula.AudienciaRegular = 0;
			if (txtAudRegular.IsFilled)
				horarioAula.AudienciaRegular = FormatterHlp.FormatStringToInt16(txtAudRegular.Text, "audiência regular", true);

			horarioAula.Limite = 0;
			if (txtLimite.IsFilled)
				horarioAula.Limite = FormatterHlp.FormatStringToInt16(txtLimite.Text, "limite (vaga)", true);

			horarioAula.UseCheckIn = false;
			// Items are NÃO (0) and SIM (1). No selection saves false.
			if (cmbUseCheckIn.IsSelected)
				horarioAula.UseCheckIn = cmbUseCheckIn.SelectedIndex == 1 ? true : false;

			horarioAula.Observacao = txtObs.Text;

			// When a record was loaded, this is the same object that Carregar filled.
			return horarioAula;
		}
		/// <summary>
		/// InitializeComponent must run here first, because Preencher, Carregar and Salvar all use
		/// controls that only exist once it has created them.
		/// </summary>
		public HorarioAulaEditorFrm()
		{
			// Essa chamada é exigida pelo designer.
			InitializeComponent();
		}

		/// <summary>
		///   Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			
			base.Dispose(disposing);
		}

		#region design
		#region Windows Form Designer generated code

		private Library.Components.Windows.Common.TextBoxCmp txtNome;
		private Library.Components.Windows.Common.LabelCmp lblNome;
		private Library.Components.Windows.Common.TextBoxCmp txtHora;
		private Library.Components.Windows.Common.LabelCmp labelCmp1;
		private Library.Components.Windows.Common.LabelCmp labelCmp2;
		private Library.Components.Windows.Common.ComboBoxCmp cmbDia;
		private Library.Components.Windows.Common.TextBoxCmp txtLocal;
		private Library.Components.Windows.Common.LabelCmp labelCmp4;
		private Library.Components.Windows.Common.ComboBoxCmp cmbRealizador;
		private Library.Components.Windows.Common.LabelCmp labelCmp3;
		private Library.Components.Windows.Common.TextBoxCmp txtPublico;
		private Library.Components.Windows.Common.LabelCmp labelCmp6;
		private Library.Components.Windows.Common.TextBoxCmp txtDuracao;
		private Library.Components.Windows.Common.LabelCmp labelCmp5;
		private Library.Components.Windows.Containers.GroupBoxCmp grpSepHor3;
		private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
		private Library.Components.Windows.Common.LabelCmp labelCmp9;
		private Library.Components.Windows.Common.TextBoxCmp txtAudRegular;
		private Library.Components.Windows.Common.LabelCmp labelCmp8;
		private Library.Components.Windows.Common.TextBoxCmp txtAudBaixa;
		private Library.Components.Windows.Common.LabelCmp labelCmp7;
		private Library.Components.Windows.Common.LabelCmp labelCmp10;
		private Library.Components.Windows.Common.TextBoxCmp txtLimite;
		private Library.Components.Windows.Common.LabelCmp labelCmp11;
		private Library.Components.Windows.Common.ComboBoxCmp cmbUseCheckIn;
		private Library.Components.Windows.Containers.TabControlCmp tbcHorarioAula;
		private TabPage tbpCadastro;
		/// <summary>
		/// Preencher renames this tab to "Definição" outside Academia, so its caption is not fixed
		/// at "Observação".
		/// </summary>
		private TabPage tbpObservacao;
		private Library.Components.Windows.Common.TextBoxCustomCmp txtObs;

		/// <summary>
		///   Método necessário para suporte do Designer - não edite com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.cmbUseCheckIn = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
			this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.txtLimite = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
			this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.txtAudRegular = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.txtAudBaixa = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.txtPublico = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.txtDuracao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.grpSepHor3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
			this.txtLocal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.cmbRealizador = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
			this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.txtHora = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.cmbDia = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
			this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.tbcHorarioAula = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
			this.tbpCadastro = new System.Windows.Forms.TabPage();
			this.tbpObservacao = new System.Windows.Forms.TabPage();
			this.txtObs = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
			this.pnlFormTitle.SuspendLayout();
			this.pnlFormContainer.SuspendLayout();
			this.groupBoxCmp1.SuspendLayout();
			this.tbcHorarioAula.SuspendLayout();
			this.tbpCadastro.SuspendLayout();
			this.tbpObservacao.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMenu
			// 
			this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
			this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlMenu.Size = new System.Drawing.Size(750, 28);
			this.pnlMenu.TabIndex = 10;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 346);
			this.pnlBottom.Size = new System.Drawing.Size(529, 30);
			this.pnlBottom.TabIndex = 12;
			// 
			// pnlFormTitle
			// 
			this.pnlFormTitle.Size = new System.Drawing.Size(529, 20);
			this.pnlFormTitle.TabIndex = 2;
			// 
			// pnlFormContainer
			// 
			this.pnlFormContainer.Controls.Add(this.tbcHorarioAula);
			this.pnlFormContainer.Size = new System.Drawing.Size(531, 378);
			this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.tbcHorarioAula, 0);
			// 
			// pgbCarregando
			// 
			this.pgbCarregando.Tag = (object)(-1);
			this.pgbCarregando.TabIndex = 8;
			// 
			// lblTituloJanela
			// 
			this.lblTituloJanela.Size = new System.Drawing.Size(148, 19);
			this.lblTituloJanela.TabIndex = 9;
			this.lblTituloJanela.Text = "Atividade - Cadastro";
			// 
			// labelCmp11
			// 
			this.labelCmp11.AutoSize = true;
			this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp11.ForeColor = System.Drawing.Color.Black;
			this.labelCmp11.Location = new System.Drawing.Point(2, 68);
			this.labelCmp11.Name = "labelCmp11";
			this.labelCmp11.Size = new System.Drawing.Size(66, 19);
			this.labelCmp11.TabIndex = 154;
			this.labelCmp11.Text = "Check-IN";
			// 
			// cmbUseCheckIn
			// 
			this.cmbUseCheckIn.AcceptAllText = false;
			this.cmbUseCheckIn.BackColor = System.Drawing.Color.White;
			this.cmbUseCheckIn.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.cmbUseCheckIn.ForeColor = System.Drawing.Color.Black;
			this.cmbUseCheckIn.FormattingEnabled = true;
			this.cmbUseCheckIn.Items.AddRange(new object[] {
			"NÃO",
			"SIM"});
			this.cmbUseCheckIn.Location = new System.Drawing.Point(6, 90);
			this.cmbUseCheckIn.Name = "cmbUseCheckIn";
			this.cmbUseCheckIn.Size = new System.Drawing.Size(116, 25);
			this.cmbUseCheckIn.TabIndex = 153;
			this.ttpBase.SetToolTip(this.cmbUseCheckIn, "Se marcado então essa atividade aparecerá para o aluno reservar a participação");
			// 
			// labelCmp10
			// 
			this.labelCmp10.AutoSize = true;
			this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp10.ForeColor = System.Drawing.Color.Black;
			this.labelCmp10.Location = new System.Drawing.Point(417, 68);
			this.labelCmp10.Name = "labelCmp10";
			this.labelCmp10.Size = new System.Drawing.Size(87, 19);
			this.labelCmp10.TabIndex = 152;
			this.labelCmp10.Text = "Limite (vaga)";
			// 
			// txtLimite
			// 
			this.txtLimite.AutoSizeFont = false;
			this.txtLimite.BackColor = System.Drawing.Color.White;
			this.txtLimite.BoundText = "";
			this.txtLimite.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtLimite.ForeColor = System.Drawing.Color.Black;
			this.txtLimite.IsEnterIgnoreTab = false;
			this.txtLimite.Location = new System.Drawing.Point(421, 90);
			this.txtLimite.MaxLength = 3;
			this.txtLimite.Name = "txtLimite";
			this.txtLimite.Size = new System.Drawing.Size(78, 25);
			this.txtLimite.TabIndex = 151;
			this.txtLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLimite.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Int;
			this.txtLimite.TextFormat = null;
			this.ttpBase.SetToolTip(this.txtLimite, "Limite de participantes (vaga)");
			// 
			// groupBoxCmp1
			// 
			this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxCmp1.Controls.Add(this.labelCmp9);
			this.groupBoxCmp1.Controls.Add(this.txtAudRegular);
			this.groupBoxCmp1.Controls.Add(this.labelCmp8);
			this.groupBoxCmp1.Controls.Add(this.txtAudBaixa);
			this.groupBoxCmp1.Controls.Add(this.labelCmp7);
			this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
			this.groupBoxCmp1.Location = new System.Drawing.Point(7, 168);
			this.groupBoxCmp1.Name = "groupBoxCmp1";
			this.groupBoxCmp1.Size = new System.Drawing.Size(493, 78);
			this.groupBoxCmp1.TabIndex = 150;
			this.groupBoxCmp1.TabStop = false;
			this.groupBoxCmp1.Text = "Classificar a Participação";
			// 
			// labelCmp9
			// 
			this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp9.ForeColor = System.Drawing.Color.Black;
			this.labelCmp9.Location = new System.Drawing.Point(182, 17);
			this.labelCmp9.Name = "labelCmp9";
			this.labelCmp9.Size = new System.Drawing.Size(308, 47);
			this.labelCmp9.TabIndex = 152;
			this.labelCmp9.Text = "Informe a participação máxima para classificação\r\n" +
				"(Acima de Regular é considerado Alta)";
			// 
			// txtAudRegular
			// 
			this.txtAudRegular.AutoSizeFont = false;
			this.txtAudRegular.BackColor = System.Drawing.Color.White;
			this.txtAudRegular.BoundText = "";
			this.txtAudRegular.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtAudRegular.ForeColor = System.Drawing.Color.Black;
			this.txtAudRegular.IsEnterIgnoreTab = false;
			this.txtAudRegular.Location = new System.Drawing.Point(94, 39);
			this.txtAudRegular.MaxLength = 3;
			this.txtAudRegular.Name = "txtAudRegular";
			this.txtAudRegular.Size = new System.Drawing.Size(78, 25);
			this.txtAudRegular.TabIndex = 151;
			this.txtAudRegular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAudRegular.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Int;
			this.txtAudRegular.TextFormat = null;
			// 
			// labelCmp8
			// 
			this.labelCmp8.AutoSize = true;
			this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp8.ForeColor = System.Drawing.Color.Black;
			this.labelCmp8.Location = new System.Drawing.Point(90, 17);
			this.labelCmp8.Name = "labelCmp8";
			this.labelCmp8.Size = new System.Drawing.Size(55, 19);
			this.labelCmp8.TabIndex = 150;
			this.labelCmp8.Text = "Regular";
			// 
			// txtAudBaixa
			// 
			this.txtAudBaixa.AutoSizeFont = false;
			this.txtAudBaixa.BackColor = System.Drawing.Color.White;
			this.txtAudBaixa.BoundText = "";
			this.txtAudBaixa.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtAudBaixa.ForeColor = System.Drawing.Color.Black;
			this.txtAudBaixa.IsEnterIgnoreTab = false;
			this.txtAudBaixa.Location = new System.Drawing.Point(10, 39);
			this.txtAudBaixa.MaxLength = 3;
			this.txtAudBaixa.Name = "txtAudBaixa";
			this.txtAudBaixa.Size = new System.Drawing.Size(78, 25);
			this.txtAudBaixa.TabIndex = 149;
			this.txtAudBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAudBaixa.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Int;
			this.txtAudBaixa.TextFormat = null;
			// 
			// labelCmp7
			// 
			this.labelCmp7.AutoSize = true;
			this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp7.ForeColor = System.Drawing.Color.Black;
			this.labelCmp7.Location = new System.Drawing.Point(6, 17);
			this.labelCmp7.Name = "labelCmp7";
			this.labelCmp7.Size = new System.Drawing.Size(40, 19);
			this.labelCmp7.TabIndex = 148;
			this.labelCmp7.Text = "Baixa";
			// 
			// txtPublico
			// 
			this.txtPublico.AutoSizeFont = false;
			this.txtPublico.BackColor = System.Drawing.Color.White;
			this.txtPublico.BoundText = "";
			this.txtPublico.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtPublico.ForeColor = System.Drawing.Color.Black;
			this.txtPublico.IsEnterIgnoreTab = false;
			this.txtPublico.Location = new System.Drawing.Point(127, 90);
			this.txtPublico.MaxLength = 255;
			this.txtPublico.Name = "txtPublico";
			this.txtPublico.Size = new System.Drawing.Size(288, 25);
			this.txtPublico.TabIndex = 149;
			this.txtPublico.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
			this.txtPublico.TextFormat = null;
			// 
			// labelCmp6
			// 
			this.labelCmp6.AutoSize = true;
			this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp6.ForeColor = System.Drawing.Color.Black;
			this.labelCmp6.Location = new System.Drawing.Point(123, 68);
			this.labelCmp6.Name = "labelCmp6";
			this.labelCmp6.Size = new System.Drawing.Size(171, 19);
			this.labelCmp6.TabIndex = 148;
			this.labelCmp6.Text = "Público-Alvo / Observação";
			// 
			// txtDuracao
			// 
			this.txtDuracao.AutoSizeFont = false;
			this.txtDuracao.BackColor = System.Drawing.Color.White;
			this.txtDuracao.BoundText = "";
			this.txtDuracao.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtDuracao.ForeColor = System.Drawing.Color.Black;
			this.txtDuracao.IsEnterIgnoreTab = false;
			this.txtDuracao.Location = new System.Drawing.Point(422, 140);
			this.txtDuracao.MaxLength = 3;
			this.txtDuracao.Name = "txtDuracao";
			this.txtDuracao.Size = new System.Drawing.Size(78, 25);
			this.txtDuracao.TabIndex = 147;
			this.txtDuracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDuracao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Int;
			this.txtDuracao.TextFormat = null;
			this.ttpBase.SetToolTip(this.txtDuracao, "Duração da atividade em minutos");
			// 
			// labelCmp5
			// 
			this.labelCmp5.AutoSize = true;
			this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp5.ForeColor = System.Drawing.Color.Black;
			this.labelCmp5.Location = new System.Drawing.Point(418, 118);
			this.labelCmp5.Name = "labelCmp5";
			this.labelCmp5.Size = new System.Drawing.Size(84, 19);
			this.labelCmp5.TabIndex = 146;
			this.labelCmp5.Text = "Duração (m)";
			// 
			// grpSepHor3
			// 
			this.grpSepHor3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpSepHor3.BackColor = System.Drawing.Color.Transparent;
			this.grpSepHor3.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.grpSepHor3.ForeColor = System.Drawing.Color.Black;
			this.grpSepHor3.Location = new System.Drawing.Point(6, -35);
			this.grpSepHor3.Name = "grpSepHor3";
			this.grpSepHor3.Size = new System.Drawing.Size(494, 12);
			this.grpSepHor3.TabIndex = 145;
			this.grpSepHor3.TabStop = false;
			// 
			// txtLocal
			// 
			this.txtLocal.AutoSizeFont = false;
			this.txtLocal.BackColor = System.Drawing.Color.White;
			this.txtLocal.BoundText = "";
			this.txtLocal.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtLocal.ForeColor = System.Drawing.Color.Black;
			this.txtLocal.IsEnterIgnoreTab = false;
			this.txtLocal.Location = new System.Drawing.Point(193, 140);
			this.txtLocal.MaxLength = 255;
			this.txtLocal.Name = "txtLocal";
			this.txtLocal.Size = new System.Drawing.Size(223, 25);
			this.txtLocal.TabIndex = 144;
			this.txtLocal.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
			this.txtLocal.TextFormat = null;
			// 
			// labelCmp4
			// 
			this.labelCmp4.AutoSize = true;
			this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp4.ForeColor = System.Drawing.Color.Black;
			this.labelCmp4.Location = new System.Drawing.Point(189, 118);
			this.labelCmp4.Name = "labelCmp4";
			this.labelCmp4.Size = new System.Drawing.Size(140, 19);
			this.labelCmp4.TabIndex = 143;
			this.labelCmp4.Text = "Local (Sala, Setor, etc)";
			// 
			// cmbRealizador
			// 
			this.cmbRealizador.AcceptAllText = false;
			this.cmbRealizador.BackColor = System.Drawing.Color.White;
			this.cmbRealizador.DropDownWidth = 300;
			this.cmbRealizador.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.cmbRealizador.ForeColor = System.Drawing.Color.Black;
			this.cmbRealizador.FormattingEnabled = true;
			this.cmbRealizador.Location = new System.Drawing.Point(6, 140);
			this.cmbRealizador.Name = "cmbRealizador";
			this.cmbRealizador.Size = new System.Drawing.Size(181, 25);
			this.cmbRealizador.TabIndex = 142;
			this.ttpBase.SetToolTip(this.cmbRealizador, "Professor que realiza a aula");
			// 
			// labelCmp3
			// 
			this.labelCmp3.AutoSize = true;
			this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp3.ForeColor = System.Drawing.Color.Black;
			this.labelCmp3.Location = new System.Drawing.Point(3, 119);
			this.labelCmp3.Name = "labelCmp3";
			this.labelCmp3.Size = new System.Drawing.Size(84, 19);
			this.labelCmp3.TabIndex = 141;
			this.labelCmp3.Text = "Responsável";
			// 
			// txtHora
			// 
			this.txtHora.AutoSizeFont = false;
			this.txtHora.BackColor = System.Drawing.Color.White;
			this.txtHora.BoundText = "";
			this.txtHora.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtHora.ForeColor = System.Drawing.Color.Black;
			this.txtHora.IsEnterIgnoreTab = false;
			this.txtHora.Location = new System.Drawing.Point(128, 26);
			this.txtHora.MaxLength = 5;
			this.txtHora.Name = "txtHora";
			this.txtHora.Size = new System.Drawing.Size(59, 25);
			this.txtHora.TabIndex = 140;
			this.txtHora.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Hour;
			this.txtHora.TextFormat = null;
			this.ttpBase.SetToolTip(this.txtHora, "Hora de início da aula no formato HH:mm");
			// 
			// labelCmp1
			// 
			this.labelCmp1.AutoSize = true;
			this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp1.ForeColor = System.Drawing.Color.Black;
			this.labelCmp1.Location = new System.Drawing.Point(124, 4);
			this.labelCmp1.Name = "labelCmp1";
			this.labelCmp1.Size = new System.Drawing.Size(49, 19);
			this.labelCmp1.TabIndex = 139;
			this.labelCmp1.Text = "Hora *";
			// 
			// labelCmp2
			// 
			this.labelCmp2.AutoSize = true;
			this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp2.ForeColor = System.Drawing.Color.Black;
			this.labelCmp2.Location = new System.Drawing.Point(2, 4);
			this.labelCmp2.Name = "labelCmp2";
			this.labelCmp2.Size = new System.Drawing.Size(110, 19);
			this.labelCmp2.TabIndex = 138;
			this.labelCmp2.Text = "Dia da Semana *";
			// 
			// cmbDia
			// 
			this.cmbDia.AcceptAllText = false;
			this.cmbDia.BackColor = System.Drawing.Color.White;
			this.cmbDia.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.cmbDia.ForeColor = System.Drawing.Color.Black;
			this.cmbDia.FormattingEnabled = true;
			this.cmbDia.Items.AddRange(new object[] {
			"",
			"DOMINGO",
			"SEGUNDA",
			"TERÇA",
			"QUARTA",
			"QUINTA",
			"SEXTA",
			"SÁBADO"});
			this.cmbDia.Location = new System.Drawing.Point(6, 26);
			this.cmbDia.Name = "cmbDia";
			this.cmbDia.Size = new System.Drawing.Size(116, 25);
			this.cmbDia.TabIndex = 137;
			// 
			// txtNome
			// 
			this.txtNome.AutoSizeFont = false;
			this.txtNome.BackColor = System.Drawing.Color.White;
			this.txtNome.BoundText = "";
			this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtNome.ForeColor = System.Drawing.Color.Black;
			this.txtNome.IsEnterIgnoreTab = false;
			this.txtNome.Location = new System.Drawing.Point(193, 26);
			this.txtNome.MaxLength = 255;
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(307, 25);
			this.txtNome.TabIndex = 3;
			this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
			this.txtNome.TextFormat = null;
			// 
			// lblNome
			// 
			this.lblNome.AutoSize = true;
			this.lblNome.BackColor = System.Drawing.Color.Transparent;
			this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.lblNome.ForeColor = System.Drawing.Color.Black;
			this.lblNome.Location = new System.Drawing.Point(189, 4);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(136, 19);
			this.lblNome.TabIndex = 2;
			this.lblNome.Text = "Nome da Atividade *";
			// 
			// tbcHorarioAula
			// 
			this.tbcHorarioAula.Controls.Add(this.tbpCadastro);
			this.tbcHorarioAula.Controls.Add(this.tbpObservacao);
			this.tbcHorarioAula.Cursor = System.Windows.Forms.Cursors.Default;
			this.tbcHorarioAula.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.tbcHorarioAula.ForeColor = System.Drawing.Color.Black;
			this.tbcHorarioAula.Location = new System.Drawing.Point(7, 54);
			this.tbcHorarioAula.Name = "tbcHorarioAula";
			this.tbcHorarioAula.SelectedIndex = 0;
			this.tbcHorarioAula.Size = new System.Drawing.Size(518, 286);
			this.tbcHorarioAula.TabIndex = 30;
			// 
			// tbpCadastro
			// 
			this.tbpCadastro.Controls.Add(this.labelCmp11);
			this.tbpCadastro.Controls.Add(this.cmbDia);
			this.tbpCadastro.Controls.Add(this.cmbUseCheckIn);
			this.tbpCadastro.Controls.Add(this.lblNome);
			this.tbpCadastro.Controls.Add(this.labelCmp10);
			this.tbpCadastro.Controls.Add(this.txtNome);
			this.tbpCadastro.Controls.Add(this.txtLimite);
			this.tbpCadastro.Controls.Add(this.labelCmp2);
			this.tbpCadastro.Controls.Add(this.groupBoxCmp1);
			this.tbpCadastro.Controls.Add(this.labelCmp1);
			this.tbpCadastro.Controls.Add(this.txtPublico);
			this.tbpCadastro.Controls.Add(this.txtHora);
			this.tbpCadastro.Controls.Add(this.labelCmp6);
			this.tbpCadastro.Controls.Add(this.labelCmp3);
			this.tbpCadastro.Controls.Add(this.txtDuracao);
			this.tbpCadastro.Controls.Add(this.cmbRealizador);
			this.tbpCadastro.Controls.Add(this.labelCmp5);
			this.tbpCadastro.Controls.Add(this.labelCmp4);
			this.tbpCadastro.Controls.Add(this.grpSepHor3);
			this.tbpCadastro.Controls.Add(this.txtLocal);
			this.tbpCadastro.Location = new System.Drawing.Point(4, 26);
			this.tbpCadastro.Name = "tbpCadastro";
			this.tbpCadastro.Padding = new System.Windows.Forms.Padding(3);
			this.tbpCadastro.Size = new System.Drawing.Size(510, 256);
			this.tbpCadastro.TabIndex = 0;
			this.tbpCadastro.Text = "Cadastro";
			this.tbpCadastro.UseVisualStyleBackColor = true;
			// 
			// tbpObservacao
			// 
			this.tbpObservacao.Controls.Add(this.txtObs);
			this.tbpObservacao.Location = new System.Drawing.Point(4, 26);
			this.tbpObservacao.Name = "tbpObservacao";
			this.tbpObservacao.Padding = new System.Windows.Forms.Padding(3);
			this.tbpObservacao.Size = new System.Drawing.Size(510, 256);
			this.tbpObservacao.TabIndex = 1;
			this.tbpObservacao.Text = "Observação";
			this.tbpObservacao.UseVisualStyleBackColor = true;
			// 
			// txtObs
			// 
			this.txtObs.AutoSizeFont = false;
			this.txtObs.BackColor = System.Drawing.Color.White;
			this.txtObs.BoundText = "";
			this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtObs.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtObs.ForeColor = System.Drawing.Color.Black;
			this.txtObs.IsEnterIgnoreTab = false;
			this.txtObs.Location = new System.Drawing.Point(3, 3);
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtObs.Size = new System.Drawing.Size(504, 250);
			this.txtObs.TabIndex = 0;
			this.txtObs.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
			this.txtObs.TextFormat = null;
			// 
			// HorarioAulaEditorFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(531, 378);
			this.MaximumSize = new System.Drawing.Size(531, 378);
			this.MinimumSize = new System.Drawing.Size(531, 378);
			this.Name = "HorarioAulaEditorFrm";
			this.Text = "Atividade - Cadastro";
			this.Title = "Atividade - Cadastro";
			this.UseLimpar = false;
			this.pnlFormTitle.ResumeLayout(false);
			this.pnlFormTitle.PerformLayout();
			this.pnlFormContainer.ResumeLayout(false);
			this.groupBoxCmp1.ResumeLayout(false);
			this.groupBoxCmp1.PerformLayout();
			this.tbcHorarioAula.ResumeLayout(false);
			this.tbpCadastro.ResumeLayout(false);
			this.tbpCadastro.PerformLayout();
			this.tbpObservacao.ResumeLayout(false);
			this.tbpObservacao.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
