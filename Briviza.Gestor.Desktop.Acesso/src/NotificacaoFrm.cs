using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Data;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    /// <summary>
    /// Lista os alertas recebidos pela catraca (por exemplo as críticas do Gympass guardadas em
    /// AcessoMdi.TableLog), uma linha por alerta.
    /// </summary>
    public class NotificacaoFrm : BaseFrm
    {
        private DataGridViewCmp dtgNotificacao;

        /// <summary>
        /// Título da janela.
        /// </summary>
        public string CustomTitle
        {
            get { return Title; }
            set { Title = value; }
        }

        public NotificacaoFrm(DataTable TableLog) :
            base(true)
        {
            dtgNotificacao = new DataGridViewCmp();
            dtgNotificacao.Name = "dtgNotificacao";
            dtgNotificacao.AllowUserToAddRows = false;
            dtgNotificacao.AllowUserToDeleteRows = false;
            dtgNotificacao.ReadOnly = true;
            dtgNotificacao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dtgNotificacao.Font = new Font("Segoe UI", 10F);
            dtgNotificacao.Location = new Point(7, 55);
            dtgNotificacao.Size = new Size(552, 420);
            dtgNotificacao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlFormContainer.Controls.Add(dtgNotificacao);
            ClientSize = new Size(569, 483);
            Title = "Alertas";

            // Without a table there is nothing to list: the grid stays empty.
            dtgNotificacao.DataSource = TableLog ?? new DataTable();
        }
    }
}
