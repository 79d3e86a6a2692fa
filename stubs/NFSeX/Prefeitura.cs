// Part of the NFS-e stand-ins (NFSeX here; NFSeRecifeService and GatewayWsv's NFS-e operations
// link this file): the city's NFS-e service as a test environment of it works, issuing test notes
// of its own and sending nothing anywhere. Each provider (CNPJ and municipal registration) keeps
// its notes in a file under the temp folder, a line each: series, RPS, note number, verification
// code, situation. A note takes the provider's next number and a code derived from the RPS; an RPS
// without the taker's name or document, or without a value above zero, is refused with the reason.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Gestor.Stubs.NFSe
{
    internal class Nota
    {
        public string Serie, Rps, Numero, Codigo, Situacao;
    }

    internal static class Prefeitura
    {
        /// <summary>
        /// Why the city refuses an RPS with these taker and value, or null when it doesn't.
        /// </summary>
        public static string Criticar(string Tomador, string Documento, string Valor)
        {
            if (string.IsNullOrWhiteSpace(Tomador)) return "Razão social do tomador não informada.";
            if (string.IsNullOrWhiteSpace(Documento)) return "CPF/CNPJ do tomador não informado.";
            decimal Total;
            if (!decimal.TryParse(Valor, NumberStyles.Number, CultureInfo.InvariantCulture, out Total) || Total <= 0) return "Valor dos serviços deve ser maior que zero.";
            return null;
        }

        /// <summary>
        /// A new note for the RPS. Throws with the reason when refused (also when the RPS already has one).
        /// </summary>
        public static Nota Emitir(string Cnpj, string Im, string Serie, string Rps, string Tomador, string Documento, string Valor)
        {
            string Motivo = Criticar(Tomador, Documento, Valor);
            if (Motivo != null) throw new ArgumentException(Motivo);
            return Alterar(Cnpj, Im, Notas =>
            {
                Nota N = Notas.LastOrDefault(X => X.Serie == Serie && X.Rps == Rps && X.Situacao == "AUTORIZADA");
                if (N != null) throw new ArgumentException("Já existe um RPS informado com este número e série (NFS-e " + N.Numero + ").");
                string Numero = Convert.ToString(Notas.Select(X => long.Parse(X.Numero)).DefaultIfEmpty(0).Max() + 1);
                using (SHA1 Hash = SHA1.Create())
                {
                    byte[] Bytes = Hash.ComputeHash(Encoding.UTF8.GetBytes(Cnpj + "|" + Im + "|" + Serie + "|" + Rps + "|" + Numero));
                    N = new Nota { Serie = Serie, Rps = Rps, Numero = Numero, Codigo = BitConverter.ToString(Bytes, 0, 4).Replace("-", ""), Situacao = "AUTORIZADA" };
                }
                Notas.Add(N);
                return N;
            });
        }

        /// <summary>
        /// The last note of the RPS, or null.
        /// </summary>
        public static Nota Consultar(string Cnpj, string Im, string Serie, string Rps)
        {
            return Alterar(Cnpj, Im, Notas => Notas.LastOrDefault(X => X.Serie == Serie && X.Rps == Rps));
        }

        /// <summary>
        /// Cancels an issued note. Throws with the reason when there is none to cancel.
        /// </summary>
        public static Nota Cancelar(string Cnpj, string Im, string Numero)
        {
            return Alterar(Cnpj, Im, Notas =>
            {
                Nota N = Notas.FirstOrDefault(X => X.Numero == Numero) ?? throw new ArgumentException("NFS-e " + Numero + " não encontrada para o prestador.");
                if (N.Situacao == "CANCELADA") throw new ArgumentException("NFS-e " + Numero + " já está cancelada.");
                N.Situacao = "CANCELADA";
                return N;
            });
        }

        // Reads the provider's notes, runs Acao on them and writes them back, holding the file
        // meanwhile so that the GatewayWsv stand-in and the unit's task number one after the other.
        private static Nota Alterar(string Cnpj, string Im, Func<List<Nota>, Nota> Acao)
        {
            string Pasta = Path.Combine(Path.GetTempPath(), "gestor-nfse");
            Directory.CreateDirectory(Pasta);
            string Arquivo = Path.Combine(Pasta, string.Concat((Cnpj + "-" + Im).Where(char.IsLetterOrDigit)) + ".txt");
            for (int Tentativa = 0; ; Tentativa++)
            {
                try
                {
                    using (FileStream Fs = new FileStream(Arquivo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                    {
                        List<Nota> Notas = new List<Nota>();
                        using (StreamReader Leitor = new StreamReader(Fs, Encoding.UTF8, false, 4096, true))
                        {
                            string Linha;
                            while ((Linha = Leitor.ReadLine()) != null)
                            {
                                string[] C = Linha.Split(';');
                                if (C.Length == 5) Notas.Add(new Nota { Serie = C[0], Rps = C[1], Numero = C[2], Codigo = C[3], Situacao = C[4] });
                            }
                        }
                        Nota Resultado = Acao(Notas);
                        Fs.SetLength(0);
                        using (StreamWriter Escritor = new StreamWriter(Fs, new UTF8Encoding(false)))
                            foreach (Nota N in Notas) Escritor.WriteLine(string.Join(";", N.Serie, N.Rps, N.Numero, N.Codigo, N.Situacao));
                        return Resultado;
                    }
                }
                catch (IOException) when (Tentativa < 50) { Thread.Sleep(100); }
            }
        }
    }
}
