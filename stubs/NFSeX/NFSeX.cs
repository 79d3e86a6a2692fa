// Stand-in for the NFSeX COM component (spdNFSeX) that NFSeHlp's tx2 path drives. The city hall
// services it talks to cannot be reached from here: Enviar reads the tx2 file it is given and
// answers each RPS in it as rejected; Consultar and CancelarNota answer one rejected item. The PDF
// export of the printed note is not rebuilt. NFSeHlp creates this class only where the COM class
// is not registered. Only the members NFSeHlp calls are present.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;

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
        const string SEM_SERVICO = "Serviço de NFS-e da prefeitura indisponível neste ambiente; RPS não processado.";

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

        public void ConfigurarSoftwareHouse(string CnpjSoftwareHouse, string Token)
        {
            SoftwareHouseCnpj = CnpjSoftwareHouse;
            SoftwareHouseToken = Token;
        }

        public void Enviar(string Tx2Arquivo)
        {
            RetornoWS = new spdNFSeRet();
            spdNFSeRetItem Item = null;
            foreach (string Linha in File.ReadAllLines(Tx2Arquivo))
            {
                string Texto = Linha.Trim();
                if (Texto.Equals("INCLUIRRPS", StringComparison.OrdinalIgnoreCase))
                {
                    Item = Rejeitado();
                    RetornoWS.Add(Item);
                }
                else if (Item != null && Texto.StartsWith("NumeroRps=", StringComparison.OrdinalIgnoreCase))
                    Item.NumeroRps = Texto.Substring(10);
                else if (Item != null && Texto.StartsWith("SerieRps=", StringComparison.OrdinalIgnoreCase))
                    Item.SerieRps = Texto.Substring(9);
                else if (Item != null && Texto.StartsWith("TipoRps=", StringComparison.OrdinalIgnoreCase))
                    Item.Tipo = Texto.Substring(8);
            }
        }

        public void Consultar(string NumeroNFSe, string NumeroRps, string SerieRps, string TipoRps, string Protocolo)
        {
            RetornoWS = new spdNFSeRet();
            var Item = Rejeitado();
            Item.NumeroNFSe = NumeroNFSe;
            Item.NumeroRps = NumeroRps;
            Item.SerieRps = SerieRps;
            Item.Tipo = TipoRps;
            Item.Protocolo = Protocolo;
            RetornoWS.Add(Item);
        }

        public void CancelarNota(string ChaveCancelamento)
        {
            RetornoWS = new spdNFSeRet();
            var Item = Rejeitado();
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

        spdNFSeRetItem Rejeitado()
        {
            return new spdNFSeRetItem { Status = "ERRO", CNPJ = CNPJ, InscricaoMunicipal = InscricaoMunicipal, Motivo = SEM_SERVICO };
        }
    }
}
