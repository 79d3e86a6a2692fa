using ButtonCmp = Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp;
using DateTimePickerCmp = Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp;
using GroupBoxCmp = Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp;
using LabelCmp = Briviza.Gestor.Library.Components.Windows.Common.LabelCmp;
using PanelCustomCmp = Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp;
using System;
using TextBoxCmp = Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp;

namespace Briviza.Gestor.Desktop.Treino.Components {
    public class ProgAcompAlunoFaseUsc : Briviza.Gestor.Library.Components.Desktop.Containers.UserControlCmp {

        private Library.Business.Classes.Fitness.AlunoPst AlunoEdit;
        private Library.Business.Classes.Fitness.ProgAcompAlunoFasePst ProgAcompAlunoFaseEdit;

        public ProgAcompAlunoFaseUsc() {
            InitializeComponent();
        }

        public void Carregar(Library.Business.Classes.Fitness.AlunoPst Aluno,
                                         Library.Business.Classes.Fitness.ProgAcompAlunoFasePst ProgAcompAlunoFase) {

            AlunoEdit = Aluno;
            ProgAcompAlunoFaseEdit = ProgAcompAlunoFase;

            uscAlunoResumo.CarregarAluno(Aluno);

            txtProgAcomp.Text = Sql.IsNull<string>(ProgAcompAlunoFase.Attributes["prog_acomp_descricao"]);
            txtFase.Text = Sql.IsNull<string>(ProgAcompAlunoFase.Attributes["prog_acomp_fase_descricao"]);
            txtResponsavel.Text = Sql.IsNull<string>(ProgAcompAlunoFase.Attributes["responsavel_nome"]);

            DateTime __dataConclusao = Sql.IsNull<DateTime>(ProgAcompAlunoFase.Attributes["data_conclusao"]);
            dtpDtConclusao.Value = __dataConclusao;
            dtpDtConclusao.Enabled = (__dataConclusao == DateTime.MinValue);

            DateTime __dataAgendamento = Sql.IsNull<DateTime>(ProgAcompAlunoFase.Attributes["data_agendamento"]);
            txtDataAgendado.Text = Library.Core.Classes.Helpers.FormatterHlp.FormatDateTimeToString(__dataAgendamento, false);

            txtQuestionario.Text = Sql.IsNull<string>(ProgAcompAlunoFase.Attributes["questionario"]);
            txtFeedback.Text = Sql.IsNull<string>(ProgAcompAlunoFase.Attributes["feedback"]);
            txtLembrete.Text = Sql.IsNull<string>(ProgAcompAlunoFase.Attributes["lembrete_professor"]);
        }

        public Library.Business.Classes.Fitness.ProgAcompAlunoFasePst Salvar() {
            Library.Business.Classes.Fitness.ProgAcompAlunoFasePst __progAcompAlunoFaseEdit = ProgAcompAlunoFaseEdit;
            if (__progAcompAlunoFaseEdit == null) {
                throw new Library.Core.Classes.Helpers.ExceptionHlp("Alteração não permitida pois o registro está sem ID.");
            }

            if (dtpDtConclusao.IsFilled == true) { // se tiver preenchido a data de conclusão...

                if (__progAcompAlunoFaseEdit.Status != "AT") {
                    __progAcompAlunoFaseEdit.UseAvancar = true;
                }

                __progAcompAlunoFaseEdit.Status = "AT";
                __progAcompAlunoFaseEdit.DataConclusao = dtpDtConclusao.Value;
                __progAcompAlunoFaseEdit.Auditoria = Sql.UserName + " - " +
                                            Library.Core.Classes.Helpers.FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - CONCLUIR";

                __progAcompAlunoFaseEdit.OperadorConclusao = new Library.Business.Classes.Administracao.FuncionarioPst { Id = Global.Funcionario.Id };

            } else {
                
                if (ShowDialogQuestion("Confirma salvar sem concluir a fase?") != System.Windows.Forms.DialogResult.Yes) {
                    throw new Library.Core.Classes.Helpers.ExceptionHlp("Operação interrompida pelo operador.");
                }

                __progAcompAlunoFaseEdit.Auditoria = Sql.UserName + " - " +
                                            Library.Core.Classes.Helpers.FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - ALTERAR";
            }

            __progAcompAlunoFaseEdit.Feedback = txtFeedback.Text;
            
            return __progAcompAlunoFaseEdit;
        }

        private void btnAgendar_Click(object sender, EventArgs e) {
            Forms.Professor.AlunoAgendaEditorFrm __frm = null;
            try {

                __frm = new Forms.Professor.AlunoAgendaEditorFrm {
                    AlunoEdit = AlunoEdit,
                    UseManterJanela = false,
                    CategoriaAgenda = Forms.Professor.AlunoAgendaEditorFrm.CategoriaAgendaEnm.ACOMPANHAMENTO,
                    ObjectSelectedList = (ProgAcompAlunoFaseEdit.AlunoAgenda == null ? null : new System.Collections.Generic.List<object> { ProgAcompAlunoFaseEdit.AlunoAgenda.Id })
                };

                __frm.ShowDialog(this);
                if (__frm.Salvou == true) {

                    ProgAcompAlunoFaseEdit.AlunoAgenda = new Library.Business.Classes.Fitness.AlunoAgendaPst(__frm.AlunoAgendaEdit.Id);
                    txtDataAgendado.Text = Library.Core.Classes.Helpers.FormatterHlp.FormatDateTimeToString(ProgAcompAlunoFaseEdit.AlunoAgenda.DataAgenda, false);
                    txtResponsavel.Text = Sql.IsNull<string>(ProgAcompAlunoFaseEdit.AlunoAgenda.Attributes["colaborador_nome"]);

                    try {
                        Sql.BeginTransaction();

                        ProgAcompAlunoFaseEdit.Auditoria = ProgAcompAlunoFaseEdit.AlunoAgenda.Auditoria;
                        ProgAcompAlunoFaseEdit.Alterar();

                        Sql.Commit();
                    } catch {
                        Sql.Rollback();
                        throw;
                    }
                }
            } catch (Exception __exception) {
                ExceptHandler(__exception);
            } finally {
                __frm = null;
            }
        }

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            groupBoxCmp1 = new GroupBoxCmp();
            txtFeedback = new TextBoxCmp();
            labelCmp4 = new LabelCmp();
            txtLembrete = new TextBoxCmp();
            labelCmp3 = new LabelCmp();
            txtQuestionario = new TextBoxCmp();
            labelCmp14 = new LabelCmp();
            groupBoxCmp4 = new GroupBoxCmp();
            btnAgendar = new ButtonCmp();
            dtpDtConclusao = new DateTimePickerCmp();
            txtDataAgendado = new TextBoxCmp();
            labelCmp7 = new LabelCmp();
            txtResponsavel = new TextBoxCmp();
            labelCmp2 = new LabelCmp();
            txtProgAcomp = new TextBoxCmp();
            labelCmp1 = new LabelCmp();
            txtFase = new TextBoxCmp();
            labelCmp6 = new LabelCmp();
            labelCmp5 = new LabelCmp();
            groupBoxCmp5 = new GroupBoxCmp();
            pnlValorCanc = new PanelCustomCmp();
            uscAlunoResumo = new AlunoResumoUsc();
            panelCustomCmp1 = new PanelCustomCmp();
            pnlContainerControl.SuspendLayout();
            groupBoxCmp1.SuspendLayout();
            groupBoxCmp4.SuspendLayout();
            SuspendLayout();
            // 
            // pnlContainerControl
            // 
            pnlContainerControl.Controls.Add(groupBoxCmp1);
            pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            pnlContainerControl.Size = new System.Drawing.Size(754, 492);
            // 
            // groupBoxCmp1
            // 
            groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            groupBoxCmp1.Controls.Add(txtFeedback);
            groupBoxCmp1.Controls.Add(labelCmp4);
            groupBoxCmp1.Controls.Add(txtLembrete);
            groupBoxCmp1.Controls.Add(labelCmp3);
            groupBoxCmp1.Controls.Add(txtQuestionario);
            groupBoxCmp1.Controls.Add(labelCmp14);
            groupBoxCmp1.Controls.Add(groupBoxCmp4);
            groupBoxCmp1.Controls.Add(uscAlunoResumo);
            groupBoxCmp1.Controls.Add(pnlValorCanc);
            groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
            groupBoxCmp1.Name = "groupBoxCmp1";
            groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
            groupBoxCmp1.TabIndex = 158;
            groupBoxCmp1.TabStop = false;
            groupBoxCmp1.Text = "Feedback";
            // 
            // txtFeedback
            // 
            txtFeedback.AutoSizeFont = false;
            txtFeedback.BackColor = System.Drawing.Color.White;
            txtFeedback.BoundText = "";
            txtFeedback.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtFeedback.ForeColor = System.Drawing.Color.Black;
            txtFeedback.IsEnterIgnoreTab = false;
            txtFeedback.Location = new System.Drawing.Point(9, 395);
            txtFeedback.MaxLength = 255;
            txtFeedback.Multiline = true;
            txtFeedback.Name = "txtFeedback";
            txtFeedback.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtFeedback.Size = new System.Drawing.Size(453, 87);
            txtFeedback.TabIndex = 37;
            txtFeedback.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtFeedback.TextFormat = null;
            ttpUsc.SetToolTip(txtFeedback, "Informar o feedback/comentário do aluno sobre essa fase");
            // 
            // labelCmp4
            // 
            labelCmp4.AutoSize = true;
            labelCmp4.BackColor = System.Drawing.Color.Transparent;
            labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp4.ForeColor = System.Drawing.Color.Black;
            labelCmp4.Location = new System.Drawing.Point(5, 373);
            labelCmp4.Name = "labelCmp4";
            labelCmp4.Size = new System.Drawing.Size(76, 19);
            labelCmp4.TabIndex = 38;
            labelCmp4.Text = "Feedback *";
            // 
            // txtLembrete
            // 
            txtLembrete.AutoSizeFont = false;
            txtLembrete.BackColor = System.Drawing.Color.White;
            txtLembrete.BoundText = "";
            txtLembrete.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtLembrete.ForeColor = System.Drawing.Color.Black;
            txtLembrete.IsEnterIgnoreTab = false;
            txtLembrete.Location = new System.Drawing.Point(469, 282);
            txtLembrete.Multiline = true;
            txtLembrete.Name = "txtLembrete";
            txtLembrete.ReadOnly = true;
            txtLembrete.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtLembrete.Size = new System.Drawing.Size(276, 200);
            txtLembrete.TabIndex = 35;
            txtLembrete.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtLembrete.TextFormat = null;
            // 
            // labelCmp3
            // 
            labelCmp3.AutoSize = true;
            labelCmp3.BackColor = System.Drawing.Color.Transparent;
            labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp3.ForeColor = System.Drawing.Color.Black;
            labelCmp3.Location = new System.Drawing.Point(465, 260);
            labelCmp3.Name = "labelCmp3";
            labelCmp3.Size = new System.Drawing.Size(166, 19);
            labelCmp3.TabIndex = 36;
            labelCmp3.Text = "Lembrete do Responsável";
            // 
            // txtQuestionario
            // 
            txtQuestionario.AutoSizeFont = false;
            txtQuestionario.BackColor = System.Drawing.Color.White;
            txtQuestionario.BoundText = "";
            txtQuestionario.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtQuestionario.ForeColor = System.Drawing.Color.Black;
            txtQuestionario.IsEnterIgnoreTab = false;
            txtQuestionario.Location = new System.Drawing.Point(9, 282);
            txtQuestionario.Multiline = true;
            txtQuestionario.Name = "txtQuestionario";
            txtQuestionario.ReadOnly = true;
            txtQuestionario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtQuestionario.Size = new System.Drawing.Size(453, 88);
            txtQuestionario.TabIndex = 33;
            txtQuestionario.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtQuestionario.TextFormat = null;
            // 
            // labelCmp14
            // 
            labelCmp14.AutoSize = true;
            labelCmp14.BackColor = System.Drawing.Color.Transparent;
            labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp14.ForeColor = System.Drawing.Color.Black;
            labelCmp14.Location = new System.Drawing.Point(5, 260);
            labelCmp14.Name = "labelCmp14";
            labelCmp14.Size = new System.Drawing.Size(88, 19);
            labelCmp14.TabIndex = 34;
            labelCmp14.Text = "Questionário";
            // 
            // groupBoxCmp4
            // 
            groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            groupBoxCmp4.Controls.Add(btnAgendar);
            groupBoxCmp4.Controls.Add(dtpDtConclusao);
            groupBoxCmp4.Controls.Add(txtDataAgendado);
            groupBoxCmp4.Controls.Add(labelCmp7);
            groupBoxCmp4.Controls.Add(txtResponsavel);
            groupBoxCmp4.Controls.Add(labelCmp2);
            groupBoxCmp4.Controls.Add(txtProgAcomp);
            groupBoxCmp4.Controls.Add(labelCmp1);
            groupBoxCmp4.Controls.Add(txtFase);
            groupBoxCmp4.Controls.Add(labelCmp6);
            groupBoxCmp4.Controls.Add(labelCmp5);
            groupBoxCmp4.Controls.Add(groupBoxCmp5);
            groupBoxCmp4.Controls.Add(panelCustomCmp1);
            groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            groupBoxCmp4.Location = new System.Drawing.Point(469, 16);
            groupBoxCmp4.Name = "groupBoxCmp4";
            groupBoxCmp4.Size = new System.Drawing.Size(276, 241);
            groupBoxCmp4.TabIndex = 1;
            groupBoxCmp4.TabStop = false;
            groupBoxCmp4.Text = "Resumo (Visualização)";
            // 
            // btnAgendar
            // 
            btnAgendar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAgendar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            btnAgendar.FlatAppearance.BorderSize = 0;
            btnAgendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAgendar.Font = new System.Drawing.Font("Segoe UI", 10F);
            btnAgendar.ForeColor = System.Drawing.Color.White;
            btnAgendar.Image = Properties.Resources.AjudaContexto;
            btnAgendar.Location = new System.Drawing.Point(125, 204);
            btnAgendar.Margin = new System.Windows.Forms.Padding(4);
            btnAgendar.Name = "btnAgendar";
            btnAgendar.Size = new System.Drawing.Size(27, 25);
            btnAgendar.TabIndex = 119;
            ttpUsc.SetToolTip(btnAgendar, "Incluir ou alterar o agendamento da fase");
            btnAgendar.UseVisualStyleBackColor = false;
            btnAgendar.Click += btnAgendar_Click;
            // 
            // dtpDtConclusao
            // 
            dtpDtConclusao.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dtpDtConclusao.CustomFormat = "dd/MM/yyyy";
            dtpDtConclusao.Font = new System.Drawing.Font("Segoe UI", 10F);
            dtpDtConclusao.ForeColor = System.Drawing.Color.Black;
            dtpDtConclusao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDtConclusao.IsNullValue = true;
            dtpDtConclusao.Location = new System.Drawing.Point(160, 204);
            dtpDtConclusao.MaxDate = new DateTime(0L);
            dtpDtConclusao.MinDate = new DateTime(0L);
            dtpDtConclusao.MinimumSize = new System.Drawing.Size(105, 25);
            dtpDtConclusao.Name = "dtpDtConclusao";
            dtpDtConclusao.Size = new System.Drawing.Size(105, 25);
            dtpDtConclusao.TabIndex = 43;
            ttpUsc.SetToolTip(dtpDtConclusao, "Informar a data de conclusão da fase");
            dtpDtConclusao.UseLimitValidation = false;
            dtpDtConclusao.Value = new DateTime(0L);
            // 
            // txtDataAgendado
            // 
            txtDataAgendado.AutoSizeFont = false;
            txtDataAgendado.BackColor = System.Drawing.Color.White;
            txtDataAgendado.BoundText = "";
            txtDataAgendado.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtDataAgendado.ForeColor = System.Drawing.Color.Black;
            txtDataAgendado.IsEnterIgnoreTab = false;
            txtDataAgendado.Location = new System.Drawing.Point(12, 204);
            txtDataAgendado.Name = "txtDataAgendado";
            txtDataAgendado.ReadOnly = true;
            txtDataAgendado.Size = new System.Drawing.Size(108, 25);
            txtDataAgendado.TabIndex = 42;
            txtDataAgendado.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtDataAgendado.TextFormat = "";
            // 
            // labelCmp7
            // 
            labelCmp7.AutoSize = true;
            labelCmp7.BackColor = System.Drawing.Color.Transparent;
            labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp7.ForeColor = System.Drawing.Color.Black;
            labelCmp7.Location = new System.Drawing.Point(8, 183);
            labelCmp7.Name = "labelCmp7";
            labelCmp7.Size = new System.Drawing.Size(112, 19);
            labelCmp7.TabIndex = 41;
            labelCmp7.Text = "Agendado para...";
            // 
            // txtResponsavel
            // 
            txtResponsavel.AutoSizeFont = false;
            txtResponsavel.BackColor = System.Drawing.Color.White;
            txtResponsavel.BoundText = "";
            txtResponsavel.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtResponsavel.ForeColor = System.Drawing.Color.Black;
            txtResponsavel.IsEnterIgnoreTab = false;
            txtResponsavel.Location = new System.Drawing.Point(11, 136);
            txtResponsavel.Name = "txtResponsavel";
            txtResponsavel.ReadOnly = true;
            txtResponsavel.Size = new System.Drawing.Size(254, 25);
            txtResponsavel.TabIndex = 39;
            txtResponsavel.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtResponsavel.TextFormat = "";
            // 
            // labelCmp2
            // 
            labelCmp2.AutoSize = true;
            labelCmp2.BackColor = System.Drawing.Color.Transparent;
            labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp2.ForeColor = System.Drawing.Color.Black;
            labelCmp2.Location = new System.Drawing.Point(7, 114);
            labelCmp2.Name = "labelCmp2";
            labelCmp2.Size = new System.Drawing.Size(84, 19);
            labelCmp2.TabIndex = 38;
            labelCmp2.Text = "Responsável";
            // 
            // txtProgAcomp
            // 
            txtProgAcomp.AutoSizeFont = false;
            txtProgAcomp.BackColor = System.Drawing.Color.White;
            txtProgAcomp.BoundText = "";
            txtProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtProgAcomp.ForeColor = System.Drawing.Color.Black;
            txtProgAcomp.IsEnterIgnoreTab = false;
            txtProgAcomp.Location = new System.Drawing.Point(11, 38);
            txtProgAcomp.Name = "txtProgAcomp";
            txtProgAcomp.ReadOnly = true;
            txtProgAcomp.Size = new System.Drawing.Size(254, 25);
            txtProgAcomp.TabIndex = 37;
            txtProgAcomp.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtProgAcomp.TextFormat = "";
            // 
            // labelCmp1
            // 
            labelCmp1.AutoSize = true;
            labelCmp1.BackColor = System.Drawing.Color.Transparent;
            labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp1.ForeColor = System.Drawing.Color.Black;
            labelCmp1.Location = new System.Drawing.Point(7, 16);
            labelCmp1.Name = "labelCmp1";
            labelCmp1.Size = new System.Drawing.Size(205, 19);
            labelCmp1.TabIndex = 36;
            labelCmp1.Text = "Programa de Acompanhamento";
            // 
            // txtFase
            // 
            txtFase.AutoSizeFont = false;
            txtFase.BackColor = System.Drawing.Color.White;
            txtFase.BoundText = "";
            txtFase.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtFase.ForeColor = System.Drawing.Color.Black;
            txtFase.IsEnterIgnoreTab = false;
            txtFase.Location = new System.Drawing.Point(11, 87);
            txtFase.Name = "txtFase";
            txtFase.ReadOnly = true;
            txtFase.Size = new System.Drawing.Size(254, 25);
            txtFase.TabIndex = 35;
            txtFase.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ALL;
            txtFase.TextFormat = "";
            // 
            // labelCmp6
            // 
            labelCmp6.AutoSize = true;
            labelCmp6.BackColor = System.Drawing.Color.Transparent;
            labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp6.ForeColor = System.Drawing.Color.Black;
            labelCmp6.Location = new System.Drawing.Point(156, 183);
            labelCmp6.Name = "labelCmp6";
            labelCmp6.Size = new System.Drawing.Size(104, 19);
            labelCmp6.TabIndex = 18;
            labelCmp6.Text = "Conclusão em...";
            // 
            // labelCmp5
            // 
            labelCmp5.AutoSize = true;
            labelCmp5.BackColor = System.Drawing.Color.Transparent;
            labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp5.ForeColor = System.Drawing.Color.Black;
            labelCmp5.Location = new System.Drawing.Point(7, 65);
            labelCmp5.Name = "labelCmp5";
            labelCmp5.Size = new System.Drawing.Size(143, 19);
            labelCmp5.TabIndex = 16;
            labelCmp5.Text = "Fase em Atendimento";
            // 
            // groupBoxCmp5
            // 
            groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            groupBoxCmp5.Location = new System.Drawing.Point(11, 165);
            groupBoxCmp5.Name = "groupBoxCmp5";
            groupBoxCmp5.Size = new System.Drawing.Size(254, 12);
            groupBoxCmp5.TabIndex = 34;
            groupBoxCmp5.TabStop = false;
            // 
            // pnlValorCanc
            // 
            pnlValorCanc.BackColor = System.Drawing.Color.Yellow;
            pnlValorCanc.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlValorCanc.ForeColor = System.Drawing.Color.Black;
            pnlValorCanc.Location = new System.Drawing.Point(6, 392);
            pnlValorCanc.Name = "pnlValorCanc";
            pnlValorCanc.Size = new System.Drawing.Size(459, 92);
            pnlValorCanc.TabIndex = 164;
            // 
            // uscAlunoResumo
            // 
            uscAlunoResumo.AutoSize = true;
            uscAlunoResumo.BackColor = System.Drawing.Color.Transparent;
            uscAlunoResumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            uscAlunoResumo.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.NONE;
            uscAlunoResumo.Location = new System.Drawing.Point(9, 16);
            uscAlunoResumo.Margin = new System.Windows.Forms.Padding(6);
            uscAlunoResumo.Name = "uscAlunoResumo";
            uscAlunoResumo.Size = new System.Drawing.Size(456, 244);
            uscAlunoResumo.TabIndex = 0;
            // 
            // panelCustomCmp1
            // 
            panelCustomCmp1.BackColor = System.Drawing.Color.Yellow;
            panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            panelCustomCmp1.Location = new System.Drawing.Point(157, 202);
            panelCustomCmp1.Name = "panelCustomCmp1";
            panelCustomCmp1.Size = new System.Drawing.Size(110, 29);
            panelCustomCmp1.TabIndex = 165;
            // 
            // ProgAcompAlunoFaseUsc
            // 
            Name = "ProgAcompAlunoFaseUsc";
            Size = new System.Drawing.Size(757, 495);
            pnlContainerControl.ResumeLayout(false);
            groupBoxCmp1.ResumeLayout(false);
            groupBoxCmp1.PerformLayout();
            groupBoxCmp4.ResumeLayout(false);
            groupBoxCmp4.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private AlunoResumoUsc uscAlunoResumo;
        private GroupBoxCmp groupBoxCmp1;
        private GroupBoxCmp groupBoxCmp4;
        private LabelCmp labelCmp5;
        private LabelCmp labelCmp6;
        private LabelCmp labelCmp14;
        private TextBoxCmp txtQuestionario;
        private GroupBoxCmp groupBoxCmp5;
        private TextBoxCmp txtFase;
        private TextBoxCmp txtProgAcomp;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtResponsavel;
        private LabelCmp labelCmp2;
        private TextBoxCmp txtLembrete;
        private LabelCmp labelCmp3;
        private TextBoxCmp txtFeedback;
        private LabelCmp labelCmp4;
        private LabelCmp labelCmp7;
        private TextBoxCmp txtDataAgendado;
        private PanelCustomCmp pnlValorCanc;
        private DateTimePickerCmp dtpDtConclusao;
        private ButtonCmp btnAgendar;
        private PanelCustomCmp panelCustomCmp1;
    }
}
