/*
 * Lets the user pick a month and a year for a report and returns the choice as numbers, as the
 * month's text and as one combined year-month integer. Inicializar fills both combo boxes from
 * helper tables sorted by id. Carregar then preselects the current year and month, so it must run
 * after the lists are loaded.
 */
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Components
{
	public partial class AnoMesRelParamUsc : UserControlCmp
	{
		#region Constructors
		public AnoMesRelParamUsc() : base()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		public short Mes
		{
			get
			{
				return System.Convert.ToInt16(cmbMes.SelectedValue);
			}
		}
		public string MesDesc
		{
			get
			{
				return cmbMes.Text;
			}
		}
		public int Ano
		{
			get
			{
				return System.Convert.ToInt32(cmbAno.SelectedValue);
			}
		}
		public int AnoMes
		{
			get
			{
				// Joins the year with the month padded to two digits: Ano 2024 and Mes 3 give
				// "2024" + "03", which is 202403.
				return System.Convert.ToInt32(System.Convert.ToString(Ano) + string.Format("{0:00}", Mes));
			}
		}
		#endregion

		#region Methods
		public void Inicializar()
		{
			System.Data.DataTable dtt = null;

			try
			{
				#region Meses
				dtt = FormatterHlp.Meses();
				dtt.DefaultView.Sort = "id ASC";
				cmbMes.LoadDataSource("descricao", "id", dtt, true, false);
				#endregion

				#region Anos
				dtt = FormatterHlp.Anos();
				dtt.DefaultView.Sort = "id ASC";
				cmbAno.LoadDataSource("descricao", "id", dtt, true, false);
				#endregion
			}
			finally
			{
				dtt = null;
			}
		}

		public void Carregar()
		{
			cmbAno.SelectedValue = System.DateTime.Now.Year;
			cmbMes.SelectedValue = (short)System.DateTime.Now.Month;
			cmbMes.Focus();
		}
		#endregion
	}
}
