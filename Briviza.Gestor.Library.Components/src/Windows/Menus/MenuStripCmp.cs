using System;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Windows.Menus
{
    /// <summary>
    /// Menu das janelas: procura, habilita e inclui itens pelo texto.
    /// </summary>
    public class MenuStripCmp : MenuStrip
    {
        /// <summary>
        /// Posição do item de primeiro nível com o texto informado, ou -1.
        /// </summary>
        public int GetIndexItemText(string Text)
        {
            for (int Index = 0; Index < Items.Count; Index++)
            {
                if (string.Equals(Items[Index].Text, Text, StringComparison.InvariantCultureIgnoreCase))
                {
                    return Index;
                }
            }
            return -1;
        }

        public bool ItemTextExists(string Text)
        {
            return GetIndexItemText(Text) >= 0;
        }

        public void ItemTextEnable(string Text, bool Enable)
        {
            int Index = GetIndexItemText(Text);
            if (Index >= 0)
            {
                Items[Index].Enabled = Enable;
            }
        }

        /// <summary>
        /// Inclui um item na posição informada, se ainda não houver um com o mesmo texto.
        /// </summary>
        public ToolStripMenuItemCmp AddItem(int Index, string Text, Image Image, EventHandler Click)
        {
            if (ItemTextExists(Text))
            {
                return (ToolStripMenuItemCmp)null;
            }
            ToolStripMenuItemCmp Item = new ToolStripMenuItemCmp { Text = Text, Image = Image };
            Item.Click += Click;
            Items.Insert(Math.Max(0, Math.Min(Index, Items.Count)), Item);
            return Item;
        }

        /// <summary>
        /// Troca o texto dos itens pelos apelidos cadastrados (ContextHlp.AddWordAlias); sem lista,
        /// percorre todos os itens do menu.
        /// </summary>
        public void CheckWordAlias(ToolStripItemCollection ItemList)
        {
            foreach (ToolStripItem Item in ItemList ?? Items)
            {
                Item.Text = ContextHlp.GetWordAlias(Item.Text);
                if (Item is ToolStripDropDownItem DropDown)
                {
                    CheckWordAlias(DropDown.DropDownItems);
                }
            }
        }
    }
}
