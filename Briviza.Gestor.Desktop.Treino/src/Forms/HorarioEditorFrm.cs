/*
 * Collects a schedule interval: start and end times, plus either one optional weekday picked from
 * a combo or a set of weekdays ticked in a checked list, which the callers read back through the
 * public properties. The constructor picks the mode from its arguments, hides the controls of the
 * other mode and resizes the window to match. Day numbering is shared: Domingo is 1 through Sábado
 * 7, both in the combo index and in the digit strings.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms
{
    public partial class HorarioEditorFrm : BaseEditorFrm
    {

        /// <summary>
        /// Keys must match the checked-list item texts exactly, since Dias looks each checked item
        /// up here; the values give the digits used in day strings.
        /// </summary>
        private Dictionary<String, short> DiasDic = new Dictionary<String, short>()
        {
            { "Domingo", 1},
            { "Segunda", 2},
            { "Terça", 3},
            { "Quarta", 4},
            { "Quinta", 5},
            { "Sexta", 6},
            { "Sábado", 7},
        };

        public TimeSpan HoraInicio
        {
            get { return FormatterHlp.ConvertTextToTimeSpan(this.txtHrInicio.Text, "de início"); }
        }

        public TimeSpan HoraFinal
        {
            get { return FormatterHlp.ConvertTextToTimeSpan(this.txtHrFinal.Text, "final"); }
        }

        /// <summary>
        /// Combo index 0 is the blank item, so index 1..7 is already the day number (e.g. TERÇA at
        /// index 3 gives 3); with nothing chosen the result is 0.
        /// </summary>
        public Int16 Dia
        {
            get
            {
                Int16 dia = 0;

                if (this.cmbDia.SelectedIndex > 0)
                {
                    dia = Convert.ToInt16(this.cmbDia.SelectedIndex);
                }

                return dia;
            }
        }

        public String DiaDesc
        {
            get
            {
                String diaDesc = "";

                if (this.cmbDia.SelectedIndex > 0)
                {
                    diaDesc = this.cmbDia.Text;
                }

                return diaDesc;
            }
        }

        /// <summary>
        /// Concatenates one digit per checked day in list order, e.g. Segunda and Quarta checked
        /// give "24"; the same format is what the constructor accepts.
        /// </summary>
        public String Dias
        {
            get
            {
                String dias = "";
                foreach (Object item in this.lstDiasSemana.CheckedItems)
                {
                    dias += DiasDic[Convert.ToString(item)].ToString();
                }
                return dias;
            }
        }

        /// <summary>
        /// Each checked day becomes its first three letters uppercased plus a slash, e.g.
        /// "SEG/QUA/", with the trailing slash kept; no checked days give an empty string.
        /// </summary>
        public String DiasDesc
        {
            get
            {
                String diasDesc = "";
                foreach (Object item in this.lstDiasSemana.CheckedItems)
                {
                    diasDesc += Convert.ToString(item).Substring(0, 3).ToUpperInvariant() + "/";
                }
                return diasDesc.ToUpperInvariant();
            }
        }

        public Int16 NumAcesso
        {
            get
            {
                Int16 numAcesso = 0;
                if (this.txtHrInicio.IsFilled)
                {
                    numAcesso = Convert.ToInt16(this.txtNumAcesso.GetIntegerText(true));
                }
                return numAcesso;
            }
        }

        #region Construtores
        public HorarioEditorFrm() : this(false) { }

        public HorarioEditorFrm(bool UseDia) : this(UseDia, "") { }

        public HorarioEditorFrm(bool UseDia, String Dias) : this(UseDia, Dias, false) { }

        /// <summary>
        /// An empty Dias selects single-interval mode and returns early; a non-empty Dias needs
        /// UseDia true or the constructor throws.
        /// </summary>
        public HorarioEditorFrm(bool UseDia, String Dias, bool UseNumAcesso)
        {
            this.InitializeComponent();
            if (String.IsNullOrEmpty(Dias))
            {
                this.lblDia.Visible = UseDia;
                this.cmbDia.Visible = UseDia;
                this.lblDica.Visible = !UseDia;
                this.grpDias.Visible = false;
                this.MaximumSize = new System.Drawing.Size(287, 140);
                this.MinimumSize = this.MaximumSize;
                this.Size = this.MaximumSize;
                return;
            }

            if (!String.IsNullOrEmpty(Dias) & !UseDia)
            {
                throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.EXCEPT_INVALID_CONDITION);
            }

            this.lblDia.Visible = false;
            this.cmbDia.Visible = false;
            this.lblDica.Visible = true;
            this.grpDias.Visible = true;

            int i;
            for (i = 0; i < this.lstDiasSemana.Items.Count; i++)
            {
                this.lstDiasSemana.SetItemChecked(i, false);
            }

            // Only the characters 1 to 7 tick an item (digit minus one is the list index); any
            // other character is skipped, so "13x" ticks Domingo and Terça.
            foreach (var item in Dias)
            {
                if (!String.IsNullOrEmpty(Convert.ToString(item)) && "1234567".IndexOf(item) > -1)
                {
                    this.lstDiasSemana.SetItemChecked(Convert.ToInt32(Convert.ToString(item)) - 1, true);
                }
            }

            // The hint label sits over the Acessos box, so bringing it to front hides the access
            // count when it is not wanted.
            if (!UseNumAcesso)
            {
                this.lblSelDias.BringToFront();
            }

            this.MaximumSize = new System.Drawing.Size(287, 299);
            this.MinimumSize = this.MaximumSize;
            this.Size = this.MaximumSize;
        }
        #endregion

        /// <summary>
        /// Relabels the save action as Aplicar and resets both times to "00:00".
        /// </summary>
        protected override void Inicializar()
        {
            this.UseManterJanela = false;
            this.UseExibirMensagemSalvar = false;
            this.UseSalvarLista = true;
            this.mnuSalvar.Text = "Aplicar";
            this.FormActionType = FormActionTypeList.AdicionarSave;
            this.txtHrInicio.Text = "00:00";
            this.txtHrFinal.Text = "00:00";
            this.pnlBottom.Visible = false;
        }
        protected override void Preencher()
        {
            this.txtHrInicio.Focus();
            this.Refresh();
        }
    }
}
