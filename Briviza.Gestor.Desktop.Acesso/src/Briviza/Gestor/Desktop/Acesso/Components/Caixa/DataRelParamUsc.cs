/*
 * A report parameter control with one date picker and an optional checked list of named options.
 * CriarOpcao keeps the caller's dictionary and shows each key as an item, checked by its value.
 * Reading OpcaoDic writes each item's current check state back into that same dictionary, keyed by
 * the item text, so the caller's object is updated. Inicializar resets the date to today and
 * empties and hides the list, but keeps the dictionary, so OpcaoDic then returns it with its last
 * stored values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Acesso.Components.Caixa
{
    /// <summary>
    /// Implementação de componente 'DataRelParamUsc': parâmetro de relatório com uma só data.
    /// </summary>
    public class DataRelParamUsc : Library.Components.Desktop.Containers.UserControlCmp
    {
        private GroupBoxCmp grpData;
        private DateTimePickerCmp dtpData;
        private CheckedListBox lstOpcao;
        private Dictionary<string, bool> _OpcaoDic;

        /// <summary>
        /// Opções criadas por CriarOpcao, com a marcação atual de cada uma.
        /// </summary>
        public Dictionary<string, bool> OpcaoDic
        {
            get
            {
                if (_OpcaoDic != null)
                {
                    for (int i = 0; i < lstOpcao.Items.Count; i++)
                    {
                        // Item text equals the key it was added from, so this overwrites existing
                        // entries and adds no new keys.
                        _OpcaoDic[Convert.ToString(lstOpcao.Items[i])] = lstOpcao.GetItemChecked(i);
                    }
                }
                return _OpcaoDic;
            }
        }

        /// <summary>
        /// Exibe as opções passadas, marcadas conforme o valor de cada uma (null esconde a lista).
        /// </summary>
        public void CriarOpcao(Dictionary<string, bool> OpcaoDicNova)
        {
            // The reference is stored as is, so later reads of OpcaoDic change the dictionary the
            // caller passed in.
            _OpcaoDic = OpcaoDicNova;
            lstOpcao.Items.Clear();
            lstOpcao.Visible = _OpcaoDic != null;
            if (_OpcaoDic != null)
            {
                foreach (KeyValuePair<string, bool> ObjDic in _OpcaoDic)
                {
                    lstOpcao.Items.Add(ObjDic.Key, ObjDic.Value);
                }
            }
        }

        /// <summary>
        /// Data escolhida (sem hora).
        /// </summary>
        public DateTime Data
        {
            // Drops the time part, so a picker value of 14:30 on a given day yields midnight of
            // that day.
            get { return dtpData.Value.Date; }
        }

        /// <summary>
        /// Inicializar: volta para a data de hoje.
        /// </summary>
        public void Inicializar()
        {
            dtpData.Value = DateTime.Today;
            lstOpcao.Items.Clear();
            lstOpcao.Visible = false;
            dtpData.Focus();
        }

        public DataRelParamUsc()
        {
            grpData = new GroupBoxCmp();
            dtpData = new DateTimePickerCmp();
            // Placed at y 79, just under grpData, which starts at y 3 and is 70 high; it stays
            // hidden until CriarOpcao receives a non-null dictionary.
            lstOpcao = new CheckedListBox { Name = "lstOpcao", Location = new Point(3, 79), Size = new Size(260, 100), CheckOnClick = true, Visible = false, TabIndex = 1 };
            grpData.SuspendLayout();
            SuspendLayout();

            dtpData.CustomFormat = "dd/MM/yyyy";
            dtpData.Font = new Font("Segoe UI", 10F);
            dtpData.Format = DateTimePickerFormat.Custom;
            dtpData.Location = new Point(11, 31);
            dtpData.Name = "dtpData";
            dtpData.Size = new Size(105, 25);
            dtpData.TabIndex = 0;
            dtpData.Value = DateTime.Today;

            grpData.BackColor = Color.Transparent;
            grpData.Controls.Add(dtpData);
            grpData.Font = new Font("Segoe UI", 10F);
            grpData.ForeColor = Color.Black;
            grpData.Location = new Point(3, 3);
            grpData.Name = "grpData";
            grpData.Size = new Size(260, 70);
            grpData.TabIndex = 0;
            grpData.TabStop = false;
            grpData.Text = "Data";

            Controls.Add(grpData);
            Controls.Add(lstOpcao);
            Name = "DataRelParamUsc";
            Size = new Size(283, 187);
            grpData.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
