/*
 * Validates a Gympass pass identifier against the Gympass API and turns every outcome into a
 * GmpRetornoHlp result object. The constructor stores the URL, token and gym id that Validar and
 * PostJSON later read. Validar picks one of two paths from the stored URL: a legacy GET whose
 * placeholders are filled from the query template, or a JSON POST to the "validate" route through
 * PostJSON. The legacy reply is rewritten to the newer field names, and HTTP or runtime failures
 * become an Errors entry instead of an exception. GmpParams separately parses a pipe-delimited
 * settings string into single values.
 */
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

namespace Briviza.Gestor.Library.Gateway
{
    public class GympassHlp
    {
        /// <summary>
        /// Query template for the legacy endpoint; Validar replaces each braced placeholder, and an
        /// exact match of the configured URL against this constant selects the legacy path.
        /// </summary>
        public const string API_URL_LEGACY = "https://api.gympass.com/transactions/validate_number.json?pass_number={pass_number}&gym_number={gym_number}&auth_token={auth_token}&test={test}";

        /// <summary>
        /// Base address for the POST path, or the legacy template itself; set only by the
        /// constructor.
        /// </summary>
        private string _ApiUrl = "";
        /// <summary>
        /// Sent as the raw Authorization header on POST, or substituted into auth_token on the
        /// legacy path.
        /// </summary>
        private string _ApiToken = "";
        private string _ApiGymId = "";

        #region Metodos
        
        /// <summary>
        /// Blocks on the async calls and hands back the body and status for any status code, since
        /// PostAsync does not throw on non-success responses; Route is resolved relative to _ApiUrl
        /// as the base address.
        /// </summary>
        private void PostJSON(string Route, string SendJSON, out string ReturnJSON, out HttpStatusCode StatusCode)
        {
            Uri ApiUri = new Uri(_ApiUrl);

            using (HttpClient Request = new HttpClient() { BaseAddress = ApiUri })
            {
                Request.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", _ApiToken);
                Request.DefaultRequestHeaders.TryAddWithoutValidation("X-Gym-Id", _ApiGymId);

                using (var Content = new StringContent(SendJSON, Encoding.UTF8, "application/json"))
                {
                    using (var Response = Request.PostAsync(Route, Content).Result)
                    {
                        ReturnJSON = Response.Content.ReadAsStringAsync().Result;
                        StatusCode = Response.StatusCode;

                        Response.Dispose();
                    }

                    Content.Dispose();
                }

                Request.Dispose();
            }
        }

        #endregion

        #region Classes

        public class UserMdl
        {
            #region Propriedades

            [JsonProperty("gympass_id")]
            public string GympassId { get; set; }

            [JsonProperty("unique_token")]
            public string UniqueToken { get; set; }

            [JsonProperty("first_name")]
            public string FirstName { get; set; }

            [JsonProperty("last_name")]
            public string LastName { get; set; }

            [JsonProperty("email")]
            public string Email { get; set; }

            [JsonProperty("phone_number")]
            public string PhoneNumber { get; set; }

            #endregion
        }

        public class ProductMdl
        {
            #region Propriedades

            [JsonProperty("Id")]
            public int? Id { get; set; }

            [JsonProperty("description")]
            public string Description { get; set; }

            #endregion
        }

        public class GymMdl
        {
            #region Propriedades

            [JsonProperty("Id")]
            public int? Id { get; set; }

            [JsonProperty("product")]
            public ProductMdl Product { get; set; }

            #endregion
        }

        public class MetadataMdl
        {
            #region Propriedades

            [JsonProperty("total")]
            public int? Total { get; set; }

            [JsonProperty("errors")]
            public int? Errors { get; set; }

            #endregion
        }

        public class ErrorsMdl
        {
            #region Propriedades

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("key")]
            public string Key { get; set; }

            #endregion
        }

        public class ResultsMdl
        {
            #region Propriedades

            [JsonProperty("user")]
            public UserMdl User { get; set; }

            [JsonProperty("gym")]
            public GymMdl Gym { get; set; }

            /// <summary>
            /// Non-nullable, so a reply without validated_at leaves DateTime.MinValue here.
            /// </summary>
            [JsonProperty("validated_at")]
            public DateTime ValidatedAt { get; set; }

            #endregion
        }

        /// <summary>
        /// Unified reply shape for both paths; Errors is filled from the server, the legacy
        /// rewrite, the status fallback or a caught exception.
        /// </summary>
        public class GmpRetornoHlp
        {
            #region Propriedades

            [JsonProperty("metadata")]
            public MetadataMdl Metadata { get; set; }

            [JsonProperty("errors")]
            public List<ErrorsMdl> Errors { get; set; }

            [JsonProperty("results")]
            public ResultsMdl Results { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            #endregion
        }

        public class LocationMdl
        {
            #region Propriedades

            [JsonProperty("lat")]
            public double? Lat { get; set; }

            [JsonProperty("lon")]
            public double? Lon { get; set; }

            #endregion
        }

        public class EventDataMdl
        {
            #region Propriedades

            [JsonProperty("user")]
            public UserMdl User { get; set; }

            [JsonProperty("location")]
            public LocationMdl Location { get; set; }

            [JsonProperty("gym")]
            public GymMdl Gym { get; set; }

            [JsonProperty("timestamp")]
            public long Timestamp { get; set; }

            #endregion
        }

        public class GmpWebhookHlp
        {
            #region Propriedades

            [JsonProperty("event_type")]
            public string EventType { get; set; }

            [JsonProperty("event_data")]
            public EventDataMdl EventData { get; set; }

            #endregion
        }

        #endregion

        #region Metodos

        public GmpRetornoHlp Validar(string GympassId)
        {
            GmpRetornoHlp gmpret = null;
            try
            {
                if (_ApiUrl == API_URL_LEGACY)
                {
                    string dirlegacy = API_URL_LEGACY;

                    dirlegacy = dirlegacy.Replace("{pass_number}", GympassId);
                    dirlegacy = dirlegacy.Replace("{gym_number}", _ApiGymId);
                    dirlegacy = dirlegacy.Replace("{auth_token}", _ApiToken);
                    dirlegacy = dirlegacy.Replace("{test}", "");

                    HttpWebRequest i = (HttpWebRequest)HttpWebRequest.Create(dirlegacy);

                    i.ContentType = "application/json";
                    i.Method = "GET";

                    using (WebResponse resp = i.GetResponse())
                    using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
                    {
                    // Swaps double quotes for '¬' so the patterns need no escaping, renames legacy
                    // keys (status becomes an errors array, code becomes key, description becomes
                    // message, person_name becomes first_name), then restores the quotes before
                    // deserializing.
                    gmpret = JsonConvert.DeserializeObject<GmpRetornoHlp>(reader.ReadToEnd()
                        .Replace('"', '¬').Replace("{¬status¬:", "{¬errors¬:[").Replace("¬},¬results¬", "¬}],¬results¬").Replace("¬code¬", "¬key¬").Replace("¬description¬", "¬message¬").Replace("¬person_name¬", "¬first_name¬").Replace('¬', '"')
                    );
                    }
                    // Returns early, so the Message-to-Errors lift below never runs for legacy
                    // replies.
                    return gmpret;
                }

                string myret = "";

                string gmpcontent = "{ \"gympass_id\": \"" + GympassId + "\" }";

                // Placeholder value only; PostJSON always overwrites it through the out parameter.
                HttpStatusCode htpret = HttpStatusCode.Created;

                PostJSON("validate", gmpcontent, out myret, out htpret);

                switch (htpret)
                {
                    // These statuses are expected to carry a JSON body, so it is deserialized
                    // directly; a parse failure here falls to the outer catch.
                    case HttpStatusCode.OK:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Forbidden:

                        gmpret = JsonConvert.DeserializeObject<GmpRetornoHlp>(myret);

                        break;

                    // Any other status may return non-JSON text, so a parse failure becomes one
                    // error whose Message is the raw body and whose Key is the numeric status,
                    // e.g. a 502 gives "Http 502", with Metadata Total 0 and Errors 1.
                    default:
                        try
                        {
                            gmpret = JsonConvert.DeserializeObject<GmpRetornoHlp>(myret);
                        }
                        catch
                        {
                            gmpret = new GmpRetornoHlp() { Metadata = new MetadataMdl() { Total = 0, Errors = 1 }, Errors = new List<ErrorsMdl>() { new ErrorsMdl() { Message = myret, Key = "Http " + Convert.ToString(Convert.ToInt32(htpret)) } } };
                        }

                        break;
                }

                // A reply that only has a top-level message, such as from a 403, gets it copied
                // into Errors with a key like "Http 403", so callers can check Errors alone.
                if ((gmpret != null) && (gmpret.Errors == null) && (gmpret.Results == null) && (!String.IsNullOrEmpty(gmpret.Message)))
                {
                    gmpret.Errors = new List<ErrorsMdl>() { new ErrorsMdl() { Message = gmpret.Message, Key = "Http " + Convert.ToString(Convert.ToInt32(htpret)) } };
                }
            }
            catch (Exception e)
            {
                // Network, HTTP or parse exceptions yield one error keyed by the exception source;
                // Metadata and Results stay null.
                gmpret = new GmpRetornoHlp() { Errors = new List<ErrorsMdl>() { new ErrorsMdl() { Message = e.Message, Key = e.Source } } };
            }

            return gmpret;
        }

        #endregion

        #region Parametros

        /// <summary>
        /// Splits "key=value|key=value" on '|' and then on '='. Keys match case-insensitively, and
        /// the last match wins. For example, Params "url=x|Token=abc" with Param "token" gives
        /// "abc". An entry with a second '=', such as "k=a=b", splits into three parts and is
        /// skipped. No match leaves Value as "".
        /// </summary>
        public static void GmpParams(string Params, string Param, out string Value)
        {
            string[] listagmp = Params.Split('|');

            Value = "";

            foreach (String w in listagmp)
            {
                string[] listaparam = w.Split('=');

                if ((listaparam.Length.Equals(2)) && (listaparam[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase)))
                {
                    Value = listaparam[1];
                }
            }
        }

        #endregion

        #region Construtor

        public GympassHlp(string ApiUrl, string ApiToken, string ApiGymId)
        {
            // Runs before the settings are stored, so whatever ContextHlp.ApplySecurityProtocol
            // sets is in place before Validar issues a request.
            ContextHlp.ApplySecurityProtocol();

            _ApiUrl = ApiUrl;
            _ApiToken = ApiToken;
            _ApiGymId = ApiGymId;
        }

        #endregion
    }
}
