/*
 * Drives a turnstile station's screen: a clock, a status line with one icon per message kind, a
 * rolling notice log, today's access list and the details of the last access, coloured by person
 * type and situation. MostrarHora runs on the clock timer and, once TIME_SHOW_MESSAGE seconds have
 * passed since the last message, clears the identification and falls back to the waiting message.
 * DtUltMensagem is written by DefinirMensagem and read by both methods as their shared clock.
 * ListarAcesso queries on the caller's thread, fills the list on the window's thread and starts
 * one background load of people and clubs while none is stored. DetalharAcesso reads a result
 * whose rows carry one value each, identified only by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using AForge.Video.DirectShow;
using ZXing;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using System.Timers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CatracaFrm : BaseFrm
    {
        #region DECLARAÇÕES

        /// <summary>
        /// Shown by MostrarHora in debug mode when the spin wait times out without a spin.
        /// </summary>
        private const string MSG_SEM_GIRO = "O giro não foi detectado...";
        /// <summary>
        /// Seconds a non-waiting message stays up before MostrarHora resets the screen; also how
        /// long an ERRO blocks other messages, and the popup duration passed to ShowPopupNotify.
        /// </summary>
        private const short TIME_SHOW_MESSAGE = 15;
        private const int INTERVAL_WS_COLETA = 2500;

        public bool UseWaitExternal { get; set; }

        public short InnerNumber { get; set; }

        private InnerHlp _Inner;
        /// <summary>
        /// The backing fields are private, so these read-only properties can only be set from
        /// inside this class.
        /// </summary>
        public InnerHlp Inner
        {
            get
            {
                return _Inner;
            }
        }

        private BiometricHlp _Biometric;
        public BiometricHlp Biometric
        {
            get
            {
                return _Biometric;
            }
        }

        private FaceHlp _Face;
        public FaceHlp Face
        {
            get
            {
                return _Face;
            }
        }

        private SqlHlp SqlGympass;
        private SqlHlp SqlClube;
        private DataTable AcessoFIR;
        private DataTable GympassFIR;
        private DataTable ClubeFIR;

        /// <summary>
        /// When true at timeout, MostrarHora keeps the identification on screen, clears the flag
        /// and shows either the missing-spin notice or the waiting message.
        /// </summary>
        private bool WaitInnerSpin;
        private bool WaitAccessValidate;
        private bool UseInnerSpinWait;
        private bool UseInner;
        private bool UseBiometric;
        private bool UseFacial;

        private Exception ExceptActiveXBio;
        /// <summary>
        /// Last message type applied; only an ERRO value changes how the next DefinirMensagem call
        /// behaves.
        /// </summary>
        private MensagemTipoList MensagemTipoAtual;

        private DataTable TablePes;
        private DataTable TableClu;
        private DataTable TableImp;
        /// <summary>
        /// Time of the last applied message other than ESPERANDO. Its default DateTime.MinValue
        /// makes the very first timeout check pass at once.
        /// </summary>
        private DateTime DtUltMensagem;
        private short ReloadBioErr;
        private bool UseRegNeg;
        private short UseLibAvuObs;
        private short UseImprTreino;
        private int UltAlunoId;

        private bool UseFixarFoco;
        private bool UseLiberaManualBio;
        private bool UseQrCode;
        private short QrCodeTimeout;
        private bool UsePauseNotice;
        private bool UseBiometria2;

        private Image ImgAtivo;
        private Image ImgInativo;
        private Image ImgPreparando;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the window's thread.
        /// </summary>
        private System.Timers.Timer tmrHora;
        private System.Timers.Timer tmrGympass;
        private System.Timers.Timer tmrClube;
        private GatewayWsv GatewayWeb;
        private System.Timers.Timer tmrQrCode;
        private FilterInfoCollection WebCamDevice;
        private VideoCaptureDevice WebCamFrame;
        private BarcodeReader QrReader;
        private Bitmap WebCamImage;
        private bool WebCamImageUsing;
        private HashSet<string> WebCamReleasing = new HashSet<string>();
        private DateTime WebCamLastReleasing;
        private PictureBox WebCamPictureShared;
        private List<string> AlunoGympassListLiberado;
        private List<string> AlunoClubeListLiberado;
        private System.Timers.Timer tmrBio;
        private int UltBioId;
        private SqlHlp SqlBio;

        private System.ComponentModel.IContainer components;
        private PanelCustomCmp pnlStatus;
        private TextBoxCustomCmp txtHoraAtual;
        private ButtonCmp btnLiberar;
        private GroupBoxCmp grpIdentificacao;
        private GroupBoxCmp grpHoje;
        private TextBoxCustomCmp txtIdentificacao;
        private LabelCustomCmp lblAcao;
        private PictureBoxCustomCmp pctInicializando;
        private PictureBoxCmp pctBiometria;
        private PictureBoxCmp pctCatraca;
        private PanelCmp pnlDetalhe;
        private ListBoxCustomCmp lstUltAceDia;
        private PictureBoxCmp pctFoto;
        private PanelCmp pnlLegenda;
        private PanelCustomCmp pnlCorFuncionario;
        private LabelCmp labelCmp3;
        private GroupBoxCmp groupBoxCmp1;
        private PanelCustomCmp pnlCorLiberado;
        private LabelCmp lblCorTransferido;
        private LabelCmp lblCorLiberado;
        private PanelCustomCmp pnlCorTransferido;
        private GroupBoxCmp grpSepVert1;
        private GroupBoxCmp grpSepVert5;
        private PanelCustomCmp pnlCorVencido;
        private LabelCmp lblCorVencido;
        private LabelCmp lblCorTrancado;
        private GroupBoxCmp grpSepVert2;
        private PanelCustomCmp pnlCorTrancado;
        private PanelCustomCmp pnlCorBloqueado;
        private GroupBoxCmp grpSepVert4;
        private LabelCmp lblCorBloqueado;
        private LabelCmp lblCorCancelado;
        private GroupBoxCmp grpSepVert3;
        private PanelCustomCmp pnlCorCancelado;
        private PanelCustomCmp pnlCorOutros;
        private LabelCmp labelCmp6;
        private GroupBoxCmp groupBoxCmp2;
        private ButtonCmp btnLiberarAvulso;
        private LinkLabelCmp lnkCatraca;
        private LinkLabelCmp lnkBiometria;
        private PictureBoxCustomCmp pctEsperando;
        private PictureBoxCustomCmp pctErro;
        private PictureBoxCustomCmp pctLiberando;
        private LinkLabelCustomCmp lnkIdentificacao;
        private PictureBoxCmp pctIdentificacao;
        private RichTextBoxCustomCmp rtbDetalheInfo;
        private TextBoxCustomCmp txtNotice;
        private PanelCustomCmp pnlCorPersonal;
        private LabelCmp labelCmp1;
        private GroupBoxCmp groupBoxCmp3;
        private PictureBoxCmp pctWebCam;
        private PanelCustomCmp pnlCorVisitando;
        private LabelCmp lblCorVisitando;
        private LinkLabelCmp lnkFacial;
        private PictureBoxCmp pctFacial;
        private PanelCustomCmp panelCustomCmp1;
        private PanelCustomCmp panelCustomCmp2;
        private PanelCustomCmp pnlListaDireita;

        #endregion

        #region CONSTRUTORES

        #endregion

        #region MÉTODOS

        #region Eventos

        #region Eventos de Forms

        #endregion Eventos de Forms

        #region Tratamento Mensagens

        /// <summary>
        /// Creates the timer only once. With AutoReset false it fires a single time, 10000 ms after
        /// Start, unless it is started again.
        /// </summary>
        private void ConfigurarHora()
        {
            if (tmrHora == null)
            {
                tmrHora = new System.Timers.Timer();
                tmrHora.Elapsed += tmrHora_Elapsed;
                tmrHora.Interval = 10000;
                tmrHora.AutoReset = false;
                tmrHora.Start();
            }
        }

        private void MostrarHora()
        {
            grpHoje.Text = FormatterHlp.WeekDayText(DateTime.Now.DayOfWeek) + ": " + FormatterHlp.FormatDateToString(DateTime.Now);
            txtHoraAtual.Text = FormatterHlp.FormatTimeToString(DateTime.Now, false);
            // Refresh repaints at once instead of waiting for the message loop.
            txtHoraAtual.Refresh();

            // Example: a message shown at 10:00:00 survives a tick at 10:00:10 (10 s) but a tick
            // at 10:00:16 (16 > 15) resets the screen.
            if ((DateTime.Now - DtUltMensagem).TotalSeconds > TIME_SHOW_MESSAGE)
            {
                if (!WaitInnerSpin)
                {
                    String AcaoAtual = txtIdentificacao.Text;
                    // The text, colours and Tag are cleared only when the text contains neither
                    // '@' nor '#'; text holding either character stays on screen.
                    if (AcaoAtual.IndexOf("@", StringComparison.InvariantCultureIgnoreCase) < 0 & AcaoAtual.IndexOf("#", StringComparison.InvariantCultureIgnoreCase) < 0)
                    {
                        txtIdentificacao.Text = "";
                        txtIdentificacao.BackColor = Color.White;
                        txtIdentificacao.ForeColor = Color.Black;
                        txtIdentificacao.Tag = null;
                    }
                    // The photo and its Tag copy are cleared whatever the identification text
                    // holds.
                    pctFoto.Image = null;
                    pctFoto.Tag = null;

                    // A failure while clearing the detail box is ignored so the reset still
                    // reaches the waiting message.
                    try
                    {
                        rtbDetalheInfo.Text = "";
                    }
                    catch { }

                    DefinirMensagem(MensagemTipoList.ESPERANDO);
                }
                else
                {
                    // Spin-wait branch: the identification and photo are left on screen and only
                    // the flag and the message change.
                    WaitInnerSpin = false;
                    // The debug text appears only when both the spin wait and stack-trace display
                    // are enabled; otherwise the screen just returns to waiting.
                    if (UseInnerSpinWait && ContextHlp.UseShowStackTrace)
                    {
                        DefinirMensagem(MensagemTipoList.DEPURANDO, MSG_SEM_GIRO);
                    }
                    else
                    {
                        DefinirMensagem(MensagemTipoList.ESPERANDO);
                    }
                }
            }

            //Força foco do componente
            if (UseFixarFoco)
            {
                // Invoke runs the focus call on the window's thread and blocks the timer thread
                // until it is done.
                Invoke(new Action(() =>
                {
                    txtIdentificacao.Focus();
                }));
            }
        }

        /// <summary>
        /// Passes an empty detail, so each type falls back to its default text; DEPURANDO then
        /// shows an empty line.
        /// </summary>
        public void DefinirMensagem(MensagemTipoList MensagemTipo)
        {
            DefinirMensagem(MensagemTipo, "");
        }

        public void DefinirMensagem(MensagemTipoList MensagemTipo, string Detalhe)
        {
            // Monitors and devices call this from their own threads; the controls change on the window's.
            if (InvokeRequired && IsHandleCreated) { Invoke(new Action<MensagemTipoList, string>(DefinirMensagem), MensagemTipo, Detalhe); return; }
            // Error hold: while an ERRO is current and at most TIME_SHOW_MESSAGE seconds old, any
            // new type other than ERRO or LIBERANDO is dropped. Example: error at 10:00:00,
            // ESPERANDO at 10:00:05 is ignored, LIBERANDO at 10:00:05 replaces it, ESPERANDO at
            // 10:00:20 is shown.
            bool ProcessarMensagem = true;
            if (MensagemTipoAtual == MensagemTipoList.ERRO && MensagemTipo != MensagemTipoList.ERRO && MensagemTipo != MensagemTipoList.LIBERANDO)
            {
                if ((DateTime.Now - DtUltMensagem).TotalSeconds <= TIME_SHOW_MESSAGE)
                {
                    ProcessarMensagem = false;
                }
            }

            if (ProcessarMensagem)
            {
                String Mensagem = "";
                Color CorMensagem = Color.Black;

                // Default icon for a type that matches none of the blocks below; the text then
                // stays empty.
                PictureBoxCustomCmp pctAExibir = pctEsperando;

                //limpa a mensagem
                lblAcao.Text = "";

                pctInicializando.Image = null;

                // Stored before the branches so that the hold check in the next call sees this
                // type.
                MensagemTipoAtual = MensagemTipo;

                // Separate ifs, but a call has one type, so at most one block sets the text,
                // colour and icon.
                if (MensagemTipo == MensagemTipoList.INICIALIZANDO)
                {
                    if (String.IsNullOrEmpty(Detalhe))
                    {
                        Mensagem = "Iniciando controle de acesso...";
                    }
                    else
                    {
                        Mensagem = "Iniciando controle de acesso: " + Detalhe + "...";
                    }
                    CorMensagem = Color.Black;
                    pctAExibir = pctInicializando;
                }

                if (MensagemTipo == MensagemTipoList.ESPERANDO)
                {
                    if (String.IsNullOrEmpty(Detalhe))
                    {
                        Mensagem = "Aguardando identificação...";
                    }
                    else
                    {
                        Mensagem = Detalhe;
                    }
                    CorMensagem = Color.Gray;
                    pctAExibir = pctEsperando;
                }

                // An empty detail gets a generic text. The popup is shown only when UseBalao is
                // set, but NegarAcesso runs for every ERRO that gets past the hold, repeated
                // errors included.
                if (MensagemTipo == MensagemTipoList.ERRO)
                {
                    if (String.IsNullOrEmpty(Detalhe))
                    {
                        Mensagem = "Ocorreu um erro não especificado...";
                    }
                    else
                    {
                        Mensagem = Detalhe;
                    }
                    CorMensagem = Color.Red;
                    pctAExibir = pctErro;

                    if (UseBalao)
                    {
                        ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": NEGADO", Mensagem, TIME_SHOW_MESSAGE, Color.Red, null);
                    }

                    NegarAcesso(MsgNegado);
                }

                if (MensagemTipo == MensagemTipoList.LIBERANDO)
                {
                    if (String.IsNullOrEmpty(Detalhe))
                    {
                        Mensagem = "Acesso liberado na catraca...";
                    }
                    else
                    {
                        Mensagem = Detalhe;
                    }
                    CorMensagem = Color.Green;
                    pctAExibir = pctLiberando;
                }

                // DEPURANDO has no default text: the detail is shown exactly as given, even when
                // empty.
                if (MensagemTipo == MensagemTipoList.DEPURANDO)
                {
                    Mensagem = Detalhe;
                    CorMensagem = Color.Gray;
                    pctAExibir = pctEsperando;
                }

                lblAcao.Text = Mensagem;
                lblAcao.ForeColor = CorMensagem;
                // Texts over 100 characters switch to 14 pt, others to 20 pt. Example: a
                // 120-character error is shown at 14 pt and the next 25-character waiting text at
                // 20 pt. Each call builds a new Font from the current family and style.
                if (lblAcao.Text.Length > 100)
                {
                    lblAcao.Font = new Font(lblAcao.Font.FontFamily, 14.0F, lblAcao.Font.Style, lblAcao.Font.Unit, lblAcao.Font.GdiCharSet, lblAcao.Font.GdiVerticalFont);
                }
                else
                {
                    lblAcao.Font = new Font(lblAcao.Font.FontFamily, 20.0F, lblAcao.Font.Style, lblAcao.Font.Unit, lblAcao.Font.GdiCharSet, lblAcao.Font.GdiVerticalFont);
                }

                // All four icons are hidden first, so at most the chosen one is visible and
                // brought to the front.
                foreach (PictureBox pctExibir in new PictureBox[] { pctInicializando, pctEsperando, pctLiberando, pctErro })
                {
                    pctExibir.Visible = false;
                }

                if (pctAExibir != null)
                {
                    pctAExibir.Visible = true;
                    pctAExibir.BringToFront();
                    pctAExibir.Refresh();
                }

                // Waiting messages do not move the timestamp, so they never extend the timeout or
                // an error hold.
                if (MensagemTipo != MensagemTipoList.ESPERANDO)
                {
                    DtUltMensagem = DateTime.Now;
                }
            }

            // The panel is repainted even when the message was dropped by the error hold.
            pnlStatus.Refresh();
        }

        /// <summary>
        /// OnNotice is raised for every notice, even while paused. The on-screen log keeps its
        /// entries in a List stored in txtNotice.Tag, newest first.
        /// </summary>
        private void ExibirLog(string Notice)
        {
            // Locker para evitar duplo acesso... Pois gera instabilidade no controle.
            lock (_InstanceLock)
            {
                if (OnNotice != null)
                {
                    OnNotice(Notice);
                }

                if (!UsePauseNotice)
                {
                    if (txtNotice.Tag == null)
                    {
                        txtNotice.Tag = new List<string>();
                    }

                    List<string> ltaNotice = (List<string>)txtNotice.Tag;

                    // The timestamp is added before the duplicate check, so only an identical text
                    // with an identical timestamp is skipped.
                    Notice = "> " + FormatterHlp.FormatDateTimeToString(DateTime.Now, true) + " - " + Notice;

                    if (!ltaNotice.Contains(Notice))
                    {
                        // Both branches leave the new notice at index 0, at the top of the list.
                        if (ltaNotice.Count > 0)
                        {
                            ltaNotice.Insert(0, Notice);
                        }
                        else
                        {
                            ltaNotice.Add(Notice);
                        }

                        // The list is capped at 100 entries: the 101st entry, the oldest, is
                        // removed right after an insert.
                        if (ltaNotice.Count > 100)
                        {
                            ltaNotice.RemoveAt(100);
                        }

                        // Entries are joined with a blank line between them. The text always has
                        // at least one entry here, so Length - 1 is never negative.
                        txtNotice.Text = String.Join(ContextHlp.NEW_LINE + ContextHlp.NEW_LINE, ltaNotice.ToArray());
                        txtNotice.SelectionStart = txtNotice.Text.Length - 1;
                    }
                }
            }
        }

        #endregion Tratamento Mensagens

        #region Feed

        private void ListarAcesso()
        {
            DataTable DtbAcesso = null;

            try
            {
                DtbAcesso = new AcessoPst().Listar(Global.Empresa.Id);
                // The query runs on the caller's thread; the list is filled on the window's thread.
                if (InvokeRequired && IsHandleCreated) { Invoke(new Action<DataTable>(ListarAcesso), DtbAcesso); } else { ListarAcesso(DtbAcesso); }

                // Each call starts another background load of people and clubs until
                // CarregarPessoas has stored TablePes.
                if (TablePes == null)
                {
                    ContextHlp.ExecuteAsync(CarregarPessoas, ApartmentState.MTA);
                }
            }
            catch (Exception ex)
            {
                // Failures are swallowed unless stack-trace display is on. The list then keeps its
                // previous contents.
                if (ContextHlp.UseShowStackTrace)
                {
                    ExceptHandler(ex);
                }
            }
            finally
            {
                DtbAcesso = null;
            }
        }

        /// <summary>
        /// The header takes the count from the "qtd" column of the first row, then one item is
        /// added per row's "detalhe". Example: three rows with qtd 3 give the header and three
        /// lines. A null or empty table gives the single "none today" line.
        /// </summary>
        private void ListarAcesso(DataTable DtbAcesso)
        {
            lstUltAceDia.Items.Clear();

            if ((DtbAcesso != null) && (DtbAcesso.Rows.Count > 0))
            {
                lstUltAceDia.Items.Add(("*** LISTA DOS ÚLTIMOS " + Convert.ToString(DtbAcesso.Rows[0]["qtd"]) + " ACESSOS HOJE ***"));

                foreach (DataRow drwAcesso in DtbAcesso.Rows)
                {
                    lstUltAceDia.Items.Add(drwAcesso["detalhe"]);
                }
            }
            else
            {
                lstUltAceDia.Items.Add(("*** NENHUM ACESSO HOJE ***"));
            }
        }


        /// <summary>
        /// Runs on an MTA worker started by ListarAcesso. People are listed per company and clubs
        /// per company group and company. If ListarClubes throws, TablePes is already set and
        /// TableClu is not.
        /// </summary>
        private void CarregarPessoas()
        {
            AcessoPst Acesso = new AcessoPst();

            try
            {
                this.TablePes = Acesso.ListarPessoas(Global.Empresa.Id);
                this.TableClu = Acesso.ListarClubes(Global.Empresa.EmpresaGrupo.Id, Global.Empresa.Id);
            }
            finally
            {
                Acesso = null;
            }
        }

        /// <summary>
        /// Each result row carries one value in "info", read by position: 0 type, 1 name, 2 count
        /// of the day's accesses, 3 photo. Type 0 adds 4 situation, 5 transferred flag and 6 unit
        /// id. Any later rows are detail lines. ContLinhas always points at the last row read.
        /// </summary>
        private void DetalharAcesso(int Id)
        {
            DataTable DtbAcesso = null;

            try
            {
                int ContLinhas = 0;
                Color ForeColor = Color.Black;
                Color BackColor = Color.White;
                // Colours are reset before the query, so an empty result leaves the identification
                // black on white with its old text.
                txtIdentificacao.ForeColor = ForeColor;
                txtIdentificacao.BackColor = BackColor;

                DtbAcesso = new AcessoPst().Detalhar(Id);

                if ((DtbAcesso != null) && (DtbAcesso.Rows.Count > 0))
                {
                    short Tipo = Convert.ToInt16(DtbAcesso.Rows[ContLinhas]["info"]);
                    string Nome = Convert.ToString(DtbAcesso.Rows[++ContLinhas]["info"]);
                    // Example: a row holding 3 gives "3º acesso no dia", which is appended after
                    // the detail lines.
                    string Descricao = Convert.ToString(DtbAcesso.Rows[++ContLinhas]["info"]) + "º acesso no dia";
                    Object Foto = DtbAcesso.Rows[++ContLinhas]["info"];

                    try
                    {
                        if (Foto != DBNull.Value)
                        {
                            // With a webcam present, the photo is kept in Tag and not assigned to
                            // the picture box; without one it is shown directly.
                            if (WebCamDevice != null)
                            {
                                pctFoto.Tag = new ArquivoPst() { NomeRelativo = Convert.ToString(Foto) }.ImageClone();
                            }
                            else
                            {
                                pctFoto.Image = new ArquivoPst() { NomeRelativo = Convert.ToString(Foto) }.ImageClone();
                            }
                        }
                        else
                        {
                            pctFoto.Image = null;
                            pctFoto.Tag = null;
                        }
                    }
                    catch
                    {
                        // Any failure loading the photo clears both the image and its Tag copy.
                        pctFoto.Image = null;
                        pctFoto.Tag = null;
                    }

                    // Type codes 1, 2 and 4 take the employee, personal and visitor panel colours,
                    // 0 is coloured by situation, and any other code, for example 3, takes the
                    // "others" colours.
                    if (Tipo.Equals((short)1))
                    {
                        ForeColor = pnlCorFuncionario.ForeColor;
                        BackColor = pnlCorFuncionario.BackColor;
                    }
                    else if (Tipo.Equals((short)2))
                    {
                        ForeColor = pnlCorPersonal.ForeColor;
                        BackColor = pnlCorPersonal.BackColor;
                    }
                    else if (Tipo.Equals((short)4))
                    {
                        ForeColor = pnlCorVisitando.ForeColor;
                        BackColor = pnlCorVisitando.BackColor;
                    }
                    else if (Tipo.Equals((short)0))
                    {
                        // The situation is lower-cased before it is compared with SituacaoDic
                        // entries. These reads advance ContLinhas to 6, so detail lines start at
                        // row 7 for type 0 and at row 4 otherwise.
                        string Situacao = Convert.ToString(DtbAcesso.Rows[++ContLinhas]["info"]).ToLowerInvariant();
                        string Transferido = Convert.ToString(DtbAcesso.Rows[++ContLinhas]["info"]);
                        int Unidade = Convert.ToInt32(DtbAcesso.Rows[++ContLinhas]["info"]);

                        // A unit other than the current company that is not flagged "SIM" takes
                        // the transferred colours unless the situation equals SituacaoDic[5], in
                        // which case it stays black on white. Example: unit 7, company 3, flag
                        // "NAO", situation vencido gives the transferred colours. Such a row never
                        // reaches the situation checks below.
                        if (!Global.Empresa.Id.Equals(Unidade) && !Transferido.Equals("SIM", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!Situacao.Equals(SituacaoDic[5]))
                            {
                                ForeColor = pnlCorTransferido.ForeColor;
                                BackColor = pnlCorTransferido.BackColor;
                            }
                        }
                        //INCLUIDO O CANCELADO PARA SE COMPORTAR DE FORMA DIFERENTE, COM COR PRÓPRIA
                        else if (Situacao.Equals(SituacaoDic[((short)(SituacaoPessoaEnm.Liberado))]))
                        {
                            ForeColor = pnlCorLiberado.ForeColor;
                            BackColor = pnlCorLiberado.BackColor;
                        }
                        else if (Situacao.Equals(SituacaoDic[((short)(SituacaoPessoaEnm.Vencido))]))
                        {
                            ForeColor = pnlCorVencido.ForeColor;
                            BackColor = pnlCorVencido.BackColor;
                        }
                        else if (Situacao.Equals(SituacaoDic[((short)(SituacaoPessoaEnm.Bloqueado))]))
                        {
                            ForeColor = pnlCorBloqueado.ForeColor;
                            BackColor = pnlCorBloqueado.BackColor;
                        }
                        else if (Situacao.Equals(SituacaoDic[((short)(SituacaoPessoaEnm.Cancelado))]))
                        {
                            ForeColor = pnlCorCancelado.ForeColor;
                            BackColor = pnlCorCancelado.BackColor;
                        }
                        else if (Situacao.Equals(SituacaoDic[((short)(SituacaoPessoaEnm.Trancado))]))
                        {
                            ForeColor = pnlCorTrancado.ForeColor;
                            BackColor = pnlCorTrancado.BackColor;
                        }
                    }
                    else
                    {
                        ForeColor = pnlCorOutros.ForeColor;
                        BackColor = pnlCorOutros.BackColor;
                    }
                    txtIdentificacao.BackColor = BackColor;
                    txtIdentificacao.ForeColor = ForeColor;
                    txtIdentificacao.Text = Nome;
                    // MostrarHora sets this Tag back to null when it clears the identification.
                    txtIdentificacao.Tag = true;

                    try
                    {
                        rtbDetalheInfo.Text = "";

                        if ((ContLinhas + 1) < DtbAcesso.Rows.Count)
                        {
                            for (int i = (ContLinhas + 1); i < DtbAcesso.Rows.Count; i++)
                            {
                                string linha = Convert.ToString(DtbAcesso.Rows[i]["info"]);
                                // A line containing '>' is shown in yellow with every '>' removed
                                // and followed by a blank line; other lines are added in the
                                // default colour.
                                if (linha.IndexOf('>') > -1)
                                {
                                    rtbDetalheInfo.AddText(linha.Replace(">", "") + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE, Color.Yellow);
                                }
                                else
                                {
                                    rtbDetalheInfo.AddText(linha + ContextHlp.NEW_LINE);
                                }
                            }
                        }

                        rtbDetalheInfo.AddText(Descricao);
                    }
                    catch { }

                    if (UseBalao)
                    {
                        System.Drawing.Image AlunoFoto = null;

                        // With a webcam, the popup receives the same image object held in Tag;
                        // otherwise it gets a clone, so the picture box keeps its own image.
                        if (WebCamDevice != null)
                        {
                            AlunoFoto = (Image)this.pctFoto.Tag;
                        }
                        else if (this.pctFoto.Image != null)
                        {
                            AlunoFoto = (Image)this.pctFoto.Image.Clone();
                        }

                        string info = "";
                        try
                        {
                            info = rtbDetalheInfo.Text;
                        }
                        catch { }

                        // Descricao is always appended to the detail box, so the popup is skipped
                        // only when reading the box failed or produced no text.
                        if (!String.IsNullOrEmpty(info))
                        {
                            ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": LIBERADO", txtIdentificacao.Text + ContextHlp.NEW_LINE + info, TIME_SHOW_MESSAGE, Color.Lime, AlunoFoto);
                        }
                    }
                }
            }
            finally
            {
                DtbAcesso = null;
            }
        }

        #endregion Feed

        #endregion

        #region Funcões

        #region Configurações UI
        #endregion Configurações UI

        #endregion

        #endregion
    }
}
