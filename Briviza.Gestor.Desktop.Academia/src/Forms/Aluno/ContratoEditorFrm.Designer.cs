using Briviza.Gestor.Desktop.Academia.Components.Aluno;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class ContratoEditorFrm
    {
        private AlunoIdentificacaoUsc uscAlunoIdentificacao;
        private ButtonCmp btnVisitante;
        private LabelCmp lblPlano;
        private ComboBoxCmp cmbPlano;
        private LabelCmp lblConsultor;
        private ComboBoxCmp cmbConsultor;
        private LabelCmp lblVigencia;
        private DateTimePickerCmp dtpVigenciaInicio;
        private DateTimePickerCmp dtpVigenciaFinal;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.uscAlunoIdentificacao = new AlunoIdentificacaoUsc { Name = "uscAlunoIdentificacao", AutoSize = true, BackColor = System.Drawing.Color.Transparent, Font = new System.Drawing.Font("Microsoft Sans Serif", 11F), Location = new System.Drawing.Point(7, 52), Size = new System.Drawing.Size(748, 496) };
            this.btnVisitante = new ButtonCmp { Name = "btnVisitante", Text = "Visitante...", Location = new System.Drawing.Point(620, 556), Size = new System.Drawing.Size(130, 26) };
            this.lblPlano = new LabelCmp { Text = "Plano", AutoSize = true, Location = new System.Drawing.Point(14, 560) };
            this.cmbPlano = new ComboBoxCmp { Name = "cmbPlano", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(120, 557), Size = new System.Drawing.Size(480, 24) };
            this.lblConsultor = new LabelCmp { Text = "Consultor", AutoSize = true, Location = new System.Drawing.Point(14, 592) };
            this.cmbConsultor = new ComboBoxCmp { Name = "cmbConsultor", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(120, 589), Size = new System.Drawing.Size(300, 24) };
            this.lblVigencia = new LabelCmp { Text = "Vigência", AutoSize = true, Location = new System.Drawing.Point(430, 592) };
            this.dtpVigenciaInicio = new DateTimePickerCmp { Name = "dtpVigenciaInicio", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(500, 589), Size = new System.Drawing.Size(120, 24) };
            this.dtpVigenciaFinal = new DateTimePickerCmp { Name = "dtpVigenciaFinal", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(630, 589), Size = new System.Drawing.Size(120, 24) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(14, 624) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", MaxLength = 1024, Location = new System.Drawing.Point(120, 621), Size = new System.Drawing.Size(630, 24) };
            this.SuspendLayout();
            this.btnVisitante.Click += new System.EventHandler(this.btnVisitante_Click);
            this.cmbPlano.SelectedIndexChanged += new System.EventHandler(this.cmbPlano_SelectedIndexChanged);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.uscAlunoIdentificacao, this.btnVisitante, this.lblPlano, this.cmbPlano, this.lblConsultor, this.cmbConsultor,
                this.lblVigencia, this.dtpVigenciaInicio, this.dtpVigenciaFinal, this.lblObservacao, this.txtObservacao });
            // 
            // ContratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 690);
            this.Name = "ContratoEditorFrm";
            this.Text = "Contratação";
            this.Title = "Contratação";
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
