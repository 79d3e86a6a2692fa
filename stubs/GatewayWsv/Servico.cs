// Stand-in for the suite's own SOAP web service GatewayWsv: the operations the apps call. Files
// and documents are stored, links shortened into comercial.tbl_link, messages queued as files.
// Payment operations are refused (nothing is charged or paid) and licence operations always
// refuse. The Gympass partner can't be reached from here: its check-ins are read from a file
// (Gympass.cs).
// The units' synchronisation packs are stored and handed back in Sincronismo.cs; the NFS-e
// configuration, list, issue and cancellation (through the city's test service) are in NFSe.cs; the group's club
// members and registrations in Grupo.cs.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Xml.Linq;

using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace GatewayWsv
{
    public class Servico
    {
        private const string RECUSA_PAGAMENTO = "Operação de pagamento recusada: este serviço não cobra, não estorna nem baixa pagamentos.";
        private const string RECUSA_LICENCA = "Licença recusada: este serviço não libera licenças.";

        private readonly string PastaDados;
        private readonly string Versao;
        private readonly string UrlBase;
        private readonly LinkArmazem Links;
        private readonly Sincronismo Sinc;
        private readonly NFSe NFSe;
        private readonly Grupo Grupo = new Grupo();
        private readonly object Trava = new object();

        public Servico(string PastaDados, string Versao, string UrlBase, LinkArmazem Links, NFSe NFSe)
        {
            this.NFSe = NFSe;
            this.PastaDados = PastaDados;
            this.Versao = Versao;
            this.UrlBase = UrlBase;
            this.Links = Links;
            this.Sinc = new Sincronismo(PastaDados);
        }

        public object Executar(string Op, Pedido P)
        {
            switch (Op)
            {
                case "ArquivoEnviar":
                    Gravar("arquivos", P.Texto("FileName"), P.Texto("FileObject64"));
                    return "Ok";
                case "DocumentoEnviar":
                    string Nome = Gravar("documentos", P.Texto("FileName"), P.Texto("FileObject64"));
                    return "Ok|" + UrlBase + "documentos/" + Uri.EscapeDataString(Nome);
                case "ApplicationVersion":
                    return ObterVersao();
                case "ReduzirUrl":
                    return UrlBase + "l/" + Links.Reduzir(P.Texto("Url"));
                case "RecomporUrl":
                    return Links.Recompor(P.Texto("Token")) ?? "";

                case "EnviarEmail":
                case "EnviarEmailComAnexo":
                case "EnviarSms":
                case "EnviarWha":
                case "EnviarFcm":
                case "Comunicar":
                    Enfileirar(Op, P);
                    return "Ok";

                case "ColetarLicenca":
                    return new string[] { "Erro", RECUSA_LICENCA };
                case "ObterBoletoLicenca":
                    return new DataPackHlp { DataException = RECUSA_LICENCA };

                case "CobrancaCobrar":
                case "CobrancaAutorizar":
                    // "1|..." would tell the caller the charge went through.
                    return "0|" + RECUSA_PAGAMENTO;
                case "CobrancaBaixar":
                case "CobrancaEstornar":
                case "CobrancaPortadorEditar":
                    return RECUSA_PAGAMENTO;
                case "CobrancaPortadorConsultar":
                case "CobrancaTransacaoConsultar":
                    return new DataPackHlp { DataException = RECUSA_PAGAMENTO };

                case "NFSePesquisar":
                case "NFSeResumir":
                case "NFSeGerar":
                case "NFSeRedefinir":
                case "NFSeCancelar":
                case "NFSeConfigPesquisar":
                    return NFSe.Executar(Op, P);

                case "ProcessarRecebimento":
                    return Sinc.ProcessarRecebimento(P);

                case "ClubeColetar":
                    return Grupo.ClubeColetar(P);
                case "ClubeMarcar":
                    return Grupo.ClubeMarcar(P);
                case "CadastroColetar":
                    return Grupo.CadastroColetar(P);
                case "GympassColetar":
                    return new Gympass(PastaDados).Coletar(P);
                case "GympassValidar":
                    return new Gympass(PastaDados).Validar(P);
                case "SmsMarketingBuscar":
                    DataTable Layouts = new DataTable("Table");
                    Layouts.Columns.Add("id", typeof(int));
                    Layouts.Columns.Add("titulo", typeof(string));
                    return Pacote(Layouts);
            }

            // The Acerto* operations settle payments: refused like the Cobranca* ones.
            if (Op.StartsWith("Acerto")) { return RECUSA_PAGAMENTO; }

            throw new InvalidOperationException("Operação não disponível neste serviço: " + Op);
        }

        /// <summary>
        /// GET /l/{token} sends the browser on to the stored link; GET /documentos/{nome} returns
        /// a document sent with DocumentoEnviar.
        /// </summary>
        public void Obter(string Caminho, HttpListenerResponse Resposta)
        {
            if (Caminho.StartsWith("/l/"))
            {
                string Url = Links.Recompor(Caminho.Substring(3));
                if (!string.IsNullOrEmpty(Url)) { Resposta.Redirect(Url); return; }
            }
            else if (Caminho.StartsWith("/documentos/"))
            {
                string Arquivo = Path.Combine(PastaDados, "documentos", Path.GetFileName(Caminho));
                if (File.Exists(Arquivo))
                {
                    byte[] Conteudo = File.ReadAllBytes(Arquivo);
                    Resposta.ContentLength64 = Conteudo.Length;
                    Resposta.OutputStream.Write(Conteudo, 0, Conteudo.Length);
                    return;
                }
            }
            Resposta.StatusCode = 404;
        }

        /// <summary>
        /// Stores a Base64 file under DIR/Pasta by the relative name the client gives (Windows
        /// separators allowed) and returns that name.
        /// </summary>
        private string Gravar(string Pasta, string NomeRelativo, string Conteudo64)
        {
            byte[] Conteudo = Convert.FromBase64String(Conteudo64 ?? "");
            string Nome = (NomeRelativo ?? "").Replace('\\', '/').TrimStart('/');
            if (Nome.Length == 0) { throw new ArgumentException("Nome do arquivo não informado."); }

            string Destino = Path.Combine(PastaDados, Pasta, Nome.Replace('/', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(Destino));
            File.WriteAllBytes(Destino, Conteudo);
            return Nome;
        }

        private string ObterVersao()
        {
            if (!string.IsNullOrEmpty(Versao)) { return Versao; }

            string Arquivo = Path.Combine(PastaDados, "versao.txt");
            if (File.Exists(Arquivo)) { return File.ReadAllText(Arquivo).Trim(); }

            throw new InvalidOperationException("Versão não definida: informe --versao ou grave " + Arquivo);
        }

        /// <summary>
        /// Queues one message as DIR/fila/{momento}-{Op}.xml: the call's
        /// parameters as sent, with the company and machine keys of its AuthWsv header.
        /// </summary>
        private void Enfileirar(string Op, Pedido P)
        {
            string Fila = Path.Combine(PastaDados, "fila");
            Directory.CreateDirectory(Fila);

            XElement Mensagem = new XElement(P.Corpo);
            Mensagem.SetAttributeValue("empresa", P.Chave("Key2"));
            Mensagem.SetAttributeValue("maquina", P.Chave("Key3"));
            Mensagem.SetAttributeValue("operador", P.Chave("Key5"));
            Mensagem.SetAttributeValue("data", DateTime.Now.ToString("s"));

            lock (Trava)
            {
                string Arquivo = Path.Combine(Fila, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Op + ".xml");
                for (int i = 1; File.Exists(Arquivo); i++)
                {
                    Arquivo = Path.Combine(Fila, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Op + "-" + i + ".xml");
                }
                Mensagem.Save(Arquivo);
            }
        }

        private static DataPackHlp Pacote(DataTable Tabela)
        {
            return new DataPackHlp().SetData(Tabela);
        }
    }
}
