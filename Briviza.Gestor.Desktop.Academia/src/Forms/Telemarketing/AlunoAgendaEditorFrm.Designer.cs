using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class AlunoAgendaEditorFrm
    {
        private GroupBoxCmp grpCadastro;
        private LabelCmp lblAluno;
        private TextBoxCmp txtAluno;
        private LabelCmp lblTipo;
        private ComboBoxCmp cmbTipo;
        private LabelCmp lblDataAgenda;
        private DateTimePickerCmp dtpDataAgenda;
        private TextBoxCmp txtHora;
        private LabelCmp lblColaborador;
        private ComboBoxCmp cmbColaborador;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.grpCadastro = new GroupBoxCmp();
            this.lblAluno = new LabelCmp();
            this.txtAluno = new TextBoxCmp();
            this.lblTipo = new LabelCmp();
            this.cmbTipo = new ComboBoxCmp();
            this.lblDataAgenda = new LabelCmp();
            this.dtpDataAgenda = new DateTimePickerCmp();
            this.txtHora = new TextBoxCmp();
            this.lblColaborador = new LabelCmp();
            this.cmbColaborador = new ComboBoxCmp();
            this.lblObservacao = new LabelCmp();
            this.txtObservacao = new TextBoxCmp();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            this.grpCadastro.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAluno, this.lblTipo, this.cmbTipo, this.lblDataAgenda, this.dtpDataAgenda, this.txtHora,
                this.lblColaborador, this.cmbColaborador, this.lblObservacao, this.txtObservacao });
            this.grpCadastro.Location = new System.Drawing.Point(12, 60);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(600, 250);
            this.grpCadastro.Text = "Agendamento";
            this.lblAluno.Location = new System.Drawing.Point(12, 28);
            this.lblAluno.Size = new System.Drawing.Size(120, 20);
            this.lblAluno.Text = "Matrícula";
            this.txtAluno.Location = new System.Drawing.Point(140, 25);
            this.txtAluno.Name = "txtAluno";
            this.txtAluno.Size = new System.Drawing.Size(130, 25);
            this.lblTipo.Location = new System.Drawing.Point(12, 63);
            this.lblTipo.Size = new System.Drawing.Size(120, 20);
            this.lblTipo.Text = "Tipo";
            this.cmbTipo.Location = new System.Drawing.Point(140, 60);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(250, 25);
            this.lblDataAgenda.Location = new System.Drawing.Point(12, 98);
            this.lblDataAgenda.Size = new System.Drawing.Size(120, 20);
            this.lblDataAgenda.Text = "Data e hora";
            this.dtpDataAgenda.Location = new System.Drawing.Point(140, 95);
            this.dtpDataAgenda.Name = "dtpDataAgenda";
            this.dtpDataAgenda.Size = new System.Drawing.Size(130, 25);
            this.txtHora.Location = new System.Drawing.Point(276, 95);
            this.txtHora.MaxLength = 5;
            this.txtHora.Name = "txtHora";
            this.txtHora.Size = new System.Drawing.Size(59, 25);
            this.txtHora.TextBoxType = TextBoxTypeList.Hora;
            this.ttpBase.SetToolTip(this.txtHora, "Hora do agendamento no formato HH:mm");
            this.lblColaborador.Location = new System.Drawing.Point(12, 133);
            this.lblColaborador.Size = new System.Drawing.Size(120, 20);
            this.lblColaborador.Text = "Responsável";
            this.cmbColaborador.Location = new System.Drawing.Point(140, 130);
            this.cmbColaborador.Name = "cmbColaborador";
            this.cmbColaborador.Size = new System.Drawing.Size(320, 25);
            this.lblObservacao.Location = new System.Drawing.Point(12, 168);
            this.lblObservacao.Size = new System.Drawing.Size(120, 20);
            this.lblObservacao.Text = "Observação";
            this.txtObservacao.Location = new System.Drawing.Point(140, 165);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(440, 70);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            // 
            // AlunoAgendaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Name = "AlunoAgendaEditorFrm";
            this.Text = "Agendamento do Aluno";
            this.Title = "Agendamento do Aluno";
            this.grpCadastro.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
