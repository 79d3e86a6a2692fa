using System;
using System.Drawing;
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

        public BaseMdi()
        {
            IsMdiContainer = true;
            foreach (Control Item in Controls)
            {
                if (Item is MdiClient Client)
                {
                    MdiClientContainer = Client;
                }
            }
        }

        /// <summary>
        /// Confere se o operador pode abrir o objeto de permissão: com as permissões carregadas
        /// (ContextHlp.LoadPermission), o objeto precisa constar delas; sem elas, não há restrição.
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
            return !string.IsNullOrEmpty(ObjectTitle);
        }

        /// <summary>
        /// Indica se o elemento (item de menu, botão) do objeto está liberado pela permissão.
        /// </summary>
        public bool CheckSecurityRules(string ObjectElement, string ObjectPermission)
        {
            if (!HasPermission(ObjectPermission))
            {
                return false;
            }
            bool Enable = true;
            bool Visible = true;
            string ObjectTitle;
            ContextHlp.CheckPermission(ObjectPermission, ObjectElement, ref Enable, ref Visible, out ObjectTitle);
            return Enable && Visible;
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
