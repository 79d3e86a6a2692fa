using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Janela principal (MDI) das aplicações: abre as janelas-filhas conferindo a permissão do
    /// operador e fecha todas ao trocar de usuário.
    /// </summary>
    public class BaseMdi : BaseFrm
    {
        /// <summary>
        /// Área cliente MDI, onde as janelas-filhas são exibidas.
        /// </summary>
        protected MdiClient MdiClientContainer;

        /// <summary>
        /// Arraste e redimensionamento da janela pela barra de título própria.
        /// </summary>
        protected Point DragAt;
        protected bool IsMoveStarted;
        protected bool IsResizeStarted;

        /// <summary>
        /// A janela principal usa controles ActiveX (leitores) depois de exibida.
        /// </summary>
        public bool UseActiveX { get; set; }

        /// <summary>
        /// Estado da janela principal no tipo do Windows Forms (as janelas-filhas usam FormStateList).
        /// </summary>
        public new FormWindowState WindowState
        {
            get { return ((Form)this).WindowState; }
            set { ((Form)this).WindowState = value; }
        }

        public BaseMdi()
        {
            IsMdiContainer = true;
            // A área de conteúdo da janela base cobriria a área cliente MDI (as janelas-filhas).
            pnlFormContainer.Visible = false;
            foreach (Control Item in Controls)
            {
                if (Item is MdiClient Client)
                {
                    MdiClientContainer = Client;
                }
            }
        }

        /// <summary>
        /// Mono's font scaling (AutoScaleMode.Font) scales neither the window's padding nor a split
        /// container's splitter distance, as .NET does: a header laid out at a larger font scale
        /// would keep its full height and leave the menu bar no room.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if (Type.GetType("Mono.Runtime") == null || factor.Height == 1F)
            {
                return;
            }
            Padding = new Padding((int)Math.Round(Padding.Left * factor.Width), (int)Math.Round(Padding.Top * factor.Height), (int)Math.Round(Padding.Right * factor.Width), (int)Math.Round(Padding.Bottom * factor.Height));
            foreach (Control Item in Controls)
            {
                if (Item is SplitContainer Split)
                {
                    Split.SplitterDistance = (int)Math.Round(Split.SplitterDistance * (Split.Orientation == Orientation.Horizontal ? factor.Height : factor.Width));
                }
            }
        }

        /// <summary>
        /// Confere se o operador pode abrir o objeto de permissão. As permissões carregadas
        /// (ContextHlp.LoadPermission) são as restrições de uso do grupo ou do operador: o objeto
        /// restrito sem elementos indisponíveis (tag) fica vedado; com elementos, abre e só eles
        /// são desligados (SetSecurityRules).
        /// </summary>
        public static bool HasPermission(string PermissionObject)
        {
            if (string.IsNullOrEmpty(PermissionObject) || !ContextHlp.ExistsTablePermission)
            {
                return true;
            }
            bool Enable = true;
            bool Visible = true;
            string ObjectTitle;
            ContextHlp.CheckPermission(PermissionObject, "", ref Enable, ref Visible, out ObjectTitle);
            if (string.IsNullOrEmpty(ObjectTitle))
            {
                return true;
            }
            // Com um elemento, a restrição sem tag devolve título vazio; com tag, mantém o título.
            ContextHlp.CheckPermission(PermissionObject, PermissionObject, ref Enable, ref Visible, out ObjectTitle);
            return !string.IsNullOrEmpty(ObjectTitle);
        }

        /// <summary>
        /// Área cliente MDI da janela, onde App exibe as janelas-filhas.
        /// </summary>
        public MdiClient GetMdiClient(AppsList App)
        {
            foreach (Control Item in Controls)
            {
                if (Item is MdiClient Client)
                {
                    return Client;
                }
            }
            return MdiClientContainer;
        }

        /// <summary>
        /// Caminho do logotipo do grupo de empresas (resources\logo\, arquivo PNG com o código do
        /// grupo, na pasta de instalação), ou "" se não houver.
        /// </summary>
        public string GetPathImageLogo(int EmpresaGrupoId)
        {
            string Arquivo = ContextHlp.InstallFolder + @"resources\logo\" + Convert.ToString(EmpresaGrupoId) + ".png";
            return File.Exists(Arquivo) ? Arquivo : "";
        }

        /// <summary>
        /// Caminho da imagem do cabeçalho (resources\header.png na pasta de instalação), ou "" se não
        /// houver.
        /// </summary>
        public string GetImageHeader()
        {
            string Arquivo = ContextHlp.InstallFolder + @"resources\header.png";
            return File.Exists(Arquivo) ? Arquivo : "";
        }

        /// <summary>
        /// Exibe o título no rótulo, reduzindo a fonte (até 7 pt) para que caiba na largura dele.
        /// </summary>
        public void SetTitleFont(Label Titulo, string Texto)
        {
            Titulo.Text = Texto;
            Font Fonte = Titulo.Font;
            while (Fonte.Size > 7 && TextRenderer.MeasureText(Texto ?? "", Fonte).Width > Titulo.Width)
            {
                Fonte = new Font(Fonte.FontFamily, Fonte.Size - 1, Fonte.Style);
            }
            Titulo.Font = Fonte;
        }

        /// <summary>
        /// Bloqueia a impressão e a exportação de relatórios quando o grupo do operador (GrupoCodigo)
        /// consta de GruposBloqueio (códigos separados por ';' ou ','); os relatórios de
        /// RelatoriosLiberados continuam liberados.
        /// </summary>
        public void SetLockPrintAndExport(int GrupoCodigo, string GruposBloqueio, string RelatoriosLiberados)
        {
            bool Bloqueado = Array.Exists((GruposBloqueio ?? "").Split(';', ','), Grupo => Grupo.Trim() == Convert.ToString(GrupoCodigo));
            ComponentsHlp.SetLockPrintAndExport(Bloqueado, RelatoriosLiberados);
        }

        /// <summary>
        /// Janela-filha aberta com o nome informado, ou null.
        /// </summary>
        public Form FindChieldForm(string Name)
        {
            foreach (Form Janela in MdiChildren)
            {
                if (Janela.Name == Name)
                {
                    return Janela;
                }
            }
            return null;
        }

        /// <summary>
        /// Abre a janela-filha. Sem permissão para o seu PermissionObject a janela não abre e a
        /// recusa é exibida; uma janela-filha já aberta com o mesmo nome é ativada em vez de outra.
        /// </summary>
        public void ShowChieldForm(Form Janela)
        {
            try
            {
                BaseFrm Base = Janela as BaseFrm;
                if (Base != null && !HasPermission(Base.PermissionObject))
                {
                    throw new ExceptionHlp(GlobalMsg.PERMISSAO_NEGADA, string.IsNullOrEmpty(Base.Title) ? Base.PermissionObject : Base.Title);
                }

                if (!string.IsNullOrEmpty(Janela.Name))
                {
                    foreach (Form Aberta in MdiChildren)
                    {
                        if (Aberta != Janela && Aberta.Name == Janela.Name)
                        {
                            Janela.Dispose();
                            Aberta.Show();
                            Aberta.Activate();
                            return;
                        }
                    }
                }

                Janela.MdiParent = this;
                Janela.Show();
                Janela.Activate();
            }
            catch (Exception ex)
            {
                Janela.Dispose();
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Fecha todas as janelas-filhas.
        /// </summary>
        public void CloseChieldForm()
        {
            foreach (Form Janela in MdiChildren)
            {
                Janela.Close();
                Janela.Dispose();
            }
        }
    }
}
