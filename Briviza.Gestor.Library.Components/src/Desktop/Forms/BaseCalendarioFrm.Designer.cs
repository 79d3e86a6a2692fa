namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class BaseCalendarioFrm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange11 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange12 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange13 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange14 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange15 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            this.pnlCalendar = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.uscCalendar = new System.Windows.Forms.Calendar.Calendar();
            this.vsbCalendar = new System.Windows.Forms.VScrollBar();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.mtvCalendar = new System.Windows.Forms.Calendar.MonthView();
            this.cmbLayout = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp();
            this.lblBottomText = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctExclamation = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.uscCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctExclamation)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFormTitle.Size = new System.Drawing.Size(918, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormContainer.Controls.Add(this.lblBottomText);
            this.pnlFormContainer.Controls.Add(this.pctExclamation);
            this.pnlFormContainer.Controls.Add(this.cmbLayout);
            this.pnlFormContainer.Controls.Add(this.pnlCalendar);
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormContainer.Size = new System.Drawing.Size(920, 550);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlCalendar, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.cmbLayout, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pctExclamation, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblBottomText, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.Size = new System.Drawing.Size(82, 19);
            this.lblTituloJanela.Text = "Calendário";
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCalendar.BackColor = System.Drawing.Color.White;
            this.pnlCalendar.Controls.Add(this.uscCalendar);
            this.pnlCalendar.Controls.Add(this.splitter1);
            this.pnlCalendar.Controls.Add(this.mtvCalendar);
            this.pnlCalendar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCalendar.ForeColor = System.Drawing.Color.Black;
            this.pnlCalendar.Location = new System.Drawing.Point(4, 25);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(910, 487);
            this.pnlCalendar.TabIndex = 29;
            // 
            // uscCalendar
            // 
            this.uscCalendar.AllowItemEdit = false;
            this.uscCalendar.AllowNew = false;
            this.uscCalendar.BackColor = System.Drawing.Color.White;
            this.uscCalendar.Controls.Add(this.vsbCalendar);
            this.uscCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscCalendar.Font = new System.Drawing.Font("Segoe UI", 9F);
            calendarHighlightRange11.DayOfWeek = System.DayOfWeek.Monday;
            calendarHighlightRange11.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange11.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange12.DayOfWeek = System.DayOfWeek.Tuesday;
            calendarHighlightRange12.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange12.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange13.DayOfWeek = System.DayOfWeek.Wednesday;
            calendarHighlightRange13.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange13.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange14.DayOfWeek = System.DayOfWeek.Thursday;
            calendarHighlightRange14.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange14.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange15.DayOfWeek = System.DayOfWeek.Friday;
            calendarHighlightRange15.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange15.StartTime = System.TimeSpan.Parse("08:00:00");
            this.uscCalendar.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[] {
        calendarHighlightRange11,
        calendarHighlightRange12,
        calendarHighlightRange13,
        calendarHighlightRange14,
        calendarHighlightRange15};
            this.uscCalendar.Location = new System.Drawing.Point(262, 0);
            this.uscCalendar.Name = "uscCalendar";
            this.uscCalendar.Size = new System.Drawing.Size(648, 487);
            this.uscCalendar.TabIndex = 34;
            this.uscCalendar.Text = "Calendário";
            this.uscCalendar.TimeScale = System.Windows.Forms.Calendar.CalendarTimeScale.TenMinutes;
            this.uscCalendar.LoadItems += new System.Windows.Forms.Calendar.Calendar.CalendarLoadEventHandler(this.uscCalendar_LoadItems);
            this.uscCalendar.ItemDoubleClick += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.uscCalendar_ItemDoubleClick);
            // 
            // vsbCalendar
            // 
            this.vsbCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vsbCalendar.LargeChange = 0;
            this.vsbCalendar.Location = new System.Drawing.Point(630, 1);
            this.vsbCalendar.Maximum = 65;
            this.vsbCalendar.Name = "vsbCalendar";
            this.vsbCalendar.Size = new System.Drawing.Size(17, 485);
            this.vsbCalendar.SmallChange = 0;
            this.vsbCalendar.TabIndex = 0;
            this.vsbCalendar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbCalendar_Scroll);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(257, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 487);
            this.splitter1.TabIndex = 33;
            this.splitter1.TabStop = false;
            // 
            // mtvCalendar
            // 
            this.mtvCalendar.ArrowsColor = System.Drawing.SystemColors.Window;
            this.mtvCalendar.ArrowsSelectedColor = System.Drawing.Color.Gold;
            this.mtvCalendar.BackColor = System.Drawing.Color.White;
            this.mtvCalendar.DayBackgroundColor = System.Drawing.Color.Empty;
            this.mtvCalendar.DayGrayedText = System.Drawing.SystemColors.GrayText;
            this.mtvCalendar.DayNamesLength = 3;
            this.mtvCalendar.DaySelectedBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.mtvCalendar.DaySelectedColor = System.Drawing.SystemColors.WindowText;
            this.mtvCalendar.DaySelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.mtvCalendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvCalendar.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.mtvCalendar.ItemPadding = new System.Windows.Forms.Padding(1);
            this.mtvCalendar.Location = new System.Drawing.Point(0, 0);
            this.mtvCalendar.MaxSelectionCount = 35;
            this.mtvCalendar.MonthTitleColor = System.Drawing.SystemColors.ActiveCaption;
            this.mtvCalendar.MonthTitleColorInactive = System.Drawing.SystemColors.InactiveCaption;
            this.mtvCalendar.MonthTitleTextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mtvCalendar.MonthTitleTextColorInactive = System.Drawing.SystemColors.InactiveCaptionText;
            this.mtvCalendar.Name = "mtvCalendar";
            this.mtvCalendar.SelectionMode = System.Windows.Forms.Calendar.MonthView.MonthViewSelection.Week;
            this.mtvCalendar.Size = new System.Drawing.Size(257, 487);
            this.mtvCalendar.TabIndex = 32;
            this.mtvCalendar.Text = "Calendário";
            this.mtvCalendar.TodayBorderColor = System.Drawing.Color.Maroon;
            this.mtvCalendar.SelectionChanged += new System.EventHandler(this.mtvCalendar_SelectionChanged);
            // 
            // cmbLayout
            // 
            this.cmbLayout.AcceptAllText = false;
            this.cmbLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLayout.BackColor = System.Drawing.Color.White;
            this.cmbLayout.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cmbLayout.ForeColor = System.Drawing.Color.Black;
            this.cmbLayout.FormattingEnabled = true;
            this.cmbLayout.Items.AddRange(new object[] {
            "5 MINUTOS",
            "10 MINUTOS",
            "15 MINUTOS",
            "30 MINUTOS",
            "60 MINUTOS"});
            this.cmbLayout.Location = new System.Drawing.Point(793, 516);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new System.Drawing.Size(121, 29);
            this.cmbLayout.TabIndex = 31;
            this.ttpBase.SetToolTip(this.cmbLayout, "Opções de layout do horário");
            this.cmbLayout.SelectedIndexChanged += new System.EventHandler(this.cmbLayout_SelectedIndexChanged);
            // 
            // lblBottomText
            // 
            this.lblBottomText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomText.BackColor = System.Drawing.Color.Transparent;
            this.lblBottomText.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblBottomText.ForeColor = System.Drawing.Color.Black;
            this.lblBottomText.Location = new System.Drawing.Point(32, 518);
            this.lblBottomText.Name = "lblBottomText";
            this.lblBottomText.Size = new System.Drawing.Size(749, 26);
            this.lblBottomText.TabIndex = 1;
            this.lblBottomText.Text = "Escolha uma data no calendário para ver os horários agendados na semana";
            this.lblBottomText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctExclamation
            // 
            this.pctExclamation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctExclamation.BackColor = System.Drawing.Color.Transparent;
            this.pctExclamation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctExclamation.ForeColor = System.Drawing.Color.Black;
            this.pctExclamation.HashName = null;
            this.pctExclamation.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Exclamation;
            this.pctExclamation.IsChanged = false;
            this.pctExclamation.Location = new System.Drawing.Point(4, 519);
            this.pctExclamation.Name = "pctExclamation";
            this.pctExclamation.Size = new System.Drawing.Size(25, 25);
            this.pctExclamation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctExclamation.TabIndex = 0;
            this.pctExclamation.TabStop = false;
            // 
            // BaseCalendarioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 550);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(920, 550);
            this.Name = "BaseCalendarioFrm";
            this.Text = "Calendário";
            this.Title = "Calendário";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlCalendar.ResumeLayout(false);
            this.uscCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctExclamation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlCalendar;
        private System.Windows.Forms.Calendar.Calendar uscCalendar;
        private System.Windows.Forms.VScrollBar vsbCalendar;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Calendar.MonthView mtvCalendar;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp cmbLayout;
        private Components.Windows.Common.LabelCustomCmp lblBottomText;
        private Components.Windows.Common.PictureBoxCustomCmp pctExclamation;
    }
}
