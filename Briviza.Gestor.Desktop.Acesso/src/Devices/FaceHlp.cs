using System;
using System.Collections;
using System.Data;
using System.Threading;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Acesso
{
    /// <summary>
    /// Helper para controle do leitor facial, montado por Global.CreateFace a partir dos
    /// parâmetros FACE_MANUFACTURER e FACE_ARGUMENTS. Os leitores de rede (Intelbras, Control iD e
    /// Topdata) são ligados por TCP em DEVICE_IP:LISTENER_PORT com uma linha de texto por mensagem:
    /// o leitor envia "FACE id" (face reconhecida), "USERERROR id texto" (face não cadastrada no
    /// leitor) e "PHOTO base64" (foto pedida por ENROLL); o computador envia "USER id nome",
    /// "REMOVE id", "LOAD quantidade" e "ENROLL". O leitor embarcado na catraca é tratado pela
    /// própria catraca.
    /// </summary>
    public class FaceHlp : IdentifierTemplateHlp
    {
        /// <summary>
        /// In milliseconds: how long Enroll waits for the reader's photo.
        /// </summary>
        private const int TIMEOUT_ENROLL = 15000;

        private DeviceLineHlp Line;
        private string EnrollPhoto;
        private readonly AutoResetEvent EnrollDone = new AutoResetEvent(false);

        #region Propriedades

        public ManufacturerEnm Manufacturer { get; set; }
        /// <summary>
        /// Opções extras (FACE_ARGUMENTS): DEVICE_IP, LISTENER_IP, LISTENER_PORT, DEVICE_USERNAME,
        /// DEVICE_PASSWORD.
        /// </summary>
        public Hashtable Arguments { get; set; }
        /// <summary>
        /// Faces conhecidas, com as colunas de IdentifierTemplateHlp.
        /// </summary>
        public DataTable Templates { get; private set; }
        public bool UseStarted { get { return Line != null && Line.Connected; } }
        /// <summary>
        /// Indica se o leitor tira a foto do cadastro (Enroll).
        /// </summary>
        public bool UseEnrollModeCapability { get { return UseStarted; } }

        #endregion

        #region Métodos Públicos

        public void Start()
        {
            try
            {
                if (Manufacturer != ManufacturerEnm.Intelbras && Manufacturer != ManufacturerEnm.ControlID && Manufacturer != ManufacturerEnm.Topdata)
                {
                    throw new ExceptionHlp("O leitor facial " + Convert.ToString(Manufacturer) + " não tem driver neste computador");
                }

                string Host = Arguments != null ? Convert.ToString(Arguments["DEVICE_IP"]) : "";
                string Port = Arguments != null ? Convert.ToString(Arguments["LISTENER_PORT"]) : "";
                if (string.IsNullOrEmpty(Host) || string.IsNullOrEmpty(Port))
                {
                    throw new ExceptionHlp("O IP e a porta do leitor facial (DEVICE_IP, LISTENER_PORT) não estão configurados");
                }

                Stop();
                Line = new DeviceLineHlp();
                Line.OnLine += Line_OnLine;
                Line.OnClosed += Line_OnClosed;
                Line.Open(Host, Convert.ToInt32(Port));
                Notice("Leitor facial conectado em " + Host + ":" + Port);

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
        /// Envia ao leitor as faces da tabela (linhas com user_face_id).
        /// </summary>
        public void LoadTemplates(DataTable TableTemplates)
        {
            Templates = TableTemplates;
            int Total = 0;
            if (TableTemplates != null)
            {
                foreach (DataRow Row in TableTemplates.Rows)
                {
                    if (TableTemplates.Columns.Contains(TEMPLATE_COL_FACE_ID) && Row[TEMPLATE_COL_FACE_ID] != DBNull.Value)
                    {
                        SendUser(Row);
                        Total++;
                    }
                }
            }
            Send("LOAD", Convert.ToString(Total));
        }

        public void LoadTemplate(DataRow RowTemplate)
        {
            if (Templates != null && RowTemplate.Table == Templates && RowTemplate.RowState == DataRowState.Detached)
            {
                Templates.Rows.Add(RowTemplate);
            }
            SendUser(RowTemplate);
        }

        public void RemoveTemplate(DataRow RowTemplate)
        {
            Send("REMOVE", Convert.ToString(RowTemplate[TEMPLATE_COL_FACE_ID]));
            if (RowTemplate.RowState != DataRowState.Detached)
            {
                RowTemplate.Table.Rows.Remove(RowTemplate);
            }
        }

        /// <summary>
        /// Pede ao leitor uma foto para o cadastro, em base64.
        /// </summary>
        public void Enroll(out string ImageBase64, out Exception Except)
        {
            ImageBase64 = null;
            Except = null;
            try
            {
                EnrollPhoto = null;
                EnrollDone.Reset();
                if (Line == null) { throw new ExceptionHlp("O leitor facial não foi iniciado"); }
                Line.Send("ENROLL");
                if (!EnrollDone.WaitOne(TIMEOUT_ENROLL))
                {
                    throw new ExceptionHlp("O leitor facial não enviou a foto");
                }
                ImageBase64 = EnrollPhoto;
            }
            catch (Exception Ex)
            {
                Except = Ex;
            }
        }

        public void Error(Exception Except)
        {
            if (OnError != null) { OnError(Except); }
        }

        #endregion

        #region Métodos Privados

        private void SendUser(DataRow Row)
        {
            Send("USER", Convert.ToString(Row[TEMPLATE_COL_FACE_ID]) + " " + Convert.ToString(Row[TEMPLATE_COL_USERNAME]));
        }

        private void Send(string Comando, string Argumento)
        {
            try
            {
                if (Line == null) { throw new ExceptionHlp("O leitor facial não foi iniciado"); }
                Line.Send(Comando, Argumento);
            }
            catch (Exception Ex)
            {
                Error(Ex);
            }
        }

        private void Notice(string Texto)
        {
            if (OnNotice != null) { OnNotice(DateTime.Now.ToString("HH:mm:ss") + " FACE " + Texto); }
        }

        private void Line_OnLine(string Comando, string Argumento)
        {
            Notice("< " + Comando + " " + (Comando == "PHOTO" ? "(foto)" : Argumento));
            if (Comando == "FACE")
            {
                if (OnCapture != null) { OnCapture(Argumento.Trim(), null); }
            }
            else if (Comando == "USERERROR")
            {
                int Pos = Argumento.IndexOf(' ');
                string FaceId = Pos < 0 ? Argumento : Argumento.Substring(0, Pos);
                if (OnUserAddedError != null) { OnUserAddedError(FaceId, new ExceptionHlp(Pos < 0 ? "Face não cadastrada no leitor" : Argumento.Substring(Pos + 1))); }
            }
            else if (Comando == "PHOTO")
            {
                EnrollPhoto = Argumento.Trim();
                EnrollDone.Set();
            }
        }

        private void Line_OnClosed(Exception Except)
        {
            Error(Except ?? new ExceptionHlp("O leitor facial encerrou a conexão"));
        }

        #endregion

        #region Eventos

        public event OnStartEvent OnStart;
        public event OnCaptureEvent OnCapture;
        public event OnUserAddedErrorEvent OnUserAddedError;
        public event OnNoticeEvent OnNotice;
        public event OnErrorEvent OnError;

        #endregion

        #region Tipos

        /// <summary>
        /// Fabricantes, na ordem da lista de sensores faciais da configuração (o índice é o
        /// valor).
        /// </summary>
        public enum ManufacturerEnm : int
        {
            Nenhum = 0,
            Embarcado = 1,
            Intelbras = 2,
            ControlID = 3,
            Topdata = 4,
            Anviz2019 = 5
        }

        public delegate void OnStartEvent(Exception Except);
        public delegate void OnCaptureEvent(string FaceId, Exception Except);
        public delegate void OnUserAddedErrorEvent(string FaceId, Exception Except);
        public delegate void OnNoticeEvent(string Notice);
        public delegate void OnErrorEvent(Exception Except);

        #endregion
    }
}
