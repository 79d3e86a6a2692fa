/*
 * Creates and queries payment transactions through an HTTP gateway whose URLs, keys and test flag
 * are set by the constructor. TransacaoEnviar gets a company bearer token from Autenticar and
 * posts the serialized TspTransacaoHlp. It then re-reads the transaction through the private
 * TransacaoConsultar with that same token, polling while the status stays "SAVED". Failures from
 * HTTP, parsing or polling are caught and returned as a TspTransacaoRetornoHlp whose ErroList
 * holds the message, so callers inspect ErroList rather than catching. Static helpers parse a
 * pipe-separated parameter string, join error lists and map status text onto
 * TspTransacaoStatusEnm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Briviza.Gestor.Library.Core;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Gateway
{
    public class TecnoSpeedHlp
    {
        /// <summary>
        /// Chooses which key Autenticar encodes into the Basic header and which role value it sends
        /// in the token form.
        /// </summary>
        public enum TspModoAutenticarEnm : int
        {
            SOFTWARE_HOUSE = 0,
            COMPANY = 1
        }

        /// <summary>
        /// FAILED is 0, so it is both the enum default and the value TspGetStatus falls back to for
        /// any text it does not recognise.
        /// </summary>
        public enum TspTransacaoStatusEnm : int
        {
            FAILED = 0,
            SAVED = 1,
            ACTIVE = 2,
            PROCESSING = 3,
            LIQUIDATED = 4,
            PSP_REMOVED = 5,
            APPROVED = 6,
            REJECTED = 7
        }

        /// <summary>
        /// Name/value pair sent and received under the "aditionalInformation" key; Newtonsoft
        /// serializes it using the JsonProperty names, not the C# property names.
        /// </summary>
        [DataContract]
        public class TspTransacaoInformacaoHlp
        {
            [DataMember, JsonProperty("name")]
            public string Nome { get; set; }
            [DataMember, JsonProperty("value")]
            public string Valor { get; set; }
        }

        /// <summary>
        /// One entry of the "payments" array in a query result; the amount stays as text and is not
        /// parsed into a number.
        /// </summary>
        [DataContract]
        public class TspTransacaoPagamentoHlp
        {
            [DataMember, JsonProperty("paymentDate")]
            public DateTime DataPagamento { get; set; }
            [DataMember, JsonProperty("paymentAmount")]
            public string Valor { get; set; }
            [DataMember, JsonProperty("endToEndId")]
            public string Referencia { get; set; }
            [DataMember, JsonProperty("status")]
            public string Status { get; set; }
        }

        /// <summary>
        /// Request body posted by TransacaoEnviar. JsonConvert writes the JsonProperty names, and
        /// amount and duration are strings, so their format is whatever the caller supplies.
        /// </summary>
        [DataContract]
        public class TspTransacaoHlp
        {
            [DataMember, JsonProperty("accountId")]
            public string AccountId { get; set; }
            [DataMember, JsonProperty("description")]
            public string Descricao { get; set; }
            [DataMember, JsonProperty("tags")]
            public System.Collections.Generic.List<string> Tags { get; set; }
            [DataMember, JsonProperty("amount")]
            public string Valor { get; set; }
            [DataMember, JsonProperty("duration")]
            public string Duracao { get; set; }
            [DataMember, JsonProperty("payerName")]
            public string NomePagador { get; set; }
            [DataMember, JsonProperty("payerCpfCnpj")]
            public string CpfCnpjPagador { get; set; }
            [DataMember, JsonProperty("aditionalInformation")]
            public System.Collections.Generic.List<TspTransacaoInformacaoHlp> TransacaoInformacaoList { get; set; }
        }

        /// <summary>
        /// Reply of both the create and query calls, and also the error carrier: the catch blocks
        /// return an instance with only ErroList filled. Only DataMember names are declared here,
        /// and Newtonsoft honours DataMember(Name) on a DataContract class when mapping the
        /// camelCase JSON.
        /// </summary>
        [DataContract]
        public class TspTransacaoRetornoHlp
        {
            [DataMember(Name = "id")]
            public string Id { get; set; }

            [DataMember(Name = "surrogateKey")]
            public string ChaveSubstituta { get; set; }

            [DataMember(Name = "transactionId")]
            public string Transacao { get; set; }

            [DataMember(Name = "description")]
            public string Descricao { get; set; }

            [DataMember(Name = "status")]
            public string Status { get; set; }

            [DataMember(Name = "amount")]
            public string Valor { get; set; }

            [DataMember(Name = "duration")]
            public string Duracao { get; set; }

            [DataMember(Name = "kind")]
            public string Tipo { get; set; }

            [DataMember(Name = "reason")]
            public string Razao { get; set; }

            [DataMember(Name = "revision")]
            public string Revisao { get; set; }

            [DataMember(Name = "payerName")]
            public string NomePagador { get; set; }

            [DataMember(Name = "payerCpfCnpj")]
            public string CpfCnpjPagador { get; set; }

            [DataMember(Name = "emv")]
            public string Emv { get; set; }

            [DataMember(Name = "qrcodeLocation")]
            public string QrCodeInformacao { get; set; }

            [DataMember(Name = "tags")]
            public System.Collections.Generic.List<string> Tags { get; set; }

            /// <summary>
            /// These DateTime fields are non-nullable, so a field absent from the JSON leaves
            /// default(DateTime); test mode sets updatedAt and paymentDate to that value
            /// explicitly.
            /// </summary>
            [DataMember(Name = "createdAt")]
            public DateTime DataCadastro { get; set; }

            [DataMember(Name = "updatedAt")]
            public DateTime DataAlteracao { get; set; }

            [DataMember(Name = "paymentDate")]
            public DateTime DataPagamento { get; set; }

            [DataMember(Name = "aditionalInformation")]
            public System.Collections.Generic.List<TecnoSpeedHlp.TspTransacaoInformacaoHlp> TransacaoInformacaoList { get; set; }

            [DataMember(Name = "payments")]
            public System.Collections.Generic.List<TecnoSpeedHlp.TspTransacaoPagamentoHlp> TransacaoPagamentoList { get; set; }

            /// <summary>
            /// When the create reply has entries here, TransacaoEnviar returns it unchanged without
            /// querying or polling.
            /// </summary>
            [DataMember(Name = "errors")]
            public List<string> ErroList { get; set; }
        }

        /// <summary>
        /// Token requests go to UrlGateway + "/oauth2/token", while transaction calls go to
        /// UrlGateway + UrlEnvironment + "/pix/...", so UrlEnvironment is a path segment between
        /// them. The setters are internal, so outside this assembly these values come only from the
        /// constructor.
        /// </summary>
        public string UrlGateway { get; internal set; }
        public string UrlEnvironment { get; internal set; }
        /// <summary>
        /// Each key is Base64-encoded as given for a Basic header; only CompanyKey is used by the
        /// transaction methods here.
        /// </summary>
        public string SoftwareHouseKey { get; internal set; }
        public string CompanyKey { get; internal set; }
        public string AccountId { get; internal set; }
        /// <summary>
        /// When true, TransacaoEnviar makes no HTTP call and builds a simulated result;
        /// TransacaoConsultar does not read this flag and always calls the gateway.
        /// </summary>
        public bool TestMode { get; internal set; }

        /// <summary>
        /// Finds Param by case-insensitive key in text like "a=1|b=2" and returns "" when it is
        /// absent. Splitting on '=' consumes '=' characters, so the surplus piece count is added
        /// back as '=': "key=abc==" splits into ["key","abc","",""], giving "abc" plus two '=',
        /// which is "abc==".
        /// </summary>
        public static void TspParams(string Params, string Param, out string Value)
        {
            string[] str = Params.Split('|');
            Value = "";
            foreach (string Prm in str)
            {
                string[] nv = Prm.Split('=');
                // The first matching pair wins because of the break; pieces without an '=' have
                // fewer than two parts and are skipped.
                if (nv.Length >= 2 && nv[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase))
                {
                    Value = nv[1];
                    if (nv.Length > 2)
                    {
                        Value += new string('=', nv.Length - 2);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Appends each message followed by "; ", so ["a","b"] gives "a; b; ". A null or empty list
        /// gives "".
        /// </summary>
        public static string TspGetErrorResume(List<string> ErrorList)
        {
            string Result = "";
            if (ErrorList != null)
            {
                foreach (string Err in ErrorList)
                {
                    Result += Err + "; ";
                }
            }
            return Result;
        }

        /// <summary>
        /// Matches exact, case-sensitive status text. Any other value, including null and "FAILED"
        /// itself, yields FAILED.
        /// </summary>
        public static TspTransacaoStatusEnm TspGetStatus(string Status)
        {
            TspTransacaoStatusEnm Result = TspTransacaoStatusEnm.FAILED;

            if (Status == "SAVED")
            {
                Result = TspTransacaoStatusEnm.SAVED;
            }
            else if (Status == "ACTIVE")
            {
                Result = TspTransacaoStatusEnm.ACTIVE;
            }
            else if (Status == "PROCESSING")
            {
                Result = TspTransacaoStatusEnm.PROCESSING;
            }
            else if (Status == "LIQUIDATED")
            {
                Result = TspTransacaoStatusEnm.LIQUIDATED;
            }
            else if (Status == "PSP_REMOVED")
            {
                Result = TspTransacaoStatusEnm.PSP_REMOVED;
            }
            else if (Status == "APPROVED")
            {
                Result = TspTransacaoStatusEnm.APPROVED;
            }
            else if (Status == "REJECTED")
            {
                Result = TspTransacaoStatusEnm.REJECTED;
            }

            return Result;
        }

        /// <summary>
        /// Requests an OAuth2 client-credentials token by posting grant_type and role as a form to
        /// UrlGateway + "/oauth2/token", with the chosen key in a Basic header, and returns
        /// access_token from the JSON reply. A non-success status throws. The two modes are
        /// separate ifs, so a value outside them returns "". Calls block on .Result.
        /// </summary>
        private string Autenticar(TspModoAutenticarEnm ModoAutenticar)
        {
            string Result = "";
            string Authorization = "";

            if (ModoAutenticar == TspModoAutenticarEnm.SOFTWARE_HOUSE)
            {
                Authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(SoftwareHouseKey));

                using (var client = new HttpClient())
                {
                    // TryAddWithoutValidation inserts the raw header value without the typed
                    // header parser checking it.
                    client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", Authorization);

                    var Form = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("grant_type", "client_credentials"),
                        new KeyValuePair<string, string>("role", "software_house"),
                    });

                    var response = client.PostAsync(UrlGateway + "/oauth2/token", Form).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        var Content = response.Content.ReadAsStringAsync().Result;
                        // access_token is resolved at run time against the parsed JObject and
                        // converted to string through the dynamic binder.
                        dynamic Token = JObject.Parse(Content);
                        Result = Token.access_token;
                    }
                    else
                    {
                        throw new Exception("Software House Authorization Http Error " + Convert.ToString(response.StatusCode) + ": " + response.ReasonPhrase);
                    }

                    client.Dispose();
                }
            }

            // Same flow as the software-house branch, but with CompanyKey and role "company". Both
            // TransacaoEnviar and the public TransacaoConsultar use only this mode.
            if (ModoAutenticar == TspModoAutenticarEnm.COMPANY)
            {
                Authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(CompanyKey));

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", Authorization);

                    var Form = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("grant_type", "client_credentials"),
                        new KeyValuePair<string, string>("role", "company"),
                    });

                    var response = client.PostAsync(UrlGateway + "/oauth2/token", Form).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        var Content = response.Content.ReadAsStringAsync().Result;
                        dynamic Token = JObject.Parse(Content);
                        Result = Token.access_token;
                    }
                    else
                    {
                        throw new Exception("Company Authorization Http Error " + Convert.ToString(response.StatusCode) + ": " + response.ReasonPhrase);
                    }

                    client.Dispose();
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns either the gateway's view of the new transaction once it has left "SAVED", the
        /// create reply if that carried errors, a simulated result in test mode, or an error-only
        /// result. It never throws to the caller, since everything inside is wrapped in the try.
        /// </summary>
        public TspTransacaoRetornoHlp TransacaoEnviar(TspTransacaoHlp Transacao)
        {
            TspTransacaoRetornoHlp Result = null;
            try
            {
                if (!TestMode)
                {
                    using (var client = new HttpClient())
                    {
                        // The token is fetched once and passed to every follow-up query, so
                        // polling makes no further token requests.
                        string CompanyBearerAuth = Autenticar(TspModoAutenticarEnm.COMPANY);
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CompanyBearerAuth);
                        var Content = JsonConvert.SerializeObject(Transacao);                        
                        var response = client.PostAsync(UrlGateway + UrlEnvironment + "/pix/dynamic", new StringContent(Content, Encoding.UTF8, "application/json")).Result;
                        if (response.IsSuccessStatusCode)
                        {
                            Result = JsonConvert.DeserializeObject<TspTransacaoRetornoHlp>(response.Content.ReadAsStringAsync().Result);
                            // Only an error-free create reply is followed up. A reply with errors
                            // is returned as received.
                            if (Result.ErroList == null || Result.ErroList.Count <= 0)
                            {
                                // The create reply is replaced by a fresh query of the new Id, so
                                // the caller gets the fields the query returns, not those from the
                                // post.
                                Result = TransacaoConsultar(Result.Id, CompanyBearerAuth);

                                if (Result.Status == "SAVED")
                                {
                                    // Makes up to 20 more queries 500 ms apart, about 10 seconds
                                    // after the first query, and stops as soon as the status
                                    // differs from "SAVED". A failed query returns an error result
                                    // with a null Status, which also ends the loop and is returned
                                    // with its ErroList.
                                    for (int i = 0; Result.Status == "SAVED" && i < 20; i++)
                                    {
                                        System.Threading.Thread.Sleep(500);
                                        Result = TransacaoConsultar(Result.Id, CompanyBearerAuth);
                                    }

                                    // Still "SAVED" after every attempt, so this throws and the
                                    // catch below turns it into an error result.
                                    if (Result.Status == "SAVED")
                                    {
                                        throw new Exception("Transaction Status Error: SAVED");
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Http Error " + Convert.ToString(response.StatusCode) + ": " + response.ReasonPhrase);
                        }

                        client.Dispose();
                    }
                }
                else
                {
                    // Uses the default object hash of the request as the suffix for the fake Id,
                    // surrogate key and transaction id, so two requests with equal contents
                    // normally get different ids.
                    string TestHashCode = Convert.ToString(Transacao.GetHashCode());

                    // Simulated reply: status "ACTIVE", with description, amount, duration and
                    // payer copied from the request, a fixed EMV text, the current local time as
                    // creation date, and no tags, payments or errors.
                    Result = new TspTransacaoRetornoHlp()
                    {
                        Id = "id_" + TestHashCode,
                        ChaveSubstituta = "surrogateKey_" + TestHashCode,
                        Transacao = "transactionId_" + TestHashCode,
                        Descricao = Transacao.Descricao,
                        Status = "ACTIVE",
                        Valor = Transacao.Valor,
                        Duracao = Transacao.Duracao,
                        Tipo = "PIX",
                        Razao = "INDEFINIDO",
                        Revisao = "1.0",
                        NomePagador = Transacao.NomePagador,
                        CpfCnpjPagador = Transacao.CpfCnpjPagador,
                        Emv = "00020126710014br.gov.bcb.pix013611111111-2222-4333-8444-5555555555550209teste pix52040000530398654041.005802BR5923BRIVIZA TECNOLOGIA LTDA6006Recife62290525BRIVIZAT00000319909461ASA63041238", // Emulando uma String Real
                        QrCodeInformacao = "",
                        Tags = null,
                        DataCadastro = DateTime.Now,
                        DataAlteracao = default(DateTime),
                        DataPagamento = default(DateTime),
                        TransacaoInformacaoList = null,
                        TransacaoPagamentoList = null,
                        ErroList = null
                    };

                    // A description containing "CRITICAR" (case-sensitive) simulates a gateway
                    // failure. The status becomes the enum name "FAILED" and ErroList gets one
                    // message, which lets callers exercise their error path. A null Descricao
                    // throws here, and the catch converts that into an error result.
                    if (Transacao.Descricao.Contains("CRITICAR"))
                    {
                        Result.Status = TecnoSpeedHlp.TspTransacaoStatusEnm.FAILED.ToString();
                        Result.ErroList = new List<string>() { "OCORREU UM ERRO SIMULADO AO GERAR PIX" };
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from authentication, HTTP, JSON or the SAVED timeout,
                // ends up here as a result with only ErroList set; every other field stays null or
                // default.
                Result = new TspTransacaoRetornoHlp()
                {
                    ErroList = new List<string>() { ex.Message }
                };
            }
            return Result;
        }

        /// <summary>
        /// Requests a new company token on every call, then delegates to the private overload.
        /// Autenticar runs outside that overload's try block, so a token failure throws to the
        /// caller instead of becoming an error result.
        /// </summary>
        public TspTransacaoRetornoHlp TransacaoConsultar(string Id)
        {
            return TransacaoConsultar(Id, Autenticar(TspModoAutenticarEnm.COMPANY));
        }

        /// <summary>
        /// GETs UrlGateway + UrlEnvironment + "/pix/" + Id with the given bearer token and
        /// deserializes the reply. Id is appended as given. Non-success statuses and exceptions
        /// become an error-only result, so the polling loop in TransacaoEnviar never receives an
        /// exception from here.
        /// </summary>
        private TspTransacaoRetornoHlp TransacaoConsultar(string Id, string CompanyBearerAuth)
        {
            TspTransacaoRetornoHlp Result = null;
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CompanyBearerAuth);
                    var response = client.GetAsync(UrlGateway + UrlEnvironment + "/pix/" + Id).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        Result = JsonConvert.DeserializeObject<TspTransacaoRetornoHlp>(response.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        throw new Exception("Http Error " + Convert.ToString(response.StatusCode) + ": " + response.ReasonPhrase);
                    }

                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                Result = new TspTransacaoRetornoHlp()
                {
                    ErroList = new List<string>() { ex.Message }
                };
            }
            return Result;
        }

        /// <summary>
        /// Calls ContextHlp.ApplySecurityProtocol before any request is made. The parameterised
        /// constructor chains here through :this(), so both constructors apply it.
        /// </summary>
        public TecnoSpeedHlp()
        {
            ContextHlp.ApplySecurityProtocol();
        }

        /// <summary>
        /// Only stores settings and requests no token. Wrong URLs or keys surface later, as an
        /// error result from TransacaoEnviar or as an exception from the public TransacaoConsultar.
        /// </summary>
        public TecnoSpeedHlp(string UrlGateway,
                            string UrlEnvironment,
                            string SoftwareHouseKey,
                            string CompanyKey,
                            string AccountId,
                            bool TestMode)
        :this()
        {
            this.UrlGateway = UrlGateway;
            this.UrlEnvironment = UrlEnvironment;
            this.SoftwareHouseKey = SoftwareHouseKey;
            this.CompanyKey = CompanyKey;
            this.AccountId = AccountId;
            this.TestMode = TestMode;
        }
    }
}
