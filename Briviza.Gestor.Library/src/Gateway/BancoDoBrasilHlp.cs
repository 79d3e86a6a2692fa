/*
 * Each public call picks an HTTP method and a route (cobv, rec or cobr plus an id) and hands them
 * to EnviarAsync, which builds a handler with the client certificate when one was loaded, sends
 * the JSON body if there is one and passes the status code and reply text to LerResposta.
 * LerResposta always returns a T, so callers read StatusRequisisao and Text to tell success from
 * failure. Send failures, a bad certificate password and an unparsable date in
 * RetentativaDeAgendamentoAsync still throw. BbpParams is a separate static reader for
 * pipe-separated key=value parameter strings.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// Pix do Banco do Brasil: cobrança com vencimento (cobv), recorrência (rec) e cobrança
    /// recorrente agendada (cobr) do Pix Automático, pela API Pix na URL_GATEWAY dos parâmetros
    /// do gateway, autenticada pelo certificado (CERTIFICATE_PATH / CERTIFICATE_PASS).
    /// Uma resposta de erro não lança: volta com StatusRequisisao, Text, Erro e ListaDeErros.
    /// </summary>
    public class BancoDoBrasilHlp
    {
        #region Enumeradores

        /// <summary>
        /// The member names equal the status texts that the cancel calls below send, such as
        /// CANCELADA and REMOVIDA_PELO_USUARIO_RECEBEDOR; responses carry status as a string in
        /// Status or StatusRec.
        /// </summary>
        public enum BbpStatusEnum : short { ATIVA = 1, CONCLUIDA = 2, REMOVIDA_PELO_USUARIO_RECEBEDOR = 3, REMOVIDA_PELO_PSP = 4 }

        public enum BbpStatusRecEnum : short { CRIADA = 1, APROVADA = 2, REJEITADA = 3, EXPIRADA = 4, CANCELADA = 5 }

        public enum BbpStatusCobrEnum : short { CRIADA = 1, ATIVA = 2, AGENDADA = 3, PAGA = 4, EXPIRADA = 5, REJEITADA = 6, CANCELADA = 7 }

        #endregion

        #region Classes

        public class ErroItem
        {
            [JsonProperty("razao")]
            public string Descricao { get; set; }
        }

        public class Resposta
        {
            /// <summary>
            /// These three are ignored by the serializer and set only by LerResposta after parsing.
            /// ListaDeErros is read from "violacoes" and stays null when the body has no such list.
            /// </summary>
            [JsonIgnore]
            public string StatusRequisisao { get; set; }
            [JsonIgnore]
            public string Text { get; set; }
            [JsonIgnore]
            public object Erro { get; set; }
            [JsonProperty("violacoes")]
            public List<ErroItem> ListaDeErros { get; set; }
        }

        public class CalendarioCobranca
        {
            [JsonProperty("dataDeVencimento")]
            public string DataDeVencimentoInterna { get; set; }

            [JsonIgnore]
            public DateTime? DataDeVencimento
            {
                // Read-only view over the raw text: null or empty gives null, and text
                // DateTime.Parse cannot read throws FormatException when the property is read, not
                // during deserialization.
                get { return string.IsNullOrEmpty(DataDeVencimentoInterna) ? (DateTime?)null : DateTime.Parse(DataDeVencimentoInterna, CultureInfo.InvariantCulture); }
            }
        }

        public class PixRecebido
        {
            [JsonProperty("valor")]
            public string Valor { get; set; }
            [JsonProperty("horario")]
            public string Horario { get; set; }
        }

        public class PixCobrancaResponse : Resposta
        {
            [JsonProperty("txid")]
            public string Txid { get; set; }
            [JsonProperty("status")]
            public string Status { get; set; }
            [JsonProperty("calendario")]
            public CalendarioCobranca Calendario { get; set; }
            [JsonProperty("pix")]
            public List<PixRecebido> Pix { get; set; }
        }

        public class RecorrenciaResponse : Resposta
        {
            [JsonProperty("idRec")]
            public string IdRecorrencia { get; set; }
            [JsonProperty("status")]
            public string StatusRec { get; set; }
        }

        public class CalendarioAgendamento
        {
            [JsonProperty("dataDeVencimento")]
            public string DataDeVencimento { get; set; }
        }

        public class ValorAgendamento
        {
            [JsonProperty("original")]
            public string Original { get; set; }
        }

        public class RecebedorAgendamentoRec
        {
            [JsonProperty("conta")]
            public string Conta { get; set; }
            [JsonProperty("tipoConta")]
            public string TipoConta { get; set; }
            [JsonProperty("agencia")]
            public string Agencia { get; set; }
        }

        public class CobrancaRecorrenteRequest
        {
            [JsonProperty("idRec")]
            public string IdRecorrencia { get; set; }
            [JsonProperty("calendario")]
            public CalendarioAgendamento Calendario { get; set; }
            [JsonProperty("valor")]
            public ValorAgendamento Valor { get; set; }
            [JsonProperty("ajusteDiaUtil")]
            public bool AjusteDiaUtil { get; set; }
            [JsonProperty("recebedor")]
            public RecebedorAgendamentoRec Recebedor { get; set; }
        }

        public class AtualizacaoRec
        {
            [JsonProperty("status")]
            public string Status { get; set; }
            /// <summary>
            /// Non-nullable, so a null "data" fails deserialization; in LerResposta that
            /// JsonException makes the whole reply fall back to an empty object.
            /// </summary>
            [JsonProperty("data")]
            public DateTime Data { get; set; }
        }

        public class CobrancaRecorrenteResponse : Resposta
        {
            [JsonProperty("txid")]
            public string Txid { get; set; }
            [JsonProperty("idRec")]
            public string IdRecorrencia { get; set; }
            [JsonProperty("status")]
            public string Status { get; set; }
            [JsonProperty("calendario")]
            public CalendarioAgendamento Calendario { get; set; }
            [JsonProperty("valor")]
            public ValorAgendamento Valor { get; set; }
            [JsonProperty("atualizacao")]
            public List<AtualizacaoRec> Atualizacao { get; set; }
        }

        public class BBWebhookPix
        {
            [JsonProperty("status")]
            public string Status { get; set; }
            [JsonProperty("valor")]
            public string Valor { get; set; }
            [JsonProperty("horario")]
            public DateTime? Horario { get; set; }
            [JsonProperty("dataDeVencimento")]
            public DateTime? DataDeVencimento { get; set; }
        }

        public class BBWebhookPixEnvelope
        {
            [JsonProperty("pix")]
            public List<BBWebhookPix> Pix { get; set; }
        }

        public class BBWebhookRec
        {
            [JsonProperty("idRec")]
            public string IdRec { get; set; }
            [JsonProperty("status")]
            public string Status { get; set; }
        }

        public class BBWebhookRecEnvelope
        {
            [JsonProperty("recs")]
            public List<BBWebhookRec> Recs { get; set; }
        }

        #endregion

        private readonly string UrlGateway;
        private readonly X509Certificate2 Certificado;

        public BancoDoBrasilHlp(string UrlGateway, string CertificatePath, string CertificatePass)
        {
            ContextHlp.ApplySecurityProtocol();
            // The trailing slash is removed because every route starts with "/", so a base ending
            // in "/" would give "//"; null becomes an empty base.
            this.UrlGateway = (UrlGateway ?? "").TrimEnd('/');
            // Without a readable file no error is raised: Certificado stays null and requests go
            // out without a client certificate. A wrong password makes the X509Certificate2
            // constructor throw here.
            if (!string.IsNullOrEmpty(CertificatePath) && File.Exists(CertificatePath))
            {
                Certificado = new X509Certificate2(CertificatePath, CertificatePass);
            }
        }

        /// <summary>
        /// Example: Params "a=1|b=2" and Param "B" give "2", since the key match ignores case. A
        /// missing key gives "", the last match wins for duplicates, and an item whose value
        /// contains '=' splits into more than two parts and is skipped. A null Params throws.
        /// </summary>
        public static void BbpParams(string Params, string Param, out string Value)
        {
            Value = "";
            foreach (string Item in Params.Split('|'))
            {
                string[] ItemParam = Item.Split('=');
                if (ItemParam.Length.Equals(2) && ItemParam[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase))
                {
                    Value = ItemParam[1];
                }
            }
        }

        #region Pix com vencimento (cobv)

        public Task<PixCobrancaResponse> ConsultarCobrancaAsync(string Txid)
        {
            // The id is appended to the route without escaping, so it must be URL-safe text.
            return EnviarAsync<PixCobrancaResponse>(HttpMethod.Get, "/cobv/" + Txid, null);
        }

        public Task<PixCobrancaResponse> CancelarPixComVencimentoAsync(string Txid)
        {
            // The PATCH body is {"status":"REMOVIDA_PELO_USUARIO_RECEBEDOR"}; the result comes
            // back through the same parsing as a query.
            return EnviarAsync<PixCobrancaResponse>(new HttpMethod("PATCH"), "/cobv/" + Txid, new { status = "REMOVIDA_PELO_USUARIO_RECEBEDOR" });
        }

        #endregion

        #region Recorrência (rec)

        public Task<RecorrenciaResponse> ConsultarRecorrenciaAsync(string IdRecorrencia)
        {
            return EnviarAsync<RecorrenciaResponse>(HttpMethod.Get, "/rec/" + IdRecorrencia, null);
        }

        public Task<RecorrenciaResponse> CancelarRecorrenciaAsync(string IdRecorrencia)
        {
            return EnviarAsync<RecorrenciaResponse>(new HttpMethod("PATCH"), "/rec/" + IdRecorrencia, new { status = "CANCELADA" });
        }

        #endregion

        #region Cobrança recorrente agendada (cobr)

        public Task<CobrancaRecorrenteResponse> GerarAgendamentoAsync(CobrancaRecorrenteRequest Cobranca)
        {
            // A null Cobranca sends the POST with no body, since EnviarAsync skips the content
            // when Corpo is null.
            return EnviarAsync<CobrancaRecorrenteResponse>(HttpMethod.Post, "/cobr", Cobranca);
        }

        public Task<CobrancaRecorrenteResponse> ConsultarAgendamentoAsync(string Txid)
        {
            return EnviarAsync<CobrancaRecorrenteResponse>(HttpMethod.Get, "/cobr/" + Txid, null);
        }

        public Task<CobrancaRecorrenteResponse> CancelarAgendamentoAsync(string Txid)
        {
            return EnviarAsync<CobrancaRecorrenteResponse>(new HttpMethod("PATCH"), "/cobr/" + Txid, new { status = "CANCELADA" });
        }

        /// <summary>Data vem como dd/MM/yyyy e segue para a API como yyyy-MM-dd.</summary>
        public Task<CobrancaRecorrenteResponse> RetentativaDeAgendamentoAsync(string Txid, string Data)
        {
            // This method is not async, so a Data the pt-BR culture cannot parse throws
            // FormatException from the call itself before any task or request exists. pt-BR reads
            // the day first, so dd/MM/yyyy is not taken as month/day.
            string DataApi = DateTime.Parse(Data, CultureInfo.GetCultureInfo("pt-BR")).ToString("yyyy-MM-dd");
            return EnviarAsync<CobrancaRecorrenteResponse>(HttpMethod.Post, "/cobr/" + Txid + "/retentativa/" + DataApi, null);
        }

        #endregion

        private async Task<T> EnviarAsync<T>(HttpMethod Metodo, string Rota, object Corpo) where T : Resposta, new()
        {
            // A new handler and client are made for every request. Disposing the client also
            // disposes this handler, so the certificate is attached again each time.
            var Handler = new HttpClientHandler();
            if (Certificado != null)
            {
                Handler.ClientCertificates.Add(Certificado);
            }
            using (var Client = new HttpClient(Handler))
            using (var Request = new HttpRequestMessage(Metodo, UrlGateway + Rota))
            {
                if (Corpo != null)
                {
                    Request.Content = new StringContent(JsonConvert.SerializeObject(Corpo), Encoding.UTF8, "application/json");
                }
                // ConfigureAwait(false) keeps the continuation off the caller's context, so a
                // caller that blocks on the task from a UI thread does not deadlock on it. The
                // status code is not checked here; it goes to LerResposta.
                using (var Response = await Client.SendAsync(Request).ConfigureAwait(false))
                {
                    // A missing body becomes "", so LerResposta never gets null from this path.
                    string Texto = Response.Content == null ? "" : await Response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    return LerResposta<T>((int)Response.StatusCode, Texto);
                }
            }
        }

        /// <summary>
        /// Lê a resposta da API: 2xx vira o objeto; outro código mantém o que o corpo trouxer e
        /// preenche Text e Erro com a mensagem (detail/title do corpo, ou o próprio corpo); ListaDeErros
        /// vem das violações que o corpo listar.
        /// </summary>
        public static T LerResposta<T>(int StatusCode, string Texto) where T : Resposta, new()
        {
            // Any body that does not deserialize into T, such as plain text or a field of the
            // wrong type, is dropped and replaced by an empty T, so a 2xx reply can still come
            // back with every data field null.
            T Resultado = null;
            try
            {
                Resultado = string.IsNullOrEmpty(Texto) ? null : JsonConvert.DeserializeObject<T>(Texto);
            }
            catch (JsonException)
            {
                Resultado = null;
            }
            if (Resultado == null)
            {
                Resultado = new T();
            }
            // Stored as decimal text, e.g. 201 becomes "201"; callers compare this string to tell
            // outcomes apart.
            Resultado.StatusRequisisao = Convert.ToString(StatusCode);
            if (StatusCode < 200 || StatusCode > 299)
            {
                string Mensagem = Texto;
                try
                {
                    // For a problem body such as {"title":"Not Found","detail":"no charge"} with
                    // status 404, Text becomes "no charge"; with no detail it is the title. A
                    // non-JSON body throws JsonException here and keeps Mensagem as the raw text.
                    var Problema = Newtonsoft.Json.Linq.JObject.Parse(Texto);
                    Mensagem = (string)Problema["detail"] ?? (string)Problema["title"] ?? Texto;
                }
                catch (JsonException)
                {
                }
                // An empty body, e.g. a 500 with no content, gives "HTTP 500".
                Resultado.Text = string.IsNullOrEmpty(Mensagem) ? "HTTP " + Convert.ToString(StatusCode) : Mensagem;
                // Erro holds the same string as Text, so either one can be tested for a failure.
                Resultado.Erro = Resultado.Text;
            }
            return Resultado;
        }
    }
}
