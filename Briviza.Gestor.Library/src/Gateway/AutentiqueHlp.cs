/*
 * Sends one file for signature as a GraphQL multipart upload and turns the reply into an
 * AutentiqueDocumentoHlp. CriarDocumento builds the "operations" part with CriarOperacao, adds the
 * map and file parts, posts them with the bearer token and passes the reply text to LerRetorno.
 * Any exception on the way, including a reply that is not a JSON object, comes back as one entry
 * in ListaDeErros instead of being thrown.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// Assinatura digital de contratos pela API GraphQL da Autentique (Empresa.AutentiqueKey é o
    /// token). CriarDocumento envia o arquivo com os e-mails dos signatários e devolve o id do
    /// documento, o endereço do arquivo assinado e a lista de erros da API.
    /// </summary>
    public class AutentiqueHlp
    {
        public const string URL_API = "https://api.autentique.com.br/v2/graphql";

        /// <summary>
        /// $file is declared as Upload!, so CriarOperacao sends it as null and the multipart map
        /// fills it from the "file" part; renaming the variable means changing the map string as
        /// well.
        /// </summary>
        private const string MUTATION_CRIAR = "mutation CreateDocumentMutation($document: DocumentInput!, $signers: [SignerInput!]!, $file: Upload!) " +
            "{ createDocument(document: $document, signers: $signers, file: $file) { id name files { original signed } } }";

        public class AutentiqueErrorHlp
        {
            public string Descricao { get; set; }
        }

        public class AutentiqueArquivosHlp
        {
            [JsonProperty("original")]
            public string Original { get; set; }
            [JsonProperty("signed")]
            public string Assinado { get; set; }
        }

        public class AutentiqueDocumentoHlp
        {
            [JsonProperty("id")]
            public string Id { get; set; }
            [JsonProperty("name")]
            public string Nome { get; set; }
            [JsonProperty("files")]
            public AutentiqueArquivosHlp Arquivos { get; set; }
            [JsonIgnore]
            public List<AutentiqueErrorHlp> ListaDeErros { get; set; } = new List<AutentiqueErrorHlp>();
        }

        private readonly string Token;
        private readonly string Url;

        public AutentiqueHlp(string Token, string Url = URL_API)
        {
            ContextHlp.ApplySecurityProtocol();
            this.Token = Token;
            this.Url = Url;
        }

        public AutentiqueDocumentoHlp CriarDocumento(string Nome, string NomeArquivo, string[] Destinatarios, byte[] Arquivo)
        {
            try
            {
                using (var Client = new HttpClient())
                using (var Form = new MultipartFormDataContent())
                {
                    Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);
                    Form.Add(new StringContent(CriarOperacao(Nome, Destinatarios)), "operations");
                    // Under the GraphQL multipart convention this points the form part named
                    // "file" at variables.file; the key must equal the part name used on the next
                    // line.
                    Form.Add(new StringContent("{\"file\": [\"variables.file\"]}"), "map");
                    Form.Add(new ByteArrayContent(Arquivo), "file", NomeArquivo);
                    // .Result blocks until the reply arrives. The HTTP status is not checked, so
                    // an error reply is still parsed and its "errors" reach the caller, while a
                    // send failure arrives as an AggregateException and ends in the catch.
                    using (var Response = Client.PostAsync(Url, Form).Result)
                    {
                        return LerRetorno(Response.Content.ReadAsStringAsync().Result);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Id, Nome and Arquivos stay null here, so callers must look at ListaDeErros
                // before reading them.
                var Retorno = new AutentiqueDocumentoHlp();
                Retorno.ListaDeErros.Add(new AutentiqueErrorHlp { Descricao = FormatterHlp.FormatExceptionText(Ex, true) });
                return Retorno;
            }
        }

        /// <summary>Corpo "operations" do envio multipart (o arquivo segue à parte, em "file").</summary>
        public static string CriarOperacao(string Nome, string[] Destinatarios)
        {
            var Signers = new JArray();
            foreach (string Email in Destinatarios)
            {
                Signers.Add(new JObject { ["email"] = Email, ["action"] = "SIGN" });
            }
            return new JObject
            {
                ["query"] = MUTATION_CRIAR,
                ["variables"] = new JObject { ["document"] = new JObject { ["name"] = Nome }, ["signers"] = Signers, ["file"] = null }
            }.ToString(Formatting.None);
        }

        /// <summary>Lê data.createDocument; cada item de "errors" vira um AutentiqueErrorHlp.</summary>
        public static AutentiqueDocumentoHlp LerRetorno(string Texto)
        {
            var Json = JObject.Parse(Texto);
            // A JSON null createDocument is not a JObject, so it gives a blank document, as an
            // empty object does; a reply with only "errors" still returns an object.
            var Documento = Json.SelectToken("data.createDocument") is JObject Dados && Dados.HasValues
                ? Dados.ToObject<AutentiqueDocumentoHlp>()
                : new AutentiqueDocumentoHlp();
            if (Json["errors"] is JArray Erros)
            {
                foreach (var Erro in Erros)
                {
                    // An error item without "message" adds an entry whose Descricao is null.
                    Documento.ListaDeErros.Add(new AutentiqueErrorHlp { Descricao = (string)Erro["message"] });
                }
            }
            return Documento;
        }
    }
}
