using System;
using System.ComponentModel;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Desktop.Containers
{
    /// <summary>
    /// Controle composto das telas: área de conteúdo (pnlContainerControl), dicas (ttpUsc), modo de
    /// ação herdado da janela e tratamento de erros pela janela que o contém.
    /// </summary>
    public class UserControlCmp : UserControl
    {
        private IContainer components;
        public PanelCmp pnlContainerControl;
        public ToolTip ttpUsc;

        public UserControlCmp()
        {
            components = new Container();
            pnlContainerControl = new PanelCmp { Dock = DockStyle.Fill, Name = "pnlContainerControl" };
            ttpUsc = new ToolTip(components);
            Controls.Add(pnlContainerControl);
        }

        public FormActionTypeList FormActionType { get; set; }

        [Browsable(false)]
        public SqlHlp Sql
        {
            get { return SqlHlp.Instance; }
        }

        /// <summary>
        /// Confere o preenchimento do controle; lança ExceptionHlp com a mensagem do campo.
        /// </summary>
        public virtual void Validar()
        {
        }

        /// <summary>
        /// Exibe o controle (as telas sobrescrevem para carregar o conteúdo ao mostrar).
        /// </summary>
        public virtual void ShowControl()
        {
            Visible = true;
            BringToFront();
        }

        /// <summary>
        /// O erro é tratado pela janela base que contém o controle; fora dela, é exibido aqui.
        /// </summary>
        public void ExceptHandler(Exception Except)
        {
            if (FindForm() is BaseFrm Janela)
            {
                Janela.ExceptHandler(Except);
            }
            else
            {
                ComponentsHlp.ShowDialogException(Except, this);
            }
        }

        public DialogResult ShowDialogQuestion(string Message)
        {
            return ComponentsHlp.ShowDialog(this, Message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
