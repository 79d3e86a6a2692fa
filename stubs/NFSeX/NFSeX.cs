// Stand-in for the NFSeX COM component (spdNFSeX) that NFSeHlp's tx2 path drives, answering as the
// city's test environment does (Prefeitura.cs: test notes of its own, nothing sent anywhere): Enviar
// reads the tx2 file it is given and issues each RPS in it (or refuses it with the reason);
// Consultar answers an RPS's note and CancelarNota (the key is the note number) cancels one, for the
// provider in CNPJ and InscricaoMunicipal. The PDF export of the printed note is not rebuilt.
// NFSeHlp creates this class only where the COM class is not registered. Only the members NFSeHlp
// calls are present.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Gestor.Stubs.NFSe;

namespace NFSeX
{
    public enum Ambiente { Producao = 1, Homologacao = 2 }

    public enum TipoCertificado { Arquivo = 0, Repositorio = 1 }

    public class spdNFSeRetItem
    {
        public string Status { get; set; }
        public string Protocolo { get; set; }
        public string CNPJ { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string SerieRps { get; set; }
        public string NumeroRps { get; set; }
        public string NumeroNFSe { get; set; }
        public string DataEmissaoNFSe { get; set; }
        public string CodVerificacao { get; set; }
        public string Situacao { get; set; }
        public string DataCancelamento { get; set; }
        public string ChaveCancelamento { get; set; }
        public string Tipo { get; set; }
        public string Motivo { get; set; }
        public string XmlImpressao { get; set; }
        public string DataAutorizacao { get; set; }
    }

    public class spdNFSeRet
    {
        readonly List<spdNFSeRetItem> Lista = new List<spdNFSeRetItem>();

        public int Count() { return Lista.Count; }

        public spdNFSeRetItem Items(int Index) { return Lista[Index]; }

        internal void Add(spdNFSeRetItem Item) { Lista.Add(Item); }
    }

    public interface spdNFSeX
    {
        Ambiente Ambiente { get; set; }
        string Arquivos { get; set; }
        string CNPJ { get; set; }
        string CaminhoCertificado { get; set; }
        string Cidade { get; set; }
        X509CertificateCollection ClientCertificates { get; }
        string DiretorioLog { get; set; }
        string DiretorioLogErro { get; set; }
        string InscricaoMunicipal { get; set; }
        string LogoTipoEmitente { get; set; }
        string NomeCertificado { get; set; }
        string ParametrosExtras { get; set; }
        string SenhaCertificado { get; set; }
        TipoCertificado TipoCertificado { get; set; }
        spdNFSeRet RetornoWS { get; }
        void ConfigurarSoftwareHouse(string CnpjSoftwareHouse, string Token);
        void Enviar(string Tx2Arquivo);
        void Consultar(string NumeroNFSe, string NumeroRps, string SerieRps, string TipoRps, string Protocolo);
        void CancelarNota(string ChaveCancelamento);
        void ExportarImpressaoParaPDF(string XmlImpressao, string XmlDestino, string Modelo, string PdfArquivo);
        void AtualizarArquivos();
    }

    public class spdNFSeXClass : spdNFSeX
    {
        public Ambiente Ambiente { get; set; }
        public string Arquivos { get; set; }
        public string CNPJ { get; set; }
        public string CaminhoCertificado { get; set; }
        public string Cidade { get; set; }
        public X509CertificateCollection ClientCertificates { get; } = new X509CertificateCollection();
        public string DiretorioLog { get; set; }
        public string DiretorioLogErro { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string LogoTipoEmitente { get; set; }
        public string NomeCertificado { get; set; }
        public string ParametrosExtras { get; set; }
        public string SenhaCertificado { get; set; }
        public TipoCertificado TipoCertificado { get; set; }
        public spdNFSeRet RetornoWS { get; private set; } = new spdNFSeRet();

        string SoftwareHouseCnpj, SoftwareHouseToken;

        /// <summary>
        /// The CNPJ and token are only stored here, and nothing in this stub reads them back.
        /// </summary>
        public void ConfigurarSoftwareHouse(string CnpjSoftwareHouse, string Token)
        {
            SoftwareHouseCnpj = CnpjSoftwareHouse;
            SoftwareHouseToken = Token;
        }

        /// <summary>
        /// In this stub nothing is signed or transmitted: the certificate settings, Ambiente,
        /// Cidade, the log folders and ParametrosExtras are never read, and each RPS is answered
        /// from Prefeitura's local note files under the temp folder. The component itself signs the
        /// batch with the configured certificate and sends it to the city's web service.
        /// </summary>
        public void Enviar(string Tx2Arquivo)
        {
            RetornoWS = new spdNFSeRet();
            Dictionary<string, string> Rps = null;
            foreach (string Linha in File.ReadAllLines(Tx2Arquivo))
            {
                string Texto = Linha.Trim();
                int Igual = Texto.IndexOf('=');
                if (Texto.Equals("INCLUIRRPS", StringComparison.OrdinalIgnoreCase))
                    Rps = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                else if (Rps != null && Texto.Equals("SALVARRPS", StringComparison.OrdinalIgnoreCase))
                {
                    RetornoWS.Add(Emitir(Rps));
                    Rps = null;
                }
                else if (Rps != null && Igual > 0)
                    Rps[Texto.Substring(0, Igual)] = Texto.Substring(Igual + 1);
            }
        }

        spdNFSeRetItem Emitir(Dictionary<string, string> Rps)
        {
            Func<string, string> Campo = Nome => Rps.TryGetValue(Nome, out string Valor) ? Valor : "";
            var Item = Retorno(Campo("SerieRps"), Campo("NumeroRps"), Campo("TipoRps"));
            try
            {
                Preencher(Item, Prefeitura.Emitir(CNPJ, InscricaoMunicipal, Item.SerieRps, Item.NumeroRps, Campo("RazaoSocialTomador"), Campo("CpfCnpjTomador"), Campo("ValorServicos")));
            }
            catch (ArgumentException Ex)
            {
                Item.Status = "ERRO";
                Item.Motivo = Ex.Message;
            }
            return Item;
        }

        public void Consultar(string NumeroNFSe, string NumeroRps, string SerieRps, string TipoRps, string Protocolo)
        {
            RetornoWS = new spdNFSeRet();
            var Item = Retorno(SerieRps, NumeroRps, TipoRps);
            Item.Protocolo = Protocolo;
            Nota N = Prefeitura.Consultar(CNPJ, InscricaoMunicipal, SerieRps, NumeroRps);
            if (N != null) Preencher(Item, N);
            else { Item.Status = "ERRO"; Item.Motivo = "RPS " + NumeroRps + " não encontrado para o prestador."; }
            RetornoWS.Add(Item);
        }

        public void CancelarNota(string ChaveCancelamento)
        {
            RetornoWS = new spdNFSeRet();
            var Item = Retorno("", "", "");
            try
            {
                Nota N = Prefeitura.Cancelar(CNPJ, InscricaoMunicipal, ChaveCancelamento);
                Preencher(Item, N);
                Item.DataCancelamento = DateTime.Now.ToString("s");
            }
            catch (ArgumentException Ex)
            {
                Item.Status = "ERRO";
                Item.Motivo = Ex.Message;
            }
            Item.ChaveCancelamento = ChaveCancelamento;
            RetornoWS.Add(Item);
        }

        public void ExportarImpressaoParaPDF(string XmlImpressao, string XmlDestino, string Modelo, string PdfArquivo)
        {
            throw new NotSupportedException("Impressão de NFS-e em PDF indisponível neste ambiente.");
        }

        public void AtualizarArquivos()
        {
        }

        spdNFSeRetItem Retorno(string Serie, string Numero, string Tipo)
        {
            return new spdNFSeRetItem { CNPJ = CNPJ, InscricaoMunicipal = InscricaoMunicipal, SerieRps = Serie, NumeroRps = Numero, Tipo = Tipo };
        }

        static void Preencher(spdNFSeRetItem Item, Nota N)
        {
            Item.Status = "SUCESSO";
            Item.SerieRps = N.Serie;
            Item.NumeroRps = N.Rps;
            Item.NumeroNFSe = N.Numero;
            Item.CodVerificacao = N.Codigo;
            Item.ChaveCancelamento = N.Numero;
            Item.Situacao = N.Situacao;
            Item.DataEmissaoNFSe = Item.DataAutorizacao = DateTime.Now.ToString("s");
            Item.Motivo = N.Situacao == "CANCELADA" ? "CANCELAMENTO" : "EMISSAO NORMAL";
        }
    }
}
