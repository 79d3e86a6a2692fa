/*
 * Edits a student's training plan: one active plan record with a goal, a target date, body
 * measurement goals and free observation text. Preencher sets default values. Carregar then loads
 * the selected student and that student's newest active plan. Salvar copies the controls back into
 * either that loaded record or a new one and returns it to the base editor. The fields AlunoEdit
 * and AlunoAnamneseEdit carry state from Carregar to Salvar, so Salvar depends on Carregar having
 * run first. txtMeta_Validating reformats goal numbers as the user leaves each box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Desktop.Treino.Components;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
  /// <summary>
  /// Editor for a student's training plan, showing the latest active plan if one exists and saving
  /// either a new plan or changes to it.
  /// </summary>
  public class AlunoAnamneseEditorFrm : BaseEditorFrm
  {
    /// <summary>
    /// Null until Carregar finds an active plan; while it stays null, Salvar builds a new record
    /// instead of updating.
    /// </summary>
    private AlunoAnamnesePst AlunoAnamneseEdit = null;
    /// <summary>
    /// Student resolved from the selected id in Carregar; a newly created plan takes it as its
    /// Aluno.
    /// </summary>
    private AlunoPst AlunoEdit = null;
    /// <summary>
    /// Container disposed in Dispose when disposing is true.
    /// </summary>
    private IContainer components;
    private GroupBoxCmp grpCadastro;
    private TextBoxCmp txtObservacao;
    private LabelCmp lblNome;
    private LabelCmp labelCmp1;
    private DateTimePickerCmp dtpDtMeta;
    private LabelCmp labelCmp10;
    private ComboBoxCmp cmbObjetivo;
    private GroupBoxCmp groupBoxCmp1;
    private LabelCmp labelCmp16;
    private TextBoxCmp txtPesoMeta;
    private GroupBoxCmp groupBoxCmp2;
    private TextBoxCmp txtPanturDirMeta;
    private LabelCmp labelCmp8;
    private TextBoxCmp txtPanturEsqMeta;
    private LabelCmp labelCmp9;
    private TextBoxCmp txtCoxaDirMeta;
    private LabelCmp labelCmp6;
    private TextBoxCmp txtCoxaEsqMeta;
    private LabelCmp labelCmp7;
    private TextBoxCmp txtBracoDirMeta;
    private LabelCmp labelCmp12;
    private TextBoxCmp txtBracoEsqMeta;
    private LabelCmp labelCmp11;
    private TextBoxCmp txtQuadrilMeta;
    private LabelCmp labelCmp5;
    private TextBoxCmp txtAbdomenMeta;
    private LabelCmp labelCmp4;
    private TextBoxCmp txtToraxMeta;
    private LabelCmp labelCmp3;
    private TextBoxCmp txtIMCMeta;
    private LabelCmp labelCmp2;
    private LabelCmp labelCmp13;
    /// <summary>
    /// Disabled in the designer; shows only the creation date of a loaded plan and is never read
    /// back by Salvar.
    /// </summary>
    private TextBoxCmp txtDtCadastro;
    private AlunoResumoUsc uscAlunoResumo;
    private LabelCmp labelCmp14;
    /// <summary>
    /// Disabled in the designer, so it only ever shows the value set by Preencher or by Carregar.
    /// </summary>
    private DateTimePickerCmp dtpProxAfericao;
    private TextBoxCmp txtCinturaMeta;
    private LabelCmp labelCmp15;

    #region "Carregar/Salvar/Atualizar"

    protected override void Preencher()
    {
      UseManterJanela = false;
      // Default next measurement date is the server date plus the DIAS_AFERICAO parameter in days,
      // for example server date D and a parameter of 30 gives D + 30 days; Carregar replaces it
      // when an active plan exists.
      dtpProxAfericao.Value = Sql.GetDate().AddDays(Convert.ToDouble(Global.Parametro.GetValor("DIAS_AFERICAO", true, "")));
      // Default observation text for a new plan; a loaded plan overwrites it in Carregar.
      txtObservacao.Text = Global.Parametro.GetValor("TEXTO_PADRAO_ANAMNESE", true, "");

      uscAlunoResumo.OcultarOpcaoAbrir();
      uscAlunoResumo.OcultarObservação();

      cmbObjetivo.Focus();
    }

    /// <summary>
    /// Index selects the entry of ObjectSelectedList to open; with a null list nothing is loaded
    /// and FormActionType is left unchanged.
    /// </summary>
    protected override void Carregar(int Index)
    {
      AlunoAnamnesePst obj = null;
      DataTable dt = null;

      try
      {
        if (ObjectSelectedList != null)
        {
          // The list entry is the student's id, converted to int before the student is loaded.
          AlunoEdit = new AlunoPst(Convert.ToInt32(ObjectSelectedList[Index]));
          uscAlunoResumo.CarregarAluno(AlunoEdit);
          obj = new AlunoAnamnesePst { Filters = new List<BaseMdl.Filter>() };
          // Only active ('AT') plans of this student, newest first, so row 0 is the latest active
          // plan.
          obj.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.FilterModeAnd));
          obj.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.FilterModeEqual, AlunoEdit.Id));
          obj.OrderBy = "data_cadastro DESC";
          // The filter list is combined with AND semantics, so a student without an 'AT' row
          // yields an empty or null table.
          dt = obj.Pesquisar();

          // With no active plan the form enters New mode and AlunoAnamneseEdit stays null, which
          // makes Salvar create a record.
          if (dt != null && dt.Rows.Count > 0)
          {
            obj.Preencher(dt.Rows[0]);
            txtDtCadastro.Text = FormatterHlp.FormatDateTimeToString(obj.DataCadastro);
            // DataMeta is assigned directly, so the picker shows whatever date the stored plan
            // holds.
            dtpDtMeta.Value = obj.DataMeta;
            // The enum value doubles as the combo index, so TreinoObjetivoEnm must follow the
            // order of cmbObjetivo.Items, where index 0 is the empty entry.
            cmbObjetivo.SelectedIndex = Convert.ToInt16(obj.Objetivo);
            txtObservacao.Text = obj.Observacao;

            //Carrega a próxima aferição
            dtpProxAfericao.Value = Sql.IsNull(obj.Attributes["data_prox_medida"], new DateTime());

            //Carrega as metas 
            txtPesoMeta.Text = FormatterHlp.FormatSingleToString(obj.PesoMeta);
            txtIMCMeta.Text = FormatterHlp.FormatSingleToString(obj.ImcMeta);
            txtToraxMeta.Text = FormatterHlp.FormatSingleToString(obj.ToraxMeta);
            txtAbdomenMeta.Text = FormatterHlp.FormatSingleToString(obj.AbdomenMeta);
            txtQuadrilMeta.Text = FormatterHlp.FormatSingleToString(obj.QuadrilMeta);
            txtCinturaMeta.Text = FormatterHlp.FormatSingleToString(obj.CinturaMeta);
            txtBracoDirMeta.Text = FormatterHlp.FormatSingleToString(obj.BracoDireitoMeta);
            txtBracoEsqMeta.Text = FormatterHlp.FormatSingleToString(obj.BracoEsquerdoMeta);
            txtCoxaDirMeta.Text = FormatterHlp.FormatSingleToString(obj.CoxaDireitaMeta);
            txtCoxaEsqMeta.Text = FormatterHlp.FormatSingleToString(obj.CoxaEsquerdaMeta);
            txtPanturDirMeta.Text = FormatterHlp.FormatSingleToString(obj.PanturrilhaDireitaMeta);
            txtPanturEsqMeta.Text = FormatterHlp.FormatSingleToString(obj.PanturrilhaEsquerdaMeta);

            // Keeping the loaded instance makes Salvar update this same record instead of
            // inserting a new one.
            AlunoAnamneseEdit = obj;
            // Salvar writes this action into the audit text, so a loaded plan is recorded as an
            // update.
            FormActionType = FormActionTypeList.Update;
          }
          else FormActionType = FormActionTypeList.New;
        }
      }
      finally
      {
        // Only the locals are cleared; the loaded plan stays reachable through AlunoAnamneseEdit.
        obj = null;
        dt = null;
      }
    }

    protected override DataActionItf Salvar(ref string SavedMessage)
    {
      // One server timestamp is used for both DataCadastro and the audit text, so on creation the
      // two always agree.
      DateTime now = Sql.GetDate();
      AlunoAnamnesePst obj = AlunoAnamneseEdit;

      // Status, student and DataCadastro are set only when the plan is created; updates keep the
      // original values.
      if (obj == null)
        obj = new AlunoAnamnesePst { Status = "AT", Aluno = AlunoEdit, DataCadastro = now };

      // Overwritten on every save, so it holds only the last user, time and action, for example
      // "user - date - Update".
      obj.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(now) + " - " + FormActionType;

      // Same index-to-enum mapping as in Carregar; with nothing selected the goal falls back to
      // CONDICIONAMENTO.
      if (cmbObjetivo.IsSelected)
        obj.Objetivo = (TreinoObjetivoEnm)cmbObjetivo.SelectedIndex;
      else
        obj.Objetivo = TreinoObjetivoEnm.CONDICIONAMENTO;

      obj.DataMeta = dtpDtMeta.Value;
      // Each goal box maps to exactly one property here and one line in Carregar; a new goal field
      // needs a line in both places or it will not round-trip.
      obj.PesoMeta = FormatterHlp.FormatStringToSingle(txtPesoMeta.Text, "peso", true);
      obj.ImcMeta = FormatterHlp.FormatStringToSingle(txtIMCMeta.Text, "IMC", true);
      obj.ToraxMeta = FormatterHlp.FormatStringToSingle(txtToraxMeta.Text, "tórax", true);
      obj.AbdomenMeta = FormatterHlp.FormatStringToSingle(txtAbdomenMeta.Text, "abdômen", true);
      obj.QuadrilMeta = FormatterHlp.FormatStringToSingle(txtQuadrilMeta.Text, "quadril", true);
      obj.CinturaMeta = FormatterHlp.FormatStringToSingle(txtCinturaMeta.Text, "cintura", true);
      obj.BracoDireitoMeta = FormatterHlp.FormatStringToSingle(txtBracoDirMeta.Text, "braço direito", true);
      obj.BracoEsquerdoMeta = FormatterHlp.FormatStringToSingle(txtBracoEsqMeta.Text, "braço esquerdo", true);
      obj.CoxaDireitaMeta = FormatterHlp.FormatStringToSingle(txtCoxaDirMeta.Text, "coxa direita", true);
      obj.CoxaEsquerdaMeta = FormatterHlp.FormatStringToSingle(txtCoxaEsqMeta.Text, "coxa esquerda", true);
      obj.PanturrilhaDireitaMeta = FormatterHlp.FormatStringToSingle(txtPanturDirMeta.Text, "panturrilha direita", true);
      obj.PanturrilhaEsquerdaMeta = FormatterHlp.FormatStringToSingle(txtPanturEsqMeta.Text, "panturrilha esquerda", true);
      // The observation is copied as typed; txtObservacao limits it to 4092 characters in the
      // designer.
      obj.Observacao = txtObservacao.Text;

      // On update this is the instance loaded in Carregar, carrying its changed fields.
      return obj;
    }

    #endregion

    #region "Eventos de Campo"

    /// <summary>
    /// Parses the text with FormatStringToCurrency and writes it back with FormatSingleToString,
    /// the same formatter Carregar uses, so typed and loaded goals look alike.
    /// </summary>
    private void txtMeta_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // Empty fields are left as they are; filled ones are parsed and rewritten in the standard
        // number format.
        if (((TextBoxCmp)sender).IsFilled)
          ((TextBoxCmp)sender).Text = FormatterHlp.FormatSingleToString(FormatterHlp.FormatStringToCurrency(((TextBoxCmp)sender).Text, "de meta"));
      }
      catch (Exception ex)
      {
        // e.Cancel is never set, so focus still leaves the field after a parse error is reported.
        ExceptHandler(ex);
      }
    }

    #endregion

    #region "Método Construtor"

    public AlunoAnamneseEditorFrm()
    {
      // Builds all controls; Preencher and Carregar rely on them existing before they set values.
      InitializeComponent();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      // components is disposed only on an explicit Dispose, not from a finalizer call with
      // disposing false.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Código gerado pelo Designer de Componentes

    /// <summary>
    /// Designer layout. The cmbObjetivo item list fixes the index order that Carregar and Salvar
    /// cast to and from TreinoObjetivoEnm, with an empty entry at index 0. Goal text boxes attach
    /// txtMeta_Validating here.
    /// </summary>
    private void InitializeComponent()
		{
      this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.dtpProxAfericao = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
      this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.cmbObjetivo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.dtpDtMeta = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
      this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtDtCadastro = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.txtCinturaMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtQuadrilMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtAbdomenMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtToraxMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtIMCMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtPesoMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.txtPanturDirMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtPanturEsqMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtCoxaDirMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtCoxaEsqMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtBracoDirMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtBracoEsqMeta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.uscAlunoResumo = new Briviza.Gestor.Desktop.Treino.Components.AlunoResumoUsc();
      this.pnlFormTitle.SuspendLayout();
      this.pnlFormContainer.SuspendLayout();
      this.grpCadastro.SuspendLayout();
      this.groupBoxCmp1.SuspendLayout();
      this.groupBoxCmp2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlMenu
      // 
      this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
      this.pnlMenu.Size = new System.Drawing.Size(761, 28);
      this.pnlMenu.TabIndex = 10;
      // 
      // pnlBottom
      // 
      this.pnlBottom.Location = new System.Drawing.Point(0, 475);
      this.pnlBottom.Size = new System.Drawing.Size(760, 30);
      this.pnlBottom.TabIndex = 12;
      // 
      // pnlFormTitle
      // 
      this.pnlFormTitle.Size = new System.Drawing.Size(760, 20);
      this.pnlFormTitle.TabIndex = 2;
      // 
      // pnlFormContainer
      // 
      this.pnlFormContainer.Controls.Add(this.groupBoxCmp2);
      this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
      this.pnlFormContainer.Controls.Add(this.uscAlunoResumo);
      this.pnlFormContainer.Controls.Add(this.grpCadastro);
      this.pnlFormContainer.Size = new System.Drawing.Size(762, 507);
      this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.uscAlunoResumo, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp2, 0);
      // 
      // pgbCarregando
      // 
      this.pgbCarregando.TabIndex = 8;
      this.pgbCarregando.Tag = -1;
      // 
      // lblTituloJanela
      // 
      this.lblTituloJanela.Size = new System.Drawing.Size(242, 19);
      this.lblTituloJanela.TabIndex = 9;
      this.lblTituloJanela.Text = "Planejamento de Treino - Cadastro";
      // 
      // grpCadastro
      // 
      this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
      this.grpCadastro.Controls.Add(this.labelCmp14);
      this.grpCadastro.Controls.Add(this.dtpProxAfericao);
      this.grpCadastro.Controls.Add(this.labelCmp10);
      this.grpCadastro.Controls.Add(this.cmbObjetivo);
      this.grpCadastro.Controls.Add(this.labelCmp1);
      this.grpCadastro.Controls.Add(this.dtpDtMeta);
      this.grpCadastro.Controls.Add(this.lblNome);
      this.grpCadastro.Controls.Add(this.txtDtCadastro);
      this.grpCadastro.Controls.Add(this.labelCmp13);
      this.grpCadastro.Controls.Add(this.txtObservacao);
      this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.grpCadastro.ForeColor = System.Drawing.Color.Black;
      this.grpCadastro.Location = new System.Drawing.Point(470, 50);
      this.grpCadastro.Name = "grpCadastro";
      this.grpCadastro.Size = new System.Drawing.Size(282, 419);
      this.grpCadastro.TabIndex = 0;
      this.grpCadastro.TabStop = false;
      this.grpCadastro.Text = "Planejamento";
      // 
      // labelCmp14
      // 
      this.labelCmp14.AutoSize = true;
      this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp14.ForeColor = System.Drawing.Color.Black;
      this.labelCmp14.Location = new System.Drawing.Point(163, 68);
      this.labelCmp14.Name = "labelCmp14";
      this.labelCmp14.Size = new System.Drawing.Size(92, 19);
      this.labelCmp14.TabIndex = 34;
      this.labelCmp14.Text = "Próx. Aferição";
      // 
      // dtpProxAfericao
      // 
      this.dtpProxAfericao.BackColor = System.Drawing.Color.MidnightBlue;
      this.dtpProxAfericao.CustomFormat = "dd/MM/yyyy";
      this.dtpProxAfericao.Enabled = false;
      this.dtpProxAfericao.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.dtpProxAfericao.ForeColor = System.Drawing.Color.Black;
      this.dtpProxAfericao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpProxAfericao.IsNullValue = true;
      this.dtpProxAfericao.Location = new System.Drawing.Point(167, 90);
      this.dtpProxAfericao.MaxDate = new System.DateTime(0L);
      this.dtpProxAfericao.MinDate = new System.DateTime(0L);
      this.dtpProxAfericao.MinimumSize = new System.Drawing.Size(105, 25);
      this.dtpProxAfericao.Name = "dtpProxAfericao";
      this.dtpProxAfericao.Size = new System.Drawing.Size(105, 25);
      this.dtpProxAfericao.TabIndex = 33;
      this.dtpProxAfericao.UseLimitValidation = false;
      this.dtpProxAfericao.Value = new System.DateTime(0L);
      // 
      // labelCmp10
      // 
      this.labelCmp10.AutoSize = true;
      this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp10.ForeColor = System.Drawing.Color.Black;
      this.labelCmp10.Location = new System.Drawing.Point(6, 17);
      this.labelCmp10.Name = "labelCmp10";
      this.labelCmp10.Size = new System.Drawing.Size(61, 19);
      this.labelCmp10.TabIndex = 29;
      this.labelCmp10.Text = "Objetivo";
      // 
      // cmbObjetivo
      // 
      this.cmbObjetivo.AcceptAllText = false;
      this.cmbObjetivo.BackColor = System.Drawing.Color.White;
      this.cmbObjetivo.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbObjetivo.ForeColor = System.Drawing.Color.Black;
      this.cmbObjetivo.FormattingEnabled = true;
      this.cmbObjetivo.Items.AddRange(new object[] {
            "",
            "CONDICIONAMENTO",
            "HIPERTROFIA",
            "EMAGRECIMENTO",
            "FORÇA",
            "CLÍNICO",
            "ESPORTIVO",
            "LOCALIZADO",
            "ADAPTAÇÃO",
            "MANUTENÇÃO"});
      this.cmbObjetivo.Location = new System.Drawing.Point(10, 38);
      this.cmbObjetivo.Name = "cmbObjetivo";
      this.cmbObjetivo.Size = new System.Drawing.Size(151, 25);
      this.cmbObjetivo.TabIndex = 30;
      this.ttpBase.SetToolTip(this.cmbObjetivo, "Objetivo da ficha");
      // 
      // labelCmp1
      // 
      this.labelCmp1.AutoSize = true;
      this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp1.ForeColor = System.Drawing.Color.Black;
      this.labelCmp1.Location = new System.Drawing.Point(163, 17);
      this.labelCmp1.Name = "labelCmp1";
      this.labelCmp1.Size = new System.Drawing.Size(94, 19);
      this.labelCmp1.TabIndex = 6;
      this.labelCmp1.Text = "Data Objetivo";
      // 
      // dtpDtMeta
      // 
      this.dtpDtMeta.BackColor = System.Drawing.Color.MidnightBlue;
      this.dtpDtMeta.CustomFormat = "dd/MM/yyyy";
      this.dtpDtMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.dtpDtMeta.ForeColor = System.Drawing.Color.Black;
      this.dtpDtMeta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDtMeta.IsNullValue = true;
      this.dtpDtMeta.Location = new System.Drawing.Point(167, 38);
      this.dtpDtMeta.MaxDate = new System.DateTime(0L);
      this.dtpDtMeta.MinDate = new System.DateTime(0L);
      this.dtpDtMeta.MinimumSize = new System.Drawing.Size(105, 25);
      this.dtpDtMeta.Name = "dtpDtMeta";
      this.dtpDtMeta.Size = new System.Drawing.Size(105, 25);
      this.dtpDtMeta.TabIndex = 5;
      this.dtpDtMeta.UseLimitValidation = false;
      this.dtpDtMeta.Value = new System.DateTime(0L);
      // 
      // lblNome
      // 
      this.lblNome.AutoSize = true;
      this.lblNome.BackColor = System.Drawing.Color.Transparent;
      this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.lblNome.ForeColor = System.Drawing.Color.Black;
      this.lblNome.Location = new System.Drawing.Point(6, 116);
      this.lblNome.Name = "lblNome";
      this.lblNome.Size = new System.Drawing.Size(158, 19);
      this.lblNome.TabIndex = 2;
      this.lblNome.Text = "Anamnese / Observação";
      // 
      // txtDtCadastro
      // 
      this.txtDtCadastro.AutoSizeFont = false;
      this.txtDtCadastro.BackColor = System.Drawing.Color.White;
      this.txtDtCadastro.BoundText = "";
      this.txtDtCadastro.Enabled = false;
      this.txtDtCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtDtCadastro.ForeColor = System.Drawing.Color.Black;
      this.txtDtCadastro.IsEnterIgnoreTab = false;
      this.txtDtCadastro.Location = new System.Drawing.Point(10, 90);
      this.txtDtCadastro.Name = "txtDtCadastro";
      this.txtDtCadastro.Size = new System.Drawing.Size(151, 25);
      this.txtDtCadastro.TabIndex = 31;
      this.txtDtCadastro.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
      this.txtDtCadastro.TextFormat = null;
      // 
      // labelCmp13
      // 
      this.labelCmp13.AutoSize = true;
      this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp13.ForeColor = System.Drawing.Color.Black;
      this.labelCmp13.Location = new System.Drawing.Point(6, 68);
      this.labelCmp13.Name = "labelCmp13";
      this.labelCmp13.Size = new System.Drawing.Size(97, 19);
      this.labelCmp13.TabIndex = 32;
      this.labelCmp13.Text = "Data Cadastro";
      // 
      // txtObservacao
      // 
      this.txtObservacao.AutoSizeFont = false;
      this.txtObservacao.BackColor = System.Drawing.Color.White;
      this.txtObservacao.BoundText = "";
      this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtObservacao.ForeColor = System.Drawing.Color.Black;
      this.txtObservacao.IsEnterIgnoreTab = false;
      this.txtObservacao.Location = new System.Drawing.Point(10, 137);
      this.txtObservacao.MaxLength = 4092;
      this.txtObservacao.Multiline = true;
      this.txtObservacao.Name = "txtObservacao";
      this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtObservacao.Size = new System.Drawing.Size(262, 270);
      this.txtObservacao.TabIndex = 3;
      this.txtObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
      this.txtObservacao.TextFormat = null;
      // 
      // groupBoxCmp1
      // 
      this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxCmp1.Controls.Add(this.txtCinturaMeta);
      this.groupBoxCmp1.Controls.Add(this.labelCmp15);
      this.groupBoxCmp1.Controls.Add(this.txtQuadrilMeta);
      this.groupBoxCmp1.Controls.Add(this.labelCmp5);
      this.groupBoxCmp1.Controls.Add(this.txtAbdomenMeta);
      this.groupBoxCmp1.Controls.Add(this.labelCmp4);
      this.groupBoxCmp1.Controls.Add(this.txtToraxMeta);
      this.groupBoxCmp1.Controls.Add(this.labelCmp3);
      this.groupBoxCmp1.Controls.Add(this.txtIMCMeta);
      this.groupBoxCmp1.Controls.Add(this.labelCmp2);
      this.groupBoxCmp1.Controls.Add(this.txtPesoMeta);
      this.groupBoxCmp1.Controls.Add(this.labelCmp16);
      this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp1.Location = new System.Drawing.Point(8, 293);
      this.groupBoxCmp1.Name = "groupBoxCmp1";
      this.groupBoxCmp1.Size = new System.Drawing.Size(216, 176);
      this.groupBoxCmp1.TabIndex = 149;
      this.groupBoxCmp1.TabStop = false;
      this.groupBoxCmp1.Text = "Meta Principal";
      // 
      // txtCinturaMeta
      // 
      this.txtCinturaMeta.AutoSizeFont = false;
      this.txtCinturaMeta.BackColor = System.Drawing.Color.White;
      this.txtCinturaMeta.BoundText = "";
      this.txtCinturaMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtCinturaMeta.ForeColor = System.Drawing.Color.Black;
      this.txtCinturaMeta.IsEnterIgnoreTab = false;
      this.txtCinturaMeta.Location = new System.Drawing.Point(99, 139);
      this.txtCinturaMeta.MaxLength = 10;
      this.txtCinturaMeta.Name = "txtCinturaMeta";
      this.txtCinturaMeta.Size = new System.Drawing.Size(83, 25);
      this.txtCinturaMeta.TabIndex = 158;
      this.txtCinturaMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCinturaMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtCinturaMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtCinturaMeta, "Meta de cintura");
      // 
      // labelCmp15
      // 
      this.labelCmp15.AutoSize = true;
      this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp15.ForeColor = System.Drawing.Color.Black;
      this.labelCmp15.Location = new System.Drawing.Point(95, 118);
      this.labelCmp15.Name = "labelCmp15";
      this.labelCmp15.Size = new System.Drawing.Size(54, 19);
      this.labelCmp15.TabIndex = 157;
      this.labelCmp15.Text = "Cintura";
      // 
      // txtQuadrilMeta
      // 
      this.txtQuadrilMeta.AutoSizeFont = false;
      this.txtQuadrilMeta.BackColor = System.Drawing.Color.White;
      this.txtQuadrilMeta.BoundText = "";
      this.txtQuadrilMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtQuadrilMeta.ForeColor = System.Drawing.Color.Black;
      this.txtQuadrilMeta.IsEnterIgnoreTab = false;
      this.txtQuadrilMeta.Location = new System.Drawing.Point(10, 139);
      this.txtQuadrilMeta.MaxLength = 10;
      this.txtQuadrilMeta.Name = "txtQuadrilMeta";
      this.txtQuadrilMeta.Size = new System.Drawing.Size(83, 25);
      this.txtQuadrilMeta.TabIndex = 156;
      this.txtQuadrilMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtQuadrilMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtQuadrilMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtQuadrilMeta, "Meta de quadril");
      this.txtQuadrilMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp5
      // 
      this.labelCmp5.AutoSize = true;
      this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp5.ForeColor = System.Drawing.Color.Black;
      this.labelCmp5.Location = new System.Drawing.Point(6, 118);
      this.labelCmp5.Name = "labelCmp5";
      this.labelCmp5.Size = new System.Drawing.Size(54, 19);
      this.labelCmp5.TabIndex = 155;
      this.labelCmp5.Text = "Quadril";
      // 
      // txtAbdomenMeta
      // 
      this.txtAbdomenMeta.AutoSizeFont = false;
      this.txtAbdomenMeta.BackColor = System.Drawing.Color.White;
      this.txtAbdomenMeta.BoundText = "";
      this.txtAbdomenMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtAbdomenMeta.ForeColor = System.Drawing.Color.Black;
      this.txtAbdomenMeta.IsEnterIgnoreTab = false;
      this.txtAbdomenMeta.Location = new System.Drawing.Point(99, 91);
      this.txtAbdomenMeta.MaxLength = 10;
      this.txtAbdomenMeta.Name = "txtAbdomenMeta";
      this.txtAbdomenMeta.Size = new System.Drawing.Size(83, 25);
      this.txtAbdomenMeta.TabIndex = 154;
      this.txtAbdomenMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtAbdomenMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtAbdomenMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtAbdomenMeta, "Meta de abdômen");
      this.txtAbdomenMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp4
      // 
      this.labelCmp4.AutoSize = true;
      this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp4.ForeColor = System.Drawing.Color.Black;
      this.labelCmp4.Location = new System.Drawing.Point(95, 70);
      this.labelCmp4.Name = "labelCmp4";
      this.labelCmp4.Size = new System.Drawing.Size(69, 19);
      this.labelCmp4.TabIndex = 153;
      this.labelCmp4.Text = "Abdômen";
      // 
      // txtToraxMeta
      // 
      this.txtToraxMeta.AutoSizeFont = false;
      this.txtToraxMeta.BackColor = System.Drawing.Color.White;
      this.txtToraxMeta.BoundText = "";
      this.txtToraxMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtToraxMeta.ForeColor = System.Drawing.Color.Black;
      this.txtToraxMeta.IsEnterIgnoreTab = false;
      this.txtToraxMeta.Location = new System.Drawing.Point(10, 91);
      this.txtToraxMeta.MaxLength = 10;
      this.txtToraxMeta.Name = "txtToraxMeta";
      this.txtToraxMeta.Size = new System.Drawing.Size(83, 25);
      this.txtToraxMeta.TabIndex = 152;
      this.txtToraxMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtToraxMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtToraxMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtToraxMeta, "Meta de tórax");
      this.txtToraxMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp3
      // 
      this.labelCmp3.AutoSize = true;
      this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp3.ForeColor = System.Drawing.Color.Black;
      this.labelCmp3.Location = new System.Drawing.Point(6, 70);
      this.labelCmp3.Name = "labelCmp3";
      this.labelCmp3.Size = new System.Drawing.Size(41, 19);
      this.labelCmp3.TabIndex = 151;
      this.labelCmp3.Text = "Tórax";
      // 
      // txtIMCMeta
      // 
      this.txtIMCMeta.AutoSizeFont = false;
      this.txtIMCMeta.BackColor = System.Drawing.Color.White;
      this.txtIMCMeta.BoundText = "";
      this.txtIMCMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtIMCMeta.ForeColor = System.Drawing.Color.Black;
      this.txtIMCMeta.IsEnterIgnoreTab = false;
      this.txtIMCMeta.Location = new System.Drawing.Point(99, 41);
      this.txtIMCMeta.MaxLength = 10;
      this.txtIMCMeta.Name = "txtIMCMeta";
      this.txtIMCMeta.Size = new System.Drawing.Size(83, 25);
      this.txtIMCMeta.TabIndex = 150;
      this.txtIMCMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtIMCMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtIMCMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtIMCMeta, "Meta do % de Gordura");
      this.txtIMCMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp2
      // 
      this.labelCmp2.AutoSize = true;
      this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp2.ForeColor = System.Drawing.Color.Black;
      this.labelCmp2.Location = new System.Drawing.Point(95, 20);
      this.labelCmp2.Name = "labelCmp2";
      this.labelCmp2.Size = new System.Drawing.Size(75, 19);
      this.labelCmp2.TabIndex = 149;
      this.labelCmp2.Text = "% Gordura";
      // 
      // txtPesoMeta
      // 
      this.txtPesoMeta.AutoSizeFont = false;
      this.txtPesoMeta.BackColor = System.Drawing.Color.White;
      this.txtPesoMeta.BoundText = "";
      this.txtPesoMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtPesoMeta.ForeColor = System.Drawing.Color.Black;
      this.txtPesoMeta.IsEnterIgnoreTab = false;
      this.txtPesoMeta.Location = new System.Drawing.Point(10, 41);
      this.txtPesoMeta.MaxLength = 10;
      this.txtPesoMeta.Name = "txtPesoMeta";
      this.txtPesoMeta.Size = new System.Drawing.Size(83, 25);
      this.txtPesoMeta.TabIndex = 148;
      this.txtPesoMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPesoMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtPesoMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtPesoMeta, "Meta de peso");
      this.txtPesoMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp16
      // 
      this.labelCmp16.AutoSize = true;
      this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp16.ForeColor = System.Drawing.Color.Black;
      this.labelCmp16.Location = new System.Drawing.Point(6, 20);
      this.labelCmp16.Name = "labelCmp16";
      this.labelCmp16.Size = new System.Drawing.Size(37, 19);
      this.labelCmp16.TabIndex = 147;
      this.labelCmp16.Text = "Peso";
      // 
      // groupBoxCmp2
      // 
      this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxCmp2.Controls.Add(this.txtPanturDirMeta);
      this.groupBoxCmp2.Controls.Add(this.labelCmp8);
      this.groupBoxCmp2.Controls.Add(this.txtPanturEsqMeta);
      this.groupBoxCmp2.Controls.Add(this.labelCmp9);
      this.groupBoxCmp2.Controls.Add(this.txtCoxaDirMeta);
      this.groupBoxCmp2.Controls.Add(this.labelCmp6);
      this.groupBoxCmp2.Controls.Add(this.txtCoxaEsqMeta);
      this.groupBoxCmp2.Controls.Add(this.labelCmp7);
      this.groupBoxCmp2.Controls.Add(this.txtBracoDirMeta);
      this.groupBoxCmp2.Controls.Add(this.labelCmp12);
      this.groupBoxCmp2.Controls.Add(this.txtBracoEsqMeta);
      this.groupBoxCmp2.Controls.Add(this.labelCmp11);
      this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp2.Location = new System.Drawing.Point(233, 293);
      this.groupBoxCmp2.Name = "groupBoxCmp2";
      this.groupBoxCmp2.Size = new System.Drawing.Size(228, 176);
      this.groupBoxCmp2.TabIndex = 150;
      this.groupBoxCmp2.TabStop = false;
      this.groupBoxCmp2.Text = "Meta Secundária";
      // 
      // txtPanturDirMeta
      // 
      this.txtPanturDirMeta.AutoSizeFont = false;
      this.txtPanturDirMeta.BackColor = System.Drawing.Color.White;
      this.txtPanturDirMeta.BoundText = "";
      this.txtPanturDirMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtPanturDirMeta.ForeColor = System.Drawing.Color.Black;
      this.txtPanturDirMeta.IsEnterIgnoreTab = false;
      this.txtPanturDirMeta.Location = new System.Drawing.Point(99, 139);
      this.txtPanturDirMeta.MaxLength = 10;
      this.txtPanturDirMeta.Name = "txtPanturDirMeta";
      this.txtPanturDirMeta.Size = new System.Drawing.Size(83, 25);
      this.txtPanturDirMeta.TabIndex = 166;
      this.txtPanturDirMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPanturDirMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtPanturDirMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtPanturDirMeta, "Meta de panturrilha direita");
      this.txtPanturDirMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp8
      // 
      this.labelCmp8.AutoSize = true;
      this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp8.ForeColor = System.Drawing.Color.Black;
      this.labelCmp8.Location = new System.Drawing.Point(95, 118);
      this.labelCmp8.Name = "labelCmp8";
      this.labelCmp8.Size = new System.Drawing.Size(78, 19);
      this.labelCmp8.TabIndex = 165;
      this.labelCmp8.Text = "Pantur. Dir.";
      // 
      // txtPanturEsqMeta
      // 
      this.txtPanturEsqMeta.AutoSizeFont = false;
      this.txtPanturEsqMeta.BackColor = System.Drawing.Color.White;
      this.txtPanturEsqMeta.BoundText = "";
      this.txtPanturEsqMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtPanturEsqMeta.ForeColor = System.Drawing.Color.Black;
      this.txtPanturEsqMeta.IsEnterIgnoreTab = false;
      this.txtPanturEsqMeta.Location = new System.Drawing.Point(10, 139);
      this.txtPanturEsqMeta.MaxLength = 10;
      this.txtPanturEsqMeta.Name = "txtPanturEsqMeta";
      this.txtPanturEsqMeta.Size = new System.Drawing.Size(83, 25);
      this.txtPanturEsqMeta.TabIndex = 164;
      this.txtPanturEsqMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtPanturEsqMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtPanturEsqMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtPanturEsqMeta, "Meta de panturrilha esquerda");
      this.txtPanturEsqMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp9
      // 
      this.labelCmp9.AutoSize = true;
      this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp9.ForeColor = System.Drawing.Color.Black;
      this.labelCmp9.Location = new System.Drawing.Point(6, 118);
      this.labelCmp9.Name = "labelCmp9";
      this.labelCmp9.Size = new System.Drawing.Size(81, 19);
      this.labelCmp9.TabIndex = 163;
      this.labelCmp9.Text = "Pantur. Esq.";
      // 
      // txtCoxaDirMeta
      // 
      this.txtCoxaDirMeta.AutoSizeFont = false;
      this.txtCoxaDirMeta.BackColor = System.Drawing.Color.White;
      this.txtCoxaDirMeta.BoundText = "";
      this.txtCoxaDirMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtCoxaDirMeta.ForeColor = System.Drawing.Color.Black;
      this.txtCoxaDirMeta.IsEnterIgnoreTab = false;
      this.txtCoxaDirMeta.Location = new System.Drawing.Point(99, 91);
      this.txtCoxaDirMeta.MaxLength = 10;
      this.txtCoxaDirMeta.Name = "txtCoxaDirMeta";
      this.txtCoxaDirMeta.Size = new System.Drawing.Size(83, 25);
      this.txtCoxaDirMeta.TabIndex = 162;
      this.txtCoxaDirMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCoxaDirMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtCoxaDirMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtCoxaDirMeta, "Meta de coxa direita");
      this.txtCoxaDirMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp6
      // 
      this.labelCmp6.AutoSize = true;
      this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp6.ForeColor = System.Drawing.Color.Black;
      this.labelCmp6.Location = new System.Drawing.Point(95, 70);
      this.labelCmp6.Name = "labelCmp6";
      this.labelCmp6.Size = new System.Drawing.Size(64, 19);
      this.labelCmp6.TabIndex = 161;
      this.labelCmp6.Text = "Coxa Dir.";
      // 
      // txtCoxaEsqMeta
      // 
      this.txtCoxaEsqMeta.AutoSizeFont = false;
      this.txtCoxaEsqMeta.BackColor = System.Drawing.Color.White;
      this.txtCoxaEsqMeta.BoundText = "";
      this.txtCoxaEsqMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtCoxaEsqMeta.ForeColor = System.Drawing.Color.Black;
      this.txtCoxaEsqMeta.IsEnterIgnoreTab = false;
      this.txtCoxaEsqMeta.Location = new System.Drawing.Point(10, 91);
      this.txtCoxaEsqMeta.MaxLength = 10;
      this.txtCoxaEsqMeta.Name = "txtCoxaEsqMeta";
      this.txtCoxaEsqMeta.Size = new System.Drawing.Size(83, 25);
      this.txtCoxaEsqMeta.TabIndex = 160;
      this.txtCoxaEsqMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCoxaEsqMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtCoxaEsqMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtCoxaEsqMeta, "Meta de coxa esquerda");
      this.txtCoxaEsqMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp7
      // 
      this.labelCmp7.AutoSize = true;
      this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp7.ForeColor = System.Drawing.Color.Black;
      this.labelCmp7.Location = new System.Drawing.Point(6, 70);
      this.labelCmp7.Name = "labelCmp7";
      this.labelCmp7.Size = new System.Drawing.Size(67, 19);
      this.labelCmp7.TabIndex = 159;
      this.labelCmp7.Text = "Coxa Esq.";
      // 
      // txtBracoDirMeta
      // 
      this.txtBracoDirMeta.AutoSizeFont = false;
      this.txtBracoDirMeta.BackColor = System.Drawing.Color.White;
      this.txtBracoDirMeta.BoundText = "";
      this.txtBracoDirMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtBracoDirMeta.ForeColor = System.Drawing.Color.Black;
      this.txtBracoDirMeta.IsEnterIgnoreTab = false;
      this.txtBracoDirMeta.Location = new System.Drawing.Point(99, 41);
      this.txtBracoDirMeta.MaxLength = 10;
      this.txtBracoDirMeta.Name = "txtBracoDirMeta";
      this.txtBracoDirMeta.Size = new System.Drawing.Size(83, 25);
      this.txtBracoDirMeta.TabIndex = 158;
      this.txtBracoDirMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtBracoDirMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtBracoDirMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtBracoDirMeta, "Meta de braço direito");
      this.txtBracoDirMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp12
      // 
      this.labelCmp12.AutoSize = true;
      this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp12.ForeColor = System.Drawing.Color.Black;
      this.labelCmp12.Location = new System.Drawing.Point(95, 20);
      this.labelCmp12.Name = "labelCmp12";
      this.labelCmp12.Size = new System.Drawing.Size(68, 19);
      this.labelCmp12.TabIndex = 157;
      this.labelCmp12.Text = "Braço Dir.";
      // 
      // txtBracoEsqMeta
      // 
      this.txtBracoEsqMeta.AutoSizeFont = false;
      this.txtBracoEsqMeta.BackColor = System.Drawing.Color.White;
      this.txtBracoEsqMeta.BoundText = "";
      this.txtBracoEsqMeta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtBracoEsqMeta.ForeColor = System.Drawing.Color.Black;
      this.txtBracoEsqMeta.IsEnterIgnoreTab = false;
      this.txtBracoEsqMeta.Location = new System.Drawing.Point(10, 41);
      this.txtBracoEsqMeta.MaxLength = 10;
      this.txtBracoEsqMeta.Name = "txtBracoEsqMeta";
      this.txtBracoEsqMeta.Size = new System.Drawing.Size(83, 25);
      this.txtBracoEsqMeta.TabIndex = 148;
      this.txtBracoEsqMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtBracoEsqMeta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtBracoEsqMeta.TextFormat = null;
      this.ttpBase.SetToolTip(this.txtBracoEsqMeta, "Meta de braço esquerdo");
      this.txtBracoEsqMeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeta_Validating);
      // 
      // labelCmp11
      // 
      this.labelCmp11.AutoSize = true;
      this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp11.ForeColor = System.Drawing.Color.Black;
      this.labelCmp11.Location = new System.Drawing.Point(6, 20);
      this.labelCmp11.Name = "labelCmp11";
      this.labelCmp11.Size = new System.Drawing.Size(71, 19);
      this.labelCmp11.TabIndex = 147;
      this.labelCmp11.Text = "Braço Esq.";
      // 
      // uscAlunoResumo
      // 
      this.uscAlunoResumo.AutoSize = true;
      this.uscAlunoResumo.BackColor = System.Drawing.Color.Transparent;
      this.uscAlunoResumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uscAlunoResumo.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
      this.uscAlunoResumo.Location = new System.Drawing.Point(8, 50);
      this.uscAlunoResumo.Margin = new System.Windows.Forms.Padding(6);
      this.uscAlunoResumo.Name = "uscAlunoResumo";
      this.uscAlunoResumo.Size = new System.Drawing.Size(456, 244);
      this.uscAlunoResumo.TabIndex = 153;
      // 
      // AlunoAnamneseEditorFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(762, 507);
      this.MaximumSize = new System.Drawing.Size(762, 507);
      this.MinimumSize = new System.Drawing.Size(762, 507);
      this.Name = "AlunoAnamneseEditorFrm";
      this.Text = "Planejamento de Treino - Cadastro";
      this.Title = "Planejamento de Treino - Cadastro";
      this.UseLimpar = false;
      this.UseNavegar = false;
      this.UseSep1 = false;
      this.pnlFormTitle.ResumeLayout(false);
      this.pnlFormTitle.PerformLayout();
      this.pnlFormContainer.ResumeLayout(false);
      this.pnlFormContainer.PerformLayout();
      this.grpCadastro.ResumeLayout(false);
      this.grpCadastro.PerformLayout();
      this.groupBoxCmp1.ResumeLayout(false);
      this.groupBoxCmp1.PerformLayout();
      this.groupBoxCmp2.ResumeLayout(false);
      this.groupBoxCmp2.PerformLayout();
      this.ResumeLayout(false);
		}

    #endregion
  }
}
