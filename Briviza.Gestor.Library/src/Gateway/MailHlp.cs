using System;
using System.Collections.Generic;
using System.Net.Mail;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Collections;

namespace Briviza.Gestor.Library.Gateway
{

    /// <summary>
    /// Classe que trata a comunicação do ENVIADOR com a implementação de envio por protocolo smtp
    /// </summary>
    public class MailHlp
    {
        #region PUBLIC

        /// <summary>
        /// Responsável por iniciar classe
        /// </summary>
        public MailHlp()
        {
            ContextHlp.ApplySecurityProtocol(); ///Método que aplica as configurações de protocolo https default
            Attachments = new Hashtable();
        }

        /// <summary>
        /// Sobrecarga do construtor principal
        /// </summary>
        /// <param name="DataStructure">Dados necessários para o envio: Name|Account|User|Password|Smtp|Enablessl|Port|ListMailTo</param>
        public MailHlp(string DataStructure) : this()
        {
            Configure(DataStructure); 
        }

        /// <summary>
        /// Nome do Remetente que será exibido para o destinatário
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Endereço de E-Mail do Remetente
        /// </summary>
        public string Account { get; set; }
        
        /// <summary>
        /// Login Smtp da Conta
        /// </summary>
        public string User { get; set; }
        
        /// <summary>
        /// Senha de login da conta
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// ReplyTo endereço de resposta, caso seja diferente de remetente
        /// </summary>
        public string ReplyTo { get; set; }
        
        /// <summary>
        /// Lista de endereços contidos no E-Mail
        /// </summary>
        public List<string> MailToList {get;set;}

        /// <summary>
        /// Lista de enviadores CC dos emails contidos
        /// </summary>
        public List<string> MailCcList { get; set; }
        /// <summary>
        /// Lista de enviadores BCC dos emails contidos
        /// </summary>
        public List<string> MailBccList { get; set; }

        /// <summary>
        /// Assunto do E-Mail
        /// </summary>
        public string Subject { get; set; }
        
        /// <summary>
        /// Texto de Conteúdo da Mensagem
        /// </summary>
        public string BodyMessage { get; set; }
        
        /// <summary>
        /// Vetor de attachments a ser enviado
        /// </summary>
        public Hashtable Attachments { get; set; }

        /// <summary>
        /// Servidor smtp
        /// </summary>
        public string Smtp { get; set; }

        /// <summary>
        /// EnableSSl
        /// </summary>
        public bool EnableSsl { get; set; }

        /// <summary>
        /// Porta de conexão com o smtp
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// Método responsável pelo envio dos emails gerados
        /// </summary>
        public void SendMail()
        {
            // Serializes sends on this instance so concurrent calls do not share the lists and
            // attachments mid-message.
            lock (_InstanceLock)
            {
                ///Verifica as informações essenciais do envio
                if (MailToList == null || MailToList.Count.Equals(0) ||
                    string.IsNullOrEmpty(Smtp) ||
                    string.IsNullOrEmpty(Port) ||
                    string.IsNullOrEmpty(Account)||
                    string.IsNullOrEmpty(User)||
                    string.IsNullOrEmpty(Password))
                {
                    // Every required SMTP field is checked before any connection is built; an
                    // empty address list also fails here.
                    throw new ExceptionHlp(EXCEPT_MAIL_SEGMENT);
                }

                ///Efetua o envio dos materiais
                using (MailMessage _mailMessage = new MailMessage())
                {
                    ///Caminho físico base do framework
                    string _dirBase = ContextHlp.GetSettings(SettingKeyList.MapExchangePath);
                    ///Conexão smtp realizada
                    SmtpClient _client = null;
                    try
                    {
                        ///Estabelece a conexão
                        _client = new SmtpClient(Smtp, Convert.ToInt16(Port)){ Timeout = SMTP_CLIENT_TIMEOUT * 1000 }; 

                        //Configura endereço Remetente/Conta smtp de envio
                        _mailMessage.From = new MailAddress(Account, Name);

                        ///Adiciona os destinatários principais
                        foreach (string mailTo in MailToList)
                        {
                            // Empty entries are skipped rather than rejected, but the list must
                            // still hold at least one item to pass the check above.
                            if (!string.IsNullOrEmpty(mailTo))
                                _mailMessage.To.Add(mailTo);                            
                        }

                        ///CC (com cópia) dos envios
                        if (MailCcList != null)
                        {
                            foreach (string mailCC in MailCcList)
                            {
                                if (!string.IsNullOrEmpty(mailCC))
                                    _mailMessage.CC.Add(mailCC);
                            }
                        }

                        ///BCC (com cópia oculta) dos envios
                        if (MailBccList != null)
                        {
                            foreach (string mailBcc in MailBccList)
                            {
                                if (!string.IsNullOrEmpty(mailBcc))
                                    _mailMessage.Bcc.Add(mailBcc);
                            }
                        }

                        ///Endereço de resposta diferente do remetente
                        if (!string.IsNullOrEmpty(ReplyTo))
                            _mailMessage.ReplyToList.Add(ReplyTo);

                        // Subject e Body
                        _mailMessage.Subject = Subject;
                        _mailMessage.IsBodyHtml = true;
                        _mailMessage.Body = BodyMessage;

                        // LF is replaced before Environment.NewLine, so with CRLF text the second
                        // replace finds nothing left and a bare CR stays in front of each break.
                        _mailMessage.Body = _mailMessage.Body.Replace("\n", "<br />");
                        _mailMessage.Body = _mailMessage.Body.Replace(Environment.NewLine, "<br />");
                        // Only a lowercase "<html>" marks the body as already a full document;
                        // otherwise it is wrapped.
                        if (!_mailMessage.Body.Contains("<html>"))
                        {
                            _mailMessage.Body = "<html>" + "<body>" + _mailMessage.Body + "</body>" + "</html>";
                        }

                        ///Adiciona attachments no envio do material
                        if (Attachments != null && Attachments.Count > 0)
                        {
                            var _enumerator = Attachments.GetEnumerator();
                            while (_enumerator.MoveNext())
                            {

                                // Stream values are attached as given, with the key as name; any
                                // other value is read as a path relative to the exchange base
                                // directory.
                                if (_enumerator.Value is System.IO.Stream)
                                    _mailMessage.Attachments.Add(new Attachment((System.IO.Stream)_enumerator.Value, Convert.ToString(_enumerator.Key)));
                                else
                                    _mailMessage.Attachments.Add(new Attachment(_dirBase + Convert.ToString(_enumerator.Value), Convert.ToString(_enumerator.Key)));
                            }
                        }

                        //user smtp
                        _client.UseDefaultCredentials = false;
                        _client.Credentials = new System.Net.NetworkCredential(User, Password);
                        // Port and host are set again after construction with the same values.
                        _client.Port = Convert.ToInt16(Port);
                        _client.Host = Smtp;
                        _client.EnableSsl = EnableSsl;

                        int _retryCount = 0;
                        const int _maxRetry = 3;
                        Exception _lastEx = null;

                        while (_retryCount < _maxRetry)
                        {
                            _retryCount++;
                            try
                            {
                                _client.Send(_mailMessage);
                                // Pushing the counter to the limit ends the loop after the first
                                // successful send.
                                _retryCount = _maxRetry;
                                _lastEx = null;
                            }
                            catch (Exception e)
                            {
                                string ex = e.Message;
                                if (e.InnerException != null)
                                    ex += "; " + e.InnerException.Message;
                                // Wraps the failure with the inner exception's message appended,
                                // so the rethrown error carries both texts.
                                _lastEx = new Exception(ex, e);
                                //Caso envio falhe, espera mais um pouco antes de reiniciar a tentativa
                                if (_retryCount < _maxRetry)
                                    System.Threading.Thread.Sleep(_retryCount * 1000);

                            }
                        }
                        // Only set when all three attempts failed; a later success clears it.
                        if (_lastEx != null)
                            throw _lastEx;

                    }
                    finally
                    {
                        _mailMessage.Dispose();
                        if (_client != null)
                        {
                            _client.Dispose();
                        }
                        _client = null;
                    }
                }
            }
        }
        #endregion

        #region PRIVATE

        /// <summary>
        /// Message parts passed to ExceptionHlp for invalid or incomplete SMTP settings.
        /// </summary>
        private readonly string[] EXCEPT_MAIL_SEGMENT = {"Informações de smtp inválidas.", "Solicite apoio ao responsável." };

        private const int SMTP_CLIENT_TIMEOUT = 120;

        private readonly object _InstanceLock = new object();

        /// <summary>
        /// Método que trata e configura os dados Name|Account|User|Password|Smtp|Enablessl|Port|ListMailTo
        /// </summary>
        /// <param name="DataStructure">Name|Account|User|Password|Smtp|Enablessl|Port|ListMailTo</param>
        private void Configure(string DataStructure)
        {
            if (!string.IsNullOrEmpty(DataStructure))
            {
                string[] _dataLine = DataStructure.Split('|');
                
                // At least seven fields (Name through Port) are required; the address list is
                // optional.
                if (_dataLine.Length > 6)
                {
                    //Atribuição das informações recebidas na estrutura de envio
                    Name = _dataLine[0];
                    Account = _dataLine[1];
                    User = _dataLine[2];
                    Password = _dataLine[3];
                    Smtp = _dataLine[4];
                    // Convert.ToBoolean accepts only "True"/"False" in any case and throws on
                    // other text such as "1".
                    EnableSsl = Convert.ToBoolean(_dataLine[5]);
                    Port = _dataLine[6];

                    ///Adiciona os emails contidos separados por ";"
                    if (_dataLine.Length > 7)
                    {
                        // Addresses are split on ";", empty entries dropped, and duplicates kept
                        // out by exact match.
                        foreach (string email in _dataLine[7].Split(';'))
                        {
                            // The list is only created when the field exists, so without it
                            // MailToList stays null and SendMail rejects the configuration.
                            if (MailToList == null)
                                MailToList = new List<string>();
                            if (!string.IsNullOrEmpty(email))
                            {
                                if (!MailToList.Contains(email))
                                    MailToList.Add(email);
                            }
                        }
                    }
                }
                else
                {
                    throw new ExceptionHlp(EXCEPT_MAIL_SEGMENT);
                }
            }
        }
        #endregion      
    }
}
