/*
 * Checks ObterDivisaoTreinoAtual against a fixed clock. A split last done 23 hours ago comes back
 * upper-cased. An empty split gives "A". A split never done keeps its value.
 */
using System;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Xunit;

namespace Gestor.Tests.Business
{
    public class AlunoFichaTreinoPstTests
    {
        [Fact]
        public void DivisaoAtualRepeatsTheLastSplitWithin24Hours()
        {
            AlunoFichaTreinoPst Ficha = new AlunoFichaTreinoPst();
            DateTime Agora = new DateTime(2024, 3, 10, 18, 0, 0);

            Assert.Equal("B", Ficha.ObterDivisaoTreinoAtual(1, "b", Agora.AddHours(-23), Agora));
            Assert.Equal("A", Ficha.ObterDivisaoTreinoAtual(1, "", Agora.AddHours(-2), Agora));
            // Never done before: the last split stays, whatever the time.
            Assert.Equal("C", Ficha.ObterDivisaoTreinoAtual(1, "C", DateTime.MinValue, Agora));
        }
    }
}
