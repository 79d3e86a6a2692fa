/*
 * Edits one weekly class slot. Preencher fills the instructor list, and Carregar loads a
 * HorarioAulaPst by the selected id and copies its fields into the controls. Salvar copies the
 * controls back into that record, or into a new one, and returns it to the caller. The loaded
 * record is kept in HorarioAulaEdit between the two calls, so Salvar updates an existing slot only
 * after Carregar has run with a selection. InitializeComponent builds the fixed 529x365 layout,
 * including the day and booking combo lists whose item order Carregar and Salvar index into.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Agenda
{
    /// <summary>
    /// Editor for one weekly class slot; Salvar creates a new record when Carregar has loaded none.
    /// </summary>
    public class HorarioAulaEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Set only by Carregar. Salvar writes the form values onto this same object and returns
        /// it, so it holds the last edits until Carregar loads another one.
        /// </summary>
        private HorarioAulaPst HorarioAulaEdit;
        private System.ComponentModel.IContainer components;
        private GroupBoxCmp grpCadastro;
        private TextBoxCmp txtNome;
        private LabelCmp lblNome;
        private TextBoxCmp txtHora;
        private LabelCmp labelCmp1;
        private LabelCmp labelCmp2;
        private ComboBoxCmp cmbDia;
        private TextBoxCmp txtLocal;
        private LabelCmp labelCmp4;
        private ComboBoxCmp cmbRealizador;
        private LabelCmp labelCmp3;
        private TextBoxCmp txtPublico;
        private LabelCmp labelCmp6;
        private TextBoxCmp txtDuracao;
        private LabelCmp labelCmp5;
        private GroupBoxCmp grpSepHor3;
        private GroupBoxCmp groupBoxCmp1;
        private LabelCmp labelCmp9;
        private TextBoxCmp txtAudRegular;
        private LabelCmp labelCmp8;
        private TextBoxCmp txtAudBaixa;
        private LabelCmp labelCmp7;
        private LabelCmp labelCmp10;
        private TextBoxCmp txtLimite;
        private LabelCmp labelCmp11;
        private ComboBoxCmp cmbUseCheckIn;

        protected override void Preencher()
        {
            // Shows each instructor's "nome" and keeps "id" as the value, so SelectedValue is the
            // Funcionario Id that Carregar sets and Salvar reads.
            cmbRealizador.LoadDataSource("nome", "id", Global.Professores, true, false);
            cmbDia.Focus();
        }

        protected override void Carregar(int Index)
        {
            // With no selection list nothing is loaded, so HorarioAulaEdit stays null and Salvar
            // builds a new record.
            if (ObjectSelectedList is not null)
            {
                // Each call reads the id at position Index and replaces any record loaded before,
                // discarding edits not yet returned by Salvar.
                HorarioAulaEdit = new HorarioAulaPst(Convert.ToInt32(ObjectSelectedList[Index]));

                // Dia is stored as the cmbDia index: 0 is the blank item, 1 is DOMINGO through 7
                // for SABADO.
                cmbDia.SelectedIndex = HorarioAulaEdit.Dia;
                // Inicio is a TimeSpan shown as text in txtHora, which is a Time box limited to 5
                // characters, matching the HH:mm in its tooltip.
                txtHora.Text = FormatterHlp.ConvertTimeSpanToText(HorarioAulaEdit.Inicio);
                txtNome.Text = HorarioAulaEdit.Nome;
                if (HorarioAulaEdit.Funcionario is not null)
                {
                    cmbRealizador.SelectedValue = HorarioAulaEdit.Funcionario.Id;
                    // Only in Editor mode is the Funcionario loaded and its Nome written into the
                    // combo text. This happens after SelectedValue has already been set from the
                    // Id alone.
                    if (FormActionType == FormActionTypeList.Editor)
                    {
                        HorarioAulaEdit.Funcionario.Carregar();
                        // The cast requires the loaded Funcionario to be a FuncionarioMdl at
                        // runtime.
                        cmbRealizador.Text = HorarioAulaEdit.Funcionario.Nome;
                    }
                }
                txtLocal.Text = HorarioAulaEdit.Local;
                // Numbers are shown with Convert.ToString, so a field saved blank (stored as 0)
                // comes back as "0" rather than empty.
                txtDuracao.Text = Convert.ToString(HorarioAulaEdit.Duracao);
                txtPublico.Text = HorarioAulaEdit.Publico;
                txtAudBaixa.Text = Convert.ToString(HorarioAulaEdit.AudienciaBaixa);
                txtAudRegular.Text = Convert.ToString(HorarioAulaEdit.AudienciaRegular);
                txtLimite.Text = Convert.ToString(HorarioAulaEdit.Limite);
                // Index 0 is "NÃO" and index 1 is "SIM".
                cmbUseCheckIn.SelectedIndex = HorarioAulaEdit.UseCheckIn ? 1 : 0;
            }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // New records start with status "AT" and the current company.
            HorarioAulaPst horarioAula = HorarioAulaEdit ?? new HorarioAulaPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
            // Audit text joins user, formatted server time and action, e.g. "user - <date> -
            // Editor".
            horarioAula.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // A blank or missing day choice leaves Dia as it was, whether loaded or default.
            if (cmbDia.SelectedIndex > 0) { horarioAula.Dia = Convert.ToInt16(cmbDia.SelectedIndex); }
            horarioAula.Inicio = FormatterHlp.ConvertTextToTimeSpan(txtHora.Text, "hora");
            horarioAula.Nome = txtNome.Text;
            // With no instructor chosen, any Funcionario already on the record is kept.
            if (cmbRealizador.IsSelected)
            {
                // This replaces any loaded Funcionario with a new FuncionarioPst whose only field
                // set here is Id.
                horarioAula.Funcionario = new FuncionarioPst();
                horarioAula.Funcionario.Id = Convert.ToInt32(cmbRealizador.SelectedValue);
            }
            horarioAula.Local = txtLocal.Text;
            // Unlike the audience and limit fields below, duração is parsed without an IsFilled
            // check, and MaxLength 3 limits it to 999 minutes.
            horarioAula.Duracao = FormatterHlp.FormatStringToInt16(txtDuracao.Text, "duração", true);
            horarioAula.Publico = txtPublico.Text;

            // Blank fields store 0. MaxLength 3 caps typed values at 999, which fits Int16.
            horarioAula.AudienciaBaixa = 0;
            if (txtAudBaixa.IsFilled)
            {
                horarioAula.AudienciaBaixa = FormatterHlp.FormatStringToInt16(txtAudBaixa.Text, "audiência baixa", true);
            }
            horarioAula.AudienciaRegular = 0;
            if (txtAudRegular.IsFilled)
            {
                horarioAula.AudienciaRegular = FormatterHlp.FormatStringToInt16(txtAudRegular.Text, "audiência regular", true);
            }
            horarioAula.Limite = 0;
            if (txtLimite.IsFilled)
            {
                horarioAula.Limite = FormatterHlp.FormatStringToInt16(txtLimite.Text, "limite (vaga)", true);
            }

            // Only "SIM" (index 1) enables booking. No selection stores false.
            horarioAula.UseCheckIn = false;
            if (cmbUseCheckIn.IsSelected)
            {
                horarioAula.UseCheckIn = cmbUseCheckIn.SelectedIndex == 1;
            }

            // Salvar only fills the object. The caller receives it as the DataActionItf result,
            // and no write happens in this method.
            return horarioAula;
        }

        public HorarioAulaEditorFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cmbDia items start with an empty entry and cmbUseCheckIn lists "NÃO" before "SIM".
        /// Reordering either list changes the meaning of the indexes stored and read by Carregar
        /// and Salvar.
        /// </summary>
        private void InitializeComponent()
        {
            grpCadastro = new GroupBoxCmp();
            labelCmp11 = new LabelCmp();
            cmbUseCheckIn = new ComboBoxCmp();
            labelCmp10 = new LabelCmp();
            txtLimite = new TextBoxCmp();
            groupBoxCmp1 = new GroupBoxCmp();
            labelCmp9 = new LabelCmp();
            txtAudRegular = new TextBoxCmp();
            labelCmp8 = new LabelCmp();
            txtAudBaixa = new TextBoxCmp();
            labelCmp7 = new LabelCmp();
            txtPublico = new TextBoxCmp();
            labelCmp6 = new LabelCmp();
            txtDuracao = new TextBoxCmp();
            labelCmp5 = new LabelCmp();
            grpSepHor3 = new GroupBoxCmp();
            txtLocal = new TextBoxCmp();
            labelCmp4 = new LabelCmp();
            cmbRealizador = new ComboBoxCmp();
            labelCmp3 = new LabelCmp();
            txtHora = new TextBoxCmp();
            labelCmp1 = new LabelCmp();
            labelCmp2 = new LabelCmp();
            cmbDia = new ComboBoxCmp();
            txtNome = new TextBoxCmp();
            lblNome = new LabelCmp();
            pnlFormTitle.SuspendLayout();
            pnlFormContainer.SuspendLayout();
            grpCadastro.SuspendLayout();
            groupBoxCmp1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenu
            // 
            pnlMenu.Dock = DockStyle.None;
            pnlMenu.Size = new Size(528, 28);
            pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            pnlBottom.Location = new Point(0, 333);
            pnlBottom.Size = new Size(527, 30);
            pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            pnlFormTitle.Size = new Size(527, 20);
            pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            pnlFormContainer.Controls.Add(grpCadastro);
            pnlFormContainer.Size = new Size(529, 365);
            pnlFormContainer.Controls.SetChildIndex(pnlFormTitle, 0);
            pnlFormContainer.Controls.SetChildIndex(grpCadastro, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlMenu, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            pgbCarregando.TabIndex = 8;
            pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            lblTituloJanela.Size = new Size(148, 19);
            lblTituloJanela.TabIndex = 9;
            lblTituloJanela.Text = "Atividade - Cadastro";
            // 
            // grpCadastro
            // 
            grpCadastro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpCadastro.BackColor = Color.Transparent;
            grpCadastro.Controls.Add(labelCmp11);
            grpCadastro.Controls.Add(cmbUseCheckIn);
            grpCadastro.Controls.Add(labelCmp10);
            grpCadastro.Controls.Add(txtLimite);
            grpCadastro.Controls.Add(groupBoxCmp1);
            grpCadastro.Controls.Add(txtPublico);
            grpCadastro.Controls.Add(labelCmp6);
            grpCadastro.Controls.Add(txtDuracao);
            grpCadastro.Controls.Add(labelCmp5);
            grpCadastro.Controls.Add(grpSepHor3);
            grpCadastro.Controls.Add(txtLocal);
            grpCadastro.Controls.Add(labelCmp4);
            grpCadastro.Controls.Add(cmbRealizador);
            grpCadastro.Controls.Add(labelCmp3);
            grpCadastro.Controls.Add(txtHora);
            grpCadastro.Controls.Add(labelCmp1);
            grpCadastro.Controls.Add(labelCmp2);
            grpCadastro.Controls.Add(cmbDia);
            grpCadastro.Controls.Add(txtNome);
            grpCadastro.Controls.Add(lblNome);
            grpCadastro.Font = new Font("Segoe UI", 10F);
            grpCadastro.ForeColor = Color.Black;
            grpCadastro.Location = new Point(7, 51);
            grpCadastro.Name = "grpCadastro";
            grpCadastro.Size = new Size(514, 277);
            grpCadastro.TabIndex = 0;
            grpCadastro.TabStop = false;
            grpCadastro.Text = "Cadastro";
            // 
            // labelCmp11
            // 
            labelCmp11.AutoSize = true;
            labelCmp11.BackColor = Color.Transparent;
            labelCmp11.Font = new Font("Segoe UI", 10F);
            labelCmp11.ForeColor = Color.Black;
            labelCmp11.Location = new Point(6, 85);
            labelCmp11.Name = "labelCmp11";
            labelCmp11.Size = new Size(56, 19);
            labelCmp11.TabIndex = 154;
            labelCmp11.Text = "Reserva";
            // 
            // cmbUseCheckIn
            // 
            cmbUseCheckIn.AcceptAllText = false;
            cmbUseCheckIn.BackColor = Color.White;
            cmbUseCheckIn.Font = new Font("Segoe UI", 10F);
            cmbUseCheckIn.ForeColor = Color.Black;
            cmbUseCheckIn.FormattingEnabled = true;
            cmbUseCheckIn.Items.AddRange(new object[] { "NÃO", "SIM" });
            cmbUseCheckIn.Location = new Point(10, 107);
            cmbUseCheckIn.Name = "cmbUseCheckIn";
            cmbUseCheckIn.Size = new Size(116, 25);
            cmbUseCheckIn.TabIndex = 153;
            ttpBase.SetToolTip(cmbUseCheckIn, "Se marcado então essa atividade aparecerá para o aluno reservar a participação");
            // 
            // labelCmp10
            // 
            labelCmp10.AutoSize = true;
            labelCmp10.BackColor = Color.Transparent;
            labelCmp10.Font = new Font("Segoe UI", 10F);
            labelCmp10.ForeColor = Color.Black;
            labelCmp10.Location = new Point(421, 85);
            labelCmp10.Name = "labelCmp10";
            labelCmp10.Size = new Size(87, 19);
            labelCmp10.TabIndex = 152;
            labelCmp10.Text = "Limite (vaga)";
            // 
            // txtLimite
            // 
            txtLimite.AutoSizeFont = false;
            txtLimite.BackColor = Color.White;
            txtLimite.BoundText = "";
            txtLimite.Font = new Font("Segoe UI", 10F);
            txtLimite.ForeColor = Color.Black;
            txtLimite.IsEnterIgnoreTab = false;
            txtLimite.Location = new Point(425, 107);
            txtLimite.MaxLength = 3;
            txtLimite.Name = "txtLimite";
            txtLimite.Size = new Size(78, 25);
            txtLimite.TabIndex = 151;
            txtLimite.TextAlign = HorizontalAlignment.Right;
            txtLimite.TextBoxType = TextBoxTypeList.Integer;
            txtLimite.TextFormat = null;
            ttpBase.SetToolTip(txtLimite, "Limite de participantes (vaga)");
            // 
            // groupBoxCmp1
            // 
            groupBoxCmp1.BackColor = Color.Transparent;
            groupBoxCmp1.Controls.Add(labelCmp9);
            groupBoxCmp1.Controls.Add(txtAudRegular);
            groupBoxCmp1.Controls.Add(labelCmp8);
            groupBoxCmp1.Controls.Add(txtAudBaixa);
            groupBoxCmp1.Controls.Add(labelCmp7);
            groupBoxCmp1.Font = new Font("Segoe UI", 10F);
            groupBoxCmp1.ForeColor = Color.Black;
            groupBoxCmp1.Location = new Point(11, 187);
            groupBoxCmp1.Name = "groupBoxCmp1";
            groupBoxCmp1.Size = new Size(493, 78);
            groupBoxCmp1.TabIndex = 150;
            groupBoxCmp1.TabStop = false;
            groupBoxCmp1.Text = "Classificar a Participação";
            // 
            // labelCmp9
            // 
            labelCmp9.BackColor = Color.Transparent;
            labelCmp9.Font = new Font("Segoe UI", 10F);
            labelCmp9.ForeColor = Color.Black;
            labelCmp9.Location = new Point(182, 17);
            labelCmp9.Name = "labelCmp9";
            labelCmp9.Size = new Size(308, 47);
            labelCmp9.TabIndex = 152;
            labelCmp9.Text = "Informe a participação máxima para classificação\r\n(Acima de Regular é considerado Alta)";
            // 
            // txtAudRegular
            // 
            txtAudRegular.AutoSizeFont = false;
            txtAudRegular.BackColor = Color.White;
            txtAudRegular.BoundText = "";
            txtAudRegular.Font = new Font("Segoe UI", 10F);
            txtAudRegular.ForeColor = Color.Black;
            txtAudRegular.IsEnterIgnoreTab = false;
            txtAudRegular.Location = new Point(94, 39);
            txtAudRegular.MaxLength = 3;
            txtAudRegular.Name = "txtAudRegular";
            txtAudRegular.Size = new Size(78, 25);
            txtAudRegular.TabIndex = 151;
            txtAudRegular.TextAlign = HorizontalAlignment.Right;
            txtAudRegular.TextBoxType = TextBoxTypeList.Integer;
            txtAudRegular.TextFormat = null;
            // 
            // labelCmp8
            // 
            labelCmp8.AutoSize = true;
            labelCmp8.BackColor = Color.Transparent;
            labelCmp8.Font = new Font("Segoe UI", 10F);
            labelCmp8.ForeColor = Color.Black;
            labelCmp8.Location = new Point(90, 17);
            labelCmp8.Name = "labelCmp8";
            labelCmp8.Size = new Size(55, 19);
            labelCmp8.TabIndex = 150;
            labelCmp8.Text = "Regular";
            // 
            // txtAudBaixa
            // 
            txtAudBaixa.AutoSizeFont = false;
            txtAudBaixa.BackColor = Color.White;
            txtAudBaixa.BoundText = "";
            txtAudBaixa.Font = new Font("Segoe UI", 10F);
            txtAudBaixa.ForeColor = Color.Black;
            txtAudBaixa.IsEnterIgnoreTab = false;
            txtAudBaixa.Location = new Point(10, 39);
            txtAudBaixa.MaxLength = 3;
            txtAudBaixa.Name = "txtAudBaixa";
            txtAudBaixa.Size = new Size(78, 25);
            txtAudBaixa.TabIndex = 149;
            txtAudBaixa.TextAlign = HorizontalAlignment.Right;
            txtAudBaixa.TextBoxType = TextBoxTypeList.Integer;
            txtAudBaixa.TextFormat = null;
            // 
            // labelCmp7
            // 
            labelCmp7.AutoSize = true;
            labelCmp7.BackColor = Color.Transparent;
            labelCmp7.Font = new Font("Segoe UI", 10F);
            labelCmp7.ForeColor = Color.Black;
            labelCmp7.Location = new Point(6, 17);
            labelCmp7.Name = "labelCmp7";
            labelCmp7.Size = new Size(40, 19);
            labelCmp7.TabIndex = 148;
            labelCmp7.Text = "Baixa";
            // 
            // txtPublico
            // 
            txtPublico.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPublico.AutoSizeFont = false;
            txtPublico.BackColor = Color.White;
            txtPublico.BoundText = "";
            txtPublico.Font = new Font("Segoe UI", 10F);
            txtPublico.ForeColor = Color.Black;
            txtPublico.IsEnterIgnoreTab = false;
            txtPublico.Location = new Point(131, 107);
            txtPublico.MaxLength = 255;
            txtPublico.Name = "txtPublico";
            txtPublico.Size = new Size(288, 25);
            txtPublico.TabIndex = 149;
            txtPublico.TextBoxType = TextBoxTypeList.Text;
            txtPublico.TextFormat = null;
            // 
            // labelCmp6
            // 
            labelCmp6.AutoSize = true;
            labelCmp6.BackColor = Color.Transparent;
            labelCmp6.Font = new Font("Segoe UI", 10F);
            labelCmp6.ForeColor = Color.Black;
            labelCmp6.Location = new Point(127, 85);
            labelCmp6.Name = "labelCmp6";
            labelCmp6.Size = new Size(171, 19);
            labelCmp6.TabIndex = 148;
            labelCmp6.Text = "Público-Alvo / Observação";
            // 
            // txtDuracao
            // 
            txtDuracao.AutoSizeFont = false;
            txtDuracao.BackColor = Color.White;
            txtDuracao.BoundText = "";
            txtDuracao.Font = new Font("Segoe UI", 10F);
            txtDuracao.ForeColor = Color.Black;
            txtDuracao.IsEnterIgnoreTab = false;
            txtDuracao.Location = new Point(426, 157);
            txtDuracao.MaxLength = 3;
            txtDuracao.Name = "txtDuracao";
            txtDuracao.Size = new Size(78, 25);
            txtDuracao.TabIndex = 147;
            txtDuracao.TextAlign = HorizontalAlignment.Right;
            txtDuracao.TextBoxType = TextBoxTypeList.Integer;
            txtDuracao.TextFormat = null;
            ttpBase.SetToolTip(txtDuracao, "Duração da atividade em minutos");
            // 
            // labelCmp5
            // 
            labelCmp5.AutoSize = true;
            labelCmp5.BackColor = Color.Transparent;
            labelCmp5.Font = new Font("Segoe UI", 10F);
            labelCmp5.ForeColor = Color.Black;
            labelCmp5.Location = new Point(422, 135);
            labelCmp5.Name = "labelCmp5";
            labelCmp5.Size = new Size(84, 19);
            labelCmp5.TabIndex = 146;
            labelCmp5.Text = "Duração (m)";
            // 
            // grpSepHor3
            // 
            grpSepHor3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            grpSepHor3.BackColor = Color.Transparent;
            grpSepHor3.Font = new Font("Segoe UI", 10F);
            grpSepHor3.ForeColor = Color.Black;
            grpSepHor3.Location = new Point(10, 69);
            grpSepHor3.Name = "grpSepHor3";
            grpSepHor3.Size = new Size(494, 12);
            grpSepHor3.TabIndex = 145;
            grpSepHor3.TabStop = false;
            // 
            // txtLocal
            // 
            txtLocal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLocal.AutoSizeFont = false;
            txtLocal.BackColor = Color.White;
            txtLocal.BoundText = "";
            txtLocal.Font = new Font("Segoe UI", 10F);
            txtLocal.ForeColor = Color.Black;
            txtLocal.IsEnterIgnoreTab = false;
            txtLocal.Location = new Point(197, 157);
            txtLocal.MaxLength = 255;
            txtLocal.Name = "txtLocal";
            txtLocal.Size = new Size(223, 25);
            txtLocal.TabIndex = 144;
            txtLocal.TextBoxType = TextBoxTypeList.Text;
            txtLocal.TextFormat = null;
            // 
            // labelCmp4
            // 
            labelCmp4.AutoSize = true;
            labelCmp4.BackColor = Color.Transparent;
            labelCmp4.Font = new Font("Segoe UI", 10F);
            labelCmp4.ForeColor = Color.Black;
            labelCmp4.Location = new Point(193, 135);
            labelCmp4.Name = "labelCmp4";
            labelCmp4.Size = new Size(140, 19);
            labelCmp4.TabIndex = 143;
            labelCmp4.Text = "Local (Sala, Setor, etc)";
            // 
            // cmbRealizador
            // 
            cmbRealizador.AcceptAllText = false;
            cmbRealizador.BackColor = Color.White;
            cmbRealizador.DropDownWidth = 300;
            cmbRealizador.Font = new Font("Segoe UI", 10F);
            cmbRealizador.ForeColor = Color.Black;
            cmbRealizador.FormattingEnabled = true;
            cmbRealizador.Location = new Point(10, 157);
            cmbRealizador.Name = "cmbRealizador";
            cmbRealizador.Size = new Size(181, 25);
            cmbRealizador.TabIndex = 142;
            ttpBase.SetToolTip(cmbRealizador, "Professor que realiza a aula");
            // 
            // labelCmp3
            // 
            labelCmp3.AutoSize = true;
            labelCmp3.BackColor = Color.Transparent;
            labelCmp3.Font = new Font("Segoe UI", 10F);
            labelCmp3.ForeColor = Color.Black;
            labelCmp3.Location = new Point(7, 136);
            labelCmp3.Name = "labelCmp3";
            labelCmp3.Size = new Size(66, 19);
            labelCmp3.TabIndex = 141;
            labelCmp3.Text = "Professor";
            // 
            // txtHora
            // 
            txtHora.AutoSizeFont = false;
            txtHora.BackColor = Color.White;
            txtHora.BoundText = "";
            txtHora.Font = new Font("Segoe UI", 10F);
            txtHora.ForeColor = Color.Black;
            txtHora.IsEnterIgnoreTab = false;
            txtHora.Location = new Point(132, 43);
            txtHora.MaxLength = 5;
            txtHora.Name = "txtHora";
            txtHora.Size = new Size(59, 25);
            txtHora.TabIndex = 140;
            txtHora.TextBoxType = TextBoxTypeList.Time;
            txtHora.TextFormat = null;
            ttpBase.SetToolTip(txtHora, "Hora de início da aula no formato HH:mm");
            // 
            // labelCmp1
            // 
            labelCmp1.AutoSize = true;
            labelCmp1.BackColor = Color.Transparent;
            labelCmp1.Font = new Font("Segoe UI", 10F);
            labelCmp1.ForeColor = Color.Black;
            labelCmp1.Location = new Point(128, 21);
            labelCmp1.Name = "labelCmp1";
            labelCmp1.Size = new Size(49, 19);
            labelCmp1.TabIndex = 139;
            labelCmp1.Text = "Hora *";
            // 
            // labelCmp2
            // 
            labelCmp2.AutoSize = true;
            labelCmp2.BackColor = Color.Transparent;
            labelCmp2.Font = new Font("Segoe UI", 10F);
            labelCmp2.ForeColor = Color.Black;
            labelCmp2.Location = new Point(6, 21);
            labelCmp2.Name = "labelCmp2";
            labelCmp2.Size = new Size(110, 19);
            labelCmp2.TabIndex = 138;
            labelCmp2.Text = "Dia da Semana *";
            // 
            // cmbDia
            // 
            cmbDia.AcceptAllText = false;
            cmbDia.BackColor = Color.White;
            cmbDia.Font = new Font("Segoe UI", 10F);
            cmbDia.ForeColor = Color.Black;
            cmbDia.FormattingEnabled = true;
            cmbDia.Items.AddRange(new object[] { "", "DOMINGO", "SEGUNDA", "TERÇA", "QUARTA", "QUINTA", "SEXTA", "SABADO" });
            cmbDia.Location = new Point(10, 43);
            cmbDia.Name = "cmbDia";
            cmbDia.Size = new Size(116, 25);
            cmbDia.TabIndex = 137;
            // 
            // txtNome
            // 
            txtNome.AutoSizeFont = false;
            txtNome.BackColor = Color.White;
            txtNome.BoundText = "";
            txtNome.Font = new Font("Segoe UI", 10F);
            txtNome.ForeColor = Color.Black;
            txtNome.IsEnterIgnoreTab = false;
            txtNome.Location = new Point(197, 43);
            txtNome.MaxLength = 255;
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(307, 25);
            txtNome.TabIndex = 3;
            txtNome.TextBoxType = TextBoxTypeList.Text;
            txtNome.TextFormat = null;
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.BackColor = Color.Transparent;
            lblNome.Font = new Font("Segoe UI", 10F);
            lblNome.ForeColor = Color.Black;
            lblNome.Location = new Point(193, 21);
            lblNome.Name = "lblNome";
            lblNome.Size = new Size(136, 19);
            lblNome.TabIndex = 2;
            lblNome.Text = "Nome da Atividade *";
            // 
            // HorarioAulaEditorFrm
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(529, 365);
            MaximumSize = new Size(529, 365);
            MinimumSize = new Size(529, 365);
            Name = "HorarioAulaEditorFrm";
            Text = "Atividade - Cadastro";
            Title = "Atividade - Cadastro";
            UseLimpar = false;
            pnlFormTitle.ResumeLayout(false);
            pnlFormTitle.PerformLayout();
            pnlFormContainer.ResumeLayout(false);
            grpCadastro.ResumeLayout(false);
            grpCadastro.PerformLayout();
            groupBoxCmp1.ResumeLayout(false);
            groupBoxCmp1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
