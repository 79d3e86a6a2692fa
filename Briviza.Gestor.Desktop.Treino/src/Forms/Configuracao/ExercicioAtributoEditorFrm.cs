/*
 * Collects four training values (sets, repetitions, interval and load) as raw text, each paired
 * with a use checkbox, and hands them to the caller through public properties. The constructor
 * builds the controls and stores whether load may be edited. Preencher applies that choice and
 * resets every checkbox. Salvar then copies all the control states into the properties. Nothing is
 * persisted here: Salvar returns null and the caller reads the properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Library.Components.Windows.Containers;


namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    /// <summary>
    /// This dialog collects sets, repetitions, interval and load for the calling screen.
    /// </summary>
    public class ExercicioAtributoEditorFrm : BaseEditorFrm
    {
        #region Fields

        /// <summary>
        /// Set only in the constructor and read in Preencher, so Preencher must run after
        /// construction to see the caller's choice.
        /// </summary>
        private bool UseCarga;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtExercIntervalo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtExercRepeticao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtExercSerie;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkIntervUsar;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkRepetUsar;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkSerieUsar;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp8;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkCargaUsar;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtExercCarga;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblAlerta;
        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so it can
        /// stay null, which is why Dispose tests for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Properties

        /// <summary>
        /// These are set only by Salvar; until then the strings are null and the flags false. A
        /// text is returned even when its Use flag is false, so the flag decides whether the value
        /// counts.
        /// </summary>
        public String SerieInf { get; set; }
        public String RepetInf { get; set; }
        public String IntervInf { get; set; }
        public String CargaInf { get; set; }
        public Boolean UseSerieInf { get; set; }
        public Boolean UseRepetInf { get; set; }
        public Boolean UseIntervInf { get; set; }
        public Boolean UseCargaInf { get; set; }
        #endregion

        #region Class Methods

        /// <summary>
        /// Prepares the dialog through base-editor flags and resets the controls on each call, so
        /// no checkbox keeps a state from an earlier fill.
        /// </summary>
        protected override void Preencher()
        {
            // The button is relabelled "Aplicar" because confirming only hands values back.
            mnuSalvar.Text = "Aplicar";
            // The action type and the three flags below are read by the base editor. Their effect
            // is decided there, not in this class.
            FormActionType = FormActionTypeList.Especial;
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
            UseSalvarLista = true;

            // UseCarga comes from the constructor. When it is false, the load box and its checkbox
            // are disabled and the checkbox stays unchecked, so UseCargaInf always comes back
            // false.
            this.txtExercCarga.Enabled = this.UseCarga;
            this.chkCargaUsar.Checked = false;
            this.chkCargaUsar.Enabled = this.UseCarga;

            // Every checkbox starts unchecked, so a value is applied only when the trainer ticks
            // it.
            this.chkSerieUsar.Checked = false;
            this.chkRepetUsar.Checked = false;
            this.chkIntervUsar.Checked = false;
        }

        /// <summary>
        /// Copies the state of every control into the properties in one pass with no validation. An
        /// empty box gives an empty string, not null, and an unticked box still returns its text.
        /// </summary>
        protected override DataActionItf Salvar(ref String SavedMessage)
        {
            // Text is copied as typed, unparsed and possibly empty. MaxLength caps it at 15
            // characters, or 5 for the load.
            this.SerieInf = this.txtExercSerie.Text;
            this.RepetInf = this.txtExercRepeticao.Text;
            this.IntervInf = this.txtExercIntervalo.Text;
            this.CargaInf = this.txtExercCarga.Text;
            // The flags pair with the texts above in the same order: series, repetition, interval,
            // then load.
            this.UseSerieInf = this.chkSerieUsar.Checked;
            this.UseRepetInf = this.chkRepetUsar.Checked;
            this.UseIntervInf = this.chkIntervUsar.Checked;
            this.UseCargaInf = this.chkCargaUsar.Checked;
            // This returns null because nothing is stored; the values live only in the properties
            // above.
            return null;
        }
        #endregion

        #region Construtores

        /// <summary>
        /// InitializeComponent runs first so that every control exists before anything touches it.
        /// The flag is only stored here and takes effect when Preencher disables or enables the
        /// load controls.
        /// </summary>
        public ExercicioAtributoEditorFrm(Boolean UseCarga)
        {
            InitializeComponent();
            this.UseCarga = UseCarga;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the designer container only on explicit disposal. During finalization only the
        /// base call runs, so managed components are not touched from the finalizer.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called on both paths so the base form can release its own resources after this
            // class's.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Briviza.Gestor.Desktop.Treino.Forms.Configuracao.ExercicioAtributoEditorFrm));
            this.txtExercIntervalo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtExercRepeticao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtExercSerie = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkSerieUsar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkRepetUsar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkIntervUsar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.groupBoxCmp8 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkCargaUsar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtExercCarga = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblAlerta = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(543, 28);
            this.pnlMenu.TabIndex = 10;
            //
            // pnlBottom
            //
            this.pnlBottom.Location = new System.Drawing.Point(0, 174);
            this.pnlBottom.Size = new System.Drawing.Size(542, 30);
            this.pnlBottom.TabIndex = 12;
            this.pnlBottom.Visible = false;
            //
            // pgbCarregando
            //
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            this.pnlFormTitle.Size = new System.Drawing.Size(542, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.lblAlerta);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp2);
            this.pnlFormContainer.Controls.Add(this.chkCargaUsar);
            this.pnlFormContainer.Controls.Add(this.txtExercCarga);
            this.pnlFormContainer.Controls.Add(this.labelCmp1);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp8);
            this.pnlFormContainer.Controls.Add(this.chkIntervUsar);
            this.pnlFormContainer.Controls.Add(this.chkRepetUsar);
            this.pnlFormContainer.Controls.Add(this.chkSerieUsar);
            this.pnlFormContainer.Controls.Add(this.txtExercIntervalo);
            this.pnlFormContainer.Controls.Add(this.labelCmp9);
            this.pnlFormContainer.Controls.Add(this.txtExercRepeticao);
            this.pnlFormContainer.Controls.Add(this.labelCmp8);
            this.pnlFormContainer.Controls.Add(this.txtExercSerie);
            this.pnlFormContainer.Controls.Add(this.labelCmp7);
            this.pnlFormContainer.Size = new System.Drawing.Size(544, 209);     
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp7, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.txtExercSerie, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp8, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.txtExercRepeticao, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp9, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.txtExercIntervalo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.chkSerieUsar, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.chkRepetUsar, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.chkIntervUsar, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp8, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.txtExercCarga, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.chkCargaUsar, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblAlerta, 0);
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(229, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Série/Repetição/Intervalo/Carga";
            // 
            // txtExercIntervalo
            // 
            this.txtExercIntervalo.AutoSizeFont = false;
            this.txtExercIntervalo.BackColor = System.Drawing.Color.White;
            this.txtExercIntervalo.BoundText = "";
            this.txtExercIntervalo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercIntervalo.ForeColor = System.Drawing.Color.Black;
            this.txtExercIntervalo.IsEnterIgnoreTab = false;
            this.txtExercIntervalo.Location = new System.Drawing.Point(281, 73);
            this.txtExercIntervalo.MaxLength = 15;
            this.txtExercIntervalo.Name = "txtExercIntervalo";
            this.txtExercIntervalo.Size = new System.Drawing.Size(65, 25);
            this.txtExercIntervalo.TabIndex = 35;
            this.txtExercIntervalo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtExercIntervalo.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercIntervalo, "Intervalo do exercício");
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(277, 51);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(63, 19);
            this.labelCmp9.TabIndex = 34;
            this.labelCmp9.Text = "Intervalo";
            // 
            // txtExercRepeticao
            // 
            this.txtExercRepeticao.AutoSizeFont = false;
            this.txtExercRepeticao.BackColor = System.Drawing.Color.White;
            this.txtExercRepeticao.BoundText = "";
            this.txtExercRepeticao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercRepeticao.ForeColor = System.Drawing.Color.Black;
            this.txtExercRepeticao.IsEnterIgnoreTab = false;
            this.txtExercRepeticao.Location = new System.Drawing.Point(140, 73);
            this.txtExercRepeticao.MaxLength = 15;
            this.txtExercRepeticao.Name = "txtExercRepeticao";
            this.txtExercRepeticao.Size = new System.Drawing.Size(65, 25);
            this.txtExercRepeticao.TabIndex = 33;
            this.txtExercRepeticao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtExercRepeticao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercRepeticao, "Repetição do exercício");
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(136, 51);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(68, 19);
            this.labelCmp8.TabIndex = 32;
            this.labelCmp8.Text = "Repetição";
            // 
            // txtExercSerie
            // 
            this.txtExercSerie.AutoSizeFont = false;
            this.txtExercSerie.BackColor = System.Drawing.Color.White;
            this.txtExercSerie.BoundText = "";
            this.txtExercSerie.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercSerie.ForeColor = System.Drawing.Color.Black;
            this.txtExercSerie.IsEnterIgnoreTab = false;
            this.txtExercSerie.Location = new System.Drawing.Point(7, 73);
            this.txtExercSerie.MaxLength = 15;
            this.txtExercSerie.Name = "txtExercSerie";
            this.txtExercSerie.Size = new System.Drawing.Size(65, 25);
            this.txtExercSerie.TabIndex = 31;
            this.txtExercSerie.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtExercSerie.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercSerie, "Série do exercício");
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(3, 51);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(38, 19);
            this.labelCmp7.TabIndex = 30;
            this.labelCmp7.Text = "Série";
            // 
            // chkSerieUsar
            // 
            this.chkSerieUsar.AutoSize = true;
            this.chkSerieUsar.BackColor = System.Drawing.Color.Transparent;
            this.chkSerieUsar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkSerieUsar.ForeColor = System.Drawing.Color.Black;
            this.chkSerieUsar.Location = new System.Drawing.Point(78, 74);
            this.chkSerieUsar.Name = "chkSerieUsar";
            this.chkSerieUsar.Size = new System.Drawing.Size(56, 23);
            this.chkSerieUsar.TabIndex = 136;
            this.chkSerieUsar.Text = "Usar";
            this.ttpBase.SetToolTip(this.chkSerieUsar, "Se marcado os campos de [série/repetição/intervalo] serão fixados com o preenchim" +
        "ento existente para repetição");
            this.chkSerieUsar.UseVisualStyleBackColor = false;
            // 
            // chkRepetUsar
            // 
            this.chkRepetUsar.AutoSize = true;
            this.chkRepetUsar.BackColor = System.Drawing.Color.Transparent;
            this.chkRepetUsar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkRepetUsar.ForeColor = System.Drawing.Color.Black;
            this.chkRepetUsar.Location = new System.Drawing.Point(211, 74);
            this.chkRepetUsar.Name = "chkRepetUsar";
            this.chkRepetUsar.Size = new System.Drawing.Size(56, 23);
            this.chkRepetUsar.TabIndex = 137;
            this.chkRepetUsar.Text = "Usar";
            this.ttpBase.SetToolTip(this.chkRepetUsar, "Se marcado os campos de [série/repetição/intervalo] serão fixados com o preenchim" +
        "ento existente para repetição");
            this.chkRepetUsar.UseVisualStyleBackColor = false;
            // 
            // chkIntervUsar
            // 
            this.chkIntervUsar.AutoSize = true;
            this.chkIntervUsar.BackColor = System.Drawing.Color.Transparent;
            this.chkIntervUsar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkIntervUsar.ForeColor = System.Drawing.Color.Black;
            this.chkIntervUsar.Location = new System.Drawing.Point(352, 74);
            this.chkIntervUsar.Name = "chkIntervUsar";
            this.chkIntervUsar.Size = new System.Drawing.Size(56, 23);
            this.chkIntervUsar.TabIndex = 138;
            this.chkIntervUsar.Text = "Usar";
            this.ttpBase.SetToolTip(this.chkIntervUsar, "Se marcado os campos de [série/repetição/intervalo] serão fixados com o preenchim" +
        "ento existente para repetição");
            this.chkIntervUsar.UseVisualStyleBackColor = false;
            // 
            // groupBoxCmp8
            // 
            this.groupBoxCmp8.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp8.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp8.Location = new System.Drawing.Point(132, 54);
            this.groupBoxCmp8.Name = "groupBoxCmp8";
            this.groupBoxCmp8.Size = new System.Drawing.Size(2, 49);
            this.groupBoxCmp8.TabIndex = 105;
            this.groupBoxCmp8.TabStop = false;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(273, 54);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(2, 49);
            this.groupBoxCmp1.TabIndex = 139;
            this.groupBoxCmp1.TabStop = false;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(406, 54);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(2, 49);
            this.groupBoxCmp2.TabIndex = 144;
            this.groupBoxCmp2.TabStop = false;
            // 
            // chkCargaUsar
            // 
            this.chkCargaUsar.AutoSize = true;
            this.chkCargaUsar.BackColor = System.Drawing.Color.Transparent;
            this.chkCargaUsar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkCargaUsar.ForeColor = System.Drawing.Color.Black;
            this.chkCargaUsar.Location = new System.Drawing.Point(485, 74);
            this.chkCargaUsar.Name = "chkCargaUsar";
            this.chkCargaUsar.Size = new System.Drawing.Size(56, 23);
            this.chkCargaUsar.TabIndex = 143;
            this.chkCargaUsar.Text = "Usar";
            this.ttpBase.SetToolTip(this.chkCargaUsar, "Se marcado os campos de [série/repetição/intervalo] serão fixados com o preenchim" +
        "ento existente para repetição");
            this.chkCargaUsar.UseVisualStyleBackColor = false;
            // 
            // txtExercCarga
            // 
            this.txtExercCarga.AutoSizeFont = false;
            this.txtExercCarga.BackColor = System.Drawing.Color.White;
            this.txtExercCarga.BoundText = "";
            this.txtExercCarga.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercCarga.ForeColor = System.Drawing.Color.Black;
            this.txtExercCarga.IsEnterIgnoreTab = false;
            this.txtExercCarga.Location = new System.Drawing.Point(414, 73);
            this.txtExercCarga.MaxLength = 5;
            this.txtExercCarga.Name = "txtExercCarga";
            this.txtExercCarga.Size = new System.Drawing.Size(65, 25);
            this.txtExercCarga.TabIndex = 142;
            this.txtExercCarga.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtExercCarga.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercCarga, "Carga do exercício");
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(410, 51);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(45, 19);
            this.labelCmp1.TabIndex = 141;
            this.labelCmp1.Text = "Carga";
            // 
            // lblAlerta
            // 
            this.lblAlerta.BackColor = System.Drawing.Color.Transparent;
            this.lblAlerta.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAlerta.ForeColor = System.Drawing.Color.Black;
            this.lblAlerta.Location = new System.Drawing.Point(7, 114);
            this.lblAlerta.Name = "lblAlerta";
            this.lblAlerta.Size = new System.Drawing.Size(529, 80);
            this.lblAlerta.TabIndex = 145;
            this.lblAlerta.Text = resources.GetString("lblAlerta.Text");
            // 
            // ExercicioAtributoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 209);
            this.MaximumSize = new System.Drawing.Size(544, 209);
            this.MinimumSize = new System.Drawing.Size(544, 209);
            this.Name = "ExercicioAtributoEditorFrm";
            this.Text = "Série/Repetição/Intervalo/Carga";
            this.Title = "Série/Repetição/Intervalo/Carga";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
