using System;
using System.Collections;
using System.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Acesso
{
    /// <summary>
    /// Helper para controle da catraca (inner), montado por Global.CreateInner a partir dos
    /// parâmetros INNER_* do número da catraca. As catracas de rede (Tecnibra TCA e Henry) são
    /// ligadas por TCP em INNER_REMOTE_IP:INNER_PORT com uma linha de texto por mensagem:
    /// a catraca envia "CODE id" (digitado/código lido), "CARD id" (cartão de aproximação),
    /// "SPIN 1|0" (giro após liberar) e "BIO args" (ação da biometria embarcada); o computador
    /// envia "RELEASE lado mensagem", "DENY mensagem", "NOTIFY mensagem" e "ACTION args".
    /// As catracas serial, USB e Topdata dependem de driver próprio que não há neste computador:
    /// Start informa isso por OnStart.
    /// </summary>
    public class InnerHlp : IdentifierTemplateHlp
    {
        private DeviceLineHlp Line;

        #region Propriedades

        public ManufacturerEnm Manufacturer { get; set; }
        public ConnectionEnm Connection { get; set; }
        public int Port { get; set; }
        public SideEnm Side { get; set; }
        /// <summary>
        /// Segundos de espera pelo giro depois de liberar.
        /// </summary>
        public int SpinTimeOut { get; set; }
        /// <summary>
        /// Opções extras (INNER_ARGUMENTS), chave=valor.
        /// </summary>
        public Hashtable Arguments { get; set; }
        /// <summary>
        /// Segundos de espera do cadastro de digital feito na catraca.
        /// </summary>
        public int TimeoutEnroll { get { return SpinTimeOut > 0 ? SpinTimeOut * 3 : 15; } }
        /// <summary>
        /// Digitais enviadas à catraca por LoadTemplates.
        /// </summary>
        public DataTable Templates { get; private set; }
        /// <summary>
        /// Indica se foi iniciado com Start()
        /// </summary>
        public bool UseStarted { get { return Line != null && Line.Connected; } }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Inicia a comunicação com a catraca e informa o resultado por OnStart.
        /// </summary>
        public void Start()
        {
            try
            {
                if (Manufacturer != ManufacturerEnm.InnerTCA && Manufacturer != ManufacturerEnm.InnerCatracaHenry)
                {
                    throw new ExceptionHlp("A catraca " + Convert.ToString(Manufacturer) + " (conexão " + Convert.ToString(Connection) + ") não tem driver neste computador");
                }

                string Host = Arguments != null ? Convert.ToString(Arguments["INNER_REMOTE_IP"]) : "";
                if (string.IsNullOrEmpty(Host))
                {
                    throw new ExceptionHlp("O IP remoto da catraca (INNER_REMOTE_IP) não está configurado");
                }

                Stop();
                Line = new DeviceLineHlp();
                Line.OnLine += Line_OnLine;
                Line.OnClosed += Line_OnClosed;
                Line.Open(Host, Port);
                Notice("Catraca conectada em " + Host + ":" + Convert.ToString(Port));

                if (OnStart != null) { OnStart(null); }
            }
            catch (Exception Ex)
            {
                Stop();
                if (OnStart != null) { OnStart(Ex); } else { Error(Ex); }
            }
        }

        public void Stop()
        {
            if (Line != null)
            {
                Line.OnClosed -= Line_OnClosed;
                Line.Close();
                Line = null;
            }
        }

        /// <summary>
        /// Libera a catraca no sentido configurado, exibindo a mensagem no visor.
        /// </summary>
        public void Release(string Mensagem)
        {
            Send("RELEASE", Convert.ToString(Side).ToUpperInvariant() + " " + Mensagem);
        }

        /// <summary>
        /// Nega o acesso, exibindo a mensagem no visor.
        /// </summary>
        public void Denied(string Mensagem)
        {
            Send("DENY", Mensagem);
        }

        /// <summary>
        /// Exibe uma mensagem no visor sem liberar.
        /// </summary>
        public void Notify(string Mensagem)
        {
            Send("NOTIFY", Mensagem);
        }

        /// <summary>
        /// Repassa uma ação à catraca, por exemplo { "{load-template}", id, digital } ou
        /// { "{identify-valid}" }.
        /// </summary>
        public void OnReceiveAction(params string[] Args)
        {
            if (Args != null && Args.Length > 0)
            {
                Send("ACTION", string.Join(" ", Args));
            }
        }

        /// <summary>
        /// Envia as digitais à catraca (biometria embarcada).
        /// </summary>
        public void LoadTemplates(DataTable TableTemplates)
        {
            Templates = TableTemplates;
            OnReceiveAction("{load-templates}", Convert.ToString(TableTemplates != null ? TableTemplates.Rows.Count : 0));
        }

        public void Error(Exception Except)
        {
            if (OnError != null) { OnError(Except); }
        }

        #endregion

        #region Métodos Privados

        private void Send(string Comando, string Argumento)
        {
            try
            {
                if (Line == null) { throw new ExceptionHlp("A catraca não foi iniciada"); }
                Line.Send(Comando, Argumento);
                Notice("> " + Comando + " " + Argumento);
            }
            catch (Exception Ex)
            {
                Error(Ex);
            }
        }

        private void Notice(string Texto)
        {
            if (OnNotice != null) { OnNotice(DateTime.Now.ToString("HH:mm:ss") + " INNER " + Texto); }
        }

        private void Line_OnLine(string Comando, string Argumento)
        {
            try
            {
                Notice("< " + Comando + " " + Argumento);
                if (Comando == "CODE" || Comando == "CARD")
                {
                    DataInputTypeEnm Tipo = Comando == "CARD" ? DataInputTypeEnm.NumeroCartao : DataInputTypeEnm.Digitacao;
                    if (OnDataInput != null) { OnDataInput(Argumento.Trim(), Tipo, new string[] { "{identify-invalid}" }); }
                }
                else if (Comando == "SPIN")
                {
                    if (OnSpin != null) { OnSpin(Argumento.Trim() == "1"); }
                }
                else if (Comando == "BIO")
                {
                    if (OnBiometricAction != null) { OnBiometricAction(Argumento.Split(new[] { ' ' }, 3)); }
                }
            }
            catch (Exception Ex)
            {
                Error(Ex);
            }
        }

        private void Line_OnClosed(Exception Except)
        {
            Error(Except ?? new ExceptionHlp("A catraca encerrou a conexão"));
        }

        #endregion

        #region Eventos

        public event OnStartEvent OnStart;
        public event OnSpinEvent OnSpin;
        public event OnDataInputEvent OnDataInput;
        public event OnBiometricActionEvent OnBiometricAction;
        public event OnErrorEvent OnError;
        public event OnNoticeEvent OnNotice;

        #endregion

        #region Tipos

        /// <summary>
        /// Fabricantes, na ordem da lista de catracas da configuração (item 1 = valor 0).
        /// </summary>
        public enum ManufacturerEnm : int
        {
            InnerSerial = 0,
            InnerTopdata = 1,
            InnerTCA = 2,
            InnerUSB = 3,
            InnerCatracaHenry = 4
        }

        public enum ConnectionEnm : int
        {
            Serial = 0,
            DLL = 1,
            USB = 2
        }

        /// <summary>
        /// Sentido liberado, na ordem da lista de lados da configuração.
        /// </summary>
        public enum SideEnm : int
        {
            Entrada = 0,
            Saida = 1,
            Ambos = 2
        }

        public enum DataInputTypeEnm : int
        {
            Digitacao = 0,
            NumeroCartao = 1
        }

        public delegate void OnStartEvent(Exception Except);
        public delegate void OnSpinEvent(bool Spun);
        public delegate void OnDataInputEvent(string InputText, DataInputTypeEnm DataInputType, string[] Args);
        public delegate void OnBiometricActionEvent(string[] Args);
        public delegate void OnErrorEvent(Exception Except);
        public delegate void OnNoticeEvent(string Notice);

        #endregion
    }
}
