namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    partial class ProgAcompAgendaEditorFrm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDuracao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtHora = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbProgAcomp = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblProgAcomp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbFuncionario = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbDia = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(348, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 238);
            this.pnlBottom.Size = new System.Drawing.Size(348, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(348, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Size = new System.Drawing.Size(350, 270);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            this.pgbCarregando.TabIndex = 8;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(188, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Disponibilidade - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.txtDuracao);
            this.grpCadastro.Controls.Add(this.labelCmp5);
            this.grpCadastro.Controls.Add(this.txtHora);
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.cmbProgAcomp);
            this.grpCadastro.Controls.Add(this.lblProgAcomp);
            this.grpCadastro.Controls.Add(this.cmbFuncionario);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.cmbDia);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(332, 179);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // txtDuracao
            // 
            this.txtDuracao.AutoSizeFont = false;
            this.txtDuracao.BackColor = System.Drawing.Color.White;
            this.txtDuracao.BoundText = "";
            this.txtDuracao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDuracao.ForeColor = System.Drawing.Color.Black;
            this.txtDuracao.IsEnterIgnoreTab = false;
            this.txtDuracao.Location = new System.Drawing.Point(244, 41);
            this.txtDuracao.MaxLength = 3;
            this.txtDuracao.Name = "txtDuracao";
            this.txtDuracao.Size = new System.Drawing.Size(78, 25);
            this.txtDuracao.TabIndex = 157;
            this.txtDuracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDuracao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Inteiro;
            this.txtDuracao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDuracao, "Duração do acompanhamento em minutos");
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(240, 19);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(84, 19);
            this.labelCmp5.TabIndex = 156;
            this.labelCmp5.Text = "Duração (m)";
            // 
            // txtHora
            // 
            this.txtHora.AutoSizeFont = false;
            this.txtHora.BackColor = System.Drawing.Color.White;
            this.txtHora.BoundText = "";
            this.txtHora.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtHora.ForeColor = System.Drawing.Color.Black;
            this.txtHora.IsEnterIgnoreTab = false;
            this.txtHora.Location = new System.Drawing.Point(179, 41);
            this.txtHora.MaxLength = 5;
            this.txtHora.Name = "txtHora";
            this.txtHora.Size = new System.Drawing.Size(59, 25);
            this.txtHora.TabIndex = 155;
            this.txtHora.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Hora;
            this.txtHora.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtHora, "Hora disponível no formato HH:mm");
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(175, 19);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(49, 19);
            this.labelCmp4.TabIndex = 154;
            this.labelCmp4.Text = "Hora *";
            // 
            // cmbProgAcomp
            // 
            this.cmbProgAcomp.AcceptAllText = false;
            this.cmbProgAcomp.BackColor = System.Drawing.Color.White;
            this.cmbProgAcomp.DropDownWidth = 300;
            this.cmbProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProgAcomp.ForeColor = System.Drawing.Color.Black;
            this.cmbProgAcomp.FormattingEnabled = true;
            this.cmbProgAcomp.Location = new System.Drawing.Point(8, 142);
            this.cmbProgAcomp.Name = "cmbProgAcomp";
            this.cmbProgAcomp.Size = new System.Drawing.Size(314, 25);
            this.cmbProgAcomp.TabIndex = 153;
            this.ttpBase.SetToolTip(this.cmbProgAcomp, "Programa de acompanhamento desse dia e hora");
            // 
            // lblProgAcomp
            // 
            this.lblProgAcomp.AutoSize = true;
            this.lblProgAcomp.BackColor = System.Drawing.Color.Transparent;
            this.lblProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProgAcomp.ForeColor = System.Drawing.Color.Black;
            this.lblProgAcomp.Location = new System.Drawing.Point(6, 120);
            this.lblProgAcomp.Name = "lblProgAcomp";
            this.lblProgAcomp.Size = new System.Drawing.Size(122, 19);
            this.lblProgAcomp.TabIndex = 152;
            this.lblProgAcomp.Text = "Acompanhamento";
            // 
            // cmbFuncionario
            // 
            this.cmbFuncionario.AcceptAllText = false;
            this.cmbFuncionario.BackColor = System.Drawing.Color.White;
            this.cmbFuncionario.DropDownWidth = 300;
            this.cmbFuncionario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFuncionario.ForeColor = System.Drawing.Color.Black;
            this.cmbFuncionario.FormattingEnabled = true;
            this.cmbFuncionario.Location = new System.Drawing.Point(10, 91);
            this.cmbFuncionario.Name = "cmbFuncionario";
            this.cmbFuncionario.Size = new System.Drawing.Size(312, 25);
            this.cmbFuncionario.TabIndex = 142;
            this.ttpBase.SetToolTip(this.cmbFuncionario, "Responsavel que realiza o acompanhamento");
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 69);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(94, 19);
            this.labelCmp3.TabIndex = 141;
            this.labelCmp3.Text = "Responsável *";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 19);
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
            this.cmbDia.Location = new System.Drawing.Point(10, 41);
            this.cmbDia.Name = "cmbDia";
            this.cmbDia.Size = new System.Drawing.Size(163, 25);
            this.cmbDia.TabIndex = 137;
            this.ttpBase.SetToolTip(this.cmbDia, "Dia da semana da disponibilidade");
            // 
            // ProgAcompAgendaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 270);
            this.MaximumSize = new System.Drawing.Size(350, 270);
            this.MinimumSize = new System.Drawing.Size(350, 270);
            this.Name = "ProgAcompAgendaEditorFrm";
            this.Text = "Disponibilidade - Cadastro";
            this.Title = "Disponibilidade - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);
        }

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbDia;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbFuncionario;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbProgAcomp;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblProgAcomp;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDuracao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtHora;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
    }
}
