/*
 * Read-only search over the log written when a professor's student portfolio is transferred to
 * another professor. ExecutarBusca passes the unit, the date range and the name box to
 * FuncionarioPst.ObterTransferenciaCarteiraLOG, and the returned table fills the grid. Including,
 * editing, deleting and selecting are all switched off.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    /// <summary>
    /// Auditoria das transferências de carteira entre professores: o registro de log gravado em
    /// cada transferência, no período e pelo nome informados.
    /// </summary>
    public class CarteiraAuditoriaFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Log type passed to the query, so only professor-portfolio transfers come back.
        /// </summary>
        private const string TIPO_CARTEIRA = "PROFESSOR";

        private DateTimePicker dtpInicio;
        private DateTimePicker dtpFinal;
        private TextBoxCmp txtNome;

        /// <summary>
        /// The time of day is dropped, so the range works on whole days.
        /// </summary>
        public DateTime DataInicio { get { return dtpInicio.Value.Date; } set { dtpInicio.Value = value; } }
        public DateTime DataFinal { get { return dtpFinal.Value.Date; } set { dtpFinal.Value = value; } }
        public string Nome { get { return txtNome.Text; } set { txtNome.Text = value; } }

        protected override DataTable ExecutarBusca()
        {
            // The boxes are read at search time, so changing them and searching again reruns the
            // query with the new values.
            return new FuncionarioPst().ObterTransferenciaCarteiraLOG(Global.Empresa.Id, DataInicio, DataFinal, Nome, TIPO_CARTEIRA);
        }

        /// <summary>
        /// false is the IsMdiChield argument of the base search form.
        /// </summary>
        public CarteiraAuditoriaFrm() : base(false)
        {
            CriarGrade("dtgCarteira", "data_hora", "Data", "aluno_nome", "Aluno", "funcionario_origem_nome", "Professor de Origem", "funcionario_destino_nome", "Professor de Destino");
            // The range defaults to the last 30 days, ending today.
            dtpInicio = new DateTimePicker() { Name = "dtpInicio", Format = DateTimePickerFormat.Short, Location = new Point(10, 20), Width = 120, Value = DateTime.Today.AddDays(-30) };
            dtpFinal = new DateTimePicker() { Name = "dtpFinal", Format = DateTimePickerFormat.Short, Location = new Point(140, 20), Width = 120, Value = DateTime.Today };
            txtNome = new TextBoxCmp() { Name = "txtNome", Location = new Point(315, 20), Width = 205 };
            grpOpcoesPesquisa.Controls.Add(dtpInicio);
            grpOpcoesPesquisa.Controls.Add(dtpFinal);
            grpOpcoesPesquisa.Controls.Add(new LabelCmp() { Text = "Nome", Location = new Point(270, 23), AutoSize = true });
            grpOpcoesPesquisa.Controls.Add(txtNome);

            Name = "CarteiraAuditoriaFrm";
            Text = "Auditoria de Carteira";
            PermissionObject = "frmCarteiraAuditoria";
            // Nothing can be changed or picked here; the window only lists log rows.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseTransferir = false;
        }
    }
}
