/*
 * Sends one text message to a list of phone numbers through one of five SMS gateways, picked by an
 * encrypted configuration string. The constructor decrypts that string into the gateway, URL,
 * credentials and flash flag. Callers then set PhoneList and Message and call Send. Send validates
 * the input, cuts PhoneList into batches and, for each batch, calls HttpSend. HttpSend builds the
 * gateway-specific request (through GetPostData for the plain HTTP gateways, or through the
 * LocaSms and SmsFast service classes) and reduces the reply to a short status text. PhoneList is
 * shared state that Send swaps for the current batch, and GetPostData and HttpSend both read it.
 */
using Briviza.Gestor.Library.Gateway.LocaSms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Web;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Gateway
{
    public class SmsHlp
    {
        /// <summary>
        /// The numeric value is the first field of the decrypted configuration. It is converted
        /// with Convert.ToInt16 and cast, so a number outside 0–4 is accepted here and is only
        /// rejected when HttpSend reaches its final branch.
        /// </summary>
        public enum SmsAppAPIEnm
        {
            ANDROID_SMS = 0, FACILITA_SMS = 1, LOCA_SMS = 2, SPEED_MARKET = 3, SMS_FAST = 4
        }

        /// <summary>
        /// Each error is a pair of problem text and guidance for the user. Where the first text
        /// holds %1, the throwing call passes the matching phone or gateway text as a second
        /// argument.
        /// </summary>
        private readonly string[] EXCEPT_INVALID_PHONE = new string[] { "Telefone %1 inválido.", "Ajuste ou remova da lista de telefones e tente novamente." };
        private readonly string[] EXCEPT_NULL_PHONE = new string[] { "Nenhum telefone informado.", "Inclua pelo menos um telefone e tente novamente." };
        private readonly string[] EXCEPT_NULL_MESSAGE = new string[] { "Nenhuma mensagem informada.", "Informe uma mensagem para envio e tente novamente." };
        private readonly string[] EXCEPT_NULL_URL = new string[] { "Url do serviço para envio não informada.", "Comunique ao administrador do sistema." };
        private readonly string[] EXCEPT_NULL_USER = new string[] { "Username do serviço para envio não informado.", "Comunique ao administrador do sistema." };
        private readonly string[] EXCEPT_NULL_PASSWORD = new string[] { "Password do serviço para envio não informado.", "Comunique ao administrador do sistema." };
        private readonly string[] EXCEPT_HTTP_ERROR = new string[] { "Erro ao receber o status do envio: %1.", "Comunique ao administrador do sistema." };
        /// <summary>
        /// These texts are returned by HttpSend for the ANDROID_SMS, FACILITA_SMS and SPEED_MARKET
        /// gateways and end up in the log that Send returns. HTTP_MESSAGE_CORRUPTED is only used as
        /// the detail inside EXCEPT_HTTP_ERROR.
        /// </summary>
        private const string HTTP_MESSAGE_OK = "A mensagem foi enviada para todos os telefones.";
        private const string HTTP_MESSAGE_REJECTED = "A mensagem foi submetida mas alguns telefones foram rejeitados.";
        private const string HTTP_MESSAGE_CORRUPTED = "Retorno HTTP inconsistente.";

        /// <summary>
        /// The batch limit that Send compares against. The constructor sets 1 for ANDROID_SMS,
        /// while SMS_FAST keeps this default of 5000.
        /// </summary>
        private int MAX_PHONES_SENDER = 5000;

        private SqlHlp Sql = SqlHlp.Instance;
        private SmsHlp.SmsAppAPIEnm AppApi;
        private string Url = "";
        private string User = "";
        private string Password = "";

        public List<string> PhoneList { get; set; }
        public string Message { get; set; }
        public bool Flash { get; set; }
        public SmsHlp.SmsAppAPIEnm UseApi { get { return AppApi; } }

        /// <summary>
        /// Smss is decrypted and split on '|' as api|url|user[|password[|flash]]. For example, a
        /// decrypted "1|u|me|pw|1" gives FACILITA_SMS, password pw and Flash true, and "0|u|me"
        /// gives ANDROID_SMS with an empty password. An empty Smss, or fewer than three fields,
        /// throws.
        /// </summary>
        public SmsHlp(string Smss)
        {
            ContextHlp.ApplySecurityProtocol();

            if (!string.IsNullOrEmpty(Smss))
            {
                var info = CryptoHlp.Decrypt(Smss).Split('|');
                if (info.Length >= 3)
                {
                    // Convert.ToInt16 throws on a first field that is not numeric.
                    AppApi = (SmsHlp.SmsAppAPIEnm)(Convert.ToInt16(info[0]));
                    Url = info[1];
                    User = info[2];
                    if (info.Length > 3)
                    {
                        Password = info[3];
                        // Any fifth field other than "1" leaves Flash false. Flash is public, so
                        // callers can still change it after construction.
                        if (info.Length > 4 && info[4] == "1")
                            Flash = true;
                    }

                    if (AppApi == SmsAppAPIEnm.ANDROID_SMS)
                        MAX_PHONES_SENDER = 1;
                    else if (AppApi == SmsAppAPIEnm.FACILITA_SMS || AppApi == SmsAppAPIEnm.LOCA_SMS || AppApi == SmsAppAPIEnm.SPEED_MARKET)
                        MAX_PHONES_SENDER = 5000;
                }
                else
                    throw new ExceptionHlp("Configuração inválida para envio de SMS.");
            }
            else
                throw new ExceptionHlp("Não há configuração para envio de SMS.");
        }

        /// <summary>
        /// Joins the trimmed numbers of PhoneList with ';', skipping blank entries and throwing on
        /// any number shorter than 10 or longer than 15 characters. For example, ["11987654321", "
        /// ", "1133334444"] gives "11987654321;1133334444".
        /// </summary>
        private string GetPhoneListFormatted()
        {
            string Phones = "";
            foreach (string sPhone in PhoneList)
            {
                String phone = sPhone.Trim();
                if (phone.Length > 0)
                {
                    if (phone.Length < 10 | phone.Length > 15)
                        throw new ExceptionHlp(EXCEPT_INVALID_PHONE, phone);

                    Phones = Phones + phone + ";";
                }
            }

            // Each kept number plus its separator is at least 11 characters, so this test only
            // skips the empty result; otherwise it drops the trailing ';'.
            if (Phones.Length > 2)
                Phones = Phones.Substring(0, Phones.Length - 1);

            return Phones;
        }

        /// <summary>
        /// Builds the request data for the gateways reached over plain HTTP. LOCA_SMS and SMS_FAST
        /// never call it, so the final branch serves FACILITA_SMS. Numbers are validated here, so
        /// an invalid number aborts the send of the batch that contains it.
        /// </summary>
        private string GetPostData()
        {
            string sPhones = GetPhoneListFormatted();

            if (AppApi == SmsAppAPIEnm.ANDROID_SMS)
                return "to=" + sPhones + "&message=" + GetFormattedMessage();
            else if (AppApi == SmsAppAPIEnm.SPEED_MARKET)
            {
                string body = "{  'messages': [    {result_buffer}  ],  'defaultValues': {    'type': '{msg_type}'  }}";
                string messages = "{  'country_code': '55',  'number': '{msg_phone}',  'campaign_id': '{msg_id}',  'content': '{msg_text}'}";

                int iMsgID = 1;
                string sMessages = "";
                // Each number becomes one message object with country code 55 and a campaign_id
                // counting from 1 within the batch. For example, two numbers yield two objects
                // with ids 1 and 2, joined by a comma once the trailing comma is cut.
                foreach (string sPhone in GetPhoneListFormatted().Split(';'))
                {
                    sMessages = sMessages + messages + ",";
                    sMessages = sMessages.Replace("{msg_phone}",sPhone);
                    sMessages = sMessages.Replace("{msg_id}", Convert.ToString(iMsgID));
                    sMessages = sMessages.Replace("{msg_text}", HttpUtility.JavaScriptStringEncode(Message).Replace("¬", "\\u00ac"));
                    iMsgID++;
                }
                if(sMessages.Length > 1)
                    sMessages = sMessages.Substring(0, sMessages.Length - 1);

                // Flash selects the defaultValues type: "1" when set and "0" otherwise.
                body = body.Replace("{msg_type}", (Flash ? "1" : "0"));
                body = body.Replace("{result_buffer}", sMessages);
                // The template uses single quotes for readability. They are converted to double
                // quotes so the body is valid JSON. The message text is JSON-escaped when inserted,
                // so quotes inside Message are not affected by this conversion.
                body = body.Replace("'", "¬");
                body = body.Replace("¬", "\"");

                return body;
            }
            else
                return "user=" + this.User + "&password=" + this.Password + "&destinatario=" + sPhones + "&msg=" + GetFormattedMessage();
        }

        private string GetFormattedMessage()
        {
            // The text is percent-encoded, so spaces and reserved characters such as '&' or '='
            // stay inside the message parameter.
            return Uri.EscapeDataString(FormatterHlp.NormalizeText(Message));
        }

        /// <summary>
        /// Checks run in this order and the first failing one throws. A password is required only
        /// for FACILITA_SMS, so the other gateways run with an empty one. Phone contents are not
        /// checked here, only that the list is present and non-empty.
        /// </summary>
        private void Validate()
        {
            if (PhoneList == null || PhoneList.Count.Equals(0))
                throw new ExceptionHlp(EXCEPT_NULL_PHONE);
            else if (string.IsNullOrEmpty(Message))
                throw new ExceptionHlp(EXCEPT_NULL_MESSAGE);
            else if (string.IsNullOrEmpty(Url))
                throw new ExceptionHlp(EXCEPT_NULL_URL);
            else if (string.IsNullOrEmpty(User))
                throw new ExceptionHlp(EXCEPT_NULL_USER);
            else if ((AppApi == SmsAppAPIEnm.FACILITA_SMS) && (string.IsNullOrEmpty(Password)))
                throw new ExceptionHlp(EXCEPT_NULL_PASSWORD);
        }

        public string Send()
        {
            string HttpResponse = "";
            string RetMsgLog = "";
            int ValidPhoneCount = 0;
            List<string> oriPhoneList = null;

            try
            {
                // Validate throws before PhoneList is swapped, so a failed check leaves the
                // caller's list in place.
                Validate();

                // Starts at the total number count; HttpSend lowers or overwrites it for each
                // batch.
                ValidPhoneCount = PhoneList.Count;
                // PhoneList is replaced by the current batch for the duration of the send, because
                // GetPostData and HttpSend read PhoneList directly.
                oriPhoneList = PhoneList;
                PhoneList = new List<string>();

                // A batch is sent once it holds more than MAX_PHONES_SENDER, so MAX_PHONES_SENDER + 1 numbers are collected
                // before sending. With the ANDROID_SMS limit of 1, this means two numbers per
                // request. When the source list runs out, the partial last batch is still sent and
                // the loop then ends.
                for (int i = 0; i < oriPhoneList.Count; i++)
                {
                    PhoneList.Add(oriPhoneList[i]);

                    // This is reached either when a batch is full or when the source list is
                    // exhausted. After a send the batch is cleared and collection continues with
                    // the next number.
                    if (PhoneList.Count > MAX_PHONES_SENDER || i == oriPhoneList.Count - 1)
                    {
                        // A reply already contained in the log, compared case-insensitively, is
                        // not appended again, so a run where every batch succeeds gives one OK
                        // text followed by a space. An empty reply is never appended, because
                        // IndexOf of an empty string returns 0.
                        HttpResponse = HttpSend(ref ValidPhoneCount);
                        if (RetMsgLog.IndexOf(HttpResponse, StringComparison.InvariantCultureIgnoreCase) < 0)
                            RetMsgLog += HttpResponse + " ";

                        // After the loop, PhoneList refers to this emptied batch list rather than
                        // the caller's list, so a second Send fails validation unless PhoneList is
                        // set again. If a batch throws, PhoneList keeps that partial batch.
                        PhoneList.Clear();
                    }
                }

                return RetMsgLog;
            }
            finally
            {
                oriPhoneList = null;
            }
        }

        /// <summary>
        /// Sends the batch currently in PhoneList to the configured gateway and returns its status
        /// text. It adjusts the caller's ValidPhoneCount through the ref parameter.
        /// </summary>
        private string HttpSend(ref int ValidPhoneCount)
        {
            string HttpResponse = "";
            string RetMsgLog = "";

            LocaSms.ServiceSMS ServiceLocaSMS = null;
            LocaSms.rSMS ParamLocaSMS = null;
            List<LocaSms.Destination> LocaSMSDestinations = null;

            SmsFast.ServiceSMS ServiceSmsFast = null;
            SmsFast.rSMS ParamSmsFast = null;
            List<SmsFast.Destination> SmsFastDestinations = null;

            try
            {

                if (AppApi == SmsAppAPIEnm.ANDROID_SMS)
                {
                    // All data travels in the query string; the POST carries no body, despite the
                    // JSON content type.
                    var GetRequest = (HttpWebRequest)WebRequest.Create(Url + "?" + GetPostData());
                    GetRequest.ContentType = "application/json";
                    GetRequest.Method = "POST";

                    using (var HttpResult = new StreamReader(GetRequest.GetResponse().GetResponseStream()))
                    {
                        // Quotes are swapped to '|', and then every '|' and space is removed, so
                        // {"isSuccessful": true} becomes {isSuccessful:true} and matches. Any
                        // other reply counts as one rejected number.
                        if (HttpResult.ReadToEnd().Replace('"', '|').Replace("|", "").Replace(" ", "").IndexOf("isSuccessful:true", StringComparison.InvariantCultureIgnoreCase) > -1)
                            RetMsgLog = HTTP_MESSAGE_OK;
                        else
                        {
                            RetMsgLog = HTTP_MESSAGE_REJECTED;
                            ValidPhoneCount--;
                        }
                    }
                }
                else if (AppApi == SmsAppAPIEnm.FACILITA_SMS)
                {
                    var WebRet = WebRequest.Create(Url);
                    WebRet.Method = "POST";
                    WebRet.ContentType = "application/x-www-form-urlencoded";

                    // The form data is posted as UTF-8 bytes, with ContentLength set from the byte
                    // count.
                    var contenido = Encoding.UTF8.GetBytes(GetPostData());
                    WebRet.ContentLength = contenido.Length;

                    Stream Datastream = WebRet.GetRequestStream();
                    Datastream.Write(contenido, 0, contenido.Length);
                    Datastream.Close();

                    WebResponse WebResp = WebRet.GetResponse(); //meu envio no webservice
                     
                    // This status description is overwritten by the body read below; only the body
                    // is parsed.
                    HttpResponse = ((HttpWebResponse)WebResp).StatusDescription; //devolve a resposta da url 
                     
                    Datastream = WebResp.GetResponseStream(); //recebe o retorno da página em stream 

                    StreamReader Reader = new StreamReader(Datastream);
                    HttpResponse = Reader.ReadToEnd(); //ler o retorno da stream para string 

                    Reader.Close();
                    Datastream.Close();
                    WebResp.Close();

                    // The reply is read as ';'-separated fields. A first field of 5 or 6 counts as
                    // success and 7 as partial rejection. Any other first field throws with the
                    // second field as detail, and a reply without ';' throws as corrupted.
                    var Ret = HttpResponse.Split(';');
                    if (Ret.Length > 1)
                    {
                        if (Ret[0].Equals("5") | Ret[0].Equals("6"))
                            RetMsgLog = HTTP_MESSAGE_OK;
                        else if (Ret[0].Equals("7"))
                        {
                            RetMsgLog = HTTP_MESSAGE_REJECTED;

                            // For example, a second field "x:11999999999-11888888888" yields two
                            // pieces after the ':', each longer than one character, which lowers
                            // ValidPhoneCount by two.
                            var Ret1 = Ret[1].Split(':');
                            if (Ret1.Length > 1)
                            {
                                Ret1 = Ret1[1].Split('-');
                                foreach (String s in Ret1)
                                {
                                    if (s.Length > 1)
                                        ValidPhoneCount--;
                                }
                            }
                        }
                        else
                            throw new ExceptionHlp(EXCEPT_HTTP_ERROR, Ret[1]);
                    }
                    else
                        throw new ExceptionHlp(EXCEPT_HTTP_ERROR, HTTP_MESSAGE_CORRUPTED);
                }

                else if (AppApi == SmsAppAPIEnm.LOCA_SMS)
                {
                    // The service class is pointed at the configured Url. Flash is always false
                    // here, whatever the Flash property holds. The subject "CAMPANHA " plus the
                    // current time is also used as each destination's Ref.
                    ServiceLocaSMS = new LocaSms.ServiceSMS();

                    ServiceLocaSMS.Url = Url;

                    ParamLocaSMS = new LocaSms.rSMS();
                    ParamLocaSMS.Flash = false;
                    ParamLocaSMS.Msg = Message;
                    ParamLocaSMS.Preso = false;
                    ParamLocaSMS.Subject = "CAMPANHA " + FormatterHlp.FormatDateTimeToString(DateTime.Now, true);
                    ParamLocaSMS.WarningBeginningTransmission = false;

                    LocaSMSDestinations = new List<LocaSms.Destination>();

                    // Unlike the HTTP gateways, numbers outside 10–15 characters are skipped
                    // silently here instead of throwing, and each number doubles as the
                    // destination name.
                    foreach (string phone in PhoneList)
                    {
                        var _phone = phone.Trim();
                        if (_phone.Length > 0 && _phone.Length >= 10 & _phone.Length <= 15)
                            LocaSMSDestinations.Add(new LocaSms.Destination { Name = _phone, Number = _phone, Ref = ParamLocaSMS.Subject });
                    }

                    ParamLocaSMS.Destinations = LocaSMSDestinations.ToArray();
                    RetMsgLog = ServiceLocaSMS.SendSMS(User, Password, ParamLocaSMS);

                    // Only the text between the first and second ':' of the reply is kept, so
                    // "a:b:c" gives "b"; a reply without ':' is returned whole.
                    var Ret = RetMsgLog.Split(':');
                    if (Ret.Length > 1)
                        RetMsgLog = Ret[1];
                }
                else if (AppApi == SmsAppAPIEnm.SPEED_MARKET)
                {
                    using (var GetRequest = new WebClient())
                    {
                        var url = Url;
                        // Basic authentication is built from "User:Password", encoded with
                        // Encoding.Default and then Base64.
                        GetRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(User + ":" + Password));
                        GetRequest.Headers[HttpRequestHeader.ContentType] = "application/json";
                        GetRequest.Headers[HttpRequestHeader.Accept] = "application/json";
                        var Response = GetRequest.UploadString(url, GetPostData());
                        // Quotes pass through ¬ and are removed, which also deletes any ¬ the
                        // reply already had. As a result, the ¬ inserted next marks only
                        // totalSuccess, and £ marks totalProcessed.
                        Response = Response.Replace('"', '¬');
                        Response = Response.Replace("¬", "");
                        Response = Response.Replace("totalProcessed", "£");
                        Response = Response.Replace("totalSuccess", "¬");

                        var ProcessedMessageCount = 0;
                        var SuccessMessageCount = 0;

                        // Each count is the text after its marker, up to the next comma, with ':'
                        // and spaces removed. A reply with "totalProcessed": 3, "totalSuccess": 2,
                        // followed by more fields, gives 3 and 2. A missing key leaves its count
                        // at 0.
                        string[] Ret = Response.Split('£');
                        if (Ret.Length > 1)
                            ProcessedMessageCount = FormatterHlp.FormatStringToInt32(Ret[1].Split(',')[0].Replace(":", "").Trim(), "JSON totalProcessed", true);

                        Ret = Response.Split('¬');
                        if (Ret.Length > 1)
                            SuccessMessageCount = FormatterHlp.FormatStringToInt32(Ret[1].Split(',')[0].Replace(":", "").Trim(), "JSON totalSuccess", true);

                        // ValidPhoneCount is overwritten with this batch's success count rather
                        // than decremented. Equal counts, including both missing, report success.
                        ValidPhoneCount = SuccessMessageCount;

                        if (ProcessedMessageCount == SuccessMessageCount)
                                RetMsgLog = HTTP_MESSAGE_OK;
                        else
                            RetMsgLog = HTTP_MESSAGE_REJECTED;
                    }
               }
                else if (AppApi == SmsAppAPIEnm.SMS_FAST)
                {
                    // Works like the LOCA_SMS branch, but with the LONGCODE service and no flash
                    // setting.
                    ServiceSmsFast = new SmsFast.ServiceSMS();
                    ServiceSmsFast.Url = Url;

                    ParamSmsFast = new SmsFast.rSMS();
                    ParamSmsFast.Service = "LONGCODE";
                    ParamSmsFast.Content = Message;
                    ParamSmsFast.Subject = "CAMPANHA " + FormatterHlp.FormatDateTimeToString(DateTime.Now, true);
                    ParamSmsFast.WarningBeginningTransmission = false;

                    SmsFastDestinations = new List<SmsFast.Destination>();

                    foreach (string phone in PhoneList)
                    {
                        var _phone = phone.Trim();
                        if (_phone.Length > 0 && _phone.Length >= 10 & _phone.Length <= 15)
                            SmsFastDestinations.Add(new SmsFast.Destination { Name = _phone, Number = _phone, Ref = ParamSmsFast.Subject });
                    }

                    ParamSmsFast.Destinations = SmsFastDestinations.ToArray();
                    RetMsgLog = ServiceSmsFast.SendSMS(User, Password, ParamSmsFast);
                    var Ret = RetMsgLog.Split(':');
                    if (Ret.Length > 1)
                        RetMsgLog = Ret[1];
                    // After the same ':' trimming as LOCA_SMS, the reply is lowercased and
                    // "sucesso" is replaced by "enviada".
                    RetMsgLog = RetMsgLog.ToLowerInvariant().Replace("sucesso", "enviada");
                }
                else
                    throw new ExceptionHlp("Configuração inválida para envio de SMS: Não existe API " + Convert.ToString(AppApi));
            }
            finally
            {
                ServiceLocaSMS = null;
                ParamLocaSMS = null;
                LocaSMSDestinations = null;
                ServiceSmsFast = null;
                ParamSmsFast = null;
                SmsFastDestinations = null;
            }

            return RetMsgLog;
        }
    }
}
