using Briviza.Gestor.Library.Core.Classes.Helpers;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// Envio de notificações push (Firebase Cloud Messaging) ao aparelho de um token. A chave do
    /// servidor vai no cabeçalho Authorization e o remetente no cabeçalho Sender; o endereço do
    /// serviço pode ser outro que o padrão (parâmetro FIREBASE_URL).
    /// </summary>
    public class FirebaseHlp
    {
        public const string FCM_URL = "https://fcm.googleapis.com/fcm/send";

        private readonly string AuthKey;
        private readonly string SenderId;
        private readonly string Url;

        public FirebaseHlp(string AuthKey, string SenderId, string Url = FCM_URL)
        {
            ContextHlp.ApplySecurityProtocol();
            this.AuthKey = AuthKey;
            this.SenderId = SenderId;
            this.Url = string.IsNullOrEmpty(Url) ? FCM_URL : Url;
        }

        /// <summary>
        /// Envia a notificação; devolve "Ok" quando o serviço a aceita (success maior que zero),
        /// senão o motivo. Nunca lança.
        /// </summary>
        public string CreateMessage(string Token, string Title, string Body)
        {
            try
            {
                using (var Client = new HttpHlp.WebClientCustom { Timeout = 1, Encoding = Encoding.UTF8 })
                {
                    Client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    Client.Headers[HttpRequestHeader.Authorization] = "key=" + AuthKey;
                    Client.Headers["Sender"] = "id=" + SenderId;
                    string Payload = JsonConvert.SerializeObject(new { to = Token, priority = "high", notification = new { title = Title, body = Body, sound = "default" } });
                    var Json = Newtonsoft.Json.Linq.JObject.Parse(Client.UploadString(Url, "POST", Payload));
                    if (((int?)Json["success"] ?? 0) > 0) return "Ok";
                    return (string)Json["results"]?[0]?["error"] ?? Json.ToString(Formatting.None);
                }
            }
            catch (Exception Ex)
            {
                return FormatterHlp.FormatExceptionText(Ex, true);
            }
        }
    }
}
