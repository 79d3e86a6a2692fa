namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoParqUsc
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvaliacaoParqUsc));
            this.groupBoxCmp1 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp1 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp13 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp10 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp7 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.rbtRespNao7 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim7 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCmp9 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp6 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.rbtRespNao6 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim6 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCmp8 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp5 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.labelCmp6 = new Library.Components.Windows.Common.LabelCmp();
            this.txtRespNao5 = new Library.Components.Windows.Common.TextBoxCmp();
            this.rbtRespNao5 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim5 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCmp7 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp4 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.rbtRespNao4 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim4 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCmp6 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp3 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.rbtRespNao3 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim3 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCmp5 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp2 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.rbtRespNao2 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim2 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCmp4 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlResp1 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.rbtRespNao1 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRespSim1 = new Library.Components.Windows.Common.RadioButtonCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp10.SuspendLayout();
            this.groupBoxCmp9.SuspendLayout();
            this.groupBoxCmp8.SuspendLayout();
            this.groupBoxCmp7.SuspendLayout();
            this.groupBoxCmp6.SuspendLayout();
            this.groupBoxCmp5.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.groupBoxCmp1);
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(754, 492);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp1.Controls.Add(this.labelCustomCmp13);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp10);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp9);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp8);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp7);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp6);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp5);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp4);
            this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
            this.groupBoxCmp1.TabIndex = 158;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "PAR-q (Physical Activity Readness Questionnaire)";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(8, 468);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp1.TabIndex = 30;
            this.labelCustomCmp1.Text = "* Fonte: Heyward e Stolarczyk";
            // 
            // labelCustomCmp13
            // 
            this.labelCustomCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp13.Location = new System.Drawing.Point(8, 25);
            this.labelCustomCmp13.Name = "labelCustomCmp13";
            this.labelCustomCmp13.Size = new System.Drawing.Size(735, 33);
            this.labelCustomCmp13.TabIndex = 29;
            this.labelCustomCmp13.Text = resources.GetString("labelCustomCmp13.Text");
            this.labelCustomCmp13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBoxCmp10
            // 
            this.groupBoxCmp10.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp10.Controls.Add(this.pnlResp7);
            this.groupBoxCmp10.Controls.Add(this.rbtRespNao7);
            this.groupBoxCmp10.Controls.Add(this.rbtRespSim7);
            this.groupBoxCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp10.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp10.Location = new System.Drawing.Point(11, 415);
            this.groupBoxCmp10.Name = "groupBoxCmp10";
            this.groupBoxCmp10.Size = new System.Drawing.Size(732, 53);
            this.groupBoxCmp10.TabIndex = 7;
            this.groupBoxCmp10.TabStop = false;
            this.groupBoxCmp10.Text = "7) Sabe de alguma outra razão pela qual você não deve praticar atividade física?";
            // 
            // pnlResp7
            // 
            this.pnlResp7.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp7.ForeColor = System.Drawing.Color.Black;
            this.pnlResp7.Location = new System.Drawing.Point(700, 21);
            this.pnlResp7.Name = "pnlResp7";
            this.pnlResp7.Size = new System.Drawing.Size(22, 22);
            this.pnlResp7.TabIndex = 6;
            // 
            // rbtRespNao7
            // 
            this.rbtRespNao7.AutoSize = true;
            this.rbtRespNao7.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao7.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao7.Location = new System.Drawing.Point(67, 21);
            this.rbtRespNao7.Name = "rbtRespNao7";
            this.rbtRespNao7.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao7.TabIndex = 1;
            this.rbtRespNao7.TabStop = true;
            this.rbtRespNao7.Text = "NÃO";
            this.rbtRespNao7.UseVisualStyleBackColor = false;
            this.rbtRespNao7.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim7
            // 
            this.rbtRespSim7.AutoSize = true;
            this.rbtRespSim7.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim7.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim7.Location = new System.Drawing.Point(10, 21);
            this.rbtRespSim7.Name = "rbtRespSim7";
            this.rbtRespSim7.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim7.TabIndex = 0;
            this.rbtRespSim7.TabStop = true;
            this.rbtRespSim7.Text = "SIM";
            this.rbtRespSim7.UseVisualStyleBackColor = false;
            this.rbtRespSim7.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // groupBoxCmp9
            // 
            this.groupBoxCmp9.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp9.Controls.Add(this.pnlResp6);
            this.groupBoxCmp9.Controls.Add(this.rbtRespNao6);
            this.groupBoxCmp9.Controls.Add(this.rbtRespSim6);
            this.groupBoxCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp9.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp9.Location = new System.Drawing.Point(11, 361);
            this.groupBoxCmp9.Name = "groupBoxCmp9";
            this.groupBoxCmp9.Size = new System.Drawing.Size(732, 53);
            this.groupBoxCmp9.TabIndex = 6;
            this.groupBoxCmp9.TabStop = false;
            this.groupBoxCmp9.Text = "6) Você toma atualmente algum medicamento para pressão arterial e/ou problema de " +
    "coração?";
            // 
            // pnlResp6
            // 
            this.pnlResp6.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp6.ForeColor = System.Drawing.Color.Black;
            this.pnlResp6.Location = new System.Drawing.Point(700, 20);
            this.pnlResp6.Name = "pnlResp6";
            this.pnlResp6.Size = new System.Drawing.Size(22, 22);
            this.pnlResp6.TabIndex = 6;
            // 
            // rbtRespNao6
            // 
            this.rbtRespNao6.AutoSize = true;
            this.rbtRespNao6.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao6.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao6.Location = new System.Drawing.Point(67, 21);
            this.rbtRespNao6.Name = "rbtRespNao6";
            this.rbtRespNao6.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao6.TabIndex = 1;
            this.rbtRespNao6.TabStop = true;
            this.rbtRespNao6.Text = "NÃO";
            this.rbtRespNao6.UseVisualStyleBackColor = false;
            this.rbtRespNao6.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim6
            // 
            this.rbtRespSim6.AutoSize = true;
            this.rbtRespSim6.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim6.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim6.Location = new System.Drawing.Point(10, 21);
            this.rbtRespSim6.Name = "rbtRespSim6";
            this.rbtRespSim6.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim6.TabIndex = 0;
            this.rbtRespSim6.TabStop = true;
            this.rbtRespSim6.Text = "SIM";
            this.rbtRespSim6.UseVisualStyleBackColor = false;
            this.rbtRespSim6.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // groupBoxCmp8
            // 
            this.groupBoxCmp8.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp8.Controls.Add(this.pnlResp5);
            this.groupBoxCmp8.Controls.Add(this.labelCmp6);
            this.groupBoxCmp8.Controls.Add(this.txtRespNao5);
            this.groupBoxCmp8.Controls.Add(this.rbtRespNao5);
            this.groupBoxCmp8.Controls.Add(this.rbtRespSim5);
            this.groupBoxCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp8.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp8.Location = new System.Drawing.Point(11, 284);
            this.groupBoxCmp8.Name = "groupBoxCmp8";
            this.groupBoxCmp8.Size = new System.Drawing.Size(732, 77);
            this.groupBoxCmp8.TabIndex = 5;
            this.groupBoxCmp8.TabStop = false;
            this.groupBoxCmp8.Text = "5) Você possui algum problema ósseo ou articular que poderia ser piorado pela ati" +
    "vidade física?";
            // 
            // pnlResp5
            // 
            this.pnlResp5.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp5.ForeColor = System.Drawing.Color.Black;
            this.pnlResp5.Location = new System.Drawing.Point(700, 45);
            this.pnlResp5.Name = "pnlResp5";
            this.pnlResp5.Size = new System.Drawing.Size(22, 22);
            this.pnlResp5.TabIndex = 5;
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(6, 45);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(138, 19);
            this.labelCmp6.TabIndex = 3;
            this.labelCmp6.Text = "Detalhe do Problema";
            // 
            // txtRespNao5
            // 
            this.txtRespNao5.AutoSizeFont = false;
            this.txtRespNao5.BackColor = System.Drawing.Color.White;
            this.txtRespNao5.BoundText = "";
            this.txtRespNao5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRespNao5.ForeColor = System.Drawing.Color.Black;
            this.txtRespNao5.IsEnterIgnoreTab = false;
            this.txtRespNao5.Location = new System.Drawing.Point(150, 41);
            this.txtRespNao5.MaxLength = 255;
            this.txtRespNao5.Name = "txtRespNao5";
            this.txtRespNao5.Size = new System.Drawing.Size(438, 25);
            this.txtRespNao5.TabIndex = 2;
            this.txtRespNao5.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtRespNao5.TextFormat = null;
            // 
            // rbtRespNao5
            // 
            this.rbtRespNao5.AutoSize = true;
            this.rbtRespNao5.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao5.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao5.Location = new System.Drawing.Point(67, 21);
            this.rbtRespNao5.Name = "rbtRespNao5";
            this.rbtRespNao5.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao5.TabIndex = 1;
            this.rbtRespNao5.TabStop = true;
            this.rbtRespNao5.Text = "NÃO";
            this.rbtRespNao5.UseVisualStyleBackColor = false;
            this.rbtRespNao5.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim5
            // 
            this.rbtRespSim5.AutoSize = true;
            this.rbtRespSim5.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim5.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim5.Location = new System.Drawing.Point(10, 21);
            this.rbtRespSim5.Name = "rbtRespSim5";
            this.rbtRespSim5.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim5.TabIndex = 0;
            this.rbtRespSim5.TabStop = true;
            this.rbtRespSim5.Text = "SIM";
            this.rbtRespSim5.UseVisualStyleBackColor = false;
            this.rbtRespSim5.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // groupBoxCmp7
            // 
            this.groupBoxCmp7.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp7.Controls.Add(this.pnlResp4);
            this.groupBoxCmp7.Controls.Add(this.rbtRespNao4);
            this.groupBoxCmp7.Controls.Add(this.rbtRespSim4);
            this.groupBoxCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp7.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp7.Location = new System.Drawing.Point(11, 231);
            this.groupBoxCmp7.Name = "groupBoxCmp7";
            this.groupBoxCmp7.Size = new System.Drawing.Size(732, 53);
            this.groupBoxCmp7.TabIndex = 4;
            this.groupBoxCmp7.TabStop = false;
            this.groupBoxCmp7.Text = "4) Você apresenta desequilíbrio devido a tontura e/ou perda de consciência?";
            // 
            // pnlResp4
            // 
            this.pnlResp4.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp4.ForeColor = System.Drawing.Color.Black;
            this.pnlResp4.Location = new System.Drawing.Point(700, 21);
            this.pnlResp4.Name = "pnlResp4";
            this.pnlResp4.Size = new System.Drawing.Size(22, 22);
            this.pnlResp4.TabIndex = 5;
            // 
            // rbtRespNao4
            // 
            this.rbtRespNao4.AutoSize = true;
            this.rbtRespNao4.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao4.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao4.Location = new System.Drawing.Point(67, 21);
            this.rbtRespNao4.Name = "rbtRespNao4";
            this.rbtRespNao4.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao4.TabIndex = 1;
            this.rbtRespNao4.TabStop = true;
            this.rbtRespNao4.Text = "NÃO";
            this.rbtRespNao4.UseVisualStyleBackColor = false;
            this.rbtRespNao4.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim4
            // 
            this.rbtRespSim4.AutoSize = true;
            this.rbtRespSim4.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim4.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim4.Location = new System.Drawing.Point(10, 21);
            this.rbtRespSim4.Name = "rbtRespSim4";
            this.rbtRespSim4.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim4.TabIndex = 0;
            this.rbtRespSim4.TabStop = true;
            this.rbtRespSim4.Text = "SIM";
            this.rbtRespSim4.UseVisualStyleBackColor = false;
            this.rbtRespSim4.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // groupBoxCmp6
            // 
            this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp6.Controls.Add(this.pnlResp3);
            this.groupBoxCmp6.Controls.Add(this.rbtRespNao3);
            this.groupBoxCmp6.Controls.Add(this.rbtRespSim3);
            this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp6.Location = new System.Drawing.Point(11, 178);
            this.groupBoxCmp6.Name = "groupBoxCmp6";
            this.groupBoxCmp6.Size = new System.Drawing.Size(732, 53);
            this.groupBoxCmp6.TabIndex = 3;
            this.groupBoxCmp6.TabStop = false;
            this.groupBoxCmp6.Text = "3) No último mês, você sentiu dores no peito quando pratica atividade física?";
            // 
            // pnlResp3
            // 
            this.pnlResp3.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp3.ForeColor = System.Drawing.Color.Black;
            this.pnlResp3.Location = new System.Drawing.Point(700, 21);
            this.pnlResp3.Name = "pnlResp3";
            this.pnlResp3.Size = new System.Drawing.Size(22, 22);
            this.pnlResp3.TabIndex = 4;
            // 
            // rbtRespNao3
            // 
            this.rbtRespNao3.AutoSize = true;
            this.rbtRespNao3.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao3.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao3.Location = new System.Drawing.Point(67, 21);
            this.rbtRespNao3.Name = "rbtRespNao3";
            this.rbtRespNao3.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao3.TabIndex = 1;
            this.rbtRespNao3.TabStop = true;
            this.rbtRespNao3.Text = "NÃO";
            this.rbtRespNao3.UseVisualStyleBackColor = false;
            this.rbtRespNao3.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim3
            // 
            this.rbtRespSim3.AutoSize = true;
            this.rbtRespSim3.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim3.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim3.Location = new System.Drawing.Point(10, 21);
            this.rbtRespSim3.Name = "rbtRespSim3";
            this.rbtRespSim3.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim3.TabIndex = 0;
            this.rbtRespSim3.TabStop = true;
            this.rbtRespSim3.Text = "SIM";
            this.rbtRespSim3.UseVisualStyleBackColor = false;
            this.rbtRespSim3.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.pnlResp2);
            this.groupBoxCmp5.Controls.Add(this.rbtRespNao2);
            this.groupBoxCmp5.Controls.Add(this.rbtRespSim2);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(11, 125);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(732, 53);
            this.groupBoxCmp5.TabIndex = 2;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "2) Você sente dores no peito quando pratica atividade física?";
            // 
            // pnlResp2
            // 
            this.pnlResp2.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp2.ForeColor = System.Drawing.Color.Black;
            this.pnlResp2.Location = new System.Drawing.Point(700, 21);
            this.pnlResp2.Name = "pnlResp2";
            this.pnlResp2.Size = new System.Drawing.Size(22, 22);
            this.pnlResp2.TabIndex = 3;
            // 
            // rbtRespNao2
            // 
            this.rbtRespNao2.AutoSize = true;
            this.rbtRespNao2.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao2.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao2.Location = new System.Drawing.Point(67, 21);
            this.rbtRespNao2.Name = "rbtRespNao2";
            this.rbtRespNao2.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao2.TabIndex = 1;
            this.rbtRespNao2.TabStop = true;
            this.rbtRespNao2.Text = "NÃO";
            this.rbtRespNao2.UseVisualStyleBackColor = false;
            this.rbtRespNao2.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim2
            // 
            this.rbtRespSim2.AutoSize = true;
            this.rbtRespSim2.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim2.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim2.Location = new System.Drawing.Point(10, 21);
            this.rbtRespSim2.Name = "rbtRespSim2";
            this.rbtRespSim2.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim2.TabIndex = 0;
            this.rbtRespSim2.TabStop = true;
            this.rbtRespSim2.Text = "SIM";
            this.rbtRespSim2.UseVisualStyleBackColor = false;
            this.rbtRespSim2.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.pnlResp1);
            this.groupBoxCmp4.Controls.Add(this.rbtRespNao1);
            this.groupBoxCmp4.Controls.Add(this.rbtRespSim1);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(11, 57);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(732, 68);
            this.groupBoxCmp4.TabIndex = 0;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "1) Algum médico já disse que você possui algum problema de coração e que só deveri" +
    "a realizar atividade física supervisionado por profissionais de saúde?";
            // 
            // pnlResp1
            // 
            this.pnlResp1.BackColor = System.Drawing.Color.Transparent;
            this.pnlResp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlResp1.ForeColor = System.Drawing.Color.Black;
            this.pnlResp1.Location = new System.Drawing.Point(700, 36);
            this.pnlResp1.Name = "pnlResp1";
            this.pnlResp1.Size = new System.Drawing.Size(22, 22);
            this.pnlResp1.TabIndex = 2;
            // 
            // rbtRespNao1
            // 
            this.rbtRespNao1.AutoSize = true;
            this.rbtRespNao1.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespNao1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespNao1.ForeColor = System.Drawing.Color.Black;
            this.rbtRespNao1.Location = new System.Drawing.Point(67, 39);
            this.rbtRespNao1.Name = "rbtRespNao1";
            this.rbtRespNao1.Size = new System.Drawing.Size(57, 23);
            this.rbtRespNao1.TabIndex = 1;
            this.rbtRespNao1.TabStop = true;
            this.rbtRespNao1.Text = "NÃO";
            this.rbtRespNao1.UseVisualStyleBackColor = false;
            this.rbtRespNao1.CheckedChanged += new System.EventHandler(this.rbtRespNao_CheckedChanged);
            // 
            // rbtRespSim1
            // 
            this.rbtRespSim1.AutoSize = true;
            this.rbtRespSim1.BackColor = System.Drawing.Color.Transparent;
            this.rbtRespSim1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRespSim1.ForeColor = System.Drawing.Color.Black;
            this.rbtRespSim1.Location = new System.Drawing.Point(10, 39);
            this.rbtRespSim1.Name = "rbtRespSim1";
            this.rbtRespSim1.Size = new System.Drawing.Size(51, 23);
            this.rbtRespSim1.TabIndex = 0;
            this.rbtRespSim1.TabStop = true;
            this.rbtRespSim1.Text = "SIM";
            this.rbtRespSim1.UseVisualStyleBackColor = false;
            this.rbtRespSim1.CheckedChanged += new System.EventHandler(this.rbtRespSim_CheckedChanged);
            // 
            // AvaliacaoParqUsc
            // 
            this.Name = "AvaliacaoParqUsc";
            this.Size = new System.Drawing.Size(757, 495);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp10.ResumeLayout(false);
            this.groupBoxCmp10.PerformLayout();
            this.groupBoxCmp9.ResumeLayout(false);
            this.groupBoxCmp9.PerformLayout();
            this.groupBoxCmp8.ResumeLayout(false);
            this.groupBoxCmp8.PerformLayout();
            this.groupBoxCmp7.ResumeLayout(false);
            this.groupBoxCmp7.PerformLayout();
            this.groupBoxCmp6.ResumeLayout(false);
            this.groupBoxCmp6.PerformLayout();
            this.groupBoxCmp5.ResumeLayout(false);
            this.groupBoxCmp5.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.ResumeLayout(false);
        }

        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp10;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao7;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim7;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp9;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao6;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim6;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp8;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao5;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim5;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp7;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao4;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim4;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp6;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao3;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim3;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp5;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao2;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim2;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespNao1;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRespSim1;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp7;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp6;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp5;
        private Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Library.Components.Windows.Common.TextBoxCmp txtRespNao5;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp4;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp3;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp2;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlResp1;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp13;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
    }
}
