using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    /// <summary>
    /// Controle do usuário que implementa os testes
    /// de avaliação cardiorrespiratória máxima.
    /// </summary>
    public partial class AvaliacaoCardioRespUsc : UserControlCmp
    {
        /// <summary>
        /// Formato a ser usado nos campos com resultados dos testes
        /// </summary>
        private readonly string TextFormat = "{0:##0.0}";

        /// <summary>
        /// Faixas etárias e VOMs relativos aos indivíduos masculinos respectivos
        /// no teste de band & bike de Astrand e Rhyming (1954).
        /// </summary>
        private readonly float[] FaixaEtariaVOM_13_19 = { 035.4f, 037.8f, 044.8f, 050.6f, 055.7f };
        /// <summary>
        /// Each row holds five values that rise from left to right, so the row works as a set of
        /// ordered cut points. Every age band from 13 to 60 and over has this same five-value
        /// shape.
        /// </summary>
        private readonly float[] FaixaEtariaVOM_20_29 = { 032.5f, 035.8f, 042.3f, 047.7f, 051.9f };
        private readonly float[] FaixaEtariaVOM_30_39 = { 031.1f, 035.4f, 042.3f, 044.8f, 049.5f };
        private readonly float[] FaixaEtariaVOM_40_49 = { 029.6f, 033.2f, 038.7f, 043.7f, 048.1f };
        private readonly float[] FaixaEtariaVOM_50_59 = { 025.8f, 030.5f, 035.4f, 040.5f, 045.4f };
        private readonly float[] FaixaEtariaVOM_60_XX = { 020.0f, 025.3f, 031.8f, 036.1f, 044.3f };

        /// <summary>
        /// Faixas etárias e VOMs relativos aos indivíduos femininos respectivos
        /// no teste de band & bike de Astrand e Rhyming (1954).
        /// </summary>
        private readonly float[] FaixaEtariaVOF_13_19 = { 024.7f, 031.1f, 035.2f, 040.1f, 043.0f };
        /// <summary>
        /// The female rows use the same five-value ascending layout and the same age bands as the
        /// male rows, so a given index means the same position for either sex.
        /// </summary>
        private readonly float[] FaixaEtariaVOF_20_29 = { 023.3f, 028.7f, 032.7f, 037.0f, 040.8f };
        private readonly float[] FaixaEtariaVOF_30_39 = { 022.4f, 026.4f, 032.5f, 035.2f, 038.7f };
        private readonly float[] FaixaEtariaVOF_40_49 = { 020.4f, 024.0f, 028.7f, 033.4f, 037.0f };
        private readonly float[] FaixaEtariaVOF_50_59 = { 018.8f, 022.2f, 026.4f, 031.1f, 035.4f };
        private readonly float[] FaixaEtariaVOF_60_XX = { 016.8f, 019.7f, 024.2f, 027.8f, 031.1f };

        /// <summary>
        /// Faixas etárias e VOMs relativos aos indivíduos masculinos respectivos
        /// no teste de flexão de cotovelos de Kachkatch (1973).
        /// </summary>
        private readonly short[] FaixaEtariaKatchM_15_19 = { 043, 053, 057, 059 };
        /// <summary>
        /// These rows hold four ascending values, not five, and the first band starts at 15 rather
        /// than 13. Code that reads them must not reuse the index range or age bands of the VOM
        /// tables.
        /// </summary>
        private readonly short[] FaixaEtariaKatchM_20_29 = { 039, 042, 051, 056 };
        private readonly short[] FaixaEtariaKatchM_30_39 = { 037, 041, 045, 047 };
        private readonly short[] FaixaEtariaKatchM_40_49 = { 033, 036, 039, 041 };
        private readonly short[] FaixaEtariaKatchM_50_59 = { 030, 033, 035, 037 };
        private readonly short[] FaixaEtariaKatchM_60_XX = { 024, 026, 028, 030 };

        /// <summary>
        /// Faixas etárias e VOMs relativos aos indivíduos femininos respectivos
        /// no teste de flexão de cotovelos de Kachkatch (1973).
        /// </summary>
        private readonly short[] FaixaEtariaKatchF_15_19 = { 034, 037, 039, 042 };
        /// <summary>
        /// These rows follow the same four-value ascending layout and age bands as the male Katch
        /// rows.
        /// </summary>
        private readonly short[] FaixaEtariaKatchF_20_29 = { 031, 034, 036, 039 };
        private readonly short[] FaixaEtariaKatchF_30_39 = { 029, 030, 033, 036 };
        private readonly short[] FaixaEtariaKatchF_40_49 = { 023, 025, 031, 034 };
        private readonly short[] FaixaEtariaKatchF_50_59 = { 021, 024, 026, 029 };
        private readonly short[] FaixaEtariaKatchF_60_XX = { 018, 020, 022, 024 };

        /// <summary>
        /// Construtor do controle do usuário.
        /// </summary>
        public AvaliacaoCardioRespUsc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Eventos de pressionamento de teclas. Existe um método para cada caixa de texto
        /// que receberá os resultados dos testes e utilidades.
        /// </summary>
        #region TextBox KeyUp Events
        /// <summary>
        /// Evento que libera a camada de controle para determinar o VOM obtido
        /// a partir da FC e do tempo informados no teste de uma milha.
        /// </summary>
        private void txtFreqCard_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires on every key release, including keys that leave the text unchanged, so
            // the calculation can run on half-typed input. The catch keeps a failed parse or
            // calculation inside this handler instead of letting it escape the event.
            try
            {
                // Retorna o valor do VO2Máx teórico alcançado nesta prova de movimento
                UmaMilha_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Evento que libera a camada de controle para determinar o VOM obtido
        /// a partir da FC e do tempo informados no teste de uma milha.
        /// </summary>
        private void mskTempo_KeyUp(object sender, KeyEventArgs e)
        {
            // The time field and the heart rate field call the same calculation, so the result
            // always reflects whichever of the two was edited last.
            try
            {
                // Retorna o valor do VO2Máx teórico alcançado nesta prova de movimento
                UmaMilha_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Evento que libera a camada de controle para determinar o VOM obtido
        /// a partir da FC e da carga informadas no movimento de bicicleta de
        /// astrand e rhyming.
        /// </summary>
        private void txtCarga_KeyUp(object sender, KeyEventArgs e)
        {
            // Load and heart rate both drive the bicycle calculation, and a change to either one
            // refreshes the result.
            try
            {
                // Retorna o valor do VO2Máx teórico alcançado nesta prova de movimento
                Astrand_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Evento que libera a camada de controle para determinar o VOM obtido
        /// a partir da FC e da carga informadas no movimento de bicicleta de
        /// astrand e rhyming.
        /// </summary>
        private void txtFreq_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Retorna o valor do VO2Máx teórico alcançado nesta prova de movimento
                Astrand_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Evento que libera a camada de controle para determinar o VOM obtido
        /// a partir da FC informada no movimento de Katch.
        /// </summary>
        private void txtFreqCardKatch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only this heart rate field triggers the Katch recalculation.
                Katch_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }
        #endregion

        #region ComboBox Events
        /// <summary>
        /// Evento que libera a camada de controle para exibir o VOM obtido
        /// a partir do número de degraus que um cliente consegue subir
        /// em um determinado tempo. Este teste é chamado de Balke.
        /// </summary>
        private void cmbAlturaBancoBalke_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the bench height recalculates using the step count already entered, so the
            // result matches both inputs.
            try
            {
                // Retorna o valor do VO2Máx teórico alcançado nesta prova de movimento
                Balke_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }
        #endregion

        #region Teste Step LeMura, McArdle e Katch
        /// <summary>
        /// Se o campo que informa o número de subidas cumprido se alterar, então
        /// é chamado o método que calcula o VOM obtido pelos critérios 
        /// estabelecidos em Balke_CalcularVOMaxObtido.
        /// </summary>
        private void txtSubidaBancoBalke_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // This is the same calculation the bench height combo triggers, so editing either
                // input updates the result.
                Balke_CalcularVOMaxObtido();
            }
            catch (Exception exception)
            {
                ExceptHandler(exception);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Limpa os recursos de componentes utilizados e finaliza a execução
        /// deste estado do controle do usuário.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field is null when the designer added no components, and this check
            // avoids a null dereference. The call to base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
