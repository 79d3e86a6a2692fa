namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class RelatorioParametroEditorFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uscPeriodoParam = new Briviza.Gestor.Desktop.Acesso.Components.PeriodoRelParamUsc();
            this.uscData = new Briviza.Gestor.Desktop.Acesso.Components.Caixa.DataRelParamUsc();
            this.uscAnoMes = new Briviza.Gestor.Desktop.Acesso.Components.AnoMesRelParamUsc();
            this.chkOpcao = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCustomCmp();
            this.lblOcultaCheck = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpEquipParam = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.btnEquip6 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnEquip3 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnEquip2 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnEquip5 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnEquip4 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnEquip1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpEquipParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Controls.Add(this.chkOpcao);
            this.pnlMenu.Controls.Add(this.lblOcultaCheck);
            this.pnlMenu.Size = new System.Drawing.Size(299, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.lblOcultaCheck, 0);
            this.pnlMenu.Controls.SetChildIndex(this.chkOpcao, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 230);
            this.pnlBottom.Size = new System.Drawing.Size(299, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(299, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpEquipParam);
            this.pnlFormContainer.Controls.Add(this.uscAnoMes);
            this.pnlFormContainer.Controls.Add(this.uscPeriodoParam);
            this.pnlFormContainer.Controls.Add(this.uscData);
            this.pnlFormContainer.Size = new System.Drawing.Size(301, 262);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscData, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscPeriodoParam, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscAnoMes, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpEquipParam, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(87, 19);
            this.lblTituloJanela.Text = "Parâmetros";
            // 
            // uscPeriodoParam
            // 
            this.uscPeriodoParam.AutoSize = true;
            this.uscPeriodoParam.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodoParam.CampoTexto = "";
            this.uscPeriodoParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPeriodoParam.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Nenhum;
            this.uscPeriodoParam.Location = new System.Drawing.Point(8, 49);
            this.uscPeriodoParam.Margin = new System.Windows.Forms.Padding(6);
            this.uscPeriodoParam.Name = "uscPeriodoParam";
            this.uscPeriodoParam.Size = new System.Drawing.Size(283, 202);
            this.uscPeriodoParam.TabIndex = 33;
            this.uscPeriodoParam.Visible = false;
            // 
            // uscData
            // 
            this.uscData.AutoSize = true;
            this.uscData.BackColor = System.Drawing.Color.Transparent;
            this.uscData.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscData.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Nenhum;
            this.uscData.Location = new System.Drawing.Point(8, 49);
            this.uscData.Margin = new System.Windows.Forms.Padding(6);
            this.uscData.Name = "uscData";
            this.uscData.Size = new System.Drawing.Size(283, 187);
            this.uscData.TabIndex = 50;
            this.uscData.Visible = false;
            // 
            // uscAnoMes
            // 
            this.uscAnoMes.AutoSize = true;
            this.uscAnoMes.BackColor = System.Drawing.Color.Transparent;
            this.uscAnoMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAnoMes.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Nenhum;
            this.uscAnoMes.Location = new System.Drawing.Point(8, 49);
            this.uscAnoMes.Margin = new System.Windows.Forms.Padding(6);
            this.uscAnoMes.Name = "uscAnoMes";
            this.uscAnoMes.Size = new System.Drawing.Size(283, 203);
            this.uscAnoMes.TabIndex = 49;
            this.uscAnoMes.Visible = false;
            // 
            // chkOpcao
            // 
            this.chkOpcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpcao.AutoSize = true;
            this.chkOpcao.BackColor = System.Drawing.Color.Transparent;
            this.chkOpcao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkOpcao.ForeColor = System.Drawing.Color.Black;
            this.chkOpcao.Location = new System.Drawing.Point(220, 3);
            this.chkOpcao.Name = "chkOpcao";
            this.chkOpcao.Size = new System.Drawing.Size(80, 23);
            this.chkOpcao.TabIndex = 46;
            this.chkOpcao.Text = "Sintético";
            this.chkOpcao.UseVisualStyleBackColor = false;
            // 
            // lblOcultaCheck
            // 
            this.lblOcultaCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOcultaCheck.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.lblOcultaCheck.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOcultaCheck.ForeColor = System.Drawing.Color.Black;
            this.lblOcultaCheck.Location = new System.Drawing.Point(197, 3);
            this.lblOcultaCheck.Name = "lblOcultaCheck";
            this.lblOcultaCheck.Size = new System.Drawing.Size(100, 23);
            this.lblOcultaCheck.TabIndex = 47;
            // 
            // grpEquipParam
            // 
            this.grpEquipParam.BackColor = System.Drawing.Color.Transparent;
            this.grpEquipParam.Controls.Add(this.btnEquip6);
            this.grpEquipParam.Controls.Add(this.btnEquip3);
            this.grpEquipParam.Controls.Add(this.btnEquip2);
            this.grpEquipParam.Controls.Add(this.btnEquip5);
            this.grpEquipParam.Controls.Add(this.btnEquip4);
            this.grpEquipParam.Controls.Add(this.btnEquip1);
            this.grpEquipParam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpEquipParam.ForeColor = System.Drawing.Color.Black;
            this.grpEquipParam.Location = new System.Drawing.Point(8, 49);
            this.grpEquipParam.Name = "grpEquipParam";
            this.grpEquipParam.Size = new System.Drawing.Size(283, 203);
            this.grpEquipParam.TabIndex = 51;
            this.grpEquipParam.TabStop = false;
            this.grpEquipParam.Text = "Escolha de Catraca";
            // 
            // btnEquip6
            // 
            this.btnEquip6.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnEquip6.FlatAppearance.BorderSize = 0;
            this.btnEquip6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEquip6.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.btnEquip6.ForeColor = System.Drawing.Color.White;
            this.btnEquip6.Location = new System.Drawing.Point(177, 109);
            this.btnEquip6.Name = "btnEquip6";
            this.btnEquip6.Size = new System.Drawing.Size(57, 57);
            this.btnEquip6.TabIndex = 5;
            this.btnEquip6.Text = "6";
            this.btnEquip6.UseVisualStyleBackColor = false;
            this.btnEquip6.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // btnEquip3
            // 
            this.btnEquip3.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnEquip3.FlatAppearance.BorderSize = 0;
            this.btnEquip3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEquip3.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.btnEquip3.ForeColor = System.Drawing.Color.White;
            this.btnEquip3.Location = new System.Drawing.Point(177, 46);
            this.btnEquip3.Name = "btnEquip3";
            this.btnEquip3.Size = new System.Drawing.Size(57, 57);
            this.btnEquip3.TabIndex = 4;
            this.btnEquip3.Text = "3";
            this.btnEquip3.UseVisualStyleBackColor = false;
            this.btnEquip3.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // btnEquip2
            // 
            this.btnEquip2.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnEquip2.FlatAppearance.BorderSize = 0;
            this.btnEquip2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEquip2.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.btnEquip2.ForeColor = System.Drawing.Color.White;
            this.btnEquip2.Location = new System.Drawing.Point(114, 46);
            this.btnEquip2.Name = "btnEquip2";
            this.btnEquip2.Size = new System.Drawing.Size(57, 57);
            this.btnEquip2.TabIndex = 3;
            this.btnEquip2.Tag = "";
            this.btnEquip2.Text = "2";
            this.btnEquip2.UseVisualStyleBackColor = false;
            this.btnEquip2.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // btnEquip5
            // 
            this.btnEquip5.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnEquip5.FlatAppearance.BorderSize = 0;
            this.btnEquip5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEquip5.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.btnEquip5.ForeColor = System.Drawing.Color.White;
            this.btnEquip5.Location = new System.Drawing.Point(114, 109);
            this.btnEquip5.Name = "btnEquip5";
            this.btnEquip5.Size = new System.Drawing.Size(57, 57);
            this.btnEquip5.TabIndex = 2;
            this.btnEquip5.Text = "5";
            this.btnEquip5.UseVisualStyleBackColor = false;
            this.btnEquip5.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // btnEquip4
            // 
            this.btnEquip4.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnEquip4.FlatAppearance.BorderSize = 0;
            this.btnEquip4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEquip4.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.btnEquip4.ForeColor = System.Drawing.Color.White;
            this.btnEquip4.Location = new System.Drawing.Point(51, 109);
            this.btnEquip4.Name = "btnEquip4";
            this.btnEquip4.Size = new System.Drawing.Size(57, 57);
            this.btnEquip4.TabIndex = 1;
            this.btnEquip4.Text = "4";
            this.btnEquip4.UseVisualStyleBackColor = false;
            this.btnEquip4.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // btnEquip1
            // 
            this.btnEquip1.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnEquip1.FlatAppearance.BorderSize = 0;
            this.btnEquip1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEquip1.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.btnEquip1.ForeColor = System.Drawing.Color.White;
            this.btnEquip1.Location = new System.Drawing.Point(51, 46);
            this.btnEquip1.Name = "btnEquip1";
            this.btnEquip1.Size = new System.Drawing.Size(57, 57);
            this.btnEquip1.TabIndex = 0;
            this.btnEquip1.Tag = "";
            this.btnEquip1.Text = "1";
            this.btnEquip1.UseVisualStyleBackColor = false;
            this.btnEquip1.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // RelatorioParametroEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 262);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Consulta;
            this.MaximumSize = new System.Drawing.Size(301, 262);
            this.MinimumSize = new System.Drawing.Size(301, 262);
            this.Name = "RelatorioParametroEditorFrm";
            this.Text = "Parâmetros";
            this.Title = "Parâmetros";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.grpEquipParam.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Briviza.Gestor.Desktop.Acesso.Components.PeriodoRelParamUsc uscPeriodoParam;
        private Briviza.Gestor.Desktop.Acesso.Components.AnoMesRelParamUsc uscAnoMes;
        private Briviza.Gestor.Desktop.Acesso.Components.Caixa.DataRelParamUsc uscData;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCustomCmp chkOpcao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblOcultaCheck;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpEquipParam;
        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp btnEquip6;
        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp btnEquip3;
        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp btnEquip2;
        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp btnEquip5;
        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp btnEquip4;
        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp btnEquip1;
    }
}
