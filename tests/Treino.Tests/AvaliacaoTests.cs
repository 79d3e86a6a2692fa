using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Treino.Tests
{
    /// <summary>
    /// Assessment formulas of the Avaliacao*Usc steps, driven through their own screens (Xvfb).
    /// </summary>
    public class AvaliacaoTests
    {
        private static T Campo<T>(object Dono, string Nome)
        {
            return (T)Dono.GetType().GetField(Nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Dono);
        }

        private static void Texto(object Dono, string Nome, string Valor)
        {
            Campo<Control>(Dono, Nome).Text = Valor;
        }

        // Typed as the teacher does: into an open box, then the key is let go and the box is left.
        private static void Digitar(object Dono, string Nome, string Valor)
        {
            Control Caixa = Campo<Control>(Dono, Nome);
            Assert.True(Caixa.Enabled, Nome + " fechada");
            Caixa.Text = Valor;
            Evento(Caixa, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Evento(Caixa, "OnValidated", EventArgs.Empty);
        }

        private static void Evento(Control Caixa, string Metodo, EventArgs Args)
        {
            typeof(Control).GetMethod(Metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Caixa, new object[] { Args });
        }

        // The band labels among Nomes that are highlighted.
        private static IEnumerable<string> Destacados(object Dono, IEnumerable<string> Nomes)
        {
            return Nomes.Where(Nome => Campo<Control>(Dono, Nome).BackColor != Color.Transparent).ToList();
        }

        private static AlunoPst Aluno(string Sexo, int Idade)
        {
            DataTable Atributos = new DataTable();
            Atributos.Columns.Add("idade", typeof(int));
            return new AlunoPst { Sexo = Sexo, Attributes = Atributos.Rows.Add(Idade) };
        }

        // The steps sit in an editor window, which takes the errors their handlers report.
        private class Janela : BaseEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
            public T Etapa<T>(T Usc) where T : Control { Controls.Add(Usc); return Usc; }
        }

        [Fact]
        public void CompCorporal_ImcFromIdentificationAndFatReferenceByAge()
        {
            var Etapa1 = new AvaliacaoIdentificacaoUsc();
            var Etapa4 = new AvaliacaoPerimetriaUsc();
            var Comp = new AvaliacaoCompCorporalUsc();
            Texto(Etapa1, "txtPeso", "80");
            Texto(Etapa1, "txtAltura", "2");

            Comp.Preencher(Etapa1, Etapa4);
            Comp.CalcularReferencias();

            // 80 / 2² = 20.0; a student with no sex or age loaded falls in the women's up-to-25 table.
            Assert.Equal(string.Format("{0:##0.0}", 20.0f), Campo<Control>(Comp, "txtImc").Text);
            Assert.Equal(string.Format("{0:0.0}", 19f), Campo<Control>(Comp, "lblGorduraPctIdeal").Text);
        }

        // The coronary risk is the sum of the eight factor scores, and its band (the highlighted label)
        // follows the scale 11/17/24/31/40: the edges of the bands and a score typed wrong.
        [Fact]
        public void Coronariano_RiskIsTheSumOfTheFactorsInItsBand()
        {
            var Usc = new AvaliacaoCoronarianoUsc();
            string[] Fatores = { "txtRiscoIdade", "txtRiscoPeso", "txtRiscoTabagismo", "txtRiscoExerc", "txtRiscoColesterol", "txtRiscoSexo", "txtRiscoPressao", "txtRiscoHistFam" };
            foreach (var Caso in new[] { new { Pontos = new[] { 1, 1, 0, 1, 1, 1, 1, 0 }, Total = "6", Faixa = "lblRiscoMuitoBaixo" },
                                         new { Pontos = new[] { 2, 2, 2, 2, 2, 1, 1, 0 }, Total = "12", Faixa = "lblRiscoBaixo" },
                                         new { Pontos = new[] { 4, 4, 4, 4, 4, 4, 0, 0 }, Total = "24", Faixa = "lblRiscoMedia" },
                                         new { Pontos = new[] { 8, 7, 10, 8, 7, 7, 8, 8 }, Total = "63", Faixa = "lblRiscoMuitoAlto" } })
            {
                for (int i = 0; i < Fatores.Length; i++) Texto(Usc, Fatores[i], Caso.Pontos[i].ToString());
                Usc.CalcularRisco();
                Assert.Equal(Caso.Total, Campo<Control>(Usc, "txtRisco").Text);
                Assert.Equal(new[] { Caso.Faixa }, new[] { "lblRiscoMuitoBaixo", "lblRiscoBaixo", "lblRiscoMedia", "lblRiscoModerado", "lblRiscoAlto", "lblRiscoMuitoAlto" }
                    .Where(Nome => Campo<Control>(Usc, Nome).BackColor != System.Drawing.Color.Transparent));
            }
            Texto(Usc, "txtRiscoPeso", "x");
            Assert.ThrowsAny<Exception>(() => Usc.CalcularRisco());
        }

        // Each skinfold protocol of the combo, for 80 kg and 1,80 m: the sites it opens (by sex), the
        // body density of its published equation turned into fat % by Siri (4.95 / D - 4.5), the fat
        // mass in kg and the verdict against the ideal of the sex and age. Sites by row: 1 chest,
        // 2 abdomen, 3 thigh, 4 triceps, 5 suprailiac, 6 subscapular, 7 midaxillary; a reading typed
        // in the first box of a row is its average.
        [Fact]
        public void CompCorporal_EachProtocolGivesTheFatOfItsEquation()
        {
            foreach (var Caso in new[] {
                new { Protocolo = 1, Sexo = "F", Idade = 30, Dobras = "GorduraPctMedida:30", Prognostico = "EXCESSO DE GORDURA: 30,0% - 24,0kg" },
                // Guedes: log sum of triceps, suprailiac, abdomen (men) / thigh, suprailiac, subscapular (women).
                new { Protocolo = 2, Sexo = "M", Idade = 30, Dobras = "2:20 4:10 5:15", Prognostico = "EXCESSO DE GORDURA: 16,8% - 13,4kg" },
                new { Protocolo = 2, Sexo = "F", Idade = 30, Dobras = "3:25 5:15 6:12", Prognostico = "EXCESSO DE GORDURA: 23,5% - 18,8kg" },
                // Jackson-Pollock 3 sites: chest, abdomen, thigh (men) / triceps, suprailiac, thigh (women).
                new { Protocolo = 3, Sexo = "M", Idade = 30, Dobras = "1:10 2:20 3:15", Prognostico = "CARÊNCIA DE GORDURA: 13,6% - 10,9kg" },
                new { Protocolo = 3, Sexo = "F", Idade = 30, Dobras = "3:25 4:20 5:15", Prognostico = "EXCESSO DE GORDURA: 24,1% - 19,3kg" },
                new { Protocolo = 4, Sexo = "M", Idade = 30, Dobras = "1:10 2:20 3:15 4:10 5:15 6:12 7:8", Prognostico = "CARÊNCIA DE GORDURA: 13,2% - 10,6kg" },
                // Boileau (adolescents): triceps + subscapular.
                new { Protocolo = 5, Sexo = "M", Idade = 14, Dobras = "4:10 6:12", Prognostico = "EXCESSO DE GORDURA: 19,5% - 15,6kg" },
                // Weltman (obese women): abdominal circumference, height in cm and weight.
                new { Protocolo = 6, Sexo = "F", Idade = 30, Dobras = "2:100", Prognostico = "EXCESSO DE GORDURA: 41,8% - 33,4kg" },
                // Faulkner: triceps, subscapular, suprailiac and abdomen, linear.
                new { Protocolo = 7, Sexo = "M", Idade = 30, Dobras = "2:20 4:10 5:15 6:12", Prognostico = "CARÊNCIA DE GORDURA: 14,5% - 11,6kg" } })
            {
                using (var Host = new Janela())
                {
                    var Etapa1 = new AvaliacaoIdentificacaoUsc();
                    Texto(Etapa1, "txtPeso", "80");
                    Texto(Etapa1, "txtAltura", "1,80");
                    var Comp = Host.Etapa(new AvaliacaoCompCorporalUsc());
                    Comp.Preencher(Etapa1, new AvaliacaoPerimetriaUsc());
                    Comp.Carregar(Aluno(Caso.Sexo, Caso.Idade), null);
                    Campo<ComboBox>(Comp, "cmbProtocolo").SelectedIndex = Caso.Protocolo;
                    foreach (string[] Dobra in Caso.Dobras.Split(' ').Select(D => D.Split(':')))
                        Digitar(Comp, char.IsDigit(Dobra[0][0]) ? "txtMedida" + Dobra[0] + "_1" : "txt" + Dobra[0], Dobra[1]);

                    Assert.Equal(Caso.Prognostico, Campo<Control>(Comp, "lblPrognostico").Text);
                    Assert.Empty(Host.Erros);
                }
            }
        }

        // A stored seven-fold assessment that also holds a calf reading (row 8) reopens with the fat of
        // the seven sites alone: the same 13,2% and 10,6 kg as typed above.
        [Fact]
        public void CompCorporal_SevenFoldsLeaveTheCalfOut()
        {
            using (var Host = new Janela())
            {
                var Etapa1 = new AvaliacaoIdentificacaoUsc();
                Texto(Etapa1, "txtPeso", "80");
                Texto(Etapa1, "txtAltura", "1,80");
                var Comp = Host.Etapa(new AvaliacaoCompCorporalUsc());
                Comp.Preencher(Etapa1, new AvaliacaoPerimetriaUsc());
                Comp.Carregar(Aluno("M", 30), new AlunoAvaliacaoCompCorporalPst
                {
                    Id = 1, TipoProtocolo = 4,
                    PeitoralMedida1 = 10, PeitoralMedida2 = 10, PeitoralMedida3 = 10,
                    AbdominalMedida1 = 20, AbdominalMedida2 = 20, AbdominalMedida3 = 20,
                    CoxaMedida1 = 15, CoxaMedida2 = 15, CoxaMedida3 = 15,
                    TricipitalMedida1 = 10, TricipitalMedida2 = 10, TricipitalMedida3 = 10,
                    SupraIliacaMedida1 = 15, SupraIliacaMedida2 = 15, SupraIliacaMedida3 = 15,
                    SubEscapularMedida1 = 12, SubEscapularMedida2 = 12, SubEscapularMedida3 = 12,
                    AxilarMedialMedida1 = 8, AxilarMedialMedida2 = 8, AxilarMedialMedida3 = 8,
                    PanturrilhaMedida1 = 30, PanturrilhaMedida2 = 30, PanturrilhaMedida3 = 30
                });

                Assert.EndsWith(": 13,2% - 10,6kg", Campo<Control>(Comp, "lblPrognostico").Text);
                Assert.Empty(Host.Erros);
            }
        }

        // Each test the three combos offer, for a man of 40 and 80 kg: its panel is shown, its VO2max
        // equation (Cooper 12 min, Rockport mile, Astrand bike, Katch & McArdle and Balke steps) runs on
        // what is typed, the band of his age is highlighted and the protocol stored is the one shown.
        // The predicted VO2 (Bruce, active man) against the obtained gives the functional deficit.
        [Fact]
        public void CardioResp_EachProtocolGivesItsVo2AndTheDeficitAgainstThePredicted()
        {
            using (var Host = new Janela())
            {
                var Etapa1 = new AvaliacaoIdentificacaoUsc();
                Texto(Etapa1, "txtPeso", "80");
                var Cardio = Host.Etapa(new AvaliacaoCardioRespUsc());
                Cardio.Preencher(Etapa1);
                Cardio.Carregar(Aluno("M", 40), null);
                Campo<ComboBox>(Cardio, "cmbCondicaoAvaliado").SelectedIndex = 1;
                Campo<ComboBox>(Cardio, "cmbAlturaBancoBalke").SelectedIndex = 3;
                Assert.Equal("45,22", Campo<Control>(Cardio, "txtVOMaxPrev").Text);

                string[] Faixas = { "lblMuitoFraca", "lblFraca", "lblRegular", "lblBoa", "lblExcelente", "lblSuperior" };
                foreach (var Caso in new[] {
                    new { Combo = "cmbProtocoloPista", Indice = 1, Campos = "txtDistPerc=2100", Titulo = "Pista: Cooper (12 minutos)", Vo2 = "35,66", Faixa = "lblRegular" },
                    new { Combo = "cmbProtocoloPista", Indice = 2, Campos = "mskTempo=12:34 txtFreqCard=140", Titulo = "Pista: 1 Milha (1609 metros)", Vo2 = "47,23", Faixa = "lblExcelente" },
                    new { Combo = "cmbProtocoloBicicleta", Indice = 1, Campos = "txtCarga=100 txtFreq1=130 txtFreq2=132 txtFreq3=134 txtFreq4=136 txtFreq5=138", Titulo = "Bicicleta: Astrand (5 minutos)", Vo2 = "35,08", Faixa = "lblRegular" },
                    new { Combo = "cmbProtocoloBanco", Indice = 1, Campos = "txtFreqCardKatch=150", Titulo = "Banco: Katch & McArdle", Vo2 = "48,33", Faixa = "lblSuperior" },
                    new { Combo = "cmbProtocoloBanco", Indice = 2, Campos = "txtSubidaBancoBalke=20", Titulo = "Banco: Balke", Vo2 = "29,44", Faixa = "lblMuitoFraca" } })
                {
                    Campo<ComboBox>(Cardio, Caso.Combo).SelectedIndex = Caso.Indice;
                    foreach (string[] Item in Caso.Campos.Split(' ').Select(C => C.Split('=')))
                        Digitar(Cardio, Item[0], Item[1]);

                    Assert.Equal(Caso.Titulo, Campo<Control>(Cardio, "grpProtocolo").Text);
                    Assert.Equal(Caso.Vo2, Campo<Control>(Cardio, "txtVOMaxObtido").Text);
                    Assert.Equal(new[] { Caso.Faixa }, Destacados(Cardio, Faixas));
                    Assert.Equal(Caso.Titulo, new[] { "", "Pista: Cooper (12 minutos)", "Pista: 1 Milha (1609 metros)", "Bicicleta: Astrand (5 minutos)", "Banco: Katch & McArdle", "Banco: Balke" }[Cardio.Salvar().Protocolo]);
                }
                // (45,22 - 29,44) / 45,22: a mild deficit.
                Assert.Equal("34,9", Campo<Control>(Cardio, "txtDeficit").Text);
                Assert.Equal(new[] { "lblDeficitLeve" }, Destacados(Cardio, new[] { "lblSemDeficit", "lblDeficitLeve", "lblDeficitModerado", "lblDeficitRelevante", "lblDeficitExtremo" }));
                Assert.Empty(Host.Erros);
            }
        }

        // Push-ups, sit-ups and sit-and-reach are banded by the table of the student's sex and age. The
        // flexitest adds the score of the box picked on each movement (a second click takes it back,
        // another box of the movement replaces it) and bands the total.
        [Fact]
        public void Neuromotora_TestsAreBandedBySexAndAgeAndTheFlexitestAddsItsMovements()
        {
            string[] Faixas = (from Teste in new[] { "Braco", "Abd", "SA" } from Faixa in new[] { "Fraco", "Regular", "Medio", "Bom", "Excel" } select "lblFlex" + Teste + Faixa).ToArray();
            foreach (var Caso in new[] {
                new { Sexo = "M", Idade = 35, Repeticoes = new[] { "25", "40", "20" }, Faixas = new[] { "lblFlexBracoBom", "lblFlexAbdExcel", "lblFlexSAFraco" } },
                new { Sexo = "F", Idade = 45, Repeticoes = new[] { "12", "14", "30" }, Faixas = new[] { "lblFlexBracoMedio", "lblFlexAbdRegular", "lblFlexSAMedio" } } })
            {
                using (var Host = new Janela())
                {
                    var Neuro = Host.Etapa(new AvaliacaoNeuromotoraUsc());
                    Neuro.Carregar(Aluno(Caso.Sexo, Caso.Idade), null);
                    Digitar(Neuro, "txtFlexBracoRepet", Caso.Repeticoes[0]);
                    Digitar(Neuro, "txtFlexAbdRepet", Caso.Repeticoes[1]);
                    Digitar(Neuro, "txtFlexSAAlcance", Caso.Repeticoes[2]);
                    Assert.Equal(Caso.Faixas, Destacados(Neuro, Faixas));

                    string[] Flexiteste = { "lblMuitoPequeno", "lblPequeno", "lblMedioNegativo", "lblMedioPositivo", "lblGrande", "lblMuitoGrande" };
                    foreach (string Caixa in new[] { "pctTeste1Limite3", "pctTeste2Limite4", "pctTeste3Limite2", "pctTeste4Limite3", "pctTeste5Limite4" })
                        Evento(Campo<Control>(Neuro, Caixa), "OnClick", EventArgs.Empty);
                    Assert.Equal("16", Campo<Control>(Neuro, "lblNotaFlex").Text);
                    Assert.Equal(new[] { "lblMedioNegativo" }, Destacados(Neuro, Flexiteste));

                    Evento(Campo<Control>(Neuro, "pctTeste2Limite4"), "OnClick", EventArgs.Empty);
                    Evento(Campo<Control>(Neuro, "pctTeste1Limite1"), "OnClick", EventArgs.Empty);
                    Assert.Equal(new[] { "lblPequeno" }, Destacados(Neuro, Flexiteste));
                    AlunoAvaliacaoNeuromotoraPst Salvo = Neuro.Salvar();
                    Assert.Equal(new short[] { 10, 1, 0, 2 }, new[] { Salvo.FlexitesteTotal, Salvo.FlexitesteMovimento1, Salvo.FlexitesteMovimento2, Salvo.FlexitesteMovimento3 });
                    Assert.Empty(Host.Erros);
                }
            }
        }

        // The waist/hip ratio is banded by the table of the student's sex and age, the abdominal
        // circumference by the cut-offs of the sex (94/102 cm men, 80/88 cm women); a stored assessment
        // reopens with the same bands.
        [Fact]
        public void Perimetria_WaistHipRatioAndAbdomenAreBandedBySexAndAge()
        {
            string[] Faixas = { "lblRiscoCinturaQuadrilBaixo", "lblRiscoCinturaQuadrilModerado", "lblRiscoCinturaQuadrilAlto", "lblRiscoCinturaQuadrilMuitoAlto", "lblRiscoCircunfAbdminalElevado", "lblRiscoCircunfAbdminalMuitoElevado" };
            foreach (var Caso in new[] {
                new { Sexo = "M", Idade = 45, Medidas = new[] { "90", "100", "100" }, Razao = "0,90", Faixas = new[] { "lblRiscoCinturaQuadrilModerado", "lblRiscoCircunfAbdminalElevado" } },
                new { Sexo = "F", Idade = 25, Medidas = new[] { "70", "100", "90" }, Razao = "0,70", Faixas = new[] { "lblRiscoCinturaQuadrilBaixo", "lblRiscoCircunfAbdminalMuitoElevado" } } })
            {
                using (var Host = new Janela())
                {
                    AlunoPst Avaliado = Aluno(Caso.Sexo, Caso.Idade);
                    var Peri = Host.Etapa(new AvaliacaoPerimetriaUsc());
                    Peri.Preencher();
                    Peri.Carregar(Avaliado, null);
                    Digitar(Peri, "txtCintura", Caso.Medidas[0]);
                    Digitar(Peri, "txtQuadril", Caso.Medidas[1]);
                    Digitar(Peri, "txtAbdomen", Caso.Medidas[2]);
                    Assert.Equal(Caso.Razao, Campo<Control>(Peri, "txtRiscoCinturaQuadril").Text);
                    Assert.Equal(Caso.Faixas, Destacados(Peri, Faixas));

                    AlunoAvaliacaoPerimetriaPst Salvo = Peri.Salvar();
                    Salvo.Id = 1;
                    var Reaberta = Host.Etapa(new AvaliacaoPerimetriaUsc());
                    Reaberta.Preencher();
                    Reaberta.Carregar(Avaliado, Salvo);
                    Assert.Equal(Caso.Faixas, Destacados(Reaberta, Faixas));
                    Assert.Empty(Host.Erros);
                }
            }
        }

        // PAR-Q: a "yes" marks its question red and a "no" green, each question stores its "yes", and
        // a stored questionnaire reopens with the same answers and marks.
        [Fact]
        public void Parq_EachYesIsMarkedAndStored()
        {
            bool[] Sim = { false, false, true, false, false, true, false };
            using (var Host = new Janela())
            {
                var Parq = Host.Etapa(new AvaliacaoParqUsc());
                Parq.Carregar(Aluno("F", 30), null);
                for (int i = 1; i <= 7; i++) Campo<RadioButton>(Parq, "rbtRespSim" + i).Checked = true;
                for (int i = 1; i <= 7; i++) Campo<RadioButton>(Parq, (Sim[i - 1] ? "rbtRespSim" : "rbtRespNao") + i).Checked = true;

                AlunoAvaliacaoParqPst Salvo = Parq.Salvar();
                Assert.Equal(Sim, new[] { Salvo.ProblemaCoracao, Salvo.DorPeito, Salvo.DorPeitoUltimoMes, Salvo.Desmaio, Salvo.ProblemaOsseo, Salvo.Medicamento, Salvo.Impedimento });
                Salvo.Id = 1;
                var Reaberta = Host.Etapa(new AvaliacaoParqUsc());
                Reaberta.Carregar(Aluno("F", 30), Salvo);
                foreach (var Usc in new[] { Parq, Reaberta })
                {
                    Assert.Equal(Sim.Select(S => S ? Color.Red : Color.Lime), Enumerable.Range(1, 7).Select(i => Campo<Control>(Usc, "pnlResp" + i).BackColor));
                    Assert.Equal(Sim.Select(S => !S), Enumerable.Range(1, 7).Select(i => Campo<RadioButton>(Usc, "rbtRespNao" + i).Checked));
                }
                Assert.Empty(Host.Erros);
            }
        }

        // Posture: a photo taken and accepted is stored as a new file of its view, a view left alone
        // stores none, and a photo removed marks the stored file of the view for removal. The
        // camera's preview releases each frame it replaces.
        [Fact]
        public void Postural_AnAcceptedPhotoIsANewFileAndARemovedOneIsMarkedForRemoval()
        {
            TreinoTests.Sessao();
            using (var Host = new Janela())
            {
                var Postural = Host.Etapa(new AvaliacaoPosturalUsc());
                Postural.Preencher();
                Postural.Carregar(Aluno("F", 30), null);
                Host.Show();
                Evento(Campo<Control>(Postural, "btnAdicionarImagem1"), "OnClick", EventArgs.Empty);
                Image Quadro = null;
                for (DateTime Limite = DateTime.Now.AddSeconds(15); (Quadro == null || Campo<PictureBox>(Postural, "pctImagem1").Image == Quadro) && DateTime.Now < Limite; System.Threading.Thread.Sleep(20)) { Application.DoEvents(); Quadro = Quadro ?? Campo<PictureBox>(Postural, "pctImagem1").Image; }
                Assert.Throws<ArgumentException>(() => Quadro.Width);
                Campo<PictureBox>(Postural, "pctImagem1").Image = new Bitmap(640, 480);
                Evento(Campo<Control>(Postural, "btnAceitarImagem1"), "OnClick", EventArgs.Empty);
                AlunoAvaliacaoPosturalPst Salvo = Postural.Salvar();
                Assert.True(Salvo.FotoVistaAnterior.IsNewFile);
                Assert.StartsWith("avlimgant-", Salvo.FotoVistaAnterior.Nome);
                Assert.True(Salvo.FotoVistaAnterior.FileObject.Exists);
                Assert.Null(Salvo.FotoVistaPosterior);

                Evento(Campo<Control>(Postural, "btnRemoverImagem1"), "OnClick", EventArgs.Empty);
                Assert.True(Postural.Salvar().FotoVistaAnterior.IsRemoveOnly);
                Assert.Empty(Host.Erros);
            }
        }

        // The host shows the step of the tab opened: the body composition takes the weight and height
        // typed in the identification.
        [Fact]
        public void Editor_BodyCompositionTakesTheWeightTypedInTheIdentification()
        {
            TreinoTests.Sessao();
            using (var Editor = new Briviza.Gestor.Desktop.Treino.Forms.Avaliacao.AvaliacaoEditorFrm { AlunoEdit = new AlunoPst(3) })
            {
                Editor.Show();
                Texto(Editor.uscIdentificacao, "txtPeso", "80");
                Texto(Editor.uscIdentificacao, "txtAltura", "2");
                Campo<TabControl>(Editor, "tabEtapas").SelectedIndex = 4;
                Assert.Equal("20,0", Campo<Control>(Editor.uscCompCorporal, "txtImc").Text);
            }
        }
    }
}
