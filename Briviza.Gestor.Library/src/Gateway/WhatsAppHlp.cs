using Briviza.Gestor.Library.Core.Classes.Helpers;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// Envio de mensagens pela plataforma de WhatsApp da empresa. A configuração (Empresa.Swha) é
    /// um texto criptografado, separado por '|': modo|tipo_fixo|url|token. Modo e tipo_fixo são
    /// lidos pelas telas; url é o endereço da plataforma e token vai no cabeçalho Authorization.
    /// </summary>
    public class WhatsAppHlp
    {
        public enum WhatsAppTypeEnm { TEXTO = 0, IMAGEM = 1, LINK = 2, ARQUIVO = 3 }

        public class WhatsAppMessage
        {
            public string Key { get; set; }
            public string To { get; set; }
            public string Name { get; set; }
            public string Text { get; set; }
            public string Url { get; set; }
        }

        public class WhatsAppResult
        {
            public bool Sucess { get; set; }
            public string Resume { get; set; }
        }

        private readonly string Url = "";
        private readonly string Token = "";

        public WhatsAppHlp(string Swha)
        {
            ContextHlp.ApplySecurityProtocol();
            if (string.IsNullOrEmpty(Swha))
                throw new ExceptionHlp("Não há configuração na plataforma de envio por Whatsapp.");
            var Info = CryptoHlp.Decrypt(Swha).Split('|');
            if (Info.Length < 3 || string.IsNullOrEmpty(Info[2]))
                throw new ExceptionHlp("Configuração inválida para envio por Whatsapp.");
            Url = Info[2];
            if (Info.Length > 3)
                Token = Info[3];
        }

        public WhatsAppResult SendText(WhatsAppMessage Message)
        {
            return SendText(Message, WhatsAppTypeEnm.TEXTO, null, true);
        }

        public WhatsAppResult SendText(WhatsAppMessage Message, Control Owner, bool Lote)
        {
            return SendText(Message, WhatsAppTypeEnm.TEXTO, Owner, Lote);
        }

        /// <summary>
        /// Envia uma mensagem. Fora de um lote, a janela dona mostra o cursor de espera durante o
        /// envio. Nunca lança: a falha volta com Sucess falso e o motivo em Resume.
        /// </summary>
        public WhatsAppResult SendText(WhatsAppMessage Message, WhatsAppTypeEnm Type, Control Owner, bool Lote)
        {
            if (Owner != null && !Lote) Owner.UseWaitCursor = true;
            try
            {
                if (string.IsNullOrEmpty(Message.To))
                    throw new ExceptionHlp("O telefone celular do destinatário não foi informado.");
                using (var Client = new HttpHlp.WebClientCustom { Timeout = 1, Encoding = Encoding.UTF8 })
                {
                    Client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    if (!string.IsNullOrEmpty(Token)) Client.Headers[HttpRequestHeader.Authorization] = Token;
                    return ReadResult(Client.UploadString(Url, "POST", CreateBody(Message, Type)));
                }
            }
            catch (WebException Ex) when (Ex.Response is HttpWebResponse Response)
            {
                using (var Reader = new System.IO.StreamReader(Response.GetResponseStream()))
                {
                    string Body = Reader.ReadToEnd();
                    var Result = string.IsNullOrEmpty(Body) ? new WhatsAppResult { Resume = Ex.Message } : ReadResult(Body);
                    Result.Sucess = false;
                    return Result;
                }
            }
            catch (Exception Ex)
            {
                return new WhatsAppResult { Sucess = false, Resume = FormatterHlp.FormatExceptionText(Ex, true) };
            }
            finally
            {
                if (Owner != null && !Lote) Owner.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Corpo JSON do envio; o número vai só com dígitos e a url segue apenas quando o tipo não
        /// é TEXTO.
        /// </summary>
        public static string CreateBody(WhatsAppMessage Message, WhatsAppTypeEnm Type)
        {
            string Number = FormatterHlp.ExtractStringNumeric(Message.To);
            return JsonConvert.SerializeObject(new
            {
                key = Message.Key,
                number = Number,
                name = Message.Name ?? "",
                type = Type.ToString().ToLowerInvariant(),
                text = Message.Text ?? "",
                url = Type == WhatsAppTypeEnm.TEXTO ? null : Message.Url
            });
        }

        /// <summary>
        /// Resposta da plataforma: JSON com "success"/"message" (ou "error"); texto simples conta
        /// como aceito quando chega com HTTP de sucesso.
        /// </summary>
        public static WhatsAppResult ReadResult(string Response)
        {
            try
            {
                var Json = Newtonsoft.Json.Linq.JObject.Parse(Response);
                bool Sucess = (bool?)Json["success"] ?? Json["error"] == null;
                string Resume = (string)Json["message"] ?? (string)Json["error"] ?? (Sucess ? "Ok" : Response);
                return new WhatsAppResult { Sucess = Sucess, Resume = Resume };
            }
            catch (JsonException)
            {
                return new WhatsAppResult { Sucess = true, Resume = string.IsNullOrEmpty(Response) ? "Ok" : Response };
            }
        }
    }
}
