/*
 * Provides a panel with month and year combo boxes for report parameters, and exposes the
 * selection as separate values and as one combined year-month number. The constructor builds the
 * controls. Inicializar then fills both lists from tables that FormatterHlp provides, using each
 * table's id as the value and its descricao as the shown text. Carregar should run after that,
 * because it selects the current year and month among the loaded items.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Acesso.Components
{
    /// <summary>
    /// Implementação de componente 'AnoMesRelParamUsc'.
    /// </summary>
    public class AnoMesRelParamUsc : Library.Components.Desktop.Containers.UserControlCmp
    {
        /// <summary>
        /// Inicializar.
        /// </summary>
        public void Inicializar()
        {
            // One local holds each table in turn; the finally block only drops that local
            // reference and does not dispose the tables.
            DataTable _Data = null;
            try
            {
                _Data = FormatterHlp.Meses();
                _Data.DefaultView.Sort = "id ASC";
                this.cmbMes.LoadDataSource("descricao", "id", _Data, true, false);

                _Data = FormatterHlp.Anos();
                _Data.DefaultView.Sort = "id ASC";
                this.cmbAno.LoadDataSource("descricao", "id", _Data, true, false);
            }
            finally
            {
                _Data = null;
            }
        }

        /// <summary>
        /// Carregar a data atual.
        /// </summary>
        public void Carregar()
        {
            this.cmbAno.SelectedValue = DateTime.Now.Year;
            // The month is set as a short while the year stays an int.
            this.cmbMes.SelectedValue = (short)DateTime.Now.Month;
            this.cmbMes.Focus();
        }

        #region Propriedades.
        /// <summary>
        /// Número do mês
        /// </summary>
        public short Mes
        {
            // Convert.ToInt16 returns 0 when SelectedValue is null, so Mes is 0 when no month is
            // selected.
            get { return Convert.ToInt16(this.cmbMes.SelectedValue); }
        }

        /// <summary>
        /// Descrição do mês
        /// </summary>
        public string MesDesc
        {
            get { return this.cmbMes.Text; }
        }

        /// <summary>
        /// Ano
        /// </summary>
        public int Ano
        {
            // Returns 0 when no year is selected, as Mes does.
            get { return Convert.ToInt32(this.cmbAno.SelectedValue); }
        }

        /// <summary>
        /// Anexar o ano e o mês
        /// </summary>
        public int AnoMes
        {
            // Pads the month to two digits and appends it to the year text, so month 3 becomes
            // "03" and the result equals Ano * 100 + Mes. With nothing selected this gives "0" +
            // "00", which parses to 0.
            get { return Convert.ToInt32(Convert.ToString(this.Ano) + string.Format("{0:00}", this.Mes)); }
        }
        #endregion Propriedades.

        #region Construtors.
        /// <summary>
        /// Instanciar um novo objeto 'AnoMesRelParamUsc'.
        /// </summary>
        public AnoMesRelParamUsc()
            : base()
        {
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
        private ComboBoxCmp cmbAno;
        private LabelCmp labelCmp1;
        private ComboBoxCmp cmbMes;
        private LabelCmp lblDtMovimento;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tool tip created with it, so disposing it also releases ttpFpg.
            if (disposing && (components != null))
            {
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
            components = new System.ComponentModel.Container();
            this.ttpFpg = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(components);
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblDtMovimento = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbMes = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbAno = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.pnlContainerControl.SuspendLayout();
            this.grpCadastro.SuspendLayout();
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
            this.grpCadastro.Controls.Add(this.cmbAno);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.cmbMes);
            this.grpCadastro.Controls.Add(this.lblDtMovimento);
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
            // lblDtMovimento
            // 
            this.lblDtMovimento.AutoSize = true;
            this.lblDtMovimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDtMovimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDtMovimento.ForeColor = System.Drawing.Color.Black;
            this.lblDtMovimento.Location = new System.Drawing.Point(6, 20);
            this.lblDtMovimento.Name = "lblDtMovimento";
            this.lblDtMovimento.Size = new System.Drawing.Size(35, 19);
            this.lblDtMovimento.TabIndex = 12;
            this.lblDtMovimento.Text = "Mês";
            // 
            // cmbMes
            // 
            this.cmbMes.BackColor = System.Drawing.Color.White;
            this.cmbMes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbMes.ForeColor = System.Drawing.Color.Black;
            this.cmbMes.FormattingEnabled = true;
            this.cmbMes.Location = new System.Drawing.Point(10, 42);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Size = new System.Drawing.Size(151, 25);
            this.cmbMes.TabIndex = 13;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(163, 20);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(34, 19);
            this.labelCmp1.TabIndex = 14;
            this.labelCmp1.Text = "Ano";
            // 
            // cmbAno
            // 
            this.cmbAno.BackColor = System.Drawing.Color.White;
            this.cmbAno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbAno.ForeColor = System.Drawing.Color.Black;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.Location = new System.Drawing.Point(167, 42);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.Size = new System.Drawing.Size(90, 25);
            this.cmbAno.TabIndex = 15;
            // 
            // AnoMesRelParamUsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AnoMesRelParamUsc";
            this.Size = new System.Drawing.Size(348, 187);
            this.pnlContainerControl.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Métodos: InitializeComponent, Dispose.
    }
}
