/*
 * Connects the turnstile form to its devices and keeps their template data in step. It pulls club
 * members from a web gateway and stores their fingerprints. It starts the webcam QR reader, the
 * face reader, the fingerprint reader and the turnstile controller, and turns typed or scanned
 * codes into access checks. Each device comes from a Global factory and gets this form's handlers
 * before Start; a device that is already started is resumed by calling its start handler directly.
 * Members such as AlunoClubeListLiberado, ClubeFIR, UltBioId, WebCamReleasing and AcessoFIR keep
 * their values between calls, so each pass handles only what is new.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using AForge.Video;
using AForge.Video.DirectShow;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

using ZXing;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CatracaFrm : BaseFrm
    {

        #region Clube

        /// <summary>
        /// With no table passed in, asks the gateway for club entries, sending the codes already
        /// handled. With a table passed in, processes its rows the same way and afterwards marks
        /// the first row as imported on the web. Each new member is matched by external code to a
        /// local student, their fingerprints are saved, and fingerprint and face templates are
        /// added when missing. Errors are shown only when stack-trace display is on outside debug
        /// mode.
        /// </summary>
        private void MonitorarClube(DataTable TableClu = null)
        {

            // One SqlClube instance is used for the whole call, so the transaction below and the
            // IsNull reads share it.
            SqlHlp SqlClube = this.SqlClube;
            DataPackHlp objDataPackHlp = null;
            // Set only when the caller supplies the table; it later decides whether the first row
            // is marked as imported on the web.
            Boolean UseTableIgnore = false;
            DataTable BioTags = null;
            AcessoPst AcessoBio = null;
            DataRow[] DataRows = null;

            try
            {
                // monitora o Clube para carregar template remoto
                if (AlunoClubeListLiberado == null)
                {
                    // The list outlives this call. It is sent to the gateway and also skips codes
                    // already handled, so a member is imported once per list lifetime.
                    AlunoClubeListLiberado = new List<String>();
                }

                if (GatewayWeb == null)
                {
                    // Created on first use and kept in GatewayWeb for later calls.
                    GatewayWeb = Global.CreateGateway("");
                }

                if (TableClu == null)
                {
                    objDataPackHlp = new DataPackHlp(GatewayWeb.ClubeColetar(AlunoClubeListLiberado.ToArray()));
                    // A non-empty DataException means the gateway call failed; TableClu stays null
                    // and the method does nothing more.
                    if (objDataPackHlp != null && String.IsNullOrEmpty(objDataPackHlp.DataException))
                    {
                        TableClu = objDataPackHlp.GetData().Tables[0];
                    }
                }
                else
                {
                    UseTableIgnore = true;
                }

                if (TableClu != null && TableClu.Rows.Count > 0)
                {
                    // TAGS
                    if (ClubeFIR == null)
                    {
                        if (_Biometric != null && _Biometric.Templates != null)
                        {
                            // DataTable.Clone copies the columns but no rows, so ClubeFIR starts
                            // empty with the reader's schema. It then collects every fir string
                            // handled here so the same template is not loaded twice. The
                            // fingerprint reader's table is preferred over the face reader's.
                            ClubeFIR = FormatterHlp.ConvertDataTableNullable(_Biometric.Templates.Clone());
                        }
                        else if (Face != null && Face.Templates != null)
                        {
                            ClubeFIR = FormatterHlp.ConvertDataTableNullable(Face.Templates.Clone());
                        }
                    }

                    foreach (DataRow DataRowClu in TableClu.Rows)
                    {
                        Int32 Id = 0;
                        String AlunoCod = Convert.ToString(DataRowClu["aluno_cod"]);
                        String AlunoNome = Convert.ToString(DataRowClu["aluno_nome"]);
                        String BioFIR1 = SqlClube.IsNull<String>(DataRowClu["biometria_1"], "");
                        String BioFIR2 = SqlClube.IsNull<String>(DataRowClu["biometria_2"], "");
                        String Foto = SqlClube.IsNull<String>(DataRowClu["aluno_foto"], "");
                        String FotoMatch = SqlClube.IsNull<String>(DataRowClu["aluno_foto_ok"], "");
                        String AcessoCod = SqlClube.IsNull<String>(DataRowClu["aluno_codigo_acesso"], "");
                        Int32 FotoFaceId = SqlClube.IsNull<Int32>(DataRowClu["aluno_foto_face_id"], 0);

                        // UseBiometria2 chooses which of the two fingers is loaded into the
                        // readers; both fingers are still saved to the database below.
                        String BioFIR = BioFIR1;
                        if (UseBiometria2)
                        {
                            BioFIR = BioFIR2;
                        }

                        // A code is added to the list only at the end of this block. If an
                        // exception escapes mid-block, the outer catch stops the loop and that
                        // member is retried on the next call.
                        if (!AlunoClubeListLiberado.Contains(AlunoCod))
                        {
                            // aluno importado ou sincronizado
                            AlunoPst objAlunoPst = new AlunoPst()
                            {
                                SqlCustom = SqlClube,
                                Filters = new List<BaseMdl.Filter>()
                            };
                            // Several local students can share an external code. Ordering by
                            // data_limite_acesso DESC makes row 0 the one with the latest access
                            // limit.
                            objAlunoPst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equal, AlunoCod));
                            objAlunoPst.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Ordering, 1));
                            objAlunoPst.OrderBy = "data_limite_acesso DESC";
                            // pegar o aluno mais novo
                            BioTags = objAlunoPst.Pesquisar();

                            if (BioTags != null && BioTags.Rows.Count > 0)
                            {
                                // Id stays 0 when no local student matches; the template steps
                                // below are then skipped, but the code is still marked as handled.
                                Id = Convert.ToInt32(BioTags.Rows[0]["id"]);
                            }

                            // guarda a BIOMETRIA na biometria_tag
                            DataTable BioTags2 = null;
                            AcessoBio = new AcessoPst()
                            {
                                SqlCustom = SqlClube
                            };

                            try
                            {
                                // Commit runs even when Id is 0, so an empty transaction is
                                // committed in that case.
                                SqlClube.BeginTransaction();
                                if (Id > 0)
                                {
                                    BioTags2 = AcessoBio.UltimaBiometriaIncluir(Global.Empresa.Id, Id, 0, BioFIR1, BioFIR2);
                                }
                                SqlClube.Commit();
                                if (BioTags2 != null && BioTags2.Rows.Count > 0)
                                {
                                    // The id of the new biometric row replaces the face id that
                                    // came from the gateway; a null id gives -1. If the insert
                                    // returns no row, the gateway's aluno_foto_face_id is kept.
                                    FotoFaceId = SqlClube.IsNull<Int32>(BioTags2.Rows[0]["id"], -1);
                                }
                            }
                            catch (Exception Ex)
                            {
                                // A failed insert is rolled back and reported, but processing goes
                                // on with the gateway's face id.
                                SqlClube.Rollback();
                                base.ExceptHandler(Ex);
                            }
                            finally
                            {
                                BioTags2 = null;
                            }

                            // Students get the prefix 1 in front of their database id, e.g. Id 42
                            // gives "142" and CATId 142; the same key is used in the fingerprint,
                            // face and turnstile tables.
                            Int32 CATId = Convert.ToInt32("1" + Convert.ToString(Id));
                            if (!String.IsNullOrEmpty(BioFIR) && Id > 0 && _Biometric != null && _Biometric.Templates != null)
                            {
                                // id, fir, user_type, user_name
                                if (ClubeFIR.Select("fir= '" + BioFIR + "'").Length == 0)
                                {
                                    // Reached only when ClubeFIR has not seen this fir. An id
                                    // already in the reader's table is left as is; only a missing
                                    // id gets a new template.
                                    DataRows = _Biometric.Templates.Select("id = " + Convert.ToString(CATId), "user_type DESC");
                                    if (DataRows.Length == 0 && !String.IsNullOrEmpty(BioFIR))
                                    {
                                        // incluir o template por ser a primeira ativação e não veio do INNER nem do DB
                                        DataRows = new DataRow[] { _Biometric.Templates.NewRow() };
                                        // The new row is filled in and handed to LoadTemplate; it
                                        // is not added to Templates here.
                                        DataRows[0]["id"] = CATId;
                                        DataRows[0]["fir"] = BioFIR;
                                        DataRows[0]["user_type"] = 0;
                                        DataRows[0]["user_name"] = AlunoNome;
                                        _Biometric.LoadTemplate(DataRows[0]);
                                        if (_Inner != null)
                                        {
                                            // The same id and template go to the turnstile as a
                                            // load-template action, so its own matcher also knows
                                            // the member.
                                            _Inner.OnReceiveAction(new[] { "{load-template}", Convert.ToString(CATId), BioFIR });
                                        }
                                    }
                                }

                                // The fir is recorded even when the reader already had this id, so
                                // the Select on fir above skips it next time.
                                DataRow DataRowTag = ClubeFIR.NewRow();
                                DataRowTag["fir"] = BioFIR;
                                ClubeFIR.Rows.Add(DataRowTag);
                            }

                            // A face template is added only when the member has a photo and a
                            // local student was found; an id already present in the face table is
                            // not updated.
                            if (Face != null && Face.Templates != null
                                && !String.IsNullOrEmpty(Foto) && Id > 0)
                            {
                                // procura se tem foto e ainda não foi inserida
                                DataRows = Face.Templates.Select("id = " + Convert.ToString(CATId), "id DESC");

                                if (DataRows == null || DataRows.Length == 0)
                                {

                                    DataRows = new DataRow[] { Face.Templates.NewRow() };
                                    DataRows[0]["id"] = CATId;
                                    DataRows[0]["user_type"] = 0;
                                    DataRows[0]["user_name"] = AlunoNome;
                                    DataRows[0]["user_photo"] = Foto;
                                    DataRows[0]["user_access_code"] = AcessoCod;
                                    DataRows[0]["user_photo_face"] = FotoMatch;
                                    DataRows[0]["user_face_id"] = FotoFaceId;
                                    try
                                    {
                                        // A face load failure is reported only when stack-trace
                                        // display is on; the member is still marked as handled.
                                        Face.LoadTemplate(DataRows[0]);
                                    }
                                    catch (Exception Ex)
                                    {
                                        if (ContextHlp.UseShowStackTrace)
                                        {
                                            base.ExceptHandler(Ex);
                                        }
                                    }

                                }
                            }

                            AlunoClubeListLiberado.Add(AlunoCod);

                        }
                    }

                    // Only the first row's name is compared with UltAlunoClu. A poll returning
                    // several members announces just the first, and a repeated poll with the same
                    // first member announces nothing.
                    if (UltAlunoClu != Convert.ToString(TableClu.Rows[0]["aluno_nome"]))
                    {
                        UltAlunoClu = Convert.ToString(TableClu.Rows[0]["aluno_nome"]);

                        if (UseBalao)
                        {
                            // Invoke runs the popup on the form's UI thread.
                            Invoke(new Action(() => ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": CLUBE",
                                FormatterHlp.Abbreviate(UltAlunoClu, 0, false).ToUpperInvariant() + ContextHlp.NEW_LINE +
                                "BIOMETRIA importada com sucesso")));
                        }
                        else
                        {
                            DefinirMensagem(MensagemTipoList.ESPERANDO, "CLUBE: " + FormatterHlp.Abbreviate(UltAlunoClu, 0, false).ToUpperInvariant());
                        }

                        // notificar inner
                        NotificarCatraca("BIOMETRIA IMPORTADA");

                        if (UseTableIgnore) // desconsiderar a leitura local (importar) e apenas marcar na central
                        {
                            // marcar como importada
                            DateTime TagDataHora = SqlClube.GetDate();
                            // The reason text joins the database user name, the server date and
                            // time, and a fixed import label.
                            String TagMotivo = SqlClube.UserName + " - " + FormatterHlp.FormatDateTimeToString(TagDataHora) + " - IMPORTAR CLUBE";
                            try
                            {
                                String Erro = GatewayWeb.ClubeMarcar(TagMotivo, Convert.ToString(TableClu.Rows[0]["aluno_cod"]), Global.Empresa.CodigoExterno, TagDataHora);
                                // Any reply other than exactly "Ok" counts as failure. The catch
                                // below shows it only when stack-trace display is on outside debug
                                // mode, and the mark is not retried here.
                                if (Erro != "Ok")
                                {
                                    throw new ExceptionHlp(Erro);
                                }
                            }
                            catch (Exception Ex)
                            {
                                if (ContextHlp.UseShowStackTrace && !ContextHlp.IsDebugMode)
                                {
                                    DefinirMensagem(MensagemTipoList.ERRO, "Erro ao marcar o Clube na Web: " + FormatterHlp.FormatExceptionText(Ex));
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception Ex)
            {
                if (ContextHlp.UseShowStackTrace && !ContextHlp.IsDebugMode)
                {
                    DefinirMensagem(MensagemTipoList.ERRO, "Erro ao monitorar o Clube: " + FormatterHlp.FormatExceptionText(Ex));
                }
            }
            finally
            {
                objDataPackHlp = null;
                BioTags = null;
                AcessoBio = null;
                DataRows = null;
            }

        }

        #endregion Clube

        #region WebCam

        /// <summary>
        /// Does its work only once: when QR reading is on and no camera list exists yet. With no
        /// camera found, WebCamDevice stays an empty collection, so later calls do not enumerate
        /// again. The first video input device is used, and the picture box is shrunk and moved off
        /// screen so frames are kept without showing the video.
        /// </summary>
        private void ConfigurarQrCode()
        {

            if (UseQrCode && WebCamDevice == null)
            {
                WebCamDevice = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                if (WebCamDevice != null && WebCamDevice.Count > 0)
                {
                    // guarda somente a imagem da tela sem o video
                    pctFoto.Size = new Size(1, 1);
                    pctFoto.Location = new Point(-10, -10);

                    // instancia componente de leitura de QRCodes
                    QrReader = new BarcodeReader
                    {
                        AutoRotate = true,
                        TryInverted = true
                    };

                    // instancia aparelho de câmera por captura de vídeo
                    WebCamFrame = new VideoCaptureDevice(WebCamDevice[0].MonikerString);
                    // The frame handler is attached before Start, so the first frames reach
                    // WebCamFrame_NewFrame.
                    WebCamFrame.NewFrame += new NewFrameEventHandler(WebCamFrame_NewFrame);
                    WebCamFrame.Start();

                    // monitorar o QR Code
                    tmrQrCode = new System.Timers.Timer();
                    tmrQrCode.Elapsed += new System.Timers.ElapsedEventHandler(tmrQrCode_Elapsed);
                    // System.Timers.Timer raises Elapsed on a thread-pool thread when no
                    // SynchronizingObject is set, here every 500 ms until stopped.
                    tmrQrCode.Interval = 500;
                    tmrQrCode.AutoReset = true;
                    tmrQrCode.Start();

                }
            }

        }

        /// <summary>
        /// Decodes the current frame and expects text of the form "type|code|timestamp". A new,
        /// unexpired code is released and remembered in WebCamReleasing. An expired, malformed or
        /// reused code becomes an error message. For example, with QrCodeTimeout 60, a code stamped
        /// 90 seconds ago gives |−90| &gt; 60 and is rejected as expired.
        /// </summary>
        private void MonitorarQrCode()
        {
            Result Qr = null;
            try
            {
                // Skips the tick while WebCamImageUsing is set or no frame has arrived yet.
                if (!WebCamImageUsing && WebCamImage != null)
                {
                    try
                    {
                        // Decoding errors leave Qr null, so that tick does nothing.
                        Qr = QrReader.Decode(WebCamImage);
                    }
                    catch
                    {
                        // ignorar erros de conversão de imagem
                    }

                    if (Qr != null)
                    {
                        String QrValue = Convert.ToString(Qr).Trim();
                        if (!String.IsNullOrEmpty(QrValue))
                        {
                            // um QRCODE já liberado não libera de novo, mesmo depois de outro
                            if (!WebCamReleasing.Contains(QrValue))
                            {
                                String[] QrValueSplit = QrValue.Split('|');
                                if (QrValueSplit.Length > 2)
                                {
                                    // A timestamp that does not parse throws here, and the catch
                                    // shows it as an error message.
                                    DateTime QrDataHora = FormatterHlp.FormatStringToDateTime(QrValueSplit[2], "de geração do QRCODE");
                                    // a validade conta para os dois lados: um QRCODE com data à frente também expira
                                    if (QrCodeTimeout == 0 || Math.Abs((DateTime.Now - QrDataHora).TotalSeconds) <= QrCodeTimeout)
                                    {
                                        // The value is stored only after LiberarQrCode returns. If
                                        // the release throws, the code is not recorded and can be
                                        // tried again.
                                        LiberarQrCode(QrValueSplit[0], QrValueSplit[1], QrValueSplit[2]);
                                        WebCamReleasing.Add(QrValue);
                                        WebCamLastReleasing = DateTime.Now;
                                    }
                                    else
                                    {
                                        throw new ExceptionHlp(DesktopMsg.QRCODE_EXPIR, QrValueSplit[2]);
                                    }
                                }
                                else
                                {
                                    throw new ExceptionHlp(DesktopMsg.QRCODE_INVALID);
                                }
                            }
                            else
                            {
                                // somente se passar 5 segundos
                                TimeSpan QrUsado = DateTime.Now - WebCamLastReleasing;
                                // WebCamLastReleasing is the time of the most recent release of
                                // any code. A reused code held in front of the camera right after
                                // a release gives no error for the first 5 seconds.
                                if (QrUsado.TotalSeconds > 5)
                                {
                                    throw new ExceptionHlp(DesktopMsg.QRCODE_EXPIR, "Já foi usado");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Expired, invalid and reused codes all end here as error messages; the timer
                // keeps running.
                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(Ex));
            }
            finally
            {
                Qr = null;
            }
        }

        // alternativo para usar dentro do conversor para Aula
        public void CompartilharWebcam(PictureBox pctImage, out Boolean UseCompartilharWebcam, out FaceHlp SensorFace)
        {
            // habilitado
            if (WebCamFrame != null)
            {
                // The picture box is shared only while a camera is capturing; the face reader is
                // returned either way.
                WebCamPictureShared = pctImage;
                UseCompartilharWebcam = true;
            }
            else
            {
                UseCompartilharWebcam = false;
            }
            SensorFace = _Face;
        }

        /// <summary>
        /// Handles only type "0". It looks for an active student in the company's group with that
        /// external code and needs exactly one match. It then builds a barcode-type access with the
        /// code and timestamp in its note, validates entry with the prefixed id (id 42 gives 142)
        /// and registers the access with the validator's message. Any other type, or zero or
        /// several matches, throws.
        /// </summary>
        private void LiberarQrCode(String Tipo, String CodigoExterno, String CarimboDataHora)
        {
            DataTable Table = null;
            AcessoPst AcessoLocal = null;
            try
            {
                if (Tipo == "0")
                {
                    // procura aluno
                    AlunoPst Aluno = new AlunoPst();

                    Aluno.Filters = new List<BaseMdl.Filter>();
                    Aluno.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                    Aluno.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                    Aluno.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Equal, CodigoExterno));
                    
                    Table = Aluno.Pesquisar();

                    // More than one match is refused like no match, so an ambiguous external code
                    // never releases the turnstile.
                    if (Table != null && Table.Rows.Count == 1)
                    {
                        AcessoLocal = new AcessoPst();
                        AcessoLocal.Aluno = new AlunoPst() { Id = Convert.ToInt32(Table.Rows[0]["id"]) };
                        AcessoLocal.Tipo = Convert.ToInt16(AcessoTipoEnm.CodigoBarra);
                        AcessoLocal.Observacao = "QRCODE " + CodigoExterno + ": " + CarimboDataHora;
                        AcessoLocal.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };

                        // Bloquear is always 0 on input; Mensagem receives the validator's text
                        // for RegistrarAcesso.
                        Int16 Bloquear = 0;
                        String Mensagem = "";

                        AcessoLocal.ValidarEntrada(Bloquear, Convert.ToInt32("1" + Convert.ToString(Table.Rows[0]["id"])), AcessoLocal.Tipo, Global.Empresa.Id, AcessoLocal.Observacao, out Mensagem);

                        RegistrarAcesso(AcessoLocal, Mensagem, true);
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.ACESSO_BUSCA_QRCODE_NAO_LOCAL);
                    }

                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.QRCODE_INVALID);
                }
            }
            finally
            {
                Table = null;
                AcessoLocal = null;
            }
        }

        #endregion WebCam

        #region Facial

        /// <summary>
        /// With UseEmbedded, no reader is created; the start handler is called with UseEmbedded set
        /// so an existing reader carries on. Otherwise the picture shows the preparing image, and
        /// its Tag pairs a status with an exception describing the current state. The reader is
        /// created and wired, then started. If the factory gives null or the reader is already
        /// started, the start handler is called directly with no error.
        /// </summary>
        private void IniciarFacial(Boolean UseEmbedded = false)
        {
            try
            {
                if (!UseEmbedded)
                {
                    // configurar
                    pctFacial.Tag = new Object[] { 0, new ExceptionHlp("O dispositivo não está configurado") };
                    pctFacial.Image = (Image)ImgPreparando.Clone();

                    _Face = Global.CreateFace();
                    // As the fingerprint reader's: this window takes the face reader's events
                    if (_Face != null)
                    {
                        _Face.OnStart += new FaceHlp.OnStartEvent(Face_OnStart);
                        _Face.OnCapture += new FaceHlp.OnCaptureEvent(Face_OnCapture);
                        _Face.OnUserAddedError += new FaceHlp.OnUserAddedErrorEvent(Face_OnUserAddedError);
                        _Face.OnNotice += new FaceHlp.OnNoticeEvent(Face_OnNotice);
                        _Face.OnError += new FaceHlp.OnErrorEvent(Face_OnError);
                    }
                    // When _Face is null this branch still calls Face_OnStart(null), so the start
                    // handler is reached with no reader.
                    if (_Face != null && !_Face.UseStarted)
                    {
                        _Face.Start();
                    }
                    else
                    {
                        Face_OnStart(null);
                    }
                }
                else
                {
                    // continuar
                    Face_OnStart(null, UseEmbedded);
                }

                pctFacial.Refresh();
            }
            catch (Exception Ex)
            {
                // On failure, the Tag holds the real exception and the inactive image is shown
                // before the error is reported.
                pctFacial.Tag = new Object[] { 0, Ex };
                pctFacial.Image = (Image)ImgInativo.Clone();

                pctFacial.Refresh();
                base.ExceptHandler(Ex);
            }
            finally
            {
                pctFacial.Refresh();
            }
        }

        /// <summary>
        /// Loads templates only when the reader exists and is started, or when forced, and only
        /// into an empty table unless forced. AcessoFIR is prepared once and shared with
        /// fingerprint loading. The | on the Boolean operands evaluates both sides but gives the
        /// same result as ||.
        /// </summary>
        public void CarregarFacial(Boolean UseForced = false)
        {
            if (_Face != null && (_Face.UseStarted | UseForced))
            {
                if ((_Face.Templates == null || _Face.Templates.Rows.Count == 0) | UseForced)
                {
                    if (AcessoFIR == null)
                    {
                        AcessoFIR = Global.PrepararAcessoFIR();
                    }

                    // importar templates do interno
                    _Face.LoadTemplates(AcessoFIR);
                }
            }
        }

        #endregion Facial

        #region Biometria

        /// <summary>
        /// A stored ExceptActiveXBio means the reader already failed, so the start handler gets
        /// that error and nothing is created. Otherwise the reader is created, wired and started.
        /// When it is already started, the handler is called with no error; when the factory gives
        /// null, the handler gets a not-available error.
        /// </summary>
        private void IniciarBiometria()
        {
            try
            {
                if (ExceptActiveXBio == null)
                {
                    pctBiometria.Tag = new Object[] { 0, new ExceptionHlp("O dispositivo não está disponível") };
                    pctBiometria.Image = (Image)ImgPreparando.Clone();
                    pctBiometria.Refresh();

                    _Biometric = Global.CreateBiometric();

                    // Also when a window closed before started it: this one takes the reader's events (Dispose lets them go)
                    if (_Biometric != null)
                    {
                        _Biometric.OnStart += new BiometricHlp.OnStartEvent(Biometric_OnStart);
                        _Biometric.OnCapture += new BiometricHlp.OnCaptureEvent(Biometric_OnCapture);
                        _Biometric.OnInnerAction += new BiometricHlp.OnInnerActionEvent(Biometric_OnInnerAction);
                        _Biometric.OnError += new BiometricHlp.OnErrorEvent(Biometric_OnError);
                    }
                    if (_Biometric != null && !_Biometric.UseStarted)
                    {
                        _Biometric.Start();
                    }
                    else
                    {
                        // The handler is called with null for an already started reader, and with
                        // an error when the factory returned nothing.
                        Biometric_OnStart(_Biometric != null ? null : new ExceptionHlp("O dispositivo não está disponível"));
                    }

                }
                else
                {
                    Biometric_OnStart(ExceptActiveXBio);
                }

            }
            catch (Exception Ex)
            {
                pctBiometria.Tag = new Object[] { 0, Ex };
                pctBiometria.Image = (Image)ImgInativo.Clone();
                pctBiometria.Refresh();
                base.ExceptHandler(Ex);
            }
            finally
            {
                pctBiometria.Refresh();
            }
        }

        /// <summary>
        /// Uses the same gating as CarregarFacial. A forced load also tells the turnstile to reload
        /// all its templates, so both matchers hold the same set.
        /// </summary>
        public void CarregarBiometria(Boolean UseForced = false)
        {
            if (_Biometric.UseStarted | UseForced)
            {
                if ((_Biometric.Templates == null || _Biometric.Templates.Rows.Count == 0) | UseForced)
                {
                    if (AcessoFIR == null)
                    {
                        AcessoFIR = Global.PrepararAcessoFIR();
                    }
                    
                    _Biometric.LoadTemplates(AcessoFIR);

                    if (UseForced && _Inner != null)
                    {
                        _Inner.OnReceiveAction(new String[] { "{load-templates}" });
                    }

                }
            }
        }

        /// <summary>
        /// Polls for biometrics stored after UltBioId. For each row, the person's template is
        /// replaced in the fingerprint table and sent to a started turnstile. UltBioId then takes
        /// the id of the first returned row, so the next call continues from there.
        /// </summary>
        private void MonitorarBiometria()
        {
            SqlHlp SqlBio = this.SqlBio;
            DataTable Table = null;
            DataRow[] DataRows = null;

            try
            {

                // monitora a biometria para carregar templates externos
                // busca as biometrias gravadas após o último id lido (UltBioId)

                if (_Biometric != null && _Biometric.Templates != null && _Biometric.UseStarted)
                {

                    AcessoPst AcessoBio = new AcessoPst()
                    {
                        SqlCustom = SqlBio
                    };

                    Table = AcessoBio.UltimaBiometriaObter(Global.Empresa.Id, UltBioId);

                    if (Table != null && Table.Rows.Count > 0)
                    {
                        foreach (DataRow DataRow in Table.Rows)
                        {
                            Int32 IdCAT = 0;
                            Int32 TypeCAT = 0;
                            String NomeAluFun = Convert.ToString(DataRow["nome"]);
                            // A null id reads as 0, which is what selects neither the student nor
                            // the employee branch below.
                            Int32 AlunoId = SqlBio.IsNull<Int32>(DataRow["aluno_id"], 0);
                            Int32 FuncionarioId = SqlBio.IsNull<Int32>(DataRow["funcionario_id"], 0);
                            String TagBio1 = Convert.ToString(DataRow["biometria_1"]);
                            String TagBio2 = Convert.ToString(DataRow["biometria_2"]);

                            String FInger = TagBio1;
                            if (UseBiometria2)
                            {
                                FInger = TagBio2;
                            }

                            // Students get prefix 1 and employees prefix 2, e.g. student 42
                            // becomes 142 and employee 7 becomes 27.
                            if (AlunoId > 0) // Aluno
                            {
                                IdCAT = Convert.ToInt32("1" + Convert.ToString(AlunoId));
                                TypeCAT = (int)AcessoTipoUsuarioEnm.ALUNO;
                            }
                            else if (FuncionarioId > 0) // Funcionário
                            {
                                IdCAT = Convert.ToInt32("2" + Convert.ToString(FuncionarioId));
                                TypeCAT = (int)AcessoTipoUsuarioEnm.FUNCIONARIO;
                            }

                            // procura o template para excluir antes de trocar
                            DataRows = _Biometric.Templates.Select("id = " + Convert.ToString(IdCAT), "user_type DESC");
                            // The old template is removed before the new one is loaded, so a
                            // person whose finger changed keeps a single entry.
                            if (DataRows.Length > 0)
                            {
                                // excluir
                                _Biometric.Templates.Rows.Remove(DataRows[0]);
                            }

                            // incluir

                            DataRows = new DataRow[] { _Biometric.Templates.NewRow() };
                            DataRows[0]["id"] = IdCAT;
                            DataRows[0]["fir"] = FInger;
                            DataRows[0]["user_type"] = TypeCAT;
                            DataRows[0]["user_name"] = NomeAluFun;
                            _Biometric.LoadTemplate(DataRows[0]);

                            // Unlike the club import, which only checks that _Inner exists, the
                            // turnstile is told here only when it has started.
                            if (_Inner != null && _Inner.UseStarted)
                            {
                                // notificar inner para aprender a biometria
                                _Inner.OnReceiveAction(new String[] { "{load-template}", Convert.ToString(IdCAT), FInger });
                            }
                        }

                        // trocar pelo último id
                        UltBioId = Convert.ToInt32(Table.Rows[0]["id"]);

                    }
                }

            }
            catch (Exception Ex)
            {
                // Errors are reported only when stack-trace display is on; UltBioId is not
                // advanced, so the same rows come back next call.
                if (ContextHlp.UseShowStackTrace)
                {
                    base.ExceptHandler(Ex);
                }
            }
            finally
            {
                Table = null;
                DataRows = null;
            }
        }

        #endregion Biometria

        #region Catraca

        /// <summary>
        /// Creates controller InnerNumber, shows the preparing image and attaches this form's
        /// handlers. Notices go to Inner_OnNotice when stack-trace display is on, and to
        /// Inner_OnNoticeExternal otherwise. A controller that was not started is started and given
        /// the fingerprint templates; one already started is resumed through Inner_OnStart(null).
        /// Failures leave the inactive image with the exception in Tag.
        /// </summary>
        private void IniciarCatraca()
        {
            try
            {
                pctCatraca.Tag = new Object[] { 0, new ExceptionHlp("O dispositivo não está disponível") };
                pctCatraca.Image = (Image)ImgPreparando.Clone();
                pctCatraca.Refresh();
                _Inner = Global.CreateInner(InnerNumber);

                // Also when a window closed before started it: this one takes the device's events (Dispose lets them go)
                _Inner.OnStart += new InnerHlp.OnStartEvent(Inner_OnStart);
                _Inner.OnSpin += new InnerHlp.OnSpinEvent(Inner_OnSpin);
                _Inner.OnDataInput += new InnerHlp.OnDataInputEvent(Inner_OnDataInput);
                _Inner.OnBiometricAction += new InnerHlp.OnBiometricActionEvent(Inner_OnBiometricAction);
                _Inner.OnError += new InnerHlp.OnErrorEvent(Inner_OnError);
                if (ContextHlp.UseShowStackTrace)
                {
                    _Inner.OnNotice += new InnerHlp.OnNoticeEvent(Inner_OnNotice);
                }
                else
                {
                    _Inner.OnNotice += new InnerHlp.OnNoticeEvent(Inner_OnNoticeExternal);
                }
                if (!_Inner.UseStarted)
                {
                    _Inner.Start();

                    // Templates are pushed only right after Start and only from the fingerprint
                    // reader's table; if that table does not exist yet, nothing is pushed here.
                    if (_Biometric != null && _Biometric.Templates != null)
                    {
                        _Inner.LoadTemplates(_Biometric.Templates);
                    }
                }
                else
                {
                    // continuar
                    Inner_OnStart(null);
                }
            }
            catch (Exception Ex)
            {
                pctCatraca.Tag = new Object[] { 0, Ex };
                pctCatraca.Image = (Image)ImgInativo.Clone();
                pctCatraca.Refresh();
                base.ExceptHandler(Ex);
            }
            finally
            {
                pctCatraca.Refresh();
            }
        }

        /// <summary>
        /// A card number counts as a proximity card; any other input counts as a barcode. Resolves
        /// the input to a person, then either validates access here or, when UseWaitExternal is
        /// set, forwards the person to OnInput. An unknown code throws in local mode; in external
        /// mode it is forwarded as an invalid user with id -1.
        /// </summary>
        private void ValidarDigitacaoCatraca(String Digitacao, InnerHlp.DataInputTypeEnm TipoDados, out String MensagemDisplayCatraca)
        {
            DataTable Table = null;
            try
            {
                // Set first so the out value is an empty message even when the input is empty.
                MensagemDisplayCatraca = "";
                if (!String.IsNullOrEmpty(Digitacao))
                {
                    Int32 IdPessoa = 0;
                    AcessoTipoEnm TipoAcesso = TipoDados == InnerHlp.DataInputTypeEnm.NumeroCartao ? AcessoTipoEnm.CartaoAproximacao : AcessoTipoEnm.CodigoBarra;
                    AcessoTipoUsuarioEnm TipoPessoa = AcessoTipoUsuarioEnm.Invalido;
                    // For barcodes with a face reader other than Anviz2019, the typed digits are
                    // first matched against the face ids stored in the face templates.
                    if (TipoAcesso == AcessoTipoEnm.CodigoBarra && Face != null && Face.Manufacturer != FaceHlp.ManufacturerEnm.Anviz2019)
                    {
                        DataRow[] DataRows = Face.Templates.Select("user_face_id = " + Digitacao, "");
                        if (DataRows.Length > 0)
                        {
                            IdPessoa = Convert.ToInt32(DataRows[0]["id"]);
                            TipoPessoa = (AcessoTipoUsuarioEnm)Convert.ToInt32(DataRows[0]["user_type"]);
                        }
                    }
                    // A code that is no face id is the person's code, as without a face reader.
                    if (IdPessoa == 0)
                    {
                        // Localizar must return exactly one row; no match or several matches leave
                        // IdPessoa at 0.
                        Table = AcessoBusca.Localizar(Global.Empresa.Id, Digitacao);
                        if (Table != null)
                        {
                            if (Table.Rows.Count.Equals(1))
                            {
                                IdPessoa = Convert.ToInt32(Table.Rows[0]["id"]);
                                TipoPessoa = (AcessoTipoUsuarioEnm)Convert.ToInt32(Table.Rows[0]["user_type"]);
                            }
                        }
                    }

                    if (IdPessoa > 0)
                    {
                        if (!UseWaitExternal)
                        {
                            ValidarAcesso(TipoPessoa, IdPessoa, TipoAcesso, "", 0, out MensagemDisplayCatraca);
                        }
                        else
                        {
                            if (OnInput != null)
                            {
                                OnInput(TipoPessoa, IdPessoa, TipoAcesso, Digitacao);
                            }
                        }
                    }
                    else
                    {
                        if (!UseWaitExternal)
                        {
                            throw new ExceptionHlp(DesktopMsg.ACESSO_DIGITACAO_INVALIDA, Digitacao);
                        }
                        else
                        {
                            if (OnInput != null)
                            {
                                // The unknown case always passes CartaoAproximacao as the access
                                // type, whatever input type was read.
                                OnInput(AcessoTipoUsuarioEnm.Invalido, -1, AcessoTipoEnm.CartaoAproximacao, Digitacao);
                            }
                        }
                    }
                }
            }
            finally
            {
                Table = null;
            }
        }

        /// <summary>
        /// Does nothing unless the turnstile is in use. It shows the releasing message, releases
        /// the controller with the given display text and copies UseInnerSpinWait into
        /// WaitInnerSpin. UltAlunoId is reset to -1.
        /// </summary>
        private void LiberarCatraca(String Mensagem)
        {
            if (UseInner)
            {
                DefinirMensagem(MensagemTipoList.LIBERANDO);
                if (_Inner != null)
                {
                    _Inner.Release(Mensagem);
                }
                WaitInnerSpin = UseInnerSpinWait;
                UltAlunoId = -1;
            }
        }

        #endregion Catraca

    }
}
