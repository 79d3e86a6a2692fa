/*
 * Drives the body-composition step of a student assessment: eight rows, each with three
 * measurement boxes and an average box, plus a protocol combo and labels for BMI and body-fat
 * reference values. Preencher takes the identification and perimetry step controls, links each
 * row's boxes through their Tag arrays, writes the BMI band labels, zeroes every box and selects
 * the first protocol. Carregar then binds a student and a stored assessment and refreshes the
 * references. For a persisted record it also copies back the protocol, the fat percentages and all
 * 24 measures, then recomputes the eight averages and the prognosis. ShowControl refreshes the
 * references each time the control is displayed.
 */
using Briviza.Gestor.Library.Business;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoCompCorporalUsc : UserControlCmp
    {
        /// <summary>
        /// Set by Carregar and null until it runs; while AlunoEdit is null, Sexo returns an empty
        /// string and Idade returns 0.
        /// </summary>
        private AlunoAvaliacaoCompCorporalPst AlunoAvaliacaoCompCorporalEdit = null;
        private AlunoPst AlunoEdit = null;
        /// <summary>
        /// Sibling step controls handed in by Preencher. Peso, Altura and AlturaFormat read
        /// uscEtapa1 on every access, so they reflect its current entries rather than a copy taken
        /// earlier.
        /// </summary>
        private AvaliacaoIdentificacaoUsc uscEtapa1 = null;
        private AvaliacaoPerimetriaUsc uscEtapa4 = null;

        private string Sexo
        {
            get
            {
                return AlunoEdit == null ? "" : AlunoEdit.Sexo;
            }
        }

        /// <summary>
        /// Age comes from the student's "idade" attribute rather than a typed property.
        /// Convert.ToInt16 yields 0 for a null attribute but throws for text that is not a whole
        /// number within the Int16 range.
        /// </summary>
        private short Idade
        {
            get
            {
                return AlunoEdit == null ? (short)0 : Convert.ToInt16(AlunoEdit.Attributes["idade"]);
            }
        }

        /// <summary>
        /// The null-conditional and coalesce turn a missing identification step into 0, so reading
        /// this before Preencher gives 0 instead of a NullReferenceException; Altura works the same
        /// way.
        /// </summary>
        private float Peso
        {
            get
            {
                return uscEtapa1?.Peso ?? 0F;
            }
        }

        private float Altura
        {
            get
            {
                return uscEtapa1?.Altura ?? 0F;
            }
        }

        private string AlturaFormat
        {
            get
            {
                return uscEtapa1 == null ? "" : uscEtapa1.AlturaFormat;
            }
        }

        private float IMC = 0;

        private int[] FaixaPctGordura = null;

        /// <summary>
        /// Stores the sibling steps, then wires, labels and resets the controls. It ends by
        /// selecting protocol 0, so a control prepared here starts from a known blank state before
        /// Carregar fills it.
        /// </summary>
        public void Preencher(AvaliacaoIdentificacaoUsc uscEtapa1, AvaliacaoPerimetriaUsc uscEtapa4)
        {
            this.uscEtapa1 = uscEtapa1;
            this.uscEtapa4 = uscEtapa4;

            // Each average box's Tag lists the three measurement boxes of its row, in column
            // order.
            txtMedia1.Tag = new object[] { txtMedida1_1, txtMedida1_2, txtMedida1_3 };
            txtMedia2.Tag = new object[] { txtMedida2_1, txtMedida2_2, txtMedida2_3 };
            txtMedia3.Tag = new object[] { txtMedida3_1, txtMedida3_2, txtMedida3_3 };
            txtMedia4.Tag = new object[] { txtMedida4_1, txtMedida4_2, txtMedida4_3 };
            txtMedia5.Tag = new object[] { txtMedida5_1, txtMedida5_2, txtMedida5_3 };
            txtMedia6.Tag = new object[] { txtMedida6_1, txtMedida6_2, txtMedida6_3 };
            txtMedia7.Tag = new object[] { txtMedida7_1, txtMedida7_2, txtMedida7_3 };
            txtMedia8.Tag = new object[] { txtMedida8_1, txtMedida8_2, txtMedida8_3 };

            // From column 1 the whole row is reachable, because its Tag holds the other two
            // measurement boxes and the average. The column 2 and 3 boxes below point back only to
            // the average.
            txtMedida1_1.Tag = new object[] { txtMedida1_2, txtMedida1_3, txtMedia1 };
            txtMedida2_1.Tag = new object[] { txtMedida2_2, txtMedida2_3, txtMedia2 };
            txtMedida3_1.Tag = new object[] { txtMedida3_2, txtMedida3_3, txtMedia3 };
            txtMedida4_1.Tag = new object[] { txtMedida4_2, txtMedida4_3, txtMedia4 };
            txtMedida5_1.Tag = new object[] { txtMedida5_2, txtMedida5_3, txtMedia5 };
            txtMedida6_1.Tag = new object[] { txtMedida6_2, txtMedida6_3, txtMedia6 };
            txtMedida7_1.Tag = new object[] { txtMedida7_2, txtMedida7_3, txtMedia7 };
            txtMedida8_1.Tag = new object[] { txtMedida8_2, txtMedida8_3, txtMedia8 };

            txtMedida1_2.Tag = new object[] { txtMedia1 };
            txtMedida2_2.Tag = new object[] { txtMedia2 };
            txtMedida3_2.Tag = new object[] { txtMedia3 };
            txtMedida4_2.Tag = new object[] { txtMedia4 };
            txtMedida5_2.Tag = new object[] { txtMedia5 };
            txtMedida6_2.Tag = new object[] { txtMedia6 };
            txtMedida7_2.Tag = new object[] { txtMedia7 };
            txtMedida8_2.Tag = new object[] { txtMedia8 };

            txtMedida1_3.Tag = new object[] { txtMedia1 };
            txtMedida2_3.Tag = new object[] { txtMedia2 };
            txtMedida3_3.Tag = new object[] { txtMedia3 };
            txtMedida4_3.Tag = new object[] { txtMedia4 };
            txtMedida5_3.Tag = new object[] { txtMedia5 };
            txtMedida6_3.Tag = new object[] { txtMedia6 };
            txtMedida7_3.Tag = new object[] { txtMedia7 };
            txtMedida8_3.Tag = new object[] { txtMedia8 };

            lblGorduraPctIdeal.Text = "0,00";

            // Each label shows one band, and the lower end of a band is the previous bound plus
            // 0.1. For example, bounds of 18.5 and 24.9 make the normal band read "18.6 a 24.9",
            // with the decimal sign taken from the current culture. FaixaIMC needs at least five
            // entries or the indexing throws.
            lblBaixoPeso.Text = "Até " + string.Format("{0:#0.0}", FaixaIMC[0]);
            lblPesoNormal.Text = string.Format("{0:#0.0}", FaixaIMC[0] + 0.1) + " a " + string.Format("{0:#0.0}", FaixaIMC[1]);
            lblPreObeso.Text = string.Format("{0:#0.0}", FaixaIMC[1] + 0.1) + " a " + string.Format("{0:#0.0}", FaixaIMC[2]);
            lblObeso1.Text = string.Format("{0:#0.0}", FaixaIMC[2] + 0.1) + " a " + string.Format("{0:#0.0}", FaixaIMC[3]);
            lblObeso2.Text = string.Format("{0:#0.0}", FaixaIMC[3] + 0.1) + " a " + string.Format("{0:#0.0}", FaixaIMC[4]);
            lblObeso3.Text = "Acima de " + string.Format("{0:#0.0}", FaixaIMC[4] + 0.1);

            // Resets all 32 boxes; each box is handled on its own, so the order of the array does
            // not matter.
            foreach (var txtBox in new TextBoxCmp[] { txtMedida1_1, txtMedida1_2, txtMedida1_3, txtMedia1,
                txtMedida2_1, txtMedida2_2, txtMedida2_3, txtMedia2,
                txtMedida3_1, txtMedida3_2, txtMedida3_3, txtMedia3,
                txtMedida4_1, txtMedida4_2, txtMedida4_3, txtMedia4,
                txtMedida5_1, txtMedida5_2, txtMedida5_3, txtMedia5,
                txtMedida6_1, txtMedida6_2, txtMedida6_3, txtMedia6,
                txtMedida7_1, txtMedida7_2, txtMedida7_3, txtMedia7,
                txtMedida8_1, txtMedida8_2, txtMedida8_3, txtMedia8 })
            {
                // Only the average boxes match, since "Medida" does not contain the letters
                // "media" in sequence. Averages get "0.0" and measures get "0".
                if (txtBox.Name.IndexOf("media", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    txtBox.Text = "0.0";
                }
                else
                {
                    txtBox.Text = "0";
                }
            }

            // The combo index is set before ConfigurarProtocolo runs, so the call sees protocol 0
            // as the current choice.
            cmbProtocolo.SelectedIndex = 0;
            ConfigurarProtocolo();
        }

        private IContainer components;

        #region Designer

        private GroupBoxCmp groupBoxCmp1;
        private GroupBoxCmp groupBoxCmp12;
        private LabelCustomCmp lblObeso3;
        private LabelCustomCmp lblObeso3Col;
        private LabelCustomCmp lblObeso2Col;
        private LabelCustomCmp labelCustomCmp13;
        private LabelCustomCmp lblObeso1;
        private LabelCustomCmp lblObeso1Col;
        private LabelCustomCmp lblPreObeso;
        private LabelCustomCmp lblPreObesoCol;
        private LabelCustomCmp lblPesoNormal;
        private LabelCustomCmp lblPesoNormalCol;
        private LabelCustomCmp lblBaixoPeso;
        private LabelCmp lblImcInfo;
        private LabelCustomCmp lblBaixoPesoCol;
        private TextBoxCmp txtImc;
        private LabelCmp labelCmp27;
        private LabelCustomCmp lblObeso2;
        private GroupBoxCmp groupBoxCmp4;
        private ComboBoxCmp cmbProtocolo;
        private LabelCmp labelCmp5;
        private LabelCmp labelCmp7;
        private LabelCustomCmp labelCustomCmp4;
        /// <summary>
        /// txtMediaN holds the average of row N, and txtMedidaN_M is column M of row N, as the Tag
        /// wiring in Preencher shows.
        /// </summary>
        private TextBoxCmp txtMedia1;
        private LabelCustomCmp labelCustomCmp3;
        private TextBoxCmp txtMedida1_3;
        private LabelCustomCmp labelCustomCmp2;
        private TextBoxCmp txtMedida1_2;
        private LabelCustomCmp labelCustomCmp1;
        private TextBoxCmp txtMedida1_1;
        private GroupBoxCmp groupBoxCmp5;
        private LabelCustomCmp labelCustomCmp5;
        private TextBoxCmp txtMedida2_2;
        private LabelCmp labelCmp14;
        private TextBoxCmp txtMedia8;
        private TextBoxCmp txtMedida8_3;
        private TextBoxCmp txtMedida8_2;
        private TextBoxCmp txtMedida8_1;
        private LabelCmp labelCmp13;
        private TextBoxCmp txtMedia7;
        private TextBoxCmp txtMedida7_3;
        private TextBoxCmp txtMedida7_2;
        private TextBoxCmp txtMedida7_1;
        private TextBoxCmp txtMedida2_1;
        private LabelCmp labelCmp12;
        private TextBoxCmp txtMedida2_3;
        private TextBoxCmp txtMedia6;
        private TextBoxCmp txtMedia2;
        private TextBoxCmp txtMedida6_3;
        private LabelCmp labelCmp8;
        private TextBoxCmp txtMedida6_2;
        private TextBoxCmp txtMedida3_1;
        private TextBoxCmp txtMedida6_1;
        private TextBoxCmp txtMedida3_2;
        private LabelCmp labelCmp11;
        private TextBoxCmp txtMedida3_3;
        private TextBoxCmp txtMedia5;
        private TextBoxCmp txtMedia3;
        private TextBoxCmp txtMedida5_3;
        private LabelCmp labelCmp9;
        private TextBoxCmp txtMedida5_2;
        private TextBoxCmp txtMedida4_1;
        private TextBoxCmp txtMedida5_1;
        private TextBoxCmp txtMedida4_2;
        private LabelCmp labelCmp10;
        private TextBoxCmp txtMedida4_3;
        private TextBoxCmp txtMedia4;
        private GroupBoxCmp grpReferenciaGordura;
        private TextBoxCmp txtGorduraPctMedida;
        private LabelCustomCmp lblGorduraPctIdealCol;
        private LabelCustomCmp lblGorduraPctMedidaCol;
        private GroupBoxCmp groupBoxCmp7;
        private LabelCustomCmp lblExcelenteCol;
        private LabelCustomCmp lblMassaGorda;
        private LabelCustomCmp lblMassaMagra;
        private LabelCustomCmp lblRuimCol;
        private LabelCustomCmp lblAbaixoMediaCol;
        private LabelCustomCmp lblMediaCol;
        private LabelCustomCmp lblAcimaMediaCol;
        private LabelCustomCmp lblBomCol;
        private LabelCustomCmp lblPrognostico;
        private LabelCustomCmp lblMuitoRuimCol;
        private LabelCustomCmp lblMuitoRuim;
        private LabelCustomCmp lblRuim;
        private LabelCustomCmp lblAbaixoMedia;
        private LabelCustomCmp lblMedia;
        private LabelCustomCmp lblAcimaMedia;
        private LabelCustomCmp lblBom;
        private LabelCustomCmp lblExcelente;
        private GroupBoxCmp grpCircunferencia;
        private LabelCustomCmp lblAltura;
        private LabelCustomCmp lblPeso;
        private LabelCustomCmp labelCustomCmp6;
        private LabelCustomCmp lblRefProg;
        private GroupBoxCmp groupBoxCmp6;
        private LabelCustomCmp lblGorduraPctIdeal;

        #endregion

        /// <summary>
        /// CalcularReferencias runs before the base show on every display, not only in Carregar. It
        /// therefore sees the values uscEtapa1 holds at that moment, including weight and height
        /// entered after the last load.
        /// </summary>
        public override void ShowControl()
        {
            CalcularReferencias();
            base.ShowControl();
        }

        /// <summary>
        /// Replaces the bound student and assessment, then fills the boxes only for a persisted
        /// record. Passing a null assessment still swaps the student and refreshes the references.
        /// </summary>
        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoCompCorporalPst AlunoAvaliacaoCompCorporal)
        {
            AlunoAvaliacaoCompCorporalEdit = AlunoAvaliacaoCompCorporal;
            AlunoEdit = Aluno;

            // References are refreshed for the new student before the persisted-record check, so
            // they update even for a new assessment with no Id.
            CalcularReferencias();

            // Id > 0 marks a stored record. For null or a new record the boxes keep whatever they
            // already held, such as the zeros set by Preencher or values from an earlier call.
            if (AlunoAvaliacaoCompCorporal != null && AlunoAvaliacaoCompCorporal.Id > 0)
            {
                // The protocol enum value is used directly as the combo index, so the enum values
                // must follow the combo's item order. The protocol is selected and configured
                // before any measure is written.
                cmbProtocolo.SelectedIndex = Convert.ToInt32(AlunoAvaliacaoCompCorporal.TipoProtocolo);
                ConfigurarProtocolo();

                // Measured fat uses the box's own TextFormat, while the ideal value goes to a
                // label with a fixed one-decimal format.
                txtGorduraPctMedida.Text = string.Format(txtGorduraPctMedida.TextFormat, AlunoAvaliacaoCompCorporal.PctGorduraMedida);
                lblGorduraPctIdeal.Text = string.Format("{0:0.0}", AlunoAvaliacaoCompCorporal.PctGorduraIdeal);

                // Rows map to fixed sites: 1 Peitoral, 2 Abdominal, 3 Coxa, 4 Tricipital, 5
                // SupraIliaca, 6 SubEscapular, 7 AxilarMedial, 8 Panturrilha. The suffix 1, 2 or 3
                // of each property picks the column.
                txtMedida1_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.PeitoralMedida1);
                txtMedida2_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.AbdominalMedida1);
                txtMedida3_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.CoxaMedida1);
                txtMedida4_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.TricipitalMedida1);
                txtMedida5_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.SupraIliacaMedida1);
                txtMedida6_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.SubEscapularMedida1);
                txtMedida7_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.AxilarMedialMedida1);
                txtMedida8_1.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.PanturrilhaMedida1);

                txtMedida1_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.PeitoralMedida2);
                txtMedida2_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.AbdominalMedida2);
                txtMedida3_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.CoxaMedida2);
                txtMedida4_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.TricipitalMedida2);
                txtMedida5_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.SupraIliacaMedida2);
                txtMedida6_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.SubEscapularMedida2);
                txtMedida7_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.AxilarMedialMedida2);
                txtMedida8_2.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.PanturrilhaMedida2);

                txtMedida1_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.PeitoralMedida3);
                txtMedida2_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.AbdominalMedida3);
                txtMedida3_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.CoxaMedida3);
                txtMedida4_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.TricipitalMedida3);
                txtMedida5_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.SupraIliacaMedida3);
                txtMedida6_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.SubEscapularMedida3);
                txtMedida7_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.AxilarMedialMedida3);
                txtMedida8_3.Text = Convert.ToString(AlunoAvaliacaoCompCorporal.PanturrilhaMedida3);

                // Averages are recomputed only after all three columns of every row have been
                // written, so none of them is taken from a partly filled row.
                CalcularMediaMedida(txtMedia1);
                CalcularMediaMedida(txtMedia2);
                CalcularMediaMedida(txtMedia3);
                CalcularMediaMedida(txtMedia4);
                CalcularMediaMedida(txtMedia5);
                CalcularMediaMedida(txtMedia6);
                CalcularMediaMedida(txtMedia7);
                CalcularMediaMedida(txtMedia8);

                // The stored protocol is cast back to its enum for the prognosis, which runs last,
                // after the averages are in place.
                CalcularPrognostico((AvaliacaoCompCorporalProtocoloEnm)AlunoAvaliacaoCompCorporal.TipoProtocolo);
            }
        }
    }
}
