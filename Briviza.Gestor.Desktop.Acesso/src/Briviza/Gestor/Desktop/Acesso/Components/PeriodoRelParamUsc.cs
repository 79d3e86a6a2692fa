/*
 * A report parameter panel that always offers a start and end date and can also show, in the same
 * spot, a checklist of options, a titled free-text field or a pair of start and end hour lists.
 * Callers run Inicializar to hide and clear those extras, then any of CriarOpcao, CriarCampoTexto
 * or CriarHorario, and finally read the choices through the properties. The dictionary given to
 * CriarOpcao is kept as shared state, and OpcaoDic writes the checklist's states back into it. The
 * hour properties read -1 when no hour is chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Acesso.Components
{
    /// <summary>
    /// Implementação de componente 'PeriodoRelParamUsc'.
    /// </summary>
    public class PeriodoRelParamUsc : Library.Components.Desktop.Containers.UserControlCmp
    {
        /// <summary>
        /// Lista dos itens do lstOpcao
        /// </summary>        
        public Dictionary<string, bool> _OpcaoDic;

        /// <summary>
        /// Inicializar.
        /// </summary>
        public void Inicializar()
        {
            // Hides the list, text field and hour sections and empties the list, so each report
            // starts from the date range only.
            this.lstOpcao.Visible = false;
            // _OpcaoDic is not reset here, so after Inicializar the OpcaoDic property loops over
            // zero items and returns the last dictionary given, unchanged.
            this.lstOpcao.Clear();

            this.grpCampoTexto.Visible = false;
            this.grpHorario.Visible = false;
            // The text box is emptied, but the group keeps its last title until CriarCampoTexto
            // sets a new one.
            this.txtCampoTexto.Text = "";
            // Focus goes to the start date, the first field of the period.
            this.dtpDataInicio.Focus();
        }

        /// <summary>
        /// Tratamento para exibir opções passadas como lista com o valor de checaggem True ou false.
        /// </summary>
        /// <param name="OpcaoDicNova"></param>
        public void CriarOpcao(Dictionary<string, bool> OpcaoDicNova)
        {
            // Keeps the caller's dictionary itself, not a copy, so reading OpcaoDic writes the
            // check states back into it. With null the list stays hidden.
            _OpcaoDic = OpcaoDicNova;

            if (_OpcaoDic != null)
            {
                lstOpcao.Visible = true;
                // The list, the text field group and the hour group sit in the same place; the one
                // shown last is brought to the front.
                lstOpcao.BringToFront();

                // Items are appended, so calling this again without Inicializar lists each key
                // twice.
                foreach (KeyValuePair<string, bool> ObjDic in _OpcaoDic)
                {
                    // The dictionary value is the item's initial check state, so an entry holding
                    // true starts ticked.
                    lstOpcao.Items.Add(ObjDic.Key, ObjDic.Value);
                }
            }
        }

        /// <summary>
        /// Tratamento para exibir campo texto com o título passado.
        /// </summary>
        /// <param name="Titulo"> Título para o campo </param>
        public void CriarCampoTexto(string Titulo)
        {
            // Shows a free text field under the given title; its text is read through CampoTexto
            // and cleared by Inicializar.
            grpCampoTexto.Text = Titulo;
            grpCampoTexto.Visible = true;
            // This is needed because the group overlaps the checklist and the hour group; without
            // it, one shown earlier could cover it.
            grpCampoTexto.BringToFront();
        }

        /// <summary>
        /// Tratamento para exibir opções de horário inicial e final para o usuário selecioançr.
        /// </summary>
        public void CriarHorario()
        {
            grpHorario.Visible = true;
            grpHorario.BringToFront();
        }

        #region Propriedades.
        /// <summary>
        /// Data inicial.
        /// </summary>
        public DateTime DtInicio
        {
            // The two dates are returned as picked, with no check here that the start comes before
            // the end.
            get { return this.dtpDataInicio.Value; }
        }

        /// <summary>
        /// Data final.
        /// </summary>
        public DateTime DtFinal
        {
            get { return this.dtpDataFinal.Value; }
        }

        /// <summary>
        /// Hora inicial.
        /// </summary>
        public short HrInicio
        {
            get
            {
                // -1 means no hour chosen; otherwise the text parsed as a number, normally one of
                // the 0 to 23 items.
                Int16 _HrInicio = -1;
                if (!string.IsNullOrEmpty(this.cmbHoraInicio.Text))
                {
                    // Text that is not a whole number makes Convert.ToInt16 throw; "7" gives 7.
                    _HrInicio = Convert.ToInt16(cmbHoraInicio.Text);
                }
                return _HrInicio;
            }
        }

        /// <summary>
        /// Hora final.
        /// </summary>
        public short HrFinal
        {
            get
            {
                Int16 _HrFinal = -1;
                // Same rule as HrInicio: empty text gives -1 and "23" gives 23.
                if (!string.IsNullOrEmpty(this.cmbHoraFinal.Text))
                {
                    _HrFinal = Convert.ToInt16(cmbHoraFinal.Text);
                }
                return _HrFinal;
            }
        }
        /// <summary>
        /// Acesso a lista da opção
        /// </summary>
        public Dictionary<string, bool> OpcaoDic
        {
            get
            {
                // Keys are the item texts, so each check state goes to the entry with that key; if
                // a text repeats, the last item's state wins.
                for (int i = 0; i < lstOpcao.Items.Count; i++)
                {
                    string Key = Convert.ToString(lstOpcao.Items[i]);
                    // The indexer adds a key that is missing and overwrites one that exists, so
                    // the dictionary ends up holding every listed text.
                    _OpcaoDic[Key] = lstOpcao.GetItemChecked(i); ;
                }

                // Null when CriarOpcao was never given a dictionary.
                return _OpcaoDic;
            }
        }

        /// <summary>
        /// Acessa texto do campo de texto...
        /// </summary>
        public string CampoTexto
        {
            get { return txtCampoTexto.Text; }
            // The setter lets a caller prefill the field; Inicializar clears it again.
            set { txtCampoTexto.Text = value; }
        }
        #endregion Propriedades.

        #region Construtors.
        /// <summary>
        /// Instanciar um novo objeto 'PeriodoRelParamUsc'.
        /// </summary>
        public PeriodoRelParamUsc()
            : base()
        {
            // InitializeComponent must run here, because every method and property reads the
            // controls it creates.
            InitializeComponent();
        }
        #endregion Construtors.

        #region Métodos: InitializeComponent, Dispose.
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolTipCmp ttpFpg;
        private GroupBoxCmp grpCadastro;
        private GroupBoxCmp groupBoxCmp1;
        private DateTimePickerCmp dtpDataFinal;
        private LabelCmp lblDataNascimento;
        private DateTimePickerCmp dtpDataInicio;
        /// <summary>
        /// The checklist, the text group and the hour group all sit at about (10, 82) inside
        /// grpCadastro, which is why each Criar method brings the section it shows to the front.
        /// </summary>
        private CheckedListBoxCmp lstOpcao;
        private GroupBoxCmp grpCampoTexto;
        private TextBoxCmp txtCampoTexto;
        private GroupBoxCmp grpHorario;
        private ComboBoxCmp cmbHoraFinal;
        private LabelCmp labelCmp1;
        private ComboBoxCmp cmbHoraInicio;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the tooltip created with it, so disposing the container also
                // releases the tooltip.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttpFpg = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpHorario = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbHoraInicio = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbHoraFinal = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpDataFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.lblDataNascimento = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDataInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.lstOpcao = new Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp();
            this.grpCampoTexto = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtCampoTexto = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.pnlContainerControl.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.grpCampoTexto.SuspendLayout();
            this.grpHorario.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.grpCadastro);
            this.pnlContainerControl.Size = new System.Drawing.Size(348, 187);
            // 
            // ttpFpg
            // 
            this.ttpFpg.BackColor = System.Drawing.Color.MidnightBlue;
            this.ttpFpg.ForeColor = System.Drawing.Color.Black;
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.grpHorario);
            this.grpCadastro.Controls.Add(this.groupBoxCmp1);
            this.grpCadastro.Controls.Add(this.grpCampoTexto);
            this.grpCadastro.Controls.Add(this.lstOpcao);
            this.grpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(0, 0);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(348, 187);
            this.grpCadastro.TabIndex = 1;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Opções";
            // 
            // grpHorario
            // 
            this.grpHorario.BackColor = System.Drawing.Color.Transparent;
            this.grpHorario.Controls.Add(this.cmbHoraFinal);
            this.grpHorario.Controls.Add(this.labelCmp1);
            this.grpHorario.Controls.Add(this.cmbHoraInicio);
            this.grpHorario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpHorario.ForeColor = System.Drawing.Color.Black;
            this.grpHorario.Location = new System.Drawing.Point(10, 82);
            this.grpHorario.Name = "grpHorario";
            this.grpHorario.Size = new System.Drawing.Size(257, 85);
            this.grpHorario.TabIndex = 20;
            this.grpHorario.TabStop = false;
            this.grpHorario.Text = "Horário";
            // 
            // cmbHoraInicio
            // 
            this.cmbHoraInicio.AcceptAllText = false;
            this.cmbHoraInicio.BackColor = System.Drawing.Color.White;
            this.cmbHoraInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbHoraInicio.ForeColor = System.Drawing.Color.Black;
            this.cmbHoraInicio.FormattingEnabled = true;
            this.cmbHoraInicio.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cmbHoraInicio.Location = new System.Drawing.Point(9, 37);
            this.cmbHoraInicio.Name = "cmbHoraInicio";
            this.cmbHoraInicio.Size = new System.Drawing.Size(106, 25);
            this.cmbHoraInicio.TabIndex = 0;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(120, 40);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(16, 19);
            this.labelCmp1.TabIndex = 13;
            this.labelCmp1.Text = "à";
            // 
            // cmbHoraFinal
            // 
            this.cmbHoraFinal.AcceptAllText = false;
            this.cmbHoraFinal.BackColor = System.Drawing.Color.White;
            this.cmbHoraFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbHoraFinal.ForeColor = System.Drawing.Color.Black;
            this.cmbHoraFinal.FormattingEnabled = true;
            this.cmbHoraFinal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cmbHoraFinal.Location = new System.Drawing.Point(141, 37);
            this.cmbHoraFinal.Name = "cmbHoraFinal";
            this.cmbHoraFinal.Size = new System.Drawing.Size(106, 25);
            this.cmbHoraFinal.TabIndex = 14;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.dtpDataFinal);
            this.groupBoxCmp1.Controls.Add(this.lblDataNascimento);
            this.groupBoxCmp1.Controls.Add(this.dtpDataInicio);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(10, 17);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(257, 59);
            this.groupBoxCmp1.TabIndex = 17;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Período";
            // 
            // dtpDataFinal
            // 
            this.dtpDataFinal.BackColor = System.Drawing.Color.MidnightBlue;
            this.dtpDataFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpDataFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataFinal.IsNullValue = true;
            this.dtpDataFinal.Location = new System.Drawing.Point(141, 24);
            this.dtpDataFinal.MaxDate = new System.DateTime(0L);
            this.dtpDataFinal.MinDate = new System.DateTime(0L);
            this.dtpDataFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataFinal.Name = "dtpDataFinal";
            this.dtpDataFinal.Size = new System.Drawing.Size(106, 25);
            this.dtpDataFinal.TabIndex = 17;
            this.dtpDataFinal.UseLimitValidation = false;
            this.dtpDataFinal.Value = new System.DateTime(0L);
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.AutoSize = true;
            this.lblDataNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataNascimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataNascimento.ForeColor = System.Drawing.Color.Black;
            this.lblDataNascimento.Location = new System.Drawing.Point(120, 27);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Size = new System.Drawing.Size(16, 19);
            this.lblDataNascimento.TabIndex = 12;
            this.lblDataNascimento.Text = "à";
            // 
            // dtpDataInicio
            // 
            this.dtpDataInicio.BackColor = System.Drawing.Color.MidnightBlue;
            this.dtpDataInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpDataInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInicio.IsNullValue = true;
            this.dtpDataInicio.Location = new System.Drawing.Point(9, 24);
            this.dtpDataInicio.MaxDate = new System.DateTime(0L);
            this.dtpDataInicio.MinDate = new System.DateTime(0L);
            this.dtpDataInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataInicio.Name = "dtpDataInicio";
            this.dtpDataInicio.Size = new System.Drawing.Size(106, 25);
            this.dtpDataInicio.TabIndex = 16;
            this.dtpDataInicio.UseLimitValidation = false;
            this.dtpDataInicio.Value = new System.DateTime(0L);
            // 
            // lstOpcao
            // 
            this.lstOpcao.BackColor = System.Drawing.Color.White;
            this.lstOpcao.DataSource = null;
            this.lstOpcao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstOpcao.ForeColor = System.Drawing.Color.Black;
            this.lstOpcao.FormattingEnabled = true;
            this.lstOpcao.Location = new System.Drawing.Point(10, 82);
            this.lstOpcao.Name = "lstOpcao";
            this.lstOpcao.Size = new System.Drawing.Size(257, 84);
            this.lstOpcao.TabIndex = 18;
            // 
            // grpCampoTexto
            // 
            this.grpCampoTexto.BackColor = System.Drawing.Color.Transparent;
            this.grpCampoTexto.Controls.Add(this.txtCampoTexto);
            this.grpCampoTexto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCampoTexto.ForeColor = System.Drawing.Color.Black;
            this.grpCampoTexto.Location = new System.Drawing.Point(10, 81);
            this.grpCampoTexto.Name = "grpCampoTexto";
            this.grpCampoTexto.Size = new System.Drawing.Size(257, 85);
            this.grpCampoTexto.TabIndex = 19;
            this.grpCampoTexto.TabStop = false;
            this.grpCampoTexto.Text = "{Campo de texto}";
            // 
            // txtCampoTexto
            // 
            this.txtCampoTexto.AutoSizeFont = false;
            this.txtCampoTexto.BackColor = System.Drawing.Color.White;
            this.txtCampoTexto.BoundText = "";
            this.txtCampoTexto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCampoTexto.ForeColor = System.Drawing.Color.Black;
            this.txtCampoTexto.IsEnterIgnoreTab = false;
            this.txtCampoTexto.Location = new System.Drawing.Point(9, 38);
            this.txtCampoTexto.MaxLength = 255;
            this.txtCampoTexto.Name = "txtCampoTexto";
            this.txtCampoTexto.Size = new System.Drawing.Size(238, 25);
            this.txtCampoTexto.TabIndex = 0;
            this.txtCampoTexto.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            // 
            // PeriodoRelParamUsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PeriodoRelParamUsc";
            this.Size = new System.Drawing.Size(348, 187);
            this.pnlContainerControl.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.grpCampoTexto.ResumeLayout(false);
            this.grpCampoTexto.PerformLayout();
            this.grpHorario.ResumeLayout(false);
            this.grpHorario.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Métodos: InitializeComponent, Dispose.
    }
}
