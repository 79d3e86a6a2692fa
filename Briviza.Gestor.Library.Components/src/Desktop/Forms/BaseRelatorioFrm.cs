using System;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Janela base de relatórios: a árvore trvRelatorios lista os relatórios e um duplo clique (ou
    /// Enter) num relatório, nó sem filhos, chama Emitir com o nó escolhido.
    /// </summary>
    public class BaseRelatorioFrm : BaseFrm
    {
        public PanelCustomCmp pnlMenu;
        public TreeView trvRelatorios;

        public BaseRelatorioFrm()
            : this(false)
        {
        }

        public BaseRelatorioFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            pnlMenu = new PanelCustomCmp { Name = "pnlMenu", Dock = DockStyle.Top, Size = new Size(600, 28) };
            trvRelatorios = new TreeView { Name = "trvRelatorios", Dock = DockStyle.Fill };
            trvRelatorios.NodeMouseDoubleClick += (Sender, Args) => EmitirNo(Args.Node);
            trvRelatorios.KeyDown += (Sender, Args) =>
            {
                if (Args.KeyCode == Keys.Enter)
                {
                    EmitirNo(trvRelatorios.SelectedNode);
                }
            };
            pnlFormContainer.Controls.Add(trvRelatorios);
            pnlFormContainer.Controls.Add(pnlMenu);
            ControlFocus = trvRelatorios;
        }

        /// <summary>
        /// Emite o relatório do nó escolhido.
        /// </summary>
        protected virtual void Emitir(TreeNode Node)
        {
        }

        /// <summary>
        /// Abre o relatório numa ReportViewerFrm (filha da mesma MDI, quando houver). Title é o nome
        /// do sistema, Footer a empresa, Username o funcionário e Imagem o logotipo.
        /// </summary>
        protected void ShowReport(ReportObject Report, string Title, string Footer, string Username, string Imagem)
        {
            var Frm = new ReportViewerFrm();
            Frm.Carregar(Report, Title, Footer, Username, Imagem);
            Frm.MdiParent = MdiParent;
            Frm.Show();
        }

        private void EmitirNo(TreeNode Node)
        {
            try
            {
                if (Node != null && Node.Nodes.Count == 0)
                {
                    Emitir(Node);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
