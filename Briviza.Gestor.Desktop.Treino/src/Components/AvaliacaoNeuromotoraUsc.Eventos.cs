using System;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoNeuromotoraUsc : Library.Components.Desktop.Containers.UserControlCmp
    {
        public AvaliacaoNeuromotoraUsc()
        {
            InitializeComponent();
        }

        private void CalculaFlexiteste(short Nota)
        {
            //Faz com que as cores de fundo voltem as originais, para poder recalcular a cor conforme o critério do teste Flexiteste

            foreach (var lbl in new Library.Components.Windows.Common.LabelCustomCmp[]{
                lblMuitoPequeno,
                lblMuitoPequenoCol,
                lblPequeno,
                lblPequenoCol,
                lblMedioNegativo,
                lblMedioNegativoCol,
                lblMedioPositivo,
                lblMedioPositivoCol,
                lblGrande,
                lblGrandeCol,
                lblMuitoGrande,
                lblMuitoGrandeCol})
            {
                Library.Components.Windows.Common.LabelCmp Lbl = (Library.Components.Windows.Common.LabelCmp)lbl;
                Lbl.BackColor = System.Drawing.Color.Transparent;
                Lbl.ForeColor = System.Drawing.Color.Black;
            }


            if (Nota <= Convert.ToInt16(lblMuitoPequeno.Tag))
            {
                lblMuitoPequeno.BackColor = System.Drawing.Color.Red;
                lblMuitoPequeno.ForeColor = System.Drawing.Color.White;
                lblMuitoPequenoCol.BackColor = System.Drawing.Color.Red;
                lblMuitoPequenoCol.ForeColor = System.Drawing.Color.White;
            }
            else if (Nota > Convert.ToInt16(lblMuitoPequeno.Tag) && Nota <= Convert.ToInt16(lblPequeno.Tag))
            {
                lblPequeno.BackColor = System.Drawing.Color.DarkOrange;
                lblPequeno.ForeColor = System.Drawing.Color.Black;
                lblPequenoCol.BackColor = System.Drawing.Color.DarkOrange;
                lblPequenoCol.ForeColor = System.Drawing.Color.Black;
            }
            else if (Nota > Convert.ToInt16(lblPequeno.Tag) && Nota <= Convert.ToInt16(lblMedioNegativo.Tag))
            {
                lblMedioNegativo.BackColor = System.Drawing.Color.Khaki;
                lblMedioNegativo.ForeColor = System.Drawing.Color.Black;
                lblMedioNegativoCol.BackColor = System.Drawing.Color.Khaki;
                lblMedioNegativoCol.ForeColor = System.Drawing.Color.Black;
            }
            else if (Nota > Convert.ToInt16(lblMedioNegativo.Tag) && Nota <= Convert.ToInt16(lblMedioPositivo.Tag))
            {
                lblMedioPositivo.BackColor = System.Drawing.Color.Yellow;
                lblMedioPositivo.ForeColor = System.Drawing.Color.Black;
                lblMedioPositivoCol.BackColor = System.Drawing.Color.Yellow;
                lblMedioPositivoCol.ForeColor = System.Drawing.Color.Black;
            }
            else if (Nota > Convert.ToInt16(lblMedioPositivo.Tag) && Nota <= Convert.ToInt16(lblGrande.Tag))
            {
                lblGrande.BackColor = System.Drawing.Color.LightGreen;
                lblGrande.ForeColor = System.Drawing.Color.Black;
                lblGrandeCol.BackColor = System.Drawing.Color.LightGreen;
                lblGrandeCol.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                lblMuitoGrande.BackColor = System.Drawing.Color.LightGreen;
                lblMuitoGrande.ForeColor = System.Drawing.Color.Black;
                lblMuitoGrandeCol.BackColor = System.Drawing.Color.LightGreen;
                lblMuitoGrandeCol.ForeColor = System.Drawing.Color.Black;
            }

        }

        private void txtFlexBracoRepet_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                CalculaFlexaoBraco();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void txtFlexAbdRepet_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                CalculaFlexaoAbd();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void txtFlexSAAlcance_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                CalculaFlexaoSA();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private readonly short[] FaixaEtaria_FlexBracoM_15_19 = { 17, 22, 28, 38 }; //Máximo de 19 anos
        private readonly short[] FaixaEtaria_FlexBracoM_20_29 = { 16, 21, 28, 35 }; //Máximo de 29 anos
        private readonly short[] FaixaEtaria_FlexBracoM_30_39 = { 11, 16, 21, 29 };   //Máximo de 39 anos
        private readonly short[] FaixaEtaria_FlexBracoM_40_49 = { 9, 12, 16, 21 };   //Máximo de 49 anos
        private readonly short[] FaixaEtaria_FlexBracoM_50_59 = { 6, 9, 12, 20 };    //Máximo de 59 anos
        private readonly short[] FaixaEtaria_FlexBracoM_60_69 = { 4, 7, 10, 17 };    //Máximo de 69 anos

        private readonly short[] FaixaEtaria_FlexBracoF_15_19 = { 11, 17, 24, 32 }; //Máximo de 19 anos
        private readonly short[] FaixaEtaria_FlexBracoF_20_29 = { 9, 14, 20, 29 }; //Máximo de 29 anos
        private readonly short[] FaixaEtaria_FlexBracoF_30_39 = { 7, 12, 19, 26 };   //Máximo de 39 anos
        private readonly short[] FaixaEtaria_FlexBracoF_40_49 = { 4, 10, 14, 23 };   //Máximo de 49 anos
        private readonly short[] FaixaEtaria_FlexBracoF_50_59 = { 1, 6, 10, 20 };    //Máximo de 59 anos
        private readonly short[] FaixaEtaria_FlexBracoF_60_69 = { 1, 4, 11, 16 };    //Máximo de 69 anos

        private readonly short[] FaixaEtaria_FlexAbdM_15_19 = { 32, 37, 41, 47 }; //Máximo de 19 anos
        private readonly short[] FaixaEtaria_FlexAbdM_20_29 = { 28, 32, 36, 42 }; //Máximo de 29 anos
        private readonly short[] FaixaEtaria_FlexAbdM_30_39 = { 21, 26, 30, 35 }; //Máximo de 39 anos
        private readonly short[] FaixaEtaria_FlexAbdM_40_49 = { 16, 21, 25, 30 }; //Máximo de 49 anos
        private readonly short[] FaixaEtaria_FlexAbdM_50_59 = { 12, 17, 21, 25 }; //Máximo de 59 anos
        private readonly short[] FaixaEtaria_FlexAbdM_60_69 = { 6, 11, 16, 22 }; //Máximo de 69 anos

        private readonly short[] FaixaEtaria_FlexAbdF_15_19 = { 26, 31, 35, 41 }; //Máximo de 19 anos
        private readonly short[] FaixaEtaria_FlexAbdF_20_29 = { 20, 24, 30, 35 }; //Máximo de 29 anos
        private readonly short[] FaixaEtaria_FlexAbdF_30_39 = { 14, 19, 23, 28 }; //Máximo de 39 anos
        private readonly short[] FaixaEtaria_FlexAbdF_40_49 = { 6, 14, 19, 24 }; //Máximo de 49 anos
        private readonly short[] FaixaEtaria_FlexAbdF_50_59 = { 2, 4, 11, 18 }; //Máximo de 59 anos
        private readonly short[] FaixaEtaria_FlexAbdF_60_69 = { 1, 3, 11, 15 }; //Máximo de 69 anos

        private readonly short[] FaixaEtaria_FlexSAM_15_19 = { 23, 28, 33, 38 }; //Máximo de 19 anos
        private readonly short[] FaixaEtaria_FlexSAM_20_29 = { 24, 29, 33, 39 }; //Máximo de 29 anos
        private readonly short[] FaixaEtaria_FlexSAM_30_39 = { 22, 27, 32, 37 }; //Máximo de 39 anos
        private readonly short[] FaixaEtaria_FlexSAM_40_49 = { 17, 23, 28, 34 }; //Máximo de 49 anos
        private readonly short[] FaixaEtaria_FlexSAM_50_59 = { 15, 23, 27, 34 }; //Máximo de 59 anos
        private readonly short[] FaixaEtaria_FlexSAM_60_69 = { 14, 19, 24, 32 }; //Máximo de 69 anos

        private readonly short[] FaixaEtaria_FlexSAF_15_19 = { 28, 33, 37, 42 }; //Máximo de 19 anos
        private readonly short[] FaixaEtaria_FlexSAF_20_29 = { 27, 32, 36, 40 }; //Máximo de 29 anos
        private readonly short[] FaixaEtaria_FlexSAF_30_39 = { 26, 31, 35, 40 }; //Máximo de 39 anos
        private readonly short[] FaixaEtaria_FlexSAF_40_49 = { 24, 29, 33, 37 }; //Máximo de 49 anos
        private readonly short[] FaixaEtaria_FlexSAF_50_59 = { 24, 29, 32, 38 }; //Máximo de 59 anos
        private readonly short[] FaixaEtaria_FlexSAF_60_69 = { 22, 26, 30, 34 }; //Máximo de 69 anos

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void pctTeste1Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(1, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste1Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste2Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(2, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste2Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste3Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(3, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste3Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste4Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(4, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste4Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste5Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(5, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste5Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste6Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(6, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste6Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste7Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(7, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste7Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void pctTeste8Limite_Click(object sender, System.EventArgs e)
        {
            try
            {
                PreencherFlexiteste(8, (Library.Components.Windows.Common.PictureBoxCustomCmp)sender, lblTeste8Pontos);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }
    }
}
