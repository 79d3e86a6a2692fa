/*
 * Collects report parameters for student appointments: a date range, an appointment type and a
 * status. InitializeComponent builds the controls inside the inherited container panel, and the
 * public properties read their current values. The type and status properties return only the code
 * in front of the hyphen.
 */
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System;

namespace Briviza.Gestor.Desktop.Academia.Components.Aluno
{
    public class AlunoAgendamentoRelParamUsc : UserControlCmp
    {
        private System.ComponentModel.IContainer components;
        private ToolTipCmp ttpFpg;
        private GroupBoxCmp grpCadastro;
        private GroupBoxCmp groupBoxCmp1;
        private DateTimePickerCmp dtpDataFinal;
        private LabelCmp lblDataNascimento;
        private DateTimePickerCmp dtpDataInicio;
        private ComboBoxCmp cmbSituacaoAgenda;
        private LabelCmp labelCmp3;
        private ComboBoxCmp cmbTipoAgenda;
        private LabelCmp labelCmp2;

        #region Properties

        public DateTime DtInicio
        {
            get { return this.dtpDataInicio.Value; }
        }

        public DateTime DtFinal
        {
            get { return this.dtpDataFinal.Value; }
        }

        public String Status
        {
            // The item text is cut at its first hyphen and trimmed, so "EN- Encerrado" yields
            // "EN".
            get { return Convert.ToString(this.cmbSituacaoAgenda.SelectedItem).Split('-')[0].Trim(); }
        }

        public String Tipo
        {
            get { return Convert.ToString(this.cmbTipoAgenda.SelectedItem).Split('-')[0].Trim(); }
        }
        #endregion

        #region Métodos

        public void Inicializar()
        {
            // Puts the cursor on the start date, the first field of the period.
            dtpDataInicio.Focus();
        }
        #endregion

        #region Construtores

        public AlunoAgendamentoRelParamUsc()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos Windows Form

        /// <summary>
        /// The components container owns the tooltip, so disposing it releases the tooltip too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttpFpg = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpDataFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.lblDataNascimento = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDataInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.cmbSituacaoAgenda = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbTipoAgenda = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlContainerControl.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.grpCadastro);
            this.pnlContainerControl.Size = new System.Drawing.Size(348, 187);
            // 
            // ttpFpg
            // 
            this.ttpFpg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.ttpFpg.ForeColor = System.Drawing.Color.Black;
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(186)))), ((int)(((byte)(236)))));
            this.grpCadastro.Controls.Add(this.groupBoxCmp1);
            this.grpCadastro.Controls.Add(this.cmbSituacaoAgenda);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.cmbTipoAgenda);
            this.grpCadastro.Controls.Add(this.labelCmp2);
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
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(186)))), ((int)(((byte)(236)))));
            this.groupBoxCmp1.Controls.Add(this.dtpDataFinal);
            this.groupBoxCmp1.Controls.Add(this.lblDataNascimento);
            this.groupBoxCmp1.Controls.Add(this.dtpDataInicio);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(10, 20);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(257, 59);
            this.groupBoxCmp1.TabIndex = 24;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Período";
            // 
            // dtpDataFinal
            // 
            this.dtpDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.dtpDataFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpDataFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataFinal.IsNullValue = true;
            this.dtpDataFinal.Location = new System.Drawing.Point(141, 24);
            this.dtpDataFinal.Name = "dtpDataFinal";
            this.dtpDataFinal.Size = new System.Drawing.Size(106, 25);
            this.dtpDataFinal.TabIndex = 17;
            this.dtpDataFinal.Value = new System.DateTime(((long)(0)));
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
            this.dtpDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.dtpDataInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpDataInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInicio.IsNullValue = true;
            this.dtpDataInicio.Location = new System.Drawing.Point(9, 24);
            this.dtpDataInicio.Name = "dtpDataInicio";
            this.dtpDataInicio.Size = new System.Drawing.Size(106, 25);
            this.dtpDataInicio.TabIndex = 16;
            this.dtpDataInicio.Value = new System.DateTime(((long)(0)));
            // 
            // cmbSituacaoAgenda
            // 
            this.cmbSituacaoAgenda.BackColor = System.Drawing.Color.White;
            this.cmbSituacaoAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSituacaoAgenda.ForeColor = System.Drawing.Color.Black;
            this.cmbSituacaoAgenda.FormattingEnabled = true;
            this.cmbSituacaoAgenda.Items.AddRange(new object[] {
            "EN- Encerrado",
            "AB- Aberto"});
            this.cmbSituacaoAgenda.Location = new System.Drawing.Point(134, 104);
            this.cmbSituacaoAgenda.Name = "cmbSituacaoAgenda";
            this.cmbSituacaoAgenda.Size = new System.Drawing.Size(123, 25);
            this.cmbSituacaoAgenda.TabIndex = 23;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(130, 82);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(60, 19);
            this.labelCmp3.TabIndex = 22;
            this.labelCmp3.Text = "Situação";
            // 
            // cmbTipoAgenda
            // 
            this.cmbTipoAgenda.BackColor = System.Drawing.Color.White;
            this.cmbTipoAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipoAgenda.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoAgenda.FormattingEnabled = true;
            this.cmbTipoAgenda.Items.AddRange(new object[] {
            "AF- Avaliação Física",
            "AM- Avaliação Médica",
            "AN- Avaliação Nutricional",
            "AD- Avaliação Diversas"});
            this.cmbTipoAgenda.Location = new System.Drawing.Point(10, 104);
            this.cmbTipoAgenda.Name = "cmbTipoAgenda";
            this.cmbTipoAgenda.Size = new System.Drawing.Size(118, 25);
            this.cmbTipoAgenda.TabIndex = 21;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 82);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(35, 19);
            this.labelCmp2.TabIndex = 20;
            this.labelCmp2.Text = "Tipo";
            // 
            // AlunoAgendamentoRelParamUsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AlunoAgendamentoRelParamUsc";
            this.Size = new System.Drawing.Size(348, 187);
            this.pnlContainerControl.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
