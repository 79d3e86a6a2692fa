/*
 * Collects a start and an end date for a report, with an optional checklist of named options and
 * an optional text field with a caption. Inicializar hides and empties both optional parts.
 * CriarOpcao fills the checklist from a dictionary, and CriarCampoTexto shows the text field under
 * a given title. The two optional parts occupy nearly the same area, so BringToFront decides which
 * one is on top.
 */
using System;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Components
{
	public partial class PeriodoRelParamUsc : UserControlCmp
	{
		#region Fields

		public Dictionary<string, bool> _OpcaoDic;

		#endregion

		#region Constructors
		public PeriodoRelParamUsc() : base()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties

		public DateTime DtInicio { get { return this.dtpDataInicio.Value; } }
		public DateTime DtFinal { get { return this.dtpDataFinal.Value; } }

		public Dictionary<string, bool> OpcaoDic
		{
			get
			{
				// Copies each item's current checked state back into the dictionary given to
				// CriarOpcao, keyed by the item's text, and returns that same dictionary instance.
				for (int i = 0; i < lstOpcao.Items.Count; i++)
				{
					string chave = Convert.ToString(lstOpcao.Items[i]);
					_OpcaoDic[chave] = lstOpcao.GetItemChecked(i);
				}
				return _OpcaoDic;
			}
		}

		public string CampoTexto
		{
			get
			{
				return txtCampoTexto.Text;
			}
			set
			{
				txtCampoTexto.Text = value;
			}
		}

		#endregion

		#region Methods

		public void Inicializar()
		{
			this.lstOpcao.Visible = false;
			this.lstOpcao.Clear();
			this.grpCampoTexto.Visible = false;
			this.txtCampoTexto.Text = "";
			dtpDataInicio.Focus();
		}

		public void CriarOpcao(Dictionary<string, bool> OpcaoDicNova)
		{
			_OpcaoDic = OpcaoDicNova;
			if (_OpcaoDic != null)
			{
				this.lstOpcao.Visible = true;
				this.lstOpcao.BringToFront();

				foreach (var calc in _OpcaoDic)
				{
					// Each entry's bool sets whether the item starts out checked.
					this.lstOpcao.Items.Add(calc.Key, calc.Value);
				}
			}
		}

		public void CriarCampoTexto(string Titulo)
		{
			this.grpCampoTexto.Text = Titulo;
			this.grpCampoTexto.Visible = true;
			this.grpCampoTexto.BringToFront();
		}

		#endregion
	}
}
