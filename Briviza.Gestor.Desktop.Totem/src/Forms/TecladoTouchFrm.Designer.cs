using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class TecladoTouchFrm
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
            this.pnlTotem = new PanelCustomCmp();
            this.picMove = new PictureBoxCustomCmp();
            this.pnlSimbols = new FlowLayoutPanelCustomCmp();
            this.btnExc = new ButtonCustomCmp();
            this.btnSharp = new ButtonCustomCmp();
            this.btnDollar = new ButtonCustomCmp();
            this.btnPerc = new ButtonCustomCmp();
            this.btnECom = new ButtonCustomCmp();
            this.btnParOpen = new ButtonCustomCmp();
            this.btnParClose = new ButtonCustomCmp();
            this.btnMinus = new ButtonCustomCmp();
            this.btnAster = new ButtonCustomCmp();
            this.btnBar = new ButtonCustomCmp();
            this.btnComma = new ButtonCustomCmp();
            this.btnPipe = new ButtonCustomCmp();
            this.btnSemicolon = new ButtonCustomCmp();
            this.btnTwoPoints = new ButtonCustomCmp();
            this.btnAcute = new ButtonCustomCmp();
            this.btnQuestion = new ButtonCustomCmp();
            this.btnPlus = new ButtonCustomCmp();
            this.btnEqual = new ButtonCustomCmp();
            this.btnCirc = new ButtonCustomCmp();
            this.btnTilde = new ButtonCustomCmp();
            this.btnLetters = new ButtonCustomCmp();
            this.btnLess = new ButtonCustomCmp();
            this.btnGreather = new ButtonCustomCmp();
            this.btnBackslash = new ButtonCustomCmp();
            this.btnOpenBrace = new ButtonCustomCmp();
            this.btnCloseBrace = new ButtonCustomCmp();
            this.btnOpenBracket = new ButtonCustomCmp();
            this.btnCloseBracket = new ButtonCustomCmp();
            this.btnBackspace2 = new ButtonCustomCmp();
            this.lblItem = new LabelCustomCmp();
            this.pnlCommands = new FlowLayoutPanelCustomCmp();
            this.btnOcultar = new ButtonCustomCmp();
            this.btnArr = new ButtonCustomCmp();
            this.btnSpace = new ButtonCustomCmp();
            this.btnPoint = new ButtonCustomCmp();
            this.btnEnter = new ButtonCustomCmp();
            this.pnlLetters = new FlowLayoutPanelCustomCmp();
            this.btnQ = new ButtonCustomCmp();
            this.btnW = new ButtonCustomCmp();
            this.btnE = new ButtonCustomCmp();
            this.btnR = new ButtonCustomCmp();
            this.btnT = new ButtonCustomCmp();
            this.btnY = new ButtonCustomCmp();
            this.btnU = new ButtonCustomCmp();
            this.btnI = new ButtonCustomCmp();
            this.btnO = new ButtonCustomCmp();
            this.btnP = new ButtonCustomCmp();
            this.btnA = new ButtonCustomCmp();
            this.btnS = new ButtonCustomCmp();
            this.btnD = new ButtonCustomCmp();
            this.btnF = new ButtonCustomCmp();
            this.btnG = new ButtonCustomCmp();
            this.btnH = new ButtonCustomCmp();
            this.btnJ = new ButtonCustomCmp();
            this.btnK = new ButtonCustomCmp();
            this.btnL = new ButtonCustomCmp();
            this.btnCedil = new ButtonCustomCmp();
            this.btnSymbols = new ButtonCustomCmp();
            this.btnZ = new ButtonCustomCmp();
            this.btnX = new ButtonCustomCmp();
            this.btnC = new ButtonCustomCmp();
            this.btnV = new ButtonCustomCmp();
            this.btnB = new ButtonCustomCmp();
            this.btnN = new ButtonCustomCmp();
            this.btnM = new ButtonCustomCmp();
            this.btnBackspace = new ButtonCustomCmp();
            this.pnlNumbers = new FlowLayoutPanelCustomCmp();
            this.btn1 = new ButtonCustomCmp();
            this.btn2 = new ButtonCustomCmp();
            this.btn3 = new ButtonCustomCmp();
            this.btn4 = new ButtonCustomCmp();
            this.btn5 = new ButtonCustomCmp();
            this.btn6 = new ButtonCustomCmp();
            this.btn7 = new ButtonCustomCmp();
            this.btn8 = new ButtonCustomCmp();
            this.btn9 = new ButtonCustomCmp();
            this.btn0 = new ButtonCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlTotem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMove)).BeginInit();
            this.pnlSimbols.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlLetters.SuspendLayout();
            this.pnlNumbers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new Size(0, 22);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Size = new Size(0, 0);
            this.pnlFormContainer.TabIndex = 0;
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;
            // 
            // pnlTotem
            // 
            this.pnlTotem.BackColor = Color.FromArgb(64, 64, 64);
            this.pnlTotem.Controls.Add(this.picMove);
            this.pnlTotem.Controls.Add(this.pnlSimbols);
            this.pnlTotem.Controls.Add(this.lblItem);
            this.pnlTotem.Controls.Add(this.pnlCommands);
            this.pnlTotem.Controls.Add(this.pnlLetters);
            this.pnlTotem.Controls.Add(this.pnlNumbers);
            this.pnlTotem.Cursor = Cursors.SizeAll;
            this.pnlTotem.Dock = DockStyle.Fill;
            this.pnlTotem.Font = new Font("Segoe UI", 9F);
            this.pnlTotem.ForeColor = Color.Black;
            this.pnlTotem.Location = new Point(0, 0);
            this.pnlTotem.Name = "pnlTotem";
            this.pnlTotem.Size = new Size(583, 366);
            this.pnlTotem.TabIndex = 3;
            // 
            // picMove
            // 
            this.picMove.BackColor = Color.Transparent;
            this.picMove.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Mover;
            this.picMove.BackgroundImageLayout = ImageLayout.Zoom;
            this.picMove.Font = new Font("Segoe UI", 10F);
            this.picMove.ForeColor = Color.Black;
            this.picMove.HashName = null;
            this.picMove.IsChanged = false;
            this.picMove.Location = new Point(12, 16);
            this.picMove.Name = "picMove";
            this.picMove.Size = new Size(35, 35);
            this.picMove.TabIndex = 177;
            this.picMove.TabStop = false;
            // 
            // pnlSimbols
            // 
            this.pnlSimbols.BackColor = Color.Transparent;
            this.pnlSimbols.Controls.Add(this.btnExc);
            this.pnlSimbols.Controls.Add(this.btnSharp);
            this.pnlSimbols.Controls.Add(this.btnDollar);
            this.pnlSimbols.Controls.Add(this.btnPerc);
            this.pnlSimbols.Controls.Add(this.btnECom);
            this.pnlSimbols.Controls.Add(this.btnParOpen);
            this.pnlSimbols.Controls.Add(this.btnParClose);
            this.pnlSimbols.Controls.Add(this.btnMinus);
            this.pnlSimbols.Controls.Add(this.btnAster);
            this.pnlSimbols.Controls.Add(this.btnBar);
            this.pnlSimbols.Controls.Add(this.btnComma);
            this.pnlSimbols.Controls.Add(this.btnPipe);
            this.pnlSimbols.Controls.Add(this.btnSemicolon);
            this.pnlSimbols.Controls.Add(this.btnTwoPoints);
            this.pnlSimbols.Controls.Add(this.btnAcute);
            this.pnlSimbols.Controls.Add(this.btnQuestion);
            this.pnlSimbols.Controls.Add(this.btnPlus);
            this.pnlSimbols.Controls.Add(this.btnEqual);
            this.pnlSimbols.Controls.Add(this.btnCirc);
            this.pnlSimbols.Controls.Add(this.btnTilde);
            this.pnlSimbols.Controls.Add(this.btnLetters);
            this.pnlSimbols.Controls.Add(this.btnLess);
            this.pnlSimbols.Controls.Add(this.btnGreather);
            this.pnlSimbols.Controls.Add(this.btnBackslash);
            this.pnlSimbols.Controls.Add(this.btnOpenBrace);
            this.pnlSimbols.Controls.Add(this.btnCloseBrace);
            this.pnlSimbols.Controls.Add(this.btnOpenBracket);
            this.pnlSimbols.Controls.Add(this.btnCloseBracket);
            this.pnlSimbols.Controls.Add(this.btnBackspace2);
            this.pnlSimbols.Font = new Font("Segoe UI", 10F);
            this.pnlSimbols.ForeColor = Color.Black;
            this.pnlSimbols.Location = new Point(573, 131);
            this.pnlSimbols.Name = "pnlSimbols";
            this.pnlSimbols.Size = new Size(560, 167);
            this.pnlSimbols.TabIndex = 176;
            this.pnlSimbols.Visible = false;
            // 
            // btnExc
            // 
            this.btnExc.BackColor = Color.DimGray;
            this.btnExc.FlatAppearance.BorderSize = 0;
            this.btnExc.FlatStyle = FlatStyle.Flat;
            this.btnExc.Font = new Font("Segoe UI", 20F);
            this.btnExc.ForeColor = Color.White;
            this.btnExc.Location = new Point(3, 3);
            this.btnExc.Name = "btnExc";
            this.btnExc.Size = new Size(50, 50);
            this.btnExc.TabIndex = 0;
            this.btnExc.Text = "!";
            this.btnExc.UseVisualStyleBackColor = false;
            this.btnExc.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnSharp
            // 
            this.btnSharp.BackColor = Color.DimGray;
            this.btnSharp.FlatAppearance.BorderSize = 0;
            this.btnSharp.FlatStyle = FlatStyle.Flat;
            this.btnSharp.Font = new Font("Segoe UI", 20F);
            this.btnSharp.ForeColor = Color.White;
            this.btnSharp.Location = new Point(59, 3);
            this.btnSharp.Name = "btnSharp";
            this.btnSharp.Size = new Size(50, 50);
            this.btnSharp.TabIndex = 2;
            this.btnSharp.Text = "#";
            this.btnSharp.UseVisualStyleBackColor = false;
            this.btnSharp.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnDollar
            // 
            this.btnDollar.BackColor = Color.DimGray;
            this.btnDollar.FlatAppearance.BorderSize = 0;
            this.btnDollar.FlatStyle = FlatStyle.Flat;
            this.btnDollar.Font = new Font("Segoe UI", 20F);
            this.btnDollar.ForeColor = Color.White;
            this.btnDollar.Location = new Point(115, 3);
            this.btnDollar.Name = "btnDollar";
            this.btnDollar.Size = new Size(50, 50);
            this.btnDollar.TabIndex = 3;
            this.btnDollar.Text = "$";
            this.btnDollar.UseVisualStyleBackColor = false;
            this.btnDollar.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnPerc
            // 
            this.btnPerc.BackColor = Color.DimGray;
            this.btnPerc.FlatAppearance.BorderSize = 0;
            this.btnPerc.FlatStyle = FlatStyle.Flat;
            this.btnPerc.Font = new Font("Segoe UI", 20F);
            this.btnPerc.ForeColor = Color.White;
            this.btnPerc.Location = new Point(171, 3);
            this.btnPerc.Name = "btnPerc";
            this.btnPerc.Size = new Size(50, 50);
            this.btnPerc.TabIndex = 4;
            this.btnPerc.Text = "%";
            this.btnPerc.UseVisualStyleBackColor = false;
            this.btnPerc.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnECom
            // 
            this.btnECom.BackColor = Color.DimGray;
            this.btnECom.FlatAppearance.BorderSize = 0;
            this.btnECom.FlatStyle = FlatStyle.Flat;
            this.btnECom.Font = new Font("Segoe UI", 20F);
            this.btnECom.ForeColor = Color.White;
            this.btnECom.Location = new Point(227, 3);
            this.btnECom.Name = "btnECom";
            this.btnECom.Size = new Size(50, 50);
            this.btnECom.TabIndex = 5;
            this.btnECom.Text = "&&";
            this.btnECom.UseVisualStyleBackColor = false;
            this.btnECom.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnParOpen
            // 
            this.btnParOpen.BackColor = Color.DimGray;
            this.btnParOpen.FlatAppearance.BorderSize = 0;
            this.btnParOpen.FlatStyle = FlatStyle.Flat;
            this.btnParOpen.Font = new Font("Segoe UI", 20F);
            this.btnParOpen.ForeColor = Color.White;
            this.btnParOpen.Location = new Point(283, 3);
            this.btnParOpen.Name = "btnParOpen";
            this.btnParOpen.Size = new Size(50, 50);
            this.btnParOpen.TabIndex = 7;
            this.btnParOpen.Text = "(";
            this.btnParOpen.UseVisualStyleBackColor = false;
            this.btnParOpen.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnParClose
            // 
            this.btnParClose.BackColor = Color.DimGray;
            this.btnParClose.FlatAppearance.BorderSize = 0;
            this.btnParClose.FlatStyle = FlatStyle.Flat;
            this.btnParClose.Font = new Font("Segoe UI", 20F);
            this.btnParClose.ForeColor = Color.White;
            this.btnParClose.Location = new Point(339, 3);
            this.btnParClose.Name = "btnParClose";
            this.btnParClose.Size = new Size(50, 50);
            this.btnParClose.TabIndex = 8;
            this.btnParClose.Text = ")";
            this.btnParClose.UseVisualStyleBackColor = false;
            this.btnParClose.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = Color.DimGray;
            this.btnMinus.FlatAppearance.BorderSize = 0;
            this.btnMinus.FlatStyle = FlatStyle.Flat;
            this.btnMinus.Font = new Font("Segoe UI", 20F);
            this.btnMinus.ForeColor = Color.White;
            this.btnMinus.Location = new Point(395, 3);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new Size(50, 50);
            this.btnMinus.TabIndex = 9;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = false;
            this.btnMinus.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnAster
            // 
            this.btnAster.BackColor = Color.DimGray;
            this.btnAster.FlatAppearance.BorderSize = 0;
            this.btnAster.FlatStyle = FlatStyle.Flat;
            this.btnAster.Font = new Font("Segoe UI", 20F);
            this.btnAster.ForeColor = Color.White;
            this.btnAster.Location = new Point(451, 3);
            this.btnAster.Name = "btnAster";
            this.btnAster.Size = new Size(50, 50);
            this.btnAster.TabIndex = 6;
            this.btnAster.Text = "*";
            this.btnAster.UseVisualStyleBackColor = false;
            this.btnAster.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBar
            // 
            this.btnBar.BackColor = Color.DimGray;
            this.btnBar.FlatAppearance.BorderSize = 0;
            this.btnBar.FlatStyle = FlatStyle.Flat;
            this.btnBar.Font = new Font("Segoe UI", 20F);
            this.btnBar.ForeColor = Color.White;
            this.btnBar.Location = new Point(507, 3);
            this.btnBar.Name = "btnBar";
            this.btnBar.Size = new Size(50, 50);
            this.btnBar.TabIndex = 12;
            this.btnBar.Text = "/";
            this.btnBar.UseVisualStyleBackColor = false;
            this.btnBar.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnComma
            // 
            this.btnComma.BackColor = Color.DimGray;
            this.btnComma.FlatAppearance.BorderSize = 0;
            this.btnComma.FlatStyle = FlatStyle.Flat;
            this.btnComma.Font = new Font("Segoe UI", 20F);
            this.btnComma.ForeColor = Color.White;
            this.btnComma.Location = new Point(3, 59);
            this.btnComma.Name = "btnComma";
            this.btnComma.Size = new Size(50, 50);
            this.btnComma.TabIndex = 15;
            this.btnComma.Text = ",";
            this.btnComma.UseVisualStyleBackColor = false;
            this.btnComma.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnPipe
            // 
            this.btnPipe.BackColor = Color.DimGray;
            this.btnPipe.FlatAppearance.BorderSize = 0;
            this.btnPipe.FlatStyle = FlatStyle.Flat;
            this.btnPipe.Font = new Font("Segoe UI", 20F);
            this.btnPipe.ForeColor = Color.White;
            this.btnPipe.Location = new Point(59, 59);
            this.btnPipe.Name = "btnPipe";
            this.btnPipe.Size = new Size(50, 50);
            this.btnPipe.TabIndex = 1;
            this.btnPipe.Text = "|";
            this.btnPipe.UseVisualStyleBackColor = false;
            this.btnPipe.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnSemicolon
            // 
            this.btnSemicolon.BackColor = Color.DimGray;
            this.btnSemicolon.FlatAppearance.BorderSize = 0;
            this.btnSemicolon.FlatStyle = FlatStyle.Flat;
            this.btnSemicolon.Font = new Font("Segoe UI", 20F);
            this.btnSemicolon.ForeColor = Color.White;
            this.btnSemicolon.Location = new Point(115, 59);
            this.btnSemicolon.Name = "btnSemicolon";
            this.btnSemicolon.Size = new Size(50, 50);
            this.btnSemicolon.TabIndex = 17;
            this.btnSemicolon.Text = ";";
            this.btnSemicolon.UseVisualStyleBackColor = false;
            this.btnSemicolon.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnTwoPoints
            // 
            this.btnTwoPoints.BackColor = Color.DimGray;
            this.btnTwoPoints.FlatAppearance.BorderSize = 0;
            this.btnTwoPoints.FlatStyle = FlatStyle.Flat;
            this.btnTwoPoints.Font = new Font("Segoe UI", 20F);
            this.btnTwoPoints.ForeColor = Color.White;
            this.btnTwoPoints.Location = new Point(171, 59);
            this.btnTwoPoints.Name = "btnTwoPoints";
            this.btnTwoPoints.Size = new Size(50, 50);
            this.btnTwoPoints.TabIndex = 14;
            this.btnTwoPoints.Text = ":";
            this.btnTwoPoints.UseVisualStyleBackColor = false;
            this.btnTwoPoints.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnAcute
            // 
            this.btnAcute.BackColor = Color.DimGray;
            this.btnAcute.FlatAppearance.BorderSize = 0;
            this.btnAcute.FlatStyle = FlatStyle.Flat;
            this.btnAcute.Font = new Font("Segoe UI", 20F);
            this.btnAcute.ForeColor = Color.White;
            this.btnAcute.Location = new Point(227, 59);
            this.btnAcute.Name = "btnAcute";
            this.btnAcute.Size = new Size(50, 50);
            this.btnAcute.TabIndex = 18;
            this.btnAcute.Text = "´";
            this.btnAcute.UseVisualStyleBackColor = false;
            this.btnAcute.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnQuestion
            // 
            this.btnQuestion.BackColor = Color.DimGray;
            this.btnQuestion.FlatAppearance.BorderSize = 0;
            this.btnQuestion.FlatStyle = FlatStyle.Flat;
            this.btnQuestion.Font = new Font("Segoe UI", 20F);
            this.btnQuestion.ForeColor = Color.White;
            this.btnQuestion.Location = new Point(283, 59);
            this.btnQuestion.Name = "btnQuestion";
            this.btnQuestion.Size = new Size(50, 50);
            this.btnQuestion.TabIndex = 13;
            this.btnQuestion.Text = "?";
            this.btnQuestion.UseVisualStyleBackColor = false;
            this.btnQuestion.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = Color.DimGray;
            this.btnPlus.FlatAppearance.BorderSize = 0;
            this.btnPlus.FlatStyle = FlatStyle.Flat;
            this.btnPlus.Font = new Font("Segoe UI", 20F);
            this.btnPlus.ForeColor = Color.White;
            this.btnPlus.Location = new Point(339, 59);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new Size(50, 50);
            this.btnPlus.TabIndex = 10;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = false;
            this.btnPlus.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnEqual
            // 
            this.btnEqual.BackColor = Color.DimGray;
            this.btnEqual.FlatAppearance.BorderSize = 0;
            this.btnEqual.FlatStyle = FlatStyle.Flat;
            this.btnEqual.Font = new Font("Segoe UI", 20F);
            this.btnEqual.ForeColor = Color.White;
            this.btnEqual.Location = new Point(395, 59);
            this.btnEqual.Name = "btnEqual";
            this.btnEqual.Size = new Size(50, 50);
            this.btnEqual.TabIndex = 11;
            this.btnEqual.Text = "=";
            this.btnEqual.UseVisualStyleBackColor = false;
            this.btnEqual.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnCirc
            // 
            this.btnCirc.BackColor = Color.DimGray;
            this.btnCirc.FlatAppearance.BorderSize = 0;
            this.btnCirc.FlatStyle = FlatStyle.Flat;
            this.btnCirc.Font = new Font("Segoe UI", 20F);
            this.btnCirc.ForeColor = Color.White;
            this.btnCirc.Location = new Point(451, 59);
            this.btnCirc.Name = "btnCirc";
            this.btnCirc.Size = new Size(50, 50);
            this.btnCirc.TabIndex = 19;
            this.btnCirc.Text = "^";
            this.btnCirc.UseVisualStyleBackColor = false;
            this.btnCirc.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnTilde
            // 
            this.btnTilde.BackColor = Color.DimGray;
            this.btnTilde.FlatAppearance.BorderSize = 0;
            this.btnTilde.FlatStyle = FlatStyle.Flat;
            this.btnTilde.Font = new Font("Segoe UI", 20F);
            this.btnTilde.ForeColor = Color.White;
            this.btnTilde.Location = new Point(507, 59);
            this.btnTilde.Name = "btnTilde";
            this.btnTilde.Size = new Size(50, 50);
            this.btnTilde.TabIndex = 20;
            this.btnTilde.Text = "~";
            this.btnTilde.UseVisualStyleBackColor = false;
            this.btnTilde.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnLetters
            // 
            this.btnLetters.BackColor = Color.DimGray;
            this.btnLetters.FlatAppearance.BorderSize = 0;
            this.btnLetters.FlatStyle = FlatStyle.Flat;
            this.btnLetters.Font = new Font("Segoe UI", 14F);
            this.btnLetters.ForeColor = Color.White;
            this.btnLetters.Location = new Point(3, 115);
            this.btnLetters.Name = "btnLetters";
            this.btnLetters.Size = new Size(78, 50);
            this.btnLetters.TabIndex = 27;
            this.btnLetters.Text = "ABC...";
            this.btnLetters.UseVisualStyleBackColor = false;
            this.btnLetters.Click += new System.EventHandler(this.btnLetters_Click);
            // 
            // btnLess
            // 
            this.btnLess.BackColor = Color.DimGray;
            this.btnLess.FlatAppearance.BorderSize = 0;
            this.btnLess.FlatStyle = FlatStyle.Flat;
            this.btnLess.Font = new Font("Segoe UI", 20F);
            this.btnLess.ForeColor = Color.White;
            this.btnLess.Location = new Point(87, 115);
            this.btnLess.Name = "btnLess";
            this.btnLess.Size = new Size(50, 50);
            this.btnLess.TabIndex = 21;
            this.btnLess.Text = "<";
            this.btnLess.UseVisualStyleBackColor = false;
            this.btnLess.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnGreather
            // 
            this.btnGreather.BackColor = Color.DimGray;
            this.btnGreather.FlatAppearance.BorderSize = 0;
            this.btnGreather.FlatStyle = FlatStyle.Flat;
            this.btnGreather.Font = new Font("Segoe UI", 20F);
            this.btnGreather.ForeColor = Color.White;
            this.btnGreather.Location = new Point(143, 115);
            this.btnGreather.Name = "btnGreather";
            this.btnGreather.Size = new Size(50, 50);
            this.btnGreather.TabIndex = 180;
            this.btnGreather.Text = ">";
            this.btnGreather.UseVisualStyleBackColor = false;
            this.btnGreather.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBackslash
            // 
            this.btnBackslash.BackColor = Color.DimGray;
            this.btnBackslash.FlatAppearance.BorderSize = 0;
            this.btnBackslash.FlatStyle = FlatStyle.Flat;
            this.btnBackslash.Font = new Font("Segoe UI", 20F);
            this.btnBackslash.ForeColor = Color.White;
            this.btnBackslash.Location = new Point(199, 115);
            this.btnBackslash.Name = "btnBackslash";
            this.btnBackslash.Size = new Size(50, 50);
            this.btnBackslash.TabIndex = 26;
            this.btnBackslash.Text = "\\";
            this.btnBackslash.UseVisualStyleBackColor = false;
            this.btnBackslash.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnOpenBrace
            // 
            this.btnOpenBrace.BackColor = Color.DimGray;
            this.btnOpenBrace.FlatAppearance.BorderSize = 0;
            this.btnOpenBrace.FlatStyle = FlatStyle.Flat;
            this.btnOpenBrace.Font = new Font("Segoe UI", 20F);
            this.btnOpenBrace.ForeColor = Color.White;
            this.btnOpenBrace.Location = new Point(255, 115);
            this.btnOpenBrace.Name = "btnOpenBrace";
            this.btnOpenBrace.Size = new Size(50, 50);
            this.btnOpenBrace.TabIndex = 22;
            this.btnOpenBrace.Text = "{";
            this.btnOpenBrace.UseVisualStyleBackColor = false;
            this.btnOpenBrace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnCloseBrace
            // 
            this.btnCloseBrace.BackColor = Color.DimGray;
            this.btnCloseBrace.FlatAppearance.BorderSize = 0;
            this.btnCloseBrace.FlatStyle = FlatStyle.Flat;
            this.btnCloseBrace.Font = new Font("Segoe UI", 20F);
            this.btnCloseBrace.ForeColor = Color.White;
            this.btnCloseBrace.Location = new Point(311, 115);
            this.btnCloseBrace.Name = "btnCloseBrace";
            this.btnCloseBrace.Size = new Size(50, 50);
            this.btnCloseBrace.TabIndex = 23;
            this.btnCloseBrace.Text = "}";
            this.btnCloseBrace.UseVisualStyleBackColor = false;
            this.btnCloseBrace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnOpenBracket
            // 
            this.btnOpenBracket.BackColor = Color.DimGray;
            this.btnOpenBracket.FlatAppearance.BorderSize = 0;
            this.btnOpenBracket.FlatStyle = FlatStyle.Flat;
            this.btnOpenBracket.Font = new Font("Segoe UI", 20F);
            this.btnOpenBracket.ForeColor = Color.White;
            this.btnOpenBracket.Location = new Point(367, 115);
            this.btnOpenBracket.Name = "btnOpenBracket";
            this.btnOpenBracket.Size = new Size(50, 50);
            this.btnOpenBracket.TabIndex = 24;
            this.btnOpenBracket.Text = "[";
            this.btnOpenBracket.UseVisualStyleBackColor = false;
            this.btnOpenBracket.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnCloseBracket
            // 
            this.btnCloseBracket.BackColor = Color.DimGray;
            this.btnCloseBracket.FlatAppearance.BorderSize = 0;
            this.btnCloseBracket.FlatStyle = FlatStyle.Flat;
            this.btnCloseBracket.Font = new Font("Segoe UI", 20F);
            this.btnCloseBracket.ForeColor = Color.White;
            this.btnCloseBracket.Location = new Point(423, 115);
            this.btnCloseBracket.Name = "btnCloseBracket";
            this.btnCloseBracket.Size = new Size(50, 50);
            this.btnCloseBracket.TabIndex = 25;
            this.btnCloseBracket.Text = "]";
            this.btnCloseBracket.UseVisualStyleBackColor = false;
            this.btnCloseBracket.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBackspace2
            // 
            this.btnBackspace2.BackColor = Color.DimGray;
            this.btnBackspace2.BackgroundImageLayout = ImageLayout.None;
            this.btnBackspace2.FlatAppearance.BorderSize = 0;
            this.btnBackspace2.FlatStyle = FlatStyle.Flat;
            this.btnBackspace2.Font = new Font("Segoe UI", 9F);
            this.btnBackspace2.ForeColor = Color.White;
            this.btnBackspace2.Image = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Backspace1;
            this.btnBackspace2.ImageAlign = ContentAlignment.TopCenter;
            this.btnBackspace2.Location = new Point(479, 115);
            this.btnBackspace2.Name = "btnBackspace2";
            this.btnBackspace2.Size = new Size(78, 50);
            this.btnBackspace2.TabIndex = 179;
            this.btnBackspace2.Text = "Backspace";
            this.btnBackspace2.TextAlign = ContentAlignment.BottomCenter;
            this.btnBackspace2.UseVisualStyleBackColor = false;
            this.btnBackspace2.Click += new System.EventHandler(this.btnBackspace_Click);
            // 
            // lblItem
            // 
            this.lblItem.BackColor = Color.Transparent;
            this.lblItem.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            this.lblItem.ForeColor = Color.White;
            this.lblItem.Location = new Point(12, 12);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new Size(560, 45);
            this.lblItem.TabIndex = 175;
            this.lblItem.Text = "Teclado Virtual";
            this.lblItem.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = Color.Transparent;
            this.pnlCommands.Controls.Add(this.btnOcultar);
            this.pnlCommands.Controls.Add(this.btnArr);
            this.pnlCommands.Controls.Add(this.btnSpace);
            this.pnlCommands.Controls.Add(this.btnPoint);
            this.pnlCommands.Controls.Add(this.btnEnter);
            this.pnlCommands.Font = new Font("Segoe UI", 10F);
            this.pnlCommands.ForeColor = Color.Black;
            this.pnlCommands.Location = new Point(12, 298);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new Size(560, 56);
            this.pnlCommands.TabIndex = 35;
            // 
            // btnOcultar
            // 
            this.btnOcultar.BackColor = Color.DimGray;
            this.btnOcultar.BackgroundImageLayout = ImageLayout.Center;
            this.btnOcultar.FlatAppearance.BorderSize = 0;
            this.btnOcultar.FlatStyle = FlatStyle.Flat;
            this.btnOcultar.Font = new Font("Segoe UI", 9F);
            this.btnOcultar.ForeColor = Color.White;
            this.btnOcultar.Image = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Ocultar;
            this.btnOcultar.ImageAlign = ContentAlignment.TopCenter;
            this.btnOcultar.Location = new Point(3, 3);
            this.btnOcultar.Name = "btnOcultar";
            this.btnOcultar.Size = new Size(78, 50);
            this.btnOcultar.TabIndex = 27;
            this.btnOcultar.Text = "Ocultar";
            this.btnOcultar.TextAlign = ContentAlignment.BottomCenter;
            this.btnOcultar.UseVisualStyleBackColor = false;
            this.btnOcultar.Click += new System.EventHandler(this.btnOcultar_Click);
            // 
            // btnArr
            // 
            this.btnArr.BackColor = Color.DimGray;
            this.btnArr.FlatAppearance.BorderSize = 0;
            this.btnArr.FlatStyle = FlatStyle.Flat;
            this.btnArr.Font = new Font("Segoe UI", 20F);
            this.btnArr.ForeColor = Color.White;
            this.btnArr.Location = new Point(87, 3);
            this.btnArr.Name = "btnArr";
            this.btnArr.Size = new Size(50, 50);
            this.btnArr.TabIndex = 177;
            this.btnArr.Text = "@";
            this.btnArr.UseVisualStyleBackColor = false;
            this.btnArr.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.BackColor = Color.DimGray;
            this.btnSpace.FlatAppearance.BorderSize = 0;
            this.btnSpace.FlatStyle = FlatStyle.Flat;
            this.btnSpace.Font = new Font("Segoe UI", 18F);
            this.btnSpace.ForeColor = Color.White;
            this.btnSpace.Location = new Point(143, 3);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new Size(274, 50);
            this.btnSpace.TabIndex = 21;
            this.btnSpace.Text = " ";
            this.btnSpace.UseVisualStyleBackColor = false;
            this.btnSpace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnPoint
            // 
            this.btnPoint.BackColor = Color.DimGray;
            this.btnPoint.FlatAppearance.BorderSize = 0;
            this.btnPoint.FlatStyle = FlatStyle.Flat;
            this.btnPoint.Font = new Font("Segoe UI", 20F);
            this.btnPoint.ForeColor = Color.White;
            this.btnPoint.Location = new Point(423, 3);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new Size(50, 50);
            this.btnPoint.TabIndex = 16;
            this.btnPoint.Text = ".";
            this.btnPoint.UseVisualStyleBackColor = false;
            this.btnPoint.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = Color.DimGray;
            this.btnEnter.BackgroundImageLayout = ImageLayout.None;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatStyle = FlatStyle.Flat;
            this.btnEnter.Font = new Font("Segoe UI", 9F);
            this.btnEnter.ForeColor = Color.White;
            this.btnEnter.Image = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Enter;
            this.btnEnter.ImageAlign = ContentAlignment.TopCenter;
            this.btnEnter.Location = new Point(479, 3);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new Size(78, 50);
            this.btnEnter.TabIndex = 179;
            this.btnEnter.Text = "Enter";
            this.btnEnter.TextAlign = ContentAlignment.BottomCenter;
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // pnlLetters
            // 
            this.pnlLetters.BackColor = Color.Transparent;
            this.pnlLetters.Controls.Add(this.btnQ);
            this.pnlLetters.Controls.Add(this.btnW);
            this.pnlLetters.Controls.Add(this.btnE);
            this.pnlLetters.Controls.Add(this.btnR);
            this.pnlLetters.Controls.Add(this.btnT);
            this.pnlLetters.Controls.Add(this.btnY);
            this.pnlLetters.Controls.Add(this.btnU);
            this.pnlLetters.Controls.Add(this.btnI);
            this.pnlLetters.Controls.Add(this.btnO);
            this.pnlLetters.Controls.Add(this.btnP);
            this.pnlLetters.Controls.Add(this.btnA);
            this.pnlLetters.Controls.Add(this.btnS);
            this.pnlLetters.Controls.Add(this.btnD);
            this.pnlLetters.Controls.Add(this.btnF);
            this.pnlLetters.Controls.Add(this.btnG);
            this.pnlLetters.Controls.Add(this.btnH);
            this.pnlLetters.Controls.Add(this.btnJ);
            this.pnlLetters.Controls.Add(this.btnK);
            this.pnlLetters.Controls.Add(this.btnL);
            this.pnlLetters.Controls.Add(this.btnCedil);
            this.pnlLetters.Controls.Add(this.btnSymbols);
            this.pnlLetters.Controls.Add(this.btnZ);
            this.pnlLetters.Controls.Add(this.btnX);
            this.pnlLetters.Controls.Add(this.btnC);
            this.pnlLetters.Controls.Add(this.btnV);
            this.pnlLetters.Controls.Add(this.btnB);
            this.pnlLetters.Controls.Add(this.btnN);
            this.pnlLetters.Controls.Add(this.btnM);
            this.pnlLetters.Controls.Add(this.btnBackspace);
            this.pnlLetters.Font = new Font("Segoe UI", 10F);
            this.pnlLetters.ForeColor = Color.Black;
            this.pnlLetters.Location = new Point(12, 131);
            this.pnlLetters.Name = "pnlLetters";
            this.pnlLetters.Size = new Size(560, 168);
            this.pnlLetters.TabIndex = 33;
            // 
            // btnQ
            // 
            this.btnQ.BackColor = Color.DimGray;
            this.btnQ.FlatAppearance.BorderSize = 0;
            this.btnQ.FlatStyle = FlatStyle.Flat;
            this.btnQ.Font = new Font("Segoe UI", 20F);
            this.btnQ.ForeColor = Color.White;
            this.btnQ.Location = new Point(3, 3);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new Size(50, 50);
            this.btnQ.TabIndex = 16;
            this.btnQ.Text = "Q";
            this.btnQ.UseVisualStyleBackColor = false;
            this.btnQ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnW
            // 
            this.btnW.BackColor = Color.DimGray;
            this.btnW.FlatAppearance.BorderSize = 0;
            this.btnW.FlatStyle = FlatStyle.Flat;
            this.btnW.Font = new Font("Segoe UI", 20F);
            this.btnW.ForeColor = Color.White;
            this.btnW.Location = new Point(59, 3);
            this.btnW.Name = "btnW";
            this.btnW.Size = new Size(50, 50);
            this.btnW.TabIndex = 17;
            this.btnW.Text = "W";
            this.btnW.UseVisualStyleBackColor = false;
            this.btnW.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnE
            // 
            this.btnE.BackColor = Color.DimGray;
            this.btnE.FlatAppearance.BorderSize = 0;
            this.btnE.FlatStyle = FlatStyle.Flat;
            this.btnE.Font = new Font("Segoe UI", 20F);
            this.btnE.ForeColor = Color.White;
            this.btnE.Location = new Point(115, 3);
            this.btnE.Name = "btnE";
            this.btnE.Size = new Size(50, 50);
            this.btnE.TabIndex = 4;
            this.btnE.Text = "E";
            this.btnE.UseVisualStyleBackColor = false;
            this.btnE.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnR
            // 
            this.btnR.BackColor = Color.DimGray;
            this.btnR.FlatAppearance.BorderSize = 0;
            this.btnR.FlatStyle = FlatStyle.Flat;
            this.btnR.Font = new Font("Segoe UI", 20F);
            this.btnR.ForeColor = Color.White;
            this.btnR.Location = new Point(171, 3);
            this.btnR.Name = "btnR";
            this.btnR.Size = new Size(50, 50);
            this.btnR.TabIndex = 19;
            this.btnR.Text = "R";
            this.btnR.UseVisualStyleBackColor = false;
            this.btnR.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnT
            // 
            this.btnT.BackColor = Color.DimGray;
            this.btnT.FlatAppearance.BorderSize = 0;
            this.btnT.FlatStyle = FlatStyle.Flat;
            this.btnT.Font = new Font("Segoe UI", 20F);
            this.btnT.ForeColor = Color.White;
            this.btnT.Location = new Point(227, 3);
            this.btnT.Name = "btnT";
            this.btnT.Size = new Size(50, 50);
            this.btnT.TabIndex = 21;
            this.btnT.Text = "T";
            this.btnT.UseVisualStyleBackColor = false;
            this.btnT.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnY
            // 
            this.btnY.BackColor = Color.DimGray;
            this.btnY.FlatAppearance.BorderSize = 0;
            this.btnY.FlatStyle = FlatStyle.Flat;
            this.btnY.Font = new Font("Segoe UI", 20F);
            this.btnY.ForeColor = Color.White;
            this.btnY.Location = new Point(283, 3);
            this.btnY.Name = "btnY";
            this.btnY.Size = new Size(50, 50);
            this.btnY.TabIndex = 18;
            this.btnY.Text = "Y";
            this.btnY.UseVisualStyleBackColor = false;
            this.btnY.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnU
            // 
            this.btnU.BackColor = Color.DimGray;
            this.btnU.FlatAppearance.BorderSize = 0;
            this.btnU.FlatStyle = FlatStyle.Flat;
            this.btnU.Font = new Font("Segoe UI", 20F);
            this.btnU.ForeColor = Color.White;
            this.btnU.Location = new Point(339, 3);
            this.btnU.Name = "btnU";
            this.btnU.Size = new Size(50, 50);
            this.btnU.TabIndex = 25;
            this.btnU.Text = "U";
            this.btnU.UseVisualStyleBackColor = false;
            this.btnU.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnI
            // 
            this.btnI.BackColor = Color.DimGray;
            this.btnI.FlatAppearance.BorderSize = 0;
            this.btnI.FlatStyle = FlatStyle.Flat;
            this.btnI.Font = new Font("Segoe UI", 20F);
            this.btnI.ForeColor = Color.White;
            this.btnI.Location = new Point(395, 3);
            this.btnI.Name = "btnI";
            this.btnI.Size = new Size(50, 50);
            this.btnI.TabIndex = 8;
            this.btnI.Text = "I";
            this.btnI.UseVisualStyleBackColor = false;
            this.btnI.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnO
            // 
            this.btnO.BackColor = Color.DimGray;
            this.btnO.FlatAppearance.BorderSize = 0;
            this.btnO.FlatStyle = FlatStyle.Flat;
            this.btnO.Font = new Font("Segoe UI", 20F);
            this.btnO.ForeColor = Color.White;
            this.btnO.Location = new Point(451, 3);
            this.btnO.Name = "btnO";
            this.btnO.Size = new Size(50, 50);
            this.btnO.TabIndex = 14;
            this.btnO.Text = "O";
            this.btnO.UseVisualStyleBackColor = false;
            this.btnO.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnP
            // 
            this.btnP.BackColor = Color.DimGray;
            this.btnP.FlatAppearance.BorderSize = 0;
            this.btnP.FlatStyle = FlatStyle.Flat;
            this.btnP.Font = new Font("Segoe UI", 20F);
            this.btnP.ForeColor = Color.White;
            this.btnP.Location = new Point(507, 3);
            this.btnP.Name = "btnP";
            this.btnP.Size = new Size(50, 50);
            this.btnP.TabIndex = 15;
            this.btnP.Text = "P";
            this.btnP.UseVisualStyleBackColor = false;
            this.btnP.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnA
            // 
            this.btnA.BackColor = Color.DimGray;
            this.btnA.FlatAppearance.BorderSize = 0;
            this.btnA.FlatStyle = FlatStyle.Flat;
            this.btnA.Font = new Font("Segoe UI", 20F);
            this.btnA.ForeColor = Color.White;
            this.btnA.Location = new Point(3, 59);
            this.btnA.Name = "btnA";
            this.btnA.Size = new Size(50, 50);
            this.btnA.TabIndex = 0;
            this.btnA.Text = "A";
            this.btnA.UseVisualStyleBackColor = false;
            this.btnA.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnS
            // 
            this.btnS.BackColor = Color.DimGray;
            this.btnS.FlatAppearance.BorderSize = 0;
            this.btnS.FlatStyle = FlatStyle.Flat;
            this.btnS.Font = new Font("Segoe UI", 20F);
            this.btnS.ForeColor = Color.White;
            this.btnS.Location = new Point(59, 59);
            this.btnS.Name = "btnS";
            this.btnS.Size = new Size(50, 50);
            this.btnS.TabIndex = 20;
            this.btnS.Text = "S";
            this.btnS.UseVisualStyleBackColor = false;
            this.btnS.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnD
            // 
            this.btnD.BackColor = Color.DimGray;
            this.btnD.FlatAppearance.BorderSize = 0;
            this.btnD.FlatStyle = FlatStyle.Flat;
            this.btnD.Font = new Font("Segoe UI", 20F);
            this.btnD.ForeColor = Color.White;
            this.btnD.Location = new Point(115, 59);
            this.btnD.Name = "btnD";
            this.btnD.Size = new Size(50, 50);
            this.btnD.TabIndex = 3;
            this.btnD.Text = "D";
            this.btnD.UseVisualStyleBackColor = false;
            this.btnD.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnF
            // 
            this.btnF.BackColor = Color.DimGray;
            this.btnF.FlatAppearance.BorderSize = 0;
            this.btnF.FlatStyle = FlatStyle.Flat;
            this.btnF.Font = new Font("Segoe UI", 20F);
            this.btnF.ForeColor = Color.White;
            this.btnF.Location = new Point(171, 59);
            this.btnF.Name = "btnF";
            this.btnF.Size = new Size(50, 50);
            this.btnF.TabIndex = 5;
            this.btnF.Text = "F";
            this.btnF.UseVisualStyleBackColor = false;
            this.btnF.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnG
            // 
            this.btnG.BackColor = Color.DimGray;
            this.btnG.FlatAppearance.BorderSize = 0;
            this.btnG.FlatStyle = FlatStyle.Flat;
            this.btnG.Font = new Font("Segoe UI", 20F);
            this.btnG.ForeColor = Color.White;
            this.btnG.Location = new Point(227, 59);
            this.btnG.Name = "btnG";
            this.btnG.Size = new Size(50, 50);
            this.btnG.TabIndex = 6;
            this.btnG.Text = "G";
            this.btnG.UseVisualStyleBackColor = false;
            this.btnG.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnH
            // 
            this.btnH.BackColor = Color.DimGray;
            this.btnH.FlatAppearance.BorderSize = 0;
            this.btnH.FlatStyle = FlatStyle.Flat;
            this.btnH.Font = new Font("Segoe UI", 20F);
            this.btnH.ForeColor = Color.White;
            this.btnH.Location = new Point(283, 59);
            this.btnH.Name = "btnH";
            this.btnH.Size = new Size(50, 50);
            this.btnH.TabIndex = 7;
            this.btnH.Text = "H";
            this.btnH.UseVisualStyleBackColor = false;
            this.btnH.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnJ
            // 
            this.btnJ.BackColor = Color.DimGray;
            this.btnJ.FlatAppearance.BorderSize = 0;
            this.btnJ.FlatStyle = FlatStyle.Flat;
            this.btnJ.Font = new Font("Segoe UI", 20F);
            this.btnJ.ForeColor = Color.White;
            this.btnJ.Location = new Point(339, 59);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new Size(50, 50);
            this.btnJ.TabIndex = 9;
            this.btnJ.Text = "J";
            this.btnJ.UseVisualStyleBackColor = false;
            this.btnJ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK
            // 
            this.btnK.BackColor = Color.DimGray;
            this.btnK.FlatAppearance.BorderSize = 0;
            this.btnK.FlatStyle = FlatStyle.Flat;
            this.btnK.Font = new Font("Segoe UI", 20F);
            this.btnK.ForeColor = Color.White;
            this.btnK.Location = new Point(395, 59);
            this.btnK.Name = "btnK";
            this.btnK.Size = new Size(50, 50);
            this.btnK.TabIndex = 10;
            this.btnK.Text = "K";
            this.btnK.UseVisualStyleBackColor = false;
            this.btnK.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnL
            // 
            this.btnL.BackColor = Color.DimGray;
            this.btnL.FlatAppearance.BorderSize = 0;
            this.btnL.FlatStyle = FlatStyle.Flat;
            this.btnL.Font = new Font("Segoe UI", 20F);
            this.btnL.ForeColor = Color.White;
            this.btnL.Location = new Point(451, 59);
            this.btnL.Name = "btnL";
            this.btnL.Size = new Size(50, 50);
            this.btnL.TabIndex = 11;
            this.btnL.Text = "L";
            this.btnL.UseVisualStyleBackColor = false;
            this.btnL.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnCedil
            // 
            this.btnCedil.BackColor = Color.DimGray;
            this.btnCedil.FlatAppearance.BorderSize = 0;
            this.btnCedil.FlatStyle = FlatStyle.Flat;
            this.btnCedil.Font = new Font("Segoe UI", 20F);
            this.btnCedil.ForeColor = Color.White;
            this.btnCedil.Location = new Point(507, 59);
            this.btnCedil.Name = "btnCedil";
            this.btnCedil.Size = new Size(50, 50);
            this.btnCedil.TabIndex = 26;
            this.btnCedil.Text = "Ç";
            this.btnCedil.UseVisualStyleBackColor = false;
            this.btnCedil.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnSymbols
            // 
            this.btnSymbols.BackColor = Color.DimGray;
            this.btnSymbols.FlatAppearance.BorderSize = 0;
            this.btnSymbols.FlatStyle = FlatStyle.Flat;
            this.btnSymbols.Font = new Font("Segoe UI", 14F);
            this.btnSymbols.ForeColor = Color.White;
            this.btnSymbols.Location = new Point(3, 115);
            this.btnSymbols.Name = "btnSymbols";
            this.btnSymbols.Size = new Size(78, 50);
            this.btnSymbols.TabIndex = 22;
            this.btnSymbols.Text = "!&&?...";
            this.btnSymbols.UseVisualStyleBackColor = false;
            this.btnSymbols.Click += new System.EventHandler(this.btnSymbols_Click);
            // 
            // btnZ
            // 
            this.btnZ.BackColor = Color.DimGray;
            this.btnZ.FlatAppearance.BorderSize = 0;
            this.btnZ.FlatStyle = FlatStyle.Flat;
            this.btnZ.Font = new Font("Segoe UI", 20F);
            this.btnZ.ForeColor = Color.White;
            this.btnZ.Location = new Point(87, 115);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new Size(50, 50);
            this.btnZ.TabIndex = 23;
            this.btnZ.Text = "Z";
            this.btnZ.UseVisualStyleBackColor = false;
            this.btnZ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnX
            // 
            this.btnX.BackColor = Color.DimGray;
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatStyle = FlatStyle.Flat;
            this.btnX.Font = new Font("Segoe UI", 20F);
            this.btnX.ForeColor = Color.White;
            this.btnX.Location = new Point(143, 115);
            this.btnX.Name = "btnX";
            this.btnX.Size = new Size(50, 50);
            this.btnX.TabIndex = 22;
            this.btnX.Text = "X";
            this.btnX.UseVisualStyleBackColor = false;
            this.btnX.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnC
            // 
            this.btnC.BackColor = Color.DimGray;
            this.btnC.FlatAppearance.BorderSize = 0;
            this.btnC.FlatStyle = FlatStyle.Flat;
            this.btnC.Font = new Font("Segoe UI", 20F);
            this.btnC.ForeColor = Color.White;
            this.btnC.Location = new Point(199, 115);
            this.btnC.Name = "btnC";
            this.btnC.Size = new Size(50, 50);
            this.btnC.TabIndex = 2;
            this.btnC.Text = "C";
            this.btnC.UseVisualStyleBackColor = false;
            this.btnC.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnV
            // 
            this.btnV.BackColor = Color.DimGray;
            this.btnV.FlatAppearance.BorderSize = 0;
            this.btnV.FlatStyle = FlatStyle.Flat;
            this.btnV.Font = new Font("Segoe UI", 20F);
            this.btnV.ForeColor = Color.White;
            this.btnV.Location = new Point(255, 115);
            this.btnV.Name = "btnV";
            this.btnV.Size = new Size(50, 50);
            this.btnV.TabIndex = 24;
            this.btnV.Text = "V";
            this.btnV.UseVisualStyleBackColor = false;
            this.btnV.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnB
            // 
            this.btnB.BackColor = Color.DimGray;
            this.btnB.FlatAppearance.BorderSize = 0;
            this.btnB.FlatStyle = FlatStyle.Flat;
            this.btnB.Font = new Font("Segoe UI", 20F);
            this.btnB.ForeColor = Color.White;
            this.btnB.Location = new Point(311, 115);
            this.btnB.Name = "btnB";
            this.btnB.Size = new Size(50, 50);
            this.btnB.TabIndex = 1;
            this.btnB.Text = "B";
            this.btnB.UseVisualStyleBackColor = false;
            this.btnB.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnN
            // 
            this.btnN.BackColor = Color.DimGray;
            this.btnN.FlatAppearance.BorderSize = 0;
            this.btnN.FlatStyle = FlatStyle.Flat;
            this.btnN.Font = new Font("Segoe UI", 20F);
            this.btnN.ForeColor = Color.White;
            this.btnN.Location = new Point(367, 115);
            this.btnN.Name = "btnN";
            this.btnN.Size = new Size(50, 50);
            this.btnN.TabIndex = 13;
            this.btnN.Text = "N";
            this.btnN.UseVisualStyleBackColor = false;
            this.btnN.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnM
            // 
            this.btnM.BackColor = Color.DimGray;
            this.btnM.FlatAppearance.BorderSize = 0;
            this.btnM.FlatStyle = FlatStyle.Flat;
            this.btnM.Font = new Font("Segoe UI", 20F);
            this.btnM.ForeColor = Color.White;
            this.btnM.Location = new Point(423, 115);
            this.btnM.Name = "btnM";
            this.btnM.Size = new Size(50, 50);
            this.btnM.TabIndex = 12;
            this.btnM.Text = "M";
            this.btnM.UseVisualStyleBackColor = false;
            this.btnM.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBackspace
            // 
            this.btnBackspace.BackColor = Color.DimGray;
            this.btnBackspace.BackgroundImageLayout = ImageLayout.None;
            this.btnBackspace.FlatAppearance.BorderSize = 0;
            this.btnBackspace.FlatStyle = FlatStyle.Flat;
            this.btnBackspace.Font = new Font("Segoe UI", 9F);
            this.btnBackspace.ForeColor = Color.White;
            this.btnBackspace.Image = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Backspace;
            this.btnBackspace.ImageAlign = ContentAlignment.TopCenter;
            this.btnBackspace.Location = new Point(479, 115);
            this.btnBackspace.Name = "btnBackspace";
            this.btnBackspace.Size = new Size(78, 50);
            this.btnBackspace.TabIndex = 178;
            this.btnBackspace.Text = "Backspace";
            this.btnBackspace.TextAlign = ContentAlignment.BottomCenter;
            this.btnBackspace.UseVisualStyleBackColor = false;
            this.btnBackspace.Click += new System.EventHandler(this.btnBackspace_Click);
            // 
            // pnlNumbers
            // 
            this.pnlNumbers.BackColor = Color.Transparent;
            this.pnlNumbers.Controls.Add(this.btn1);
            this.pnlNumbers.Controls.Add(this.btn2);
            this.pnlNumbers.Controls.Add(this.btn3);
            this.pnlNumbers.Controls.Add(this.btn4);
            this.pnlNumbers.Controls.Add(this.btn5);
            this.pnlNumbers.Controls.Add(this.btn6);
            this.pnlNumbers.Controls.Add(this.btn7);
            this.pnlNumbers.Controls.Add(this.btn8);
            this.pnlNumbers.Controls.Add(this.btn9);
            this.pnlNumbers.Controls.Add(this.btn0);
            this.pnlNumbers.Font = new Font("Segoe UI", 10F);
            this.pnlNumbers.ForeColor = Color.Black;
            this.pnlNumbers.Location = new Point(12, 76);
            this.pnlNumbers.Name = "pnlNumbers";
            this.pnlNumbers.Size = new Size(560, 56);
            this.pnlNumbers.TabIndex = 32;
            // 
            // btn1
            // 
            this.btn1.BackColor = Color.DimGray;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = FlatStyle.Flat;
            this.btn1.Font = new Font("Segoe UI", 20F);
            this.btn1.ForeColor = Color.White;
            this.btn1.Location = new Point(3, 3);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(50, 50);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = Color.DimGray;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatStyle = FlatStyle.Flat;
            this.btn2.Font = new Font("Segoe UI", 20F);
            this.btn2.ForeColor = Color.White;
            this.btn2.Location = new Point(59, 3);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(50, 50);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = Color.DimGray;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatStyle = FlatStyle.Flat;
            this.btn3.Font = new Font("Segoe UI", 20F);
            this.btn3.ForeColor = Color.White;
            this.btn3.Location = new Point(115, 3);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(50, 50);
            this.btn3.TabIndex = 2;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = Color.DimGray;
            this.btn4.FlatAppearance.BorderSize = 0;
            this.btn4.FlatStyle = FlatStyle.Flat;
            this.btn4.Font = new Font("Segoe UI", 20F);
            this.btn4.ForeColor = Color.White;
            this.btn4.Location = new Point(171, 3);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(50, 50);
            this.btn4.TabIndex = 3;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = Color.DimGray;
            this.btn5.FlatAppearance.BorderSize = 0;
            this.btn5.FlatStyle = FlatStyle.Flat;
            this.btn5.Font = new Font("Segoe UI", 20F);
            this.btn5.ForeColor = Color.White;
            this.btn5.Location = new Point(227, 3);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(50, 50);
            this.btn5.TabIndex = 4;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = Color.DimGray;
            this.btn6.FlatAppearance.BorderSize = 0;
            this.btn6.FlatStyle = FlatStyle.Flat;
            this.btn6.Font = new Font("Segoe UI", 20F);
            this.btn6.ForeColor = Color.White;
            this.btn6.Location = new Point(283, 3);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(50, 50);
            this.btn6.TabIndex = 5;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn7
            // 
            this.btn7.BackColor = Color.DimGray;
            this.btn7.FlatAppearance.BorderSize = 0;
            this.btn7.FlatStyle = FlatStyle.Flat;
            this.btn7.Font = new Font("Segoe UI", 20F);
            this.btn7.ForeColor = Color.White;
            this.btn7.Location = new Point(339, 3);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(50, 50);
            this.btn7.TabIndex = 6;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = Color.DimGray;
            this.btn8.FlatAppearance.BorderSize = 0;
            this.btn8.FlatStyle = FlatStyle.Flat;
            this.btn8.Font = new Font("Segoe UI", 20F);
            this.btn8.ForeColor = Color.White;
            this.btn8.Location = new Point(395, 3);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(50, 50);
            this.btn8.TabIndex = 7;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = Color.DimGray;
            this.btn9.FlatAppearance.BorderSize = 0;
            this.btn9.FlatStyle = FlatStyle.Flat;
            this.btn9.Font = new Font("Segoe UI", 20F);
            this.btn9.ForeColor = Color.White;
            this.btn9.Location = new Point(451, 3);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(50, 50);
            this.btn9.TabIndex = 8;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = Color.DimGray;
            this.btn0.FlatAppearance.BorderSize = 0;
            this.btn0.FlatStyle = FlatStyle.Flat;
            this.btn0.Font = new Font("Segoe UI", 20F);
            this.btn0.ForeColor = Color.White;
            this.btn0.Location = new Point(507, 3);
            this.btn0.Name = "btn0";
            this.btn0.Size = new Size(50, 50);
            this.btn0.TabIndex = 9;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // TecladoTouchFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(583, 366);
            this.Controls.Add(this.pnlTotem);
            this.KeyPreview = true;
            this.MaximumSize = new Size(583, 366);
            this.MinimumSize = new Size(583, 366);
            this.Name = "TecladoTouchFrm";
            this.Text = "Title";
            this.Controls.SetChildIndex(this.pnlFormContainer, 0);
            this.Controls.SetChildIndex(this.pnlTotem, 0);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlTotem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMove)).EndInit();
            this.pnlSimbols.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.pnlLetters.ResumeLayout(false);
            this.pnlNumbers.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected PanelCustomCmp pnlTotem;
        private FlowLayoutPanelCustomCmp pnlCommands;
        private ButtonCustomCmp btnSymbols;
        private ButtonCustomCmp btnSpace;
        private ButtonCustomCmp btnPoint;
        private FlowLayoutPanelCustomCmp pnlLetters;
        private ButtonCustomCmp btnQ;
        private ButtonCustomCmp btnW;
        private ButtonCustomCmp btnE;
        private ButtonCustomCmp btnR;
        private ButtonCustomCmp btnT;
        private ButtonCustomCmp btnY;
        private ButtonCustomCmp btnU;
        private ButtonCustomCmp btnI;
        private ButtonCustomCmp btnO;
        private ButtonCustomCmp btnP;
        private ButtonCustomCmp btnA;
        private ButtonCustomCmp btnS;
        private ButtonCustomCmp btnD;
        private ButtonCustomCmp btnF;
        private ButtonCustomCmp btnG;
        private ButtonCustomCmp btnH;
        private ButtonCustomCmp btnJ;
        private ButtonCustomCmp btnK;
        private ButtonCustomCmp btnL;
        private ButtonCustomCmp btnCedil;
        private ButtonCustomCmp btnOcultar;
        private ButtonCustomCmp btnZ;
        private ButtonCustomCmp btnX;
        private ButtonCustomCmp btnC;
        private ButtonCustomCmp btnV;
        private ButtonCustomCmp btnB;
        private ButtonCustomCmp btnN;
        private ButtonCustomCmp btnM;
        private FlowLayoutPanelCustomCmp pnlNumbers;
        private ButtonCustomCmp btn1;
        private ButtonCustomCmp btn2;
        private ButtonCustomCmp btn3;
        private ButtonCustomCmp btn4;
        private ButtonCustomCmp btn5;
        private ButtonCustomCmp btn6;
        private ButtonCustomCmp btn7;
        private ButtonCustomCmp btn8;
        private ButtonCustomCmp btn9;
        private ButtonCustomCmp btn0;
        private LabelCustomCmp lblItem;
        private FlowLayoutPanelCustomCmp pnlSimbols;
        private ButtonCustomCmp btnPipe;
        private ButtonCustomCmp btnSharp;
        private ButtonCustomCmp btnDollar;
        private ButtonCustomCmp btnPerc;
        private ButtonCustomCmp btnECom;
        private ButtonCustomCmp btnParOpen;
        private ButtonCustomCmp btnParClose;
        private ButtonCustomCmp btnMinus;
        private ButtonCustomCmp btnAster;
        private ButtonCustomCmp btnBar;
        private ButtonCustomCmp btnExc;
        private ButtonCustomCmp btnSemicolon;
        private ButtonCustomCmp btnTwoPoints;
        private ButtonCustomCmp btnAcute;
        private ButtonCustomCmp btnComma;
        private ButtonCustomCmp btnQuestion;
        private ButtonCustomCmp btnPlus;
        private ButtonCustomCmp btnEqual;
        private ButtonCustomCmp btnCirc;
        private ButtonCustomCmp btnTilde;
        private ButtonCustomCmp btnBackspace;
        private ButtonCustomCmp btnArr;
        private ButtonCustomCmp btnEnter;
        private ButtonCustomCmp btnLetters;
        private ButtonCustomCmp btnLess;
        private ButtonCustomCmp btnGreather;
        private ButtonCustomCmp btnBackslash;
        private ButtonCustomCmp btnOpenBrace;
        private ButtonCustomCmp btnCloseBrace;
        private ButtonCustomCmp btnOpenBracket;
        private ButtonCustomCmp btnCloseBracket;
        private ButtonCustomCmp btnBackspace2;
        private PictureBoxCustomCmp picMove;
    }
}
