/*
 * Drives BiometricHlp in several manufacturer modes with no real reader attached. Captures go in
 * through OnReceiveAction, and results come back through OnCapture, OnInnerAction, OnStart and
 * OnError. In the matching mode the helper loads a table of base64 templates and identifies each
 * capture against it. In the reader-side mode it passes on the identification carried in the input
 * array. Two tests start modes that need hardware or a native library, and check that the failure
 * arrives through an event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Devices
{
    public class BiometricHlpTests
    {
        /// <summary>
        /// Enrolled-person table as the callers build it, with the shared column names
        /// </summary>
        private static DataTable Tabela(params byte[][] Templates)
        {
            DataTable Tabela = new DataTable();
            Tabela.Columns.Add(IdentifierTemplateHlp.TEMPLATE_COL_ID, typeof(int));
            Tabela.Columns.Add(IdentifierTemplateHlp.TEMPLATE_COL_FIR, typeof(string));
            Tabela.Columns.Add(IdentifierTemplateHlp.TEMPLATE_COL_USERNAME, typeof(string));
            for (int Indice = 0; Indice < Templates.Length; Indice++)
            {
                // A null template is stored as an empty string. Ids run from 1 in row order, and
                // the tests use them as the expected capture id.
                Tabela.Rows.Add(Indice + 1, Templates[Indice] == null ? "" : Convert.ToBase64String(Templates[Indice]), "Pessoa " + (Indice + 1));
            }
            return Tabela;
        }

        /// <summary>
        /// The same seed gives the same 384 bytes, so a capture can reproduce a stored template
        /// exactly.
        /// </summary>
        private static byte[] Template(int Semente)
        {
            byte[] Bytes = new byte[384];
            new Random(Semente).NextBytes(Bytes);
            return Bytes;
        }

        private static BiometricHlp Suprema(DataTable Templates, List<object[]> Capturas)
        {
            // OnError rethrows, so any error reported while loading or matching fails the test.
            // The helper is started before it gets the templates.
            BiometricHlp Biometric = new BiometricHlp { Manufacturer = BiometricHlp.ManufacturerEnm.SUPREMA };
            Biometric.OnCapture += (Id, Hash, Estatistica, Ex) => Capturas.Add(new object[] { Id, Hash, Ex });
            Biometric.OnError += Ex => { throw Ex; };
            Biometric.Start();
            Biometric.LoadTemplates(Templates);
            return Biometric;
        }

        [Fact]
        public void SupremaIdentifiesTheStoredTemplateAndSkipsUnreadableRows()
        {
            List<object[]> Capturas = new List<object[]>();
            DataTable Templates = Tabela(Template(1), null, Template(3));
            // Row 2 now holds text that is not base64. The load must skip that row without
            // reporting it, because OnError would turn a report into a failure.
            Templates.Rows[1][IdentifierTemplateHlp.TEMPLATE_COL_FIR] = "não é base64";
            BiometricHlp Biometric = Suprema(Templates, Capturas);

            // The input is the base64 capture followed by an empty identifier.
            Biometric.OnReceiveAction(new[] { Convert.ToBase64String(Template(3)), "" });

            Assert.Single(Capturas);
            // Exactly one capture, matched to the third row's id, with no exception.
            Assert.Equal(3, Capturas[0][0]);
            Assert.Null(Capturas[0][2]);
        }

        [Fact]
        public void SupremaReportsNotFoundForAnUnknownCapture()
        {
            List<object[]> Capturas = new List<object[]>();
            List<string> Acoes = new List<string>();
            BiometricHlp Biometric = Suprema(Tabela(Template(1), Template(2)), Capturas);
            Biometric.OnInnerAction += Args => Acoes.Add(Args[0]);

            Biometric.OnReceiveAction(new[] { Convert.ToBase64String(Template(9)), "" });

            // An unmatched capture still raises OnCapture, with id 0 and a not-found exception,
            // and sends the single inner action {identify-invalid}.
            Assert.Equal(0, Capturas[0][0]);
            Assert.Equal("Cadastro não encontrado.", ((Exception)Capturas[0][2]).Message);
            Assert.Equal(new[] { "{identify-invalid}" }, Acoes);
        }

        [Fact]
        public void SupremaSearchesEveryTemplateOfALargeTable()
        {
            // More than ten templates takes the four-way search; every position must be reached.
            byte[][] Bytes = new byte[23][];
            for (int Indice = 0; Indice < Bytes.Length; Indice++)
            {
                Bytes[Indice] = Template(100 + Indice);
            }

            List<object[]> Capturas = new List<object[]>();
            BiometricHlp Biometric = Suprema(Tabela(Bytes), Capturas);
            // Each template in turn must return its own id (index plus one), so no part of the 23
            // rows is left out of the split search.
            for (int Indice = 0; Indice < Bytes.Length; Indice++)
            {
                Biometric.OnReceiveAction(new[] { Convert.ToBase64String(Bytes[Indice]), "" });
                Assert.Equal(Indice + 1, Capturas[Indice][0]);
            }
        }

        [Fact]
        public void LcEmbeddedPassesOnTheReadersIdentificationAndError()
        {
            List<object[]> Capturas = new List<object[]>();
            BiometricHlp Biometric = new BiometricHlp { Manufacturer = BiometricHlp.ManufacturerEnm.LC };
            Biometric.OnCapture += (Id, Hash, Estatistica, Ex) => Capturas.Add(new object[] { Id, Hash, Ex });
            Biometric.Start();

            // Here the array carries the hash and the reader's id. A third element is an error
            // message, which gives id 0 and an exception with that text.
            Biometric.OnReceiveAction(new[] { "abc", "42" });
            Biometric.OnReceiveAction(new[] { "abc", "x", "Dedo não reconhecido" });

            Assert.Equal(new object[] { 42, "abc", null }, Capturas[0]);
            Assert.Equal(0, Capturas[1][0]);
            Assert.Equal("Dedo não reconhecido", ((Exception)Capturas[1][2]).Message);
        }

        [Fact]
        public void NitgenWithoutReaderReportsSensorNotDetected()
        {
            Exception Recebida = null;
            ManualResetEvent Sinal = new ManualResetEvent(false);
            BiometricHlp Biometric = new BiometricHlp { Manufacturer = BiometricHlp.ManufacturerEnm.NITGEN };
            // OnStart arrives asynchronously, and the test waits up to 5 seconds for the event.
            // Only the first report is kept and signalled.
            Biometric.OnStart += Ex => { if (Recebida == null) { Recebida = Ex; Sinal.Set(); } };
            try
            {
                Biometric.Start();
                Assert.True(Sinal.WaitOne(5000));
            }
            finally
            {
                // Stop runs even when the wait fails, so the start attempt does not outlive the
                // test.
                Biometric.Stop();
            }

            Assert.NotNull(Recebida);
            Assert.Contains("SENSOR BIO NÃO DETECTADO", Recebida.Message);
        }

        [Fact]
        public void GriauleControlIsCreatedAndStartReportsTheMissingLibrary()
        {
            List<Exception> Erros = new List<Exception>();
            BiometricHlp Biometric = new BiometricHlp { Manufacturer = BiometricHlp.ManufacturerEnm.GRIAULE };
            Biometric.OnError += Ex => Erros.Add(Ex);

            // Creating the control reports no error. Only Start, which loads the native library,
            // fails, and it leaves UseStarted false.
            Assert.IsAssignableFrom<Control>(Biometric.OnSendAction());
            Assert.Empty(Erros);

            Biometric.Start();
            Assert.Contains("Fail to Initialize GrFingerX", Erros[0].Message);
            Assert.False(Biometric.UseStarted);
        }
    }
}
