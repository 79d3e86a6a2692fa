/*
 * Puts five fingerprint back ends behind one facade. BiometricHlp checks Manufacturer on each call
 * and forwards start, stop, enrollment mode and template loading to the nested helper for that
 * value, creating it and wiring its events on the first Start (for Griaule, on the first
 * OnSendAction). The helpers load rows with id and fir columns and take captures from an SDK
 * callback, a polling thread, an ActiveX event or OnReceiveAction strings. All but LC match
 * captures against the loaded templates; LC receives finished results. Outcomes return through
 * OnStart, OnCapture, OnEnrollment or OnInnerAction, and exceptions raised in facade methods go to
 * Error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Timers;
using AxGrFingerXLib;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.UserControls;
using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;
using GrFingerXLib;
using NITGEN.SDK.NBioBSP;
using Suprema;

namespace Briviza.Gestor.Library.Devices.Classes.Helpers
{
    /// <summary>
    /// Helper para controle biométrico
    /// </summary>
    public class BiometricHlp : IdentifierTemplateHlp
    {
        /// <summary>
        /// Software da Digital Persona
        /// </summary>
        private DigitalPersonaHlp DigitalPersona;

        /// <summary>
        /// Software da Nitgen
        /// </summary>
        private NitgenHlp Nitgen;

        /// <summary>
        /// Software da Suprema
        /// </summary>
        private SupremaHlp Suprema;

        /// <summary>
        /// Software da Griaule
        /// </summary>
        private GriauleHlp Griaule;

        /// <summary>
        /// Software do embarcado LC
        /// </summary>
        private LCEmbeddedHlp LCEmbedded;

        /// <summary>
        /// Opções extras
        /// </summary>
        public Hashtable Arguments { get; set; }

        /// <summary>
        /// Fabricante de Digital Pessoal
        /// </summary>
        public ManufacturerEnm Manufacturer { get; set; }

        /// <summary>
        /// Indica se foi iniciado com Start()
        /// </summary>
        public bool UseStarted
        {
            // Asks only the helper selected by Manufacturer. It returns false when that helper
            // does not exist yet (before the first Start, or for Griaule before OnSendAction) and
            // when Manufacturer matches none of the five branches. Each helper keeps its own flag,
            // so after switching Manufacturer this reports the state of the newly selected helper,
            // not of one started earlier.
            get
            {
                bool ValBool = false;
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    if (this.DigitalPersona != null)
                    {
                        ValBool = this.DigitalPersona.UseStarted;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    if (this.Nitgen != null)
                    {
                        ValBool = this.Nitgen.UseStarted;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    if (this.Suprema != null)
                    {
                        ValBool = this.Suprema.UseStarted;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    if (this.Griaule != null)
                    {
                        ValBool = this.Griaule.UseStarted;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    if (this.LCEmbedded != null)
                    {
                        ValBool = this.LCEmbedded.UseStarted;
                    }
                }

                return ValBool;
            }
        }

        /// <summary>
        /// Total de capturas para considerar como sucesso
        /// </summary>
        public short EnrollmentRepeat
        {
            // Reads the per-vendor constants directly, so it needs no helper instance and can be
            // read before Start. It gives 4 for DIGITAL_PERSONA, 1 for the other four listed
            // vendors, and 0 when Manufacturer matches no branch. For DigitalPersona, the Count
            // sent through OnEnrollment stops at this value while the SDK has not yet produced a
            // template.
            get
            {
                short ValShort = 0;
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    ValShort = DigitalPersonaHlp.ENROLLMENT_REPEAT;
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    ValShort = NitgenHlp.ENROLLMENT_REPEAT;
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    ValShort = SupremaHlp.ENROLLMENT_REPEAT;
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    ValShort = GriauleHlp.ENROLLMENT_REPEAT;
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    ValShort = LCEmbeddedHlp.ENROLLMENT_REPEAT;
                }

                return ValShort;
            }
        }

        /// <summary>
        /// Cópia da tabela de templates
        /// </summary>
        public DataTable Templates
        {
            // Returns the DataTable object the selected helper received in LoadTemplates: the same
            // reference, not a copy. Rows appended later by LoadTemplate show up through it, and
            // edits made by a caller change the helper's own table. It is null before
            // LoadTemplates has run and when the selected helper does not exist.
            get
            {
                DataTable ValTable = null;
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    if (this.DigitalPersona != null)
                    {
                        ValTable = this.DigitalPersona.TableTemplates;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    if (this.Nitgen != null)
                    {
                        ValTable = this.Nitgen.TableTemplates;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    if (this.Suprema != null)
                    {
                        ValTable = this.Suprema.TableTemplates;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    if (this.Griaule != null)
                    {
                        ValTable = this.Griaule.TableTemplates;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    if (this.LCEmbedded != null)
                    {
                        ValTable = this.LCEmbedded.TableTemplates;
                    }
                }

                return ValTable;
            }
        }

        /// <summary>
        /// Usar ActivX?
        /// </summary>
        public bool UseActiveX
        {
            // True only for GRIAULE, the one back end whose captures come from an ActiveX control.
            // For that vendor OnSendAction returns the control; for the other vendors it returns
            // null.
            get
            {
                bool ValBool = false;

                if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    ValBool = true;
                }

                return ValBool;
            }
        }

        /// <summary>
        /// Informações do dispositivo
        /// </summary>
        public string DeviceInfo
        {
            // Empty string until the selected helper exists. DigitalPersona fills it in Start with
            // "Usb". Nitgen fills it in Start with "Usb", or "Embedded" when INNER_BIOMETRICO is
            // 1. Suprema and LC always report "Embedded". Griaule sets it only when a sensor is
            // plugged, in the form "Usb: <sensor id> - Griaule <dll version text>".
            get
            {
                string ValStr = "";
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    if (this.DigitalPersona != null)
                    {
                        ValStr = this.DigitalPersona.DeviceInfo;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    if (this.Nitgen != null)
                    {
                        ValStr = this.Nitgen.DeviceInfo;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    if (this.Suprema != null)
                    {
                        ValStr = this.Suprema.DeviceInfo;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    if (this.Griaule != null)
                    {
                        ValStr = this.Griaule.DeviceInfo;
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    if (this.LCEmbedded != null)
                    {
                        ValStr = this.LCEmbedded.DeviceInfo;
                    }
                }

                return ValStr;
            }
        }

        /// <summary>
        /// Inicia o dispositivo
        /// </summary>
        public void Start()
        {
            // Creates the helper for the current Manufacturer on first use and subscribes the
            // relay handlers only at that moment, so repeated Start calls never attach a handler
            // twice. Arguments is handed over on every call, so options changed between calls
            // reach the helper at its next Start. Every exception, including the Griaule
            // precondition below, goes to Error without UseThrow. With no OnError subscriber, a
            // failed start therefore returns quietly.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    if (this.DigitalPersona == null)
                    {
                        this.DigitalPersona = new DigitalPersonaHlp();
                        this.DigitalPersona.OnStart += DigitalPersona_OnStart;
                        this.DigitalPersona.OnCapture += DigitalPersona_OnCapture;
                        this.DigitalPersona.OnEnrollment += DigitalPersona_OnEnrollment;
                    }

                    this.DigitalPersona.Arguments = this.Arguments;
                    this.DigitalPersona.Start();
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    if (this.Nitgen == null)
                    {
                        this.Nitgen = new NitgenHlp();
                        this.Nitgen.OnStart += Nitgen_OnStart;
                        this.Nitgen.OnCapture += Nitgen_OnCapture;
                        this.Nitgen.OnEnrollment += Nitgen_OnEnrollment;
                    }

                    this.Nitgen.Arguments = this.Arguments;
                    this.Nitgen.Start();
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    if (this.Suprema == null)
                    {
                        this.Suprema = new SupremaHlp();
                        this.Suprema.OnStart += Suprema_OnStart;
                        this.Suprema.OnCapture += Suprema_OnCapture;
                        this.Suprema.OnEnrollment += Suprema_OnEnrollment;
                        // Suprema is the only helper whose OnInnerAction is wired up here. Its
                        // status tokens reach OnInnerAction subscribers through
                        // Suprema_OnInnerAction.
                        this.Suprema.OnInnerAction += Suprema_OnInnerAction;
                    }

                    this.Suprema.Arguments = this.Arguments;
                    this.Suprema.Start();
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    if (this.Griaule == null)
                    {
                        // GriauleHlp is created by OnSendAction together with its ActiveX control.
                        // For this vendor OnSendAction must therefore run before Start, otherwise
                        // Start fails with this exception.
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "O dispositivo não foi iniciado corretamente");
                    }

                    // GriauleHlp.Start only initializes the SDK against the control. The started
                    // flag and the OnStart notification come later, from the control's sensor-plug
                    // event.
                    this.Griaule.Arguments = this.Arguments;
                    this.Griaule.Start();
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    if (this.LCEmbedded == null)
                    {
                        this.LCEmbedded = new LCEmbeddedHlp();
                        this.LCEmbedded.OnStart += LCEmbedded_OnStart;
                        this.LCEmbedded.OnCapture += LCEmbedded_OnCapture;
                        this.LCEmbedded.OnEnrollment += LCEmbedded_OnEnrollment;
                    }

                    this.LCEmbedded.Arguments = this.Arguments;
                    this.LCEmbedded.Start();
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Para a execução do dispositivo
        /// </summary>
        public void Stop()
        {
            // Stops only the helper for the current Manufacturer and keeps the instance, so a
            // later Start reuses it with its event subscriptions already in place. A helper that
            // was never created is skipped, so Stop before Start does nothing.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    if (this.DigitalPersona != null)
                    {
                        this.DigitalPersona.Stop();
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    if (this.Nitgen != null)
                    {
                        this.Nitgen.Stop();
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    if (this.Suprema != null)
                    {
                        this.Suprema.Stop();
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    if (this.Griaule != null)
                    {
                        this.Griaule.Stop();
                    }
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    if (this.LCEmbedded != null)
                    {
                        this.LCEmbedded.Stop();
                    }
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Inicia a leitura para capturar uma nova biométrica
        /// </summary>
        public void StartEnrollment(int TimeoutEnroll)
        {
            // Unlike Start and Stop there is no null check here. Called before the matching helper
            // exists, the call raises NullReferenceException, which is handed to Error.
            // TimeoutEnroll only matters for Suprema, where it becomes the interval of the
            // enrollment timer; the other helpers ignore it.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    this.DigitalPersona.StartEnrollment(TimeoutEnroll);
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    this.Nitgen.StartEnrollment(TimeoutEnroll);
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    this.Suprema.StartEnrollment(TimeoutEnroll);
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    this.Griaule.StartEnrollment(TimeoutEnroll);
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    this.LCEmbedded.StartEnrollment(TimeoutEnroll);
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Para a leitura para capturar uma nova biométrica
        /// </summary>
        public void StopEnrollment()
        {
            // Switches the selected helper back to identification mode. As with StartEnrollment,
            // calling it before the helper exists ends in Error with a NullReferenceException.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    this.DigitalPersona.StopEnrollment();
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    this.Nitgen.StopEnrollment();
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    this.Suprema.StopEnrollment();
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    this.Griaule.StopEnrollment();
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    this.LCEmbedded.StopEnrollment();
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Treinar uma tabela de templates para ser usada como base para a comparação
        /// </summary>
        /// <param name="TableTemplates"></param>
        public void LoadTemplates(DataTable TableTemplates)
        {
            // Replaces the selected helper's comparison base with the rows of TableTemplates; each
            // row needs id and fir columns, and Nitgen also reads user_name. Nitgen needs Start to
            // have run first, because it loads into the IndexSearch engine created there.
            // DigitalPersona, Suprema and Griaule decode into in-memory lists, and LC only stores
            // the table. An exception that escapes the helper stops the load and goes to Error.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    this.DigitalPersona.LoadTemplates(TableTemplates);
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    this.Nitgen.LoadTemplates(TableTemplates);
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    this.Suprema.LoadTemplates(TableTemplates);
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    this.Griaule.LoadTemplates(TableTemplates);
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    this.LCEmbedded.LoadTemplates(TableTemplates);
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Adicionar um template individual
        /// </summary>
        /// <param name="RowTemplate"></param>
        public void LoadTemplate(DataRow RowTemplate)
        {
            // Adds or replaces one row, by id, in the helper's comparison base, and appends the
            // row to the table given to LoadTemplates. LoadTemplates must therefore have run
            // first. The row must also be one that DataRowCollection.Add accepts, meaning a row of
            // that table's shape that is not already in a table.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.DIGITAL_PERSONA)
                {
                    this.DigitalPersona.LoadTemplate(RowTemplate);
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    this.Nitgen.LoadTemplate(RowTemplate);
                }
                else if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    this.Suprema.LoadTemplate(RowTemplate);
                }
                else if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    this.Griaule.LoadTemplate(RowTemplate);
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    this.LCEmbedded.LoadTemplate(RowTemplate);
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Alguma ação foi recebida (por WebSocket)
        /// </summary>
        /// <param name="Args"></param>
        public void OnReceiveAction(string[] Args)
        {
            // Feeds externally captured data to the helpers that accept it: Suprema, Nitgen and
            // LC. For DigitalPersona and Griaule the call does nothing. The result comes back
            // through OnCapture, OnEnrollment or OnInnerAction, not as a return value. Only errors
            // thrown outside the helper's own try blocks reach Error.
            try
            {
                if (this.Manufacturer == ManufacturerEnm.SUPREMA)
                {
                    this.Suprema.OnReceiveAction(Args);
                }
                else if (this.Manufacturer == ManufacturerEnm.NITGEN)
                {
                    this.Nitgen.OnReceiveAction(Args);
                }
                else if (this.Manufacturer == ManufacturerEnm.LC)
                {
                    this.LCEmbedded.OnReceiveAction(Args);
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex);
            }
        }

        /// <summary>
        /// Alguma ação foi solicitada (pelo WebSocket)
        /// </summary>
        public object OnSendAction()
        {
            // Returns the Griaule ActiveX control, creating GriauleHlp and wiring its relays on
            // first use. Each call makes a new control through GetActiveX. Other manufacturers get
            // null. This is the one method that passes UseThrow, so with no OnError subscriber a
            // failure is thrown to the caller instead of being dropped.
            object ValReturn = null;
            try
            {
                if (this.Manufacturer == ManufacturerEnm.GRIAULE)
                {
                    if (this.Griaule == null)
                    {
                        this.Griaule = new GriauleHlp();
                        this.Griaule.OnStart += Griaule_OnStart;
                        this.Griaule.OnCapture += Griaule_OnCapture;
                        this.Griaule.OnEnrollment += Griaule_OnEnrollment;
                    }

                    ValReturn = this.Griaule.GetActiveX();
                }
            }
            catch (Exception Ex)
            {
                this.Error(Ex, true);
            }

            return ValReturn;
        }

        /// <summary>
        /// Algo errado ocorreu
        /// </summary>
        /// <param name="Except"></param>
        /// <param name="UseThrow"></param>
        public void Error(Exception Except, bool UseThrow = false)
        {
            // An OnError subscriber receives every exception, and the throw is then suppressed
            // whatever UseThrow says. Without a subscriber, the exception is rethrown only when
            // UseThrow is true and Except is not null; otherwise it is discarded. Example:
            // StartEnrollment called before Start with no OnError attached returns normally and
            // nothing happens.
            if (this.OnError != null)
            {
                this.OnError(Except);
            }
            else
            {
                if (UseThrow && Except != null)
                {
                    throw Except;
                }
            }
        }


        /// <summary>
        /// Retorno de inicialização
        /// </summary>
        public event OnStartEvent OnStart;

        /// <summary>
        /// Retorno da captura
        /// </summary>
        public event OnCaptureEvent OnCapture;

        /// <summary>
        /// Retorno do enrollment
        /// </summary>
        public event OnEnrollmentEvent OnEnrollment;

        /// <summary>
        /// Retorno de uma ação do dispositivo
        /// </summary>
        public event OnInnerActionEvent OnInnerAction;

        /// <summary>
        /// Algo errado ocorreu
        /// </summary>
        public event OnErrorEvent OnError;


        /// <summary>
        /// Evento disparado quando iniciado
        /// </summary>
        /// <param name="Except"></param>
        private void DigitalPersona_OnStart(Exception Except)
        {
            // Each vendor helper declares its own delegate types with the same signatures as the
            // facade's, so these private handlers, one set per vendor, only pass the arguments on
            // to the public events. The null check drops a notification when nobody is subscribed.
            // A null exception in OnStart reports readiness; a non-null one carries a start,
            // connection or critical capture failure.
            if (this.OnStart != null)
            {
                this.OnStart(Except);
            }
        }

        /// <summary>
        /// Evento disparado quando o enrollment for criado
        /// </summary>
        /// <param name="Count"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Except"></param>
        private void DigitalPersona_OnEnrollment(short Count, string CaptureHash, Exception Except)
        {
            // Count means different things per vendor. DigitalPersona sends the number of good
            // samples in the current enrollment, held at ENROLLMENT_REPEAT while no template is
            // ready. Nitgen and Griaule send a running count of captures since StartEnrollment.
            // Suprema and LC always send 1. CaptureHash is empty until a template or capture
            // exists; the Suprema timer tick sends it empty on purpose.
            if (this.OnEnrollment != null)
            {
                this.OnEnrollment(Count, CaptureHash, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando alguém fez a captura
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Statistics"></param>
        /// <param name="Except"></param>
        private void DigitalPersona_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            // TemplateId is the matched row id, or 0 when nothing matched. When templates were
            // compared and none matched, Except is set and CaptureHash still holds the capture in
            // base64 or text form. With nothing loaded, DigitalPersona and Suprema report 0
            // without an exception. Statistics is a readable summary of comparisons, elapsed
            // seconds and template count; LC sends it empty.
            if (this.OnCapture != null)
            {
                this.OnCapture(TemplateId, CaptureHash, Statistics, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando iniciado
        /// </summary>
        /// <param name="Except"></param>
        private void Nitgen_OnStart(Exception Except)
        {
            if (this.OnStart != null)
            {
                this.OnStart(Except);
            }
        }

        /// <summary>
        /// Evento disparado quando o enrollment for criado
        /// </summary>
        /// <param name="Count"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Except"></param>
        private void Nitgen_OnEnrollment(short Count, string CaptureHash, Exception Except)
        {
            if (this.OnEnrollment != null)
            {
                this.OnEnrollment(Count, CaptureHash, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando alguém fez a captura
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Statistics"></param>
        /// <param name="Except"></param>
        private void Nitgen_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            if (this.OnCapture != null)
            {
                this.OnCapture(TemplateId, CaptureHash, Statistics, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando iniciado
        /// </summary>
        /// <param name="Except"></param>
        private void Suprema_OnStart(Exception Except)
        {
            if (this.OnStart != null)
            {
                this.OnStart(Except);
            }
        }

        /// <summary>
        /// Evento disparado quando o enrollment for criado
        /// </summary>
        /// <param name="Count"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Except"></param>
        private void Suprema_OnEnrollment(short Count, string CaptureHash, Exception Except)
        {
            if (this.OnEnrollment != null)
            {
                this.OnEnrollment(Count, CaptureHash, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando alguém fez a captura
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Statistics"></param>
        /// <param name="Except"></param>
        private void Suprema_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            if (this.OnCapture != null)
            {
                this.OnCapture(TemplateId, CaptureHash, Statistics, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando alguma ação atingir o WebSocket
        /// </summary>
        /// <param name="Args"></param>
        private void Suprema_OnInnerAction(string[] Args)
        {
            // Suprema raises this with a one-element array holding a status token:
            // {identify-invalid}, {identify-valid} or {enroll-timeout}.
            if (this.OnInnerAction != null)
            {
                this.OnInnerAction(Args);
            }
        }

        /// <summary>
        /// Evento disparado quando iniciado
        /// </summary>
        /// <param name="Except"></param>
        private void Griaule_OnStart(Exception Except)
        {
            // For Griaule, OnStart comes from the control's sensor plug and unplug events, not
            // from Start itself.
            if (this.OnStart != null)
            {
                this.OnStart(Except);
            }
        }

        /// <summary>
        /// Evento disparado quando o enrollment for criado
        /// </summary>
        /// <param name="Count"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Except"></param>
        private void Griaule_OnEnrollment(short Count, string CaptureHash, Exception Except)
        {
            if (this.OnEnrollment != null)
            {
                this.OnEnrollment(Count, CaptureHash, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando alguém fez a captura
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Statistics"></param>
        /// <param name="Except"></param>
        private void Griaule_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            if (this.OnCapture != null)
            {
                this.OnCapture(TemplateId, CaptureHash, Statistics, Except);
            }
        }

        /// <summary>
        /// Helper - Evento disparado quando iniciado
        /// </summary>
        /// <param name="Except"></param>
        private void LCEmbedded_OnStart(Exception Except)
        {
            // LC raises OnStart synchronously inside its own Start, with a null exception.
            if (this.OnStart != null)
            {
                this.OnStart(Except);
            }
        }

        /// <summary>
        /// Evento disparado quando o enrollment for criado
        /// </summary>
        /// <param name="Count"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Except"></param>
        private void LCEmbedded_OnEnrollment(short Count, string CaptureHash, Exception Except)
        {
            if (this.OnEnrollment != null)
            {
                this.OnEnrollment(Count, CaptureHash, Except);
            }
        }

        /// <summary>
        /// Helper - Evento disparado quando alguém fez a captura
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="CaptureHash"></param>
        /// <param name="Statistics"></param>
        /// <param name="Except"></param>
        private void LCEmbedded_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            if (this.OnCapture != null)
            {
                this.OnCapture(TemplateId, CaptureHash, Statistics, Except);
            }
        }

        /// <summary>
        /// Evento disparado quando alguma ação atingir o WebSocket
        /// </summary>
        /// <param name="Args"></param>
        private void LCEmbedded_OnInnerAction(string[] Args)
        {
            if (this.OnInnerAction != null)
            {
                this.OnInnerAction(Args);
            }
        }


        /// <summary>
        /// Fabricantes suportados
        /// </summary>
        public enum ManufacturerEnm : int
        {
            /// <summary>
            /// The values are explicit. An int cast to this type outside 0 to 4 matches no branch,
            /// so every property returns its default, every method does nothing and OnSendAction
            /// returns null.
            /// </summary>
            DIGITAL_PERSONA = 0,
            NITGEN = 1,
            SUPREMA = 2,
            GRIAULE = 3,
            LC = 4,
        }

        /// <summary>
        /// Shared callback shapes. The nested helpers declare identical delegates of their own, and
        /// the facade's handlers bind to them by signature.
        /// </summary>
        public delegate void OnCaptureEvent(int TemplateId, string CaptureHash, string Statistics, Exception Except);

        public delegate void OnEnrollmentEvent(short Count, string CaptureHash, Exception Except);

        public delegate void OnErrorEvent(Exception Except);

        public delegate void OnInnerActionEvent(string[] Args);

        public delegate void OnStartEvent(Exception Except);


        /// <summary>
        /// Software de baixo nível da Digital Persona
        /// </summary>
        private class DigitalPersonaHlp : DPFP.Capture.EventHandler, BiometricItf
        {
            /// <summary>
            /// Total de capturas para considerar como sucesso
            /// </summary>
            public const short ENROLLMENT_REPEAT = 4;


            /// <summary>
            /// Leitor principal
            /// </summary>
            private Capture Device;

            /// <summary>
            /// Controlador de capturas, verificações e identificações
            /// </summary>
            private Enrollment Enroller;

            /// <summary>
            /// Leitor secundário, responsável somente para verificações e indentificações
            /// </summary>
            private Verification Verification;

            /// <summary>
            /// Total de capturas efetuadas por vez
            /// </summary>
            private short _EnrollCount;


            /// <summary>
            /// Indica se iniciado com o comando Start()
            /// </summary>
            private bool _UseStarted;

            /// <summary>
            /// Indica se foi acionado o comando StartEnrollment() e não o StopEnrollment()
            /// </summary>
            private bool _UseEnrollment;

            /// <summary>
            /// Indica se estamos fazendo uma captura ou não
            /// </summary>
            private bool _UseCapture;


            /// <summary>
            /// Tabela de templates carregados na memória
            /// </summary>
            private DataTable _TableTemplates;

            /// <summary>
            /// Lista de templates convertidos
            /// </summary>
            private List<KeyValuePair<int, DPFP.Template>> Templates;


            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            private string _DeviceInfo;

            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            public bool UseStarted
            {
                get
                {
                    return this._UseStarted;
                }
            }

            /// <summary>
            /// Cópia da tabela de templates
            /// </summary>
            public DataTable TableTemplates
            {
                get
                {
                    return this._TableTemplates;
                }
            }

            /// <summary>
            /// Opções extras
            /// </summary>
            public Hashtable Arguments { get; set; }

            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            public string DeviceInfo
            {
                get
                {
                    return this._DeviceInfo;
                }
            }


            /// <summary>
            /// Inicia o dispositivo
            /// </summary>
            public void Start()
            {
                // Builds the SDK objects once. Capture runs at low priority with this object as
                // its EventHandler, so the SDK calls OnComplete, OnReaderConnect and
                // OnReaderDisconnect on this class. One Enrollment accumulator and one
                // Verification matcher are shared by all later samples.
                if (this.Device == null)
                {
                    this.Device = new Capture(DPFP.Capture.Priority.Low);
                    this.Device.EventHandler = this;

                    this.Enroller = new Enrollment();
                    this.Verification = new Verification();

                    this._DeviceInfo = "Usb";
                }

                // The first Start, and the first after Stop or a disconnect, begins capturing and
                // relies on OnReaderConnect to raise OnStart. A Start while already started raises
                // OnStart(null) at once, so the caller still gets a ready signal.
                if (!this._UseStarted)
                {
                    this._UseStarted = true;
                    this.Device.StartCapture();
                }
                else
                {
                    if (this.OnStart != null)
                    {
                        this.OnStart(null);
                    }
                }
            }

            /// <summary>
            /// Para a execução do dispositivo
            /// </summary>
            public void Stop()
            {
                // Stops SDK capture but keeps the objects. The next Start skips creation and calls
                // StartCapture again, because the flag is cleared here.
                if (this.Device != null)
                {
                    this.Device.StopCapture();
                }

                this._UseStarted = false;
            }

            /// <summary>
            /// Inicia a leitura para capturar uma nova biométrica
            /// </summary>
            public void StartEnrollment(int TimeoutEnroll)
            {
                // Only switches the mode and resets the count; TimeoutEnroll is ignored. The
                // Enrollment accumulator is cleared only when it produces a template, not here.
                this._UseEnrollment = true;
                this._EnrollCount = 0;
            }

            /// <summary>
            /// Para a leitura para capturar uma nova biométrica
            /// </summary>
            public void StopEnrollment()
            {
                this._UseEnrollment = false;
                this._EnrollCount = 0;
            }

            /// <summary>
            /// Treinar uma tabela de templates para ser usada como base para a comparação
            /// </summary>
            /// <param name="TableTemplates"></param>
            public void LoadTemplates(DataTable TableTemplates)
            {
                // Rebuilds the decoded list from scratch. It clears the list, keeps a reference to
                // TableTemplates, and base64-decodes each row's fir into a DPFP.Template keyed by
                // id. Rows with a DBNull or empty fir are skipped. A row that fails to decode is
                // skipped silently unless ContextHlp.UseShowStackTrace is set; in that case the
                // exception ends the load with the list partly filled.
                DPFP.Template ValTemplate = null;
                try
                {
                    if (this.Templates == null)
                    {
                        this.Templates = new List<KeyValuePair<int, DPFP.Template>>();
                    }
                    else
                    {
                        this.Templates.Clear();
                    }

                    this._TableTemplates = TableTemplates;
                    foreach (DataRow Row in TableTemplates.Rows)
                    {
                        /// Apaga do cache o template relacionado ao usuário, se acaso existir
                        int ValId = Convert.ToInt32(Row["id"]);
                        // Find returns default(KeyValuePair), with Key 0, when nothing matches;
                        // hence the Key > 0 test. A later row with the same positive id replaces
                        // an earlier one, so two rows with id 7 leave only the second. Ids of 0 or
                        // below are never replaced and can repeat.
                        KeyValuePair<int, DPFP.Template> ValPair = this.Templates.Find(item => item.Key.Equals(ValId));
                        if (ValPair.Key > 0)
                        {
                            this.Templates.Remove(ValPair);
                        }

                        /// Adiciona o template
                        try
                        {
                            if (Row["fir"] != DBNull.Value)
                            {
                                string ValSerialized = Convert.ToString(Row["fir"]);
                                if (!string.IsNullOrEmpty(ValSerialized))
                                {
                                    ValTemplate = new DPFP.Template();
                                    ((DPFP.Data)ValTemplate).DeSerialize(Convert.FromBase64String(ValSerialized));
                                    this.Templates.Add(new KeyValuePair<int, DPFP.Template>(ValId, ValTemplate));
                                }
                            }
                        }
                        catch
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                throw;
                            }
                        }
                    }
                }
                finally
                {
                    ValTemplate = null;
                }
            }

            /// <summary>
            /// Adicionar um template individual
            /// </summary>
            /// <param name="RowTemplate"></param>
            public void LoadTemplate(DataRow RowTemplate)
            {
                // Upserts one row: drops any cached template with the same id, decodes and adds
                // the new one, then appends the row to the table from LoadTemplates. There is no
                // DBNull or empty check here. The old entry is removed before decoding, so a row
                // that fails to decode leaves that id with no cached template and is not appended.
                // That failure is silent unless UseShowStackTrace is set.
                DPFP.Template ValTemplate = null;
                try
                {
                    int ValId = Convert.ToInt32(RowTemplate["id"]);
                    string ValSerialized = Convert.ToString(RowTemplate["fir"]);

                    if (this.Templates == null)
                    {
                        this.Templates = new List<KeyValuePair<int, DPFP.Template>>();
                    }

                    /// Apaga do cache o template relacionado ao usuário, se acaso existir
                    KeyValuePair<int, DPFP.Template> ValPair = this.Templates.Find(item => item.Key.Equals(ValId));
                    if (ValPair.Key > 0)
                    {
                        this.Templates.Remove(ValPair);
                    }

                    /// Adiciona o template
                    try
                    {
                        ValTemplate = new DPFP.Template();
                        ((DPFP.Data)ValTemplate).DeSerialize(Convert.FromBase64String(ValSerialized));
                        this.Templates.Add(new KeyValuePair<int, DPFP.Template>(ValId, ValTemplate));
                        // Runs after the template is added. If _TableTemplates is null, or rejects
                        // the row, the template stays cached but the row is missing from the
                        // table. That exception is likewise swallowed unless UseShowStackTrace is
                        // set.
                        this._TableTemplates.Rows.Add(RowTemplate);
                    }
                    catch
                    {
                        if (ContextHlp.UseShowStackTrace)
                        {
                            throw;
                        }
                    }
                }
                finally
                {
                    ValTemplate = null;
                    RowTemplate = null;
                }
            }


            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnStartEvent OnStart;

            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnCaptureEvent OnCapture;

            /// <summary>
            /// Retorno do enrollment
            /// </summary>
            public event OnEnrollmentEvent OnEnrollment;


            /// <summary>
            /// Evento disparado quando algo foi capturado
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            /// <param name="Sample"></param>
            public void OnComplete(object Capture, string ReaderSerialNumber, Sample Sample)
            {
                // SDK callback for a completed sample. All processing happens in Device_Capture,
                // on the thread the SDK calls from.
                this.Device_Capture(Capture, ReaderSerialNumber, Sample);
            }

            /// <summary>
            /// Evento disparado quando o leitor foi iniciado
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            public void OnReaderConnect(object Capture, string ReaderSerialNumber)
            {
                // Marks the helper started and raises the ready signal. A reader attached after
                // Start also reports through here.
                this._UseStarted = true;
                if (this.OnStart != null)
                {
                    this.OnStart(null);
                }
            }

            /// <summary>
            /// Evento disparado quando o leitor foi desconectado
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            public void OnReaderDisconnect(object Capture, string ReaderSerialNumber)
            {
                // A disconnect is reported through OnStart with an exception and clears the flag,
                // so the next Start calls StartCapture again.
                this._UseStarted = false;
                if (this.OnStart != null)
                {
                    this.OnStart(new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "O dispositivo está desconectado"));
                }
            }

            /// <summary>
            /// Evento disparado quando retira o dedo do leitor
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            public void OnFingerGone(object Capture, string ReaderSerialNumber)
            {

            }

            /// <summary>
            /// Evento disparado quando coloca o dedo do leitor
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            public void OnFingerTouch(object Capture, string ReaderSerialNumber)
            {

            }

            /// <summary>
            /// Monitoramento de qualidade de captura
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            /// <param name="CaptureFeedback"></param>
            public void OnSampleQuality(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback)
            {

            }


            /// <summary>
            /// Algo foi feito no leitor
            /// </summary>
            /// <param name="Capture"></param>
            /// <param name="ReaderSerialNumber"></param>
            private void Device_Capture(object Capture, string ReaderSerialNumber, DPFP.Sample Sample)
            {
                // Handles one sample, either as an enrollment step or as an identification. The
                // outcome is collected in locals and reported once from the outer finally, so
                // exceptions never propagate back into the SDK callback.
                DPFP.Verification.Verification.Result VerificationResult = null;
                DPFP.FeatureSet ValFeatureSet = null;
                Exception ValEx = null;

                string ValHashCapture = "";
                string ValStatistics = "";
                int ValTemplateId = 0;
                try
                {
                    // _UseCapture rejects samples that arrive while another is still being
                    // processed. Such a sample is not examined, but the outer finally still runs.
                    // During enrollment with a count above zero, it therefore re-sends the current
                    // count with an empty hash.
                    if (!this._UseCapture)
                    {
                        this._UseCapture = true;
                        // Raises the priority of the calling SDK thread for the comparison work.
                        // The priority is not restored afterwards.
                        Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;
                        try
                        {
                            if (this._UseEnrollment)
                            {
                                // Enrollment work happens only when a subscriber is attached. A
                                // sample that fails the quality check (null from
                                // Device_ExtractFeatures) is neither counted nor added to the
                                // accumulator.
                                if (this.OnEnrollment != null)
                                {
                                    /// Extrai a feature, converte em DigitalTemplate e compara as amostras
                                    ValFeatureSet = this.Device_ExtractFeatures(Sample, DataPurpose.Enrollment);
                                    if (ValFeatureSet != null)
                                    {
                                        // Adds the sample to the shared accumulator. When its
                                        // status turns Ready, the template is serialized to base64
                                        // as the enrollment hash, and the accumulator is cleared
                                        // for the next enrollment.
                                        this.Enroller.AddFeatures(ValFeatureSet);
                                        if (this.Enroller.TemplateStatus.Equals(Enrollment.Status.Ready))
                                        {
                                            byte[] ValBytes = null;
                                            ((DPFP.Data)this.Enroller.Template).Serialize(ref ValBytes);
                                            ValHashCapture = Convert.ToBase64String(ValBytes);

                                            /// Reinicia a rotina
                                            this.Enroller.Clear();
                                        }

                                        // Holds the count at ENROLLMENT_REPEAT while no template
                                        // is ready. With 4 already counted and no hash, the
                                        // decrement and the increment below cancel, so a fifth
                                        // good sample still reports 4. When a template is ready
                                        // the count simply advances.
                                        if (this._EnrollCount >= DigitalPersonaHlp.ENROLLMENT_REPEAT && string.IsNullOrEmpty(ValHashCapture))
                                        {
                                            this._EnrollCount--;
                                        }

                                        this._EnrollCount++;
                                    }
                                }
                            }
                            else
                            {
                                // Identification runs only when a subscriber is attached. The
                                // verification feature set is serialized to base64 first, so the
                                // hash is reported even when no match is found.
                                if (this.OnCapture != null)
                                {
                                    /// Extrai a feature, gera o TemplateId
                                    ValFeatureSet = this.Device_ExtractFeatures(Sample, DataPurpose.Verification);
                                    if (ValFeatureSet != null)
                                    {
                                        byte[] ValBytes = null;
                                        ((DPFP.Data)ValFeatureSet).Serialize(ref ValBytes);
                                        ValHashCapture = Convert.ToBase64String(ValBytes);

                                        /// Compara com as amostras
                                        if (this.Templates != null && this.Templates.Count > 0)
                                        {
                                            // ValViewCheck picks the strategy. ValTotal is the
                                            // last index, so ValTotal < 100 (100 templates or
                                            // fewer) gives a sequential scan that stops at the
                                            // first match. 101 or more templates use the
                                            // four-front scan.
                                            int ValChecks = 0;
                                            int ValViewCheck = 100;
                                            DateTime ValStart = DateTime.Now;
                                            KeyValuePair<int, DPFP.Template> ValTemplate;
                                            // ValTotal is the last valid index. An empty list
                                            // never gets here because of the Count > 0 guard
                                            // above.
                                            int ValTotal = this.Templates.Count - 1;

                                            // One Result object is reused for every comparison.
                                            // Verified is reset to false before each Verify call,
                                            // so a previous comparison's value cannot be read as a
                                            // match.
                                            VerificationResult = new DPFP.Verification.Verification.Result();
                                            if (ValTotal < ValViewCheck)
                                            {
                                                /// DEFAULT - Um para um - compara uma biométrica contra todos os templates na tabela
                                                for (int ValIndex = 0; ValIndex <= ValTotal; ValIndex++)
                                                {
                                                    // In this branch ValChecks counts actual
                                                    // comparisons, including entries whose template is
                                                    // null, so a match at index 9 gives 10.
                                                    ValChecks++;

                                                    /// Compara
                                                    ValTemplate = this.Templates[ValIndex];
                                                    if (ValTemplate.Value != null)
                                                    {
                                                        VerificationResult.Verified = false;
                                                        this.Verification.Verify(ValFeatureSet, ValTemplate.Value, ref VerificationResult);
                                                        if (VerificationResult.Verified)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplate.Key;
                                                            break;
                                                        }
                                                    }
                                                }

                                                // Example text: "10 check(s) em 0.03 segundo(s) com
                                                // 50 biometria(s) para comparar". It is built before
                                                // the not-found check, so a failed identification
                                                // still carries statistics.
                                                ValStatistics = Convert.ToString(ValChecks) + " check(s) em " + Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(this.Templates.Count) + " biometria(s) para comparar";

                                                /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                                if (ValTemplateId <= 0)
                                                {
                                                    // No match: the exception lands in ValEx, and the
                                                    // finally reports TemplateId 0 together with the
                                                    // hash, the statistics and this exception.
                                                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                                }
                                            }
                                            else
                                            {
                                                /// PARALELO - Compara uma biometria contra todos os templates na tabela em 4 frentes
                                                bool ValRunThread = true;
                                                // Four fronts over the list indices, interleaved on
                                                // this one thread. With 101 templates: ValTotal 100,
                                                // ValDiv 25, ValMod 0. Front 1 climbs 0..25, front 2
                                                // descends 50..25, front 3 climbs 50..75 and front 4
                                                // descends 100..75. The boundary indices 25, 50 and
                                                // 75 are each visited by two fronts.
                                                int ValDiv = ValTotal / 4;
                                                // ValMod is what the integer division drops, and it
                                                // moves front 4's start above ValTotal. With 103
                                                // templates: ValTotal 102, ValDiv 25, ValMod 2.
                                                // Front 4 then starts at 104, and front 3 runs
                                                // 50..77.
                                                int ValMod = ValTotal - (ValDiv * 4);
                                                int[] ValIndex1 = new int[] { 0, ValDiv, 0 };
                                                int[] ValIndex2 = new int[] { ValDiv * 2, ValDiv, 0 };
                                                int[] ValIndex3 = new int[] { ValDiv * 2, ValTotal - ValDiv, 0 };
                                                int[] ValIndex4 = new int[] { ValTotal + ValMod, ValTotal - ValDiv, 0 };
                                                // Each pass advances every unfinished front by one
                                                // step. A front whose range is exhausted, or any
                                                // front once a match is found, sets its third
                                                // element to 1 instead of stepping.
                                                while (ValRunThread)
                                                {
                                                    /// Verificação do primeiro index
                                                    if (ValIndex1[0] <= ValIndex1[1] & ValTemplateId <= 0)
                                                    {
                                                        ValTemplate = this.Templates[ValIndex1[0]];
                                                        if (ValTemplate.Value != null)
                                                        {
                                                            VerificationResult.Verified = false;
                                                            this.Verification.Verify(ValFeatureSet, ValTemplate.Value, ref VerificationResult);
                                                            if (VerificationResult.Verified)
                                                            {
                                                                ValTemplateId = ValTemplate.Key;
                                                            }
                                                        }

                                                        ValIndex1[0]++;
                                                    }
                                                    else
                                                    {
                                                        ValIndex1[2] = 1;
                                                    }

                                                    /// Verificação do segundo index
                                                    if (ValIndex2[0] >= ValIndex2[1] & ValTemplateId <= 0)
                                                    {
                                                        ValTemplate = this.Templates[ValIndex2[0]];
                                                        if (ValTemplate.Value != null)
                                                        {
                                                            VerificationResult.Verified = false;
                                                            this.Verification.Verify(ValFeatureSet, ValTemplate.Value, ref VerificationResult);
                                                            if (VerificationResult.Verified)
                                                            {
                                                                ValTemplateId = ValTemplate.Key;
                                                            }
                                                        }

                                                        // Front 2 walks downward, so its test is >= against
                                                        // its lower bound ValDiv.
                                                        ValIndex2[0]--;
                                                    }
                                                    else
                                                    {
                                                        ValIndex2[2] = 1;
                                                    }

                                                    /// Verificação do terceiro index
                                                    if (ValIndex3[0] <= ValIndex3[1] & ValTemplateId <= 0)
                                                    {
                                                        ValTemplate = this.Templates[ValIndex3[0]];
                                                        if (ValTemplate.Value != null)
                                                        {
                                                            VerificationResult.Verified = false;
                                                            this.Verification.Verify(ValFeatureSet, ValTemplate.Value, ref VerificationResult);
                                                            if (VerificationResult.Verified)
                                                            {
                                                                ValTemplateId = ValTemplate.Key;
                                                            }
                                                        }

                                                        ValIndex3[0]++;
                                                    }
                                                    else
                                                    {
                                                        ValIndex3[2] = 1;
                                                    }

                                                    /// Verificação do quarto index
                                                    if (ValIndex4[0] >= ValIndex4[1] & ValTemplateId <= 0)
                                                    {
                                                        // Front 4 can start above the last index when ValMod
                                                        // > 0. Positions past the end are stepped over
                                                        // without a comparison: for 103 templates, 104 and
                                                        // 103 are skipped and comparisons begin at 102.
                                                        if (ValIndex4[0] < this.Templates.Count)
                                                        {
                                                            ValTemplate = this.Templates[ValIndex4[0]];
                                                            if (ValTemplate.Value != null)
                                                            {
                                                                VerificationResult.Verified = false;
                                                                this.Verification.Verify(ValFeatureSet, ValTemplate.Value, ref VerificationResult);
                                                                if (VerificationResult.Verified)
                                                                {
                                                                    ValTemplateId = ValTemplate.Key;
                                                                }
                                                            }
                                                        }

                                                        ValIndex4[0]--;
                                                    }
                                                    else
                                                    {
                                                        ValIndex4[2] = 1;
                                                    }

                                                    /// Verifica se terminou
                                                    bool ValFinish = (ValIndex1[2] + ValIndex2[2] + ValIndex3[2] + ValIndex4[2]).Equals(4);
                                                    // The loop ends when a match is found or all four
                                                    // fronts have flagged themselves done. The single |
                                                    // evaluates both operands, which has no side effect
                                                    // here.
                                                    if (ValTemplateId > 0 | ValFinish)
                                                    {
                                                        ValRunThread = false;
                                                    }

                                                    /// Incrementa e continua em while...
                                                    ValChecks++;
                                                }

                                                // Here ValChecks counts passes, not comparisons.
                                                // With 101 templates and no match there are 26
                                                // working passes plus one final pass, so the text
                                                // says 27 checks although 104 comparisons were made.
                                                ValStatistics = Convert.ToString(ValChecks) + " check(s) em " + Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(this.Templates.Count) + " biometria(s) para comparar";

                                                /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                                if (ValTemplateId <= 0)
                                                {
                                                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Reset in its own finally, so a thrown not-found or SDK error does
                            // not block the samples that follow.
                            this._UseCapture = false;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Every exception from the sample, including the not-found signal, is kept for
                    // the callback instead of being rethrown.
                    ValEx = Ex;
                }
                finally
                {
                    ValFeatureSet = null;
                    VerificationResult = null;
                    // While enrolling, OnEnrollment fires if the count is positive, a hash exists
                    // or an error occurred. Otherwise OnCapture fires if an id matched, a hash
                    // exists or an error occurred. A verification sample that fails the quality
                    // check produces no callback at all.
                    if (this._UseEnrollment)
                    {
                        if (this._EnrollCount > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                        {
                            // Raised without a null check. BiometricHlp.Start subscribes both
                            // events when it creates this helper.
                            this.OnEnrollment(this._EnrollCount, ValHashCapture, ValEx);
                        }
                    }
                    else
                    {
                        if (ValTemplateId > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                        {
                            this.OnCapture(ValTemplateId, ValHashCapture, ValStatistics, ValEx);
                        }
                    }
                }
            }

            /// <summary>
            /// Cria a feature para comparação
            /// </summary>
            /// <param name="Sample"></param>
            /// <param name="Purpose"></param>
            /// <returns></returns>
            private DPFP.FeatureSet Device_ExtractFeatures(DPFP.Sample Sample, DataPurpose Purpose)
            {
                // Returns the feature set only when the extractor's feedback is Good. Any other
                // feedback gives null, which both callers treat as a sample to ignore.
                FeatureExtraction Extractor = new FeatureExtraction();
                CaptureFeedback Feedback = CaptureFeedback.None;
                DPFP.FeatureSet Features = new DPFP.FeatureSet();

                Extractor.CreateFeatureSet(Sample, Purpose, ref Feedback, ref Features);
                if (Feedback.Equals(CaptureFeedback.Good))
                {
                    return Features;
                }

                return null;
            }


            public delegate void OnCaptureEvent(int TemplateId, string CaptureHash, string Statistics, Exception Except);

            public delegate void OnEnrollmentEvent(short Count, string CaptureHash, Exception Except);

            public delegate void OnStartEvent(Exception Except);
        }

        /// <summary>
        /// Software de baixo nível da Nitgen
        /// </summary>
        private class NitgenHlp : BiometricItf
        {
            /// <summary>
            /// Total de capturas para considerar como sucesso
            /// </summary>
            public const short ENROLLMENT_REPEAT = 1;


            /// <summary>
            /// Usado como sleep no Thread
            /// </summary>
            private const short WAIT_SLEEP = 50;

            /// <summary>
            /// Tempo para fugir do timeout
            /// </summary>
            private const int DEVICE_TIMEOUT = 1500;

            /// <summary>
            /// Tempo esperado para religar o dispositivo, caso ocorrer um erro
            /// </summary>
            private const int DEVICE_RECONNECT = 2500;

            /// <summary>
            /// Rastreador de propósito da digital
            /// </summary>
            private const NBioAPI.Type.FIR_PURPOSE PURPOSE_ENROLL = NBioAPI.Type.FIR_PURPOSE.IDENTIFY;

            /// <summary>
            /// Nível de segurança de match, Default 7
            /// </summary>
            private const int CHECK_SECURITY_LEVEL = 9;


            /// <summary>
            /// Dispositivo e API
            /// </summary>
            private NBioAPI Device;

            /// <summary>
            /// Objeto de identificação
            /// </summary>
            private NBioAPI.IndexSearch Verification;

            /// <summary>
            /// Objeto de informações, enviado para identificação, mas não usamos ele - há um bug em BioBSP
            /// </summary>
            private NBioAPI.IndexSearch.CALLBACK_INFO_0 CallbackInfo;


            /// <summary>
            /// Total de capturas efetuadas por vez
            /// </summary>
            private short _EnrollCount;

            /// <summary>
            /// Total de erros ocorridos por loop
            /// </summary>
            private short _ErrorCount;


            /// <summary>
            /// Usar embarcado?
            /// </summary>
            private bool _UseEmbedded;

            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            private bool _UseStarted;

            /// <summary>
            /// Indica se foi acionado o comando StartEnrollment() e não o StopEnrollment()
            /// </summary>
            private bool _UseEnrollment;


            /// <summary>
            /// Tabela de templates carregados na memória
            /// </summary>
            private DataTable _TableTemplates;


            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            private string _DeviceInfo;

            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            public bool UseStarted
            {
                get
                {
                    return this._UseStarted;
                }
            }

            /// <summary>
            /// Cópia da tabela de templates
            /// </summary>
            public DataTable TableTemplates
            {
                get
                {
                    return this._TableTemplates;
                }
            }

            /// <summary>
            /// Opções extras
            /// </summary>
            public Hashtable Arguments { get; set; }

            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            public string DeviceInfo
            {
                get
                {
                    return this._DeviceInfo;
                }
            }


            /// <summary>
            /// Inicia o dispositivo
            /// </summary>
            public void Start()
            {
                // Builds the SDK objects when none exist or the helper is not started. On the
                // transition into the started state it raises OnStart and, in USB mode, launches
                // the polling thread. USB open errors are not thrown: they are translated, passed
                // to OnStart, and the thread retries the open. Earlier failures (DLL copy,
                // Arguments parsing, engine init) are thrown to the caller.
                Exception Ex = null;
                // The single | evaluates both sides. The block runs on the first call and after
                // every Stop. A new IndexSearch is created each time, so templates loaded earlier
                // must be loaded again with LoadTemplates after a restart.
                if (this.Device == null | !this._UseStarted)
                {
                    /// Check dll 64
                    this.CheckDllx64();
                    // Reset before Arguments is read, so a restart without INNER_BIOMETRICO falls
                    // back to USB.
                    this._UseEmbedded = false;

                    /// Inicia objetos
                    this.Device = new NBioAPI();
                    // Passed to every IdentifyData call; its contents are never read afterwards.
                    this.CallbackInfo = new NBioAPI.IndexSearch.CALLBACK_INFO_0();

                    /// Checka o uso de embarcado
                    if (this.Arguments != null && this.Arguments.Count > 0 && this.Arguments.ContainsKey("INNER_BIOMETRICO"))
                    {
                        // Embedded only when INNER_BIOMETRICO converts to exactly 1; a value
                        // Convert.ToInt32 cannot parse throws out of Start. In embedded mode no
                        // device is opened and no thread runs, so captures must arrive through
                        // OnReceiveAction.
                        this._UseEmbedded = Convert.ToInt32(this.Arguments["INNER_BIOMETRICO"]).Equals(1);
                    }

                    /// Checa se finalizou com sucesso a inicialização do aparelho
                    this._DeviceInfo = this._UseEmbedded ? "Embedded" : "Usb";
                    // The identification engine is bound to the new NBioAPI instance.
                    // LoadTemplates, LoadTemplate and every identification go through it.
                    this.Verification = new NBioAPI.IndexSearch(this.Device);
                    if (this.Verification == null)
                    {
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Verification object is NULL");
                    }

                    // The engine must initialize. A non-NONE code is turned into its SDK
                    // description and thrown, which leaves _UseStarted false.
                    uint ValError = this.Verification.InitEngine();
                    if (ValError != NBioAPI.Error.NONE)
                    {
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(ValError));
                    }

                    /// Inicia o device se em Usb
                    if (!this._UseEmbedded)
                    {
                        // A failure here does not stop Start. The exception is rewritten by
                        // Nitgen_Translate, with its critical flag discarded, and passed to
                        // OnStart below. The polling thread then opens the device again on its
                        // first pass.
                        try
                        {
                            this.Nitgen_Start();
                        }
                        catch (Exception InError)
                        {
                            bool ValBool = false;
                            Ex = this.Nitgen_Translate(InError, out ValBool);
                        }
                    }
                }

                // Only the transition into the started state launches the polling thread, which
                // runs through ContextHlp.ExecuteAsync with MTA apartment state. A Start while
                // already started only repeats the OnStart report.
                if (!this._UseStarted)
                {
                    this._UseStarted = true;
                    if (this.OnStart != null)
                    {
                        this.OnStart(Ex);
                    }

                    if (!this._UseEmbedded)
                    {
                        /// A thread de captura no modo Usb
                        ContextHlp.ExecuteAsync(Nitgen_WaitCapture, ApartmentState.MTA);
                    }
                }
                else
                {
                    if (this.OnStart != null)
                    {
                        this.OnStart(Ex);
                    }
                }
            }

            /// <summary>
            /// Para a execução do dispositivo
            /// </summary>
            public void Stop()
            {
                // Only clears the flag. The polling thread leaves its loop at the next check,
                // after the pending Capture call (up to DEVICE_TIMEOUT, 1500 ms) and its sleep
                // have returned. The device is not closed here; Nitgen_Start closes it before
                // every open.
                this._UseStarted = false;
            }

            /// <summary>
            /// Inicia a leitura para capturar uma nova biométrica
            /// </summary>
            public void StartEnrollment(int TimeoutEnroll)
            {
                // TimeoutEnroll is ignored. The polling thread reads the new mode on its next
                // Capture call, which then uses the enrollment purpose.
                this._UseEnrollment = true;
                this._EnrollCount = 0;
            }

            /// <summary>
            /// Para a leitura para capturar uma nova biométrica
            /// </summary>
            public void StopEnrollment()
            {
                this._UseEnrollment = false;
                this._EnrollCount = 0;
            }

            /// <summary>
            /// Treinar uma tabela de templates para ser usada como base para a comparação
            /// </summary>
            /// <param name="TableTemplates"></param>
            public void LoadTemplates(DataTable TableTemplates)
            {
                // Requires Start to have created Verification. The engine's database is emptied
                // and refilled from the table. An exception escaping Nitgen_AddFIR stops the loop,
                // leaving earlier rows loaded and later rows absent.
                this._TableTemplates = TableTemplates;
                this.Verification.ClearDB();

                foreach (DataRow Row in this._TableTemplates.Rows)
                {
                    this.Nitgen_AddFIR(Row);
                }
            }

            /// <summary>
            /// Adicionar um template individual
            /// </summary>
            /// <param name="RowTemplate"></param>
            public void LoadTemplate(DataRow RowTemplate)
            {
                // Removes the id from the engine, adds the new FIR, then appends the row to the
                // table from LoadTemplates. A non-NONE result from RemoveUser throws before
                // anything is added.
                this.Nitgen_RemoveFIR(RowTemplate);
                this.Nitgen_AddFIR(RowTemplate);
                this._TableTemplates.Rows.Add(RowTemplate);
            }

            /// <summary>
            /// Adiciona no modo embarcado
            /// </summary>
            /// <param name="Row"></param>
            private void Nitgen_AddFIR(DataRow Row)
            {
                // Registers one row's text FIR under its numeric id. This first TextFIR instance
                // is replaced by a fresh one whenever a row qualifies.
                NBioAPI.Type.FIR_TEXTENCODE TextFIR = new NBioAPI.Type.FIR_TEXTENCODE();
                TextFIR.IsWideChar = true;

                NBioAPI.IndexSearch.FP_INFO[] ValFP_INFO;
                uint ID;
                // Placeholder used in error texts when the failure happens before user_name is
                // read.
                string Name = "?";
                try
                {
                    if (this.Verification == null)
                    {
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Verification object is NULL");
                    }

                    if (Row["fir"] != DBNull.Value)
                    {
                        string ValSerialized = Convert.ToString(Row["fir"]);
                        // Rows whose fir is empty, or starts with "p/", are not registered and
                        // produce no error.
                        if (!string.IsNullOrEmpty(ValSerialized) && Convert.ToString(ValSerialized.Substring(0, 2)) != "p/")
                        {
                            /// Se ValFir não for nulo e não for o último do Loop, cadastra
                            try
                            {
                                // Convert.ToUInt32 rejects negative ids; that exception falls to
                                // the inner catch.
                                ID = Convert.ToUInt32(Row["id"]);
                                Name = Convert.ToString(Row["user_name"]);

                                /// Cria o objeto FIR com o ID
                                TextFIR = new NBioAPI.Type.FIR_TEXTENCODE { IsWideChar = true, TextFIR = ValSerialized };

                                /// Adiciona o fir no objeto
                                uint ValError = this.Verification.AddFIR(TextFIR, ID, out ValFP_INFO);
                                // Only NONE and 11 count as success. Any other code throws with
                                // the user name and the SDK description.
                                switch (ValError)
                                {
                                    case NBioAPI.Error.NONE:
                                    case 11:
                                        /// Silencia os retornos aceitos durante leitura do DB
                                        break;
                                    default:
                                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, Convert.ToString(Name) + " - " + NBioAPI.Error.GetErrorDescription(ValError));
                                }
                            }
                            catch
                            {
                                // Per-row failures are dropped unless ContextHlp.UseShowStackTrace
                                // is set. In that case they rise to the outer catch, which ends
                                // the load.
                                if (ContextHlp.UseShowStackTrace)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Everything that escapes is rethrown as ExceptionHlp(BIOMETRIC_ERROR)
                    // prefixed with the user name, which ends LoadTemplates at this row.
                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, Convert.ToString(Name) + " - " + Ex.Message);
                }
            }

            /// <summary>
            /// Remove do modo embarcado
            /// </summary>
            /// <param name="Row"></param>
            private void Nitgen_RemoveFIR(DataRow Row)
            {
                // RemoveUser works by id only; user_name is read just for the error text.
                uint ValId = Convert.ToUInt32(Row["id"]);
                string ValUsename = Convert.ToString(Row["user_name"]);
                uint Error = this.Verification.RemoveUser(ValId);
                if (Error != NBioAPI.Error.NONE)
                {
                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, ValUsename + " -" + NBioAPI.Error.GetErrorDescription(Error));
                }
            }

            /// <summary>
            /// Solicitações em modo usb
            /// </summary>
            public void Nitgen_Start()
            {
                /// Mata qualquer leitura que possa estar acontecendo
                try
                {
                    // Closing first means each call starts from a closed device, including the
                    // reopen after repeated errors. Exceptions from closing are ignored.
                    this.Device.CloseDevice(NBioAPI.Type.DEVICE_ID.AUTO);
                }
                catch
                { /* Silencia, pois o device pode estar desconectado */ }

                /// Inicia a comunicação
                uint Error = this.Device.OpenDevice(NBioAPI.Type.DEVICE_ID.AUTO);
                // A failed open throws with the SDK description. Both callers pass the exception
                // through Nitgen_Translate.
                if (Error != NBioAPI.Error.NONE)
                {
                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Error));
                }

                /// Checa se iniciou
                if (this.Device == null)
                {
                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Device object is NULL");
                }
            }

            /// <summary>
            /// Thread em modo usb para enviar isso de volta
            /// </summary>
            private void Nitgen_WaitCapture()
            {
                // USB polling loop, run on the thread started by Start. Each pass may (re)open the
                // device, then calls Capture with a 1500 ms timeout and converts a captured FIR to
                // text. The text becomes an enrollment sample or is identified, and the pass
                // reports once in its finally. Critical errors count toward a reopen and lengthen
                // the pause between passes.
                NBioAPI.Type.FIR_TEXTENCODE CaptureFIR = null;
                NBioAPI.Type.WINDOW_OPTION WindowOption = null;
                NBioAPI.Type.FIR_TEXTENCODE TextFIR = null;
                NBioAPI.Type.HFIR ValIdentifyFIR = null;
                try
                {
                    // Raises this polling thread's priority for its whole lifetime.
                    Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;
                    this._ErrorCount = 0;

                    // Local flag meaning this thread has opened the device. Starting false forces
                    // Nitgen_Start on the first pass.
                    bool UseStarted = false;
                    NBioAPI.IndexSearch.FP_INFO ValFP_INFO;
                    // The INVISIBLE window style keeps the SDK's capture window hidden.
                    WindowOption = new NBioAPI.Type.WINDOW_OPTION { WindowStyle = NBioAPI.Type.WINDOW_STYLE.INVISIBLE };
                    // One TextFIR is reused for every identification, with IsWideChar false. FIRs
                    // added to the engine use wide characters.
                    TextFIR = new NBioAPI.Type.FIR_TEXTENCODE { IsWideChar = false };
                    // Checked once per pass, so Stop takes effect only between passes.
                    while (this._UseStarted)
                    {
                        bool NormalizeError = false;
                        Exception ValEx = null;
                        string ValHashCapture = "";
                        string ValStatistics = "";
                        int ValTemplateId = 0;
                        try
                        {
                            ValIdentifyFIR = null;
                            // Opens the device on the first pass and after more than three counted
                            // critical errors. With _ErrorCount at 4, Nitgen_Start runs, the count
                            // returns to 0 and OnStart(null) reports recovery. If opening throws,
                            // the count is not reset, so the next pass tries again.
                            if (!UseStarted | this._ErrorCount > 3)
                            {
                                this.Nitgen_Start();
                                this._ErrorCount = 0;
                                UseStarted = true;
                                // Raised without a null check. BiometricHlp.Start subscribes
                                // OnStart when it creates this helper.
                                this.OnStart(null);
                            }

                            uint Error;
                            // Enrollment captures pass PURPOSE_ENROLL (the IDENTIFY purpose) and
                            // no payload; identification uses the overload without a purpose. Both
                            // calls block for up to DEVICE_TIMEOUT.
                            if (this._UseEnrollment)
                            {
                                Error = this.Device.Capture(NitgenHlp.PURPOSE_ENROLL, out ValIdentifyFIR, NitgenHlp.DEVICE_TIMEOUT, null, WindowOption);
                            }
                            else
                            {
                                Error = this.Device.Capture(out ValIdentifyFIR, NitgenHlp.DEVICE_TIMEOUT, WindowOption);
                            }

                            switch (Error)
                            {
                                // Raises no event and is not counted as an error.
                                case 515:
                                    /// Nenhuma captura foi feita, fica tudo silencioso para não poluir o log
                                    break;
                                case 516:
                                    /// Dispositivo desligado? Saiu?
                                    bool UseCapture = false;
                                    // Only a CheckFinger result of 4 is escalated, with the
                                    // FUNCTION_FAIL prefix that Nitgen_Translate looks for. Any
                                    // other result ends the pass without a report.
                                    Error = this.Device.CheckFinger(out UseCapture);
                                    if (Error == 4)
                                    {
                                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "FUNCTION_FAIL - " + NBioAPI.Error.GetErrorDescription(Error));
                                    }
                                    break;
                                // These two codes share one path. Nothing happens unless a FIR
                                // handle came back.
                                case NBioAPI.Error.NONE:
                                case 513:
                                    /// SUCESSO ao capturar, ou operação finalizada sem captura
                                    if (ValIdentifyFIR != null)
                                    {
                                        // A real capture clears the error count, so the next pause
                                        // is the short one.
                                        this._ErrorCount = 0;

                                        /// Cria uma text FIR para sair como string
                                        CaptureFIR = null;
                                        // Converts the handle to its text form. For enrollment
                                        // this text is the hash sent back to subscribers.
                                        uint Code = this.Device.GetTextFIRFromHandle(ValIdentifyFIR, out CaptureFIR, true);
                                        if (Code != NBioAPI.Error.NONE)
                                        {
                                            throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Code));
                                        }

                                        // The mode is read after Capture returns. A
                                        // StartEnrollment issued during a blocking Capture call
                                        // therefore treats that capture as an enrollment sample.
                                        if (this._UseEnrollment)
                                        {
                                            /// Preenche o hash para enviar de volta para o sistema
                                            ValHashCapture = CaptureFIR.TextFIR;
                                            // Counts captures in this enrollment. With
                                            // ENROLLMENT_REPEAT at 1, the first capture already
                                            // reaches it.
                                            this._EnrollCount++;
                                        }
                                        else
                                        {
                                            /// Identificar se existir
                                            int TotalTemplates = 0;
                                            // TotalTemplates is the table's row count and only
                                            // feeds the statistics. Rows that Nitgen_AddFIR
                                            // skipped are still counted.
                                            if (this._TableTemplates != null && this._TableTemplates.Rows.Count > 0)
                                            {
                                                TotalTemplates = this._TableTemplates.Rows.Count;
                                            }

                                            /// Checagem em 9
                                            TextFIR.TextFIR = CaptureFIR.TextFIR;
                                            DateTime ValStart = DateTime.Now;
                                            // Identifies against the engine at security level 9.
                                            // NONE yields the matched id from FP_INFO.
                                            Error = this.Verification.IdentifyData(TextFIR, NitgenHlp.CHECK_SECURITY_LEVEL, out ValFP_INFO, this.CallbackInfo);
                                            if (Error == NBioAPI.Error.NONE)
                                            {
                                                ValTemplateId = Convert.ToInt32(ValFP_INFO.ID);
                                            }
                                            else if (Error != 1286)
                                            {
                                                // Any code other than NONE and 1286 is an error.
                                                // With 1286 the id stays 0, and the not-found
                                                // exception below follows.
                                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Error));
                                            }

                                            // Example: "0.015 segundo(s) com 200 biometria(s) para
                                            // comparar". The engine gives no comparison count, so
                                            // none is shown.
                                            ValStatistics = Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(TotalTemplates) + " biometria(s) para comparar";

                                            /// SEM SUCESSO
                                            if (ValTemplateId <= 0)
                                            {
                                                /// Biometria não foi encontrada !!!
                                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Error));
                            }
                        }
                        catch (Exception Ex)
                        {
                            /// Traduz uma excessão, e checa se foi crítico ou ocorreu durante o cadastro
                            ValEx = this.Nitgen_Translate(Ex, out NormalizeError);
                            // NormalizeError true means critical: the count rises, and the error
                            // goes to OnStart instead of the capture events. An error whose
                            // upper-cased message contains CADASTRO is non-critical and goes to
                            // OnCapture or OnEnrollment.
                            if (NormalizeError)
                            {
                                this._ErrorCount++;
                            }
                        }
                        finally
                        {
                            /// Retorna o FIR a partir do handle criado na captura
                            if (!NormalizeError)
                            {
                                if (this._UseEnrollment)
                                {
                                    // While enrolling, once the count is above zero every pass
                                    // raises OnEnrollment, even when nothing was captured,
                                    // repeating the count with an empty hash.
                                    if (this._EnrollCount > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                                    {
                                        this.OnEnrollment(this._EnrollCount, ValHashCapture, ValEx);
                                    }
                                }
                                else
                                {
                                    if (ValTemplateId > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                                    {
                                        // Identification reports only a match, a captured hash or
                                        // an error; passes with none of these raise nothing.
                                        this.OnCapture(ValTemplateId, ValHashCapture, ValStatistics, ValEx);
                                    }
                                }
                            }
                            else
                            {
                                /// Notifica apenas o evento de start, com a falha crítica
                                if (this.OnStart != null && ValEx != null)
                                {
                                    // Critical errors reach subscribers only as OnStart
                                    // exceptions.
                                    this.OnStart(ValEx);
                                }
                            }
                        }

                        /// Pausa o processo
                        if (this._ErrorCount > 0)
                        {
                            // Any counted error slows polling to DEVICE_RECONNECT (2500 ms) per
                            // pass; otherwise passes are WAIT_SLEEP (50 ms) apart. Four critical
                            // failures in a row therefore take about 10 s of sleep, plus capture
                            // time, before the reopen.
                            Thread.Sleep(NitgenHlp.DEVICE_RECONNECT);
                        }
                        else
                        {
                            Thread.Sleep(NitgenHlp.WAIT_SLEEP);
                        }
                    }
                }
                finally
                {
                    WindowOption = null;
                    CaptureFIR = null;
                    ValIdentifyFIR = null;
                    TextFIR = null;
                }
            }

            /// <summary>
            /// Checa se existe a DLL x64, caso contrário cria ela
            /// </summary>
            private void CheckDllx64()
            {
                // Makes NBioBSP.dll available in ContextHlp.InstallFolder. If it is missing, the
                // NBioBSP-x64.dll or NBioBSP-x86.dll copy that matches ContextHlp.Runx64 is copied
                // to that name. An existing NBioBSP.dll is never replaced, and if the matching
                // copy is absent nothing happens. InstallFolder is concatenated directly, so it
                // must end with a separator.
                FileInfo ValFileInfo = null;
                try
                {
                    ValFileInfo = new FileInfo(ContextHlp.InstallFolder + "NBioBSP.dll");
                    if (!ValFileInfo.Exists)
                    {
                        string ValBSP = "";
                        if (ContextHlp.Runx64)
                        {
                            ValBSP = "NBioBSP-x64.dll";
                        }
                        else
                        {
                            ValBSP = "NBioBSP-x86.dll";
                        }

                        ValFileInfo = new FileInfo(ContextHlp.InstallFolder + ValBSP);
                        if (ValFileInfo.Exists)
                        {
                            ValFileInfo.CopyTo(ContextHlp.InstallFolder + "NBioBSP.dll", true);
                        }
                    }
                }
                finally
                {
                    ValFileInfo = null;
                }
            }

            /// <summary>
            /// Algo foi recebido por WebSocket
            /// </summary>
            /// <param name="Args"></param>
            public void OnReceiveAction(string[] Args)
            {
                // Identifies or enrolls an image pushed from outside; this works in both modes.
                // Args[0] is base64 WSQ data, converted to an NBioBSP FIR with the VERIFY purpose,
                // and the steps then follow the polling loop. Unlike in the loop, errors are not
                // translated or classified: each one increments _ErrorCount and goes straight to
                // OnCapture or OnEnrollment.
                NBioAPI.Type.FIR_TEXTENCODE CaptureFIR = null;
                NBioAPI.Type.FIR_TEXTENCODE TextFIR = null;
                NBioAPI.Type.HFIR ValIdentifyFIR = null;
                NBioAPI.IndexSearch.FP_INFO ValFP_INFO;
                Exception ValEx = null;

                string ValHashCapture = "";
                string ValStatistics = "";
                int ValTemplateId = 0;
                try
                {
                    // Null, empty or blank-first-element input skips the work. The finally may
                    // still re-report a positive enrollment count.
                    if (Args != null && Args.Length > 0 && !string.IsNullOrEmpty(Args[0]))
                    {
                        /// Trasnforma o hash em WSQ - FDx_SDK
                        uint Error = new NBioAPI.Export(this.Device).FDxToNBioBSP(Convert.FromBase64String(Args[0]), NBioAPI.Type.MINCONV_DATA_TYPE.FID_WSQ, NBioAPI.Type.FIR_PURPOSE.VERIFY, out ValIdentifyFIR);
                        if (Error != NBioAPI.Error.NONE)
                        {
                            throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Error));
                        }

                        /// Cria uma text FIR para sair como string
                        uint Code = this.Device.GetTextFIRFromHandle(ValIdentifyFIR, out CaptureFIR, true);
                        if (Code != NBioAPI.Error.NONE)
                        {
                            throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Code));
                        }

                        if (this._UseEnrollment)
                        {
                            ValHashCapture = CaptureFIR.TextFIR;
                            this._EnrollCount++;
                        }
                        else
                        {
                            /// Identificar se existir
                            int TotalTemplates = 0;
                            if (this._TableTemplates != null && this._TableTemplates.Rows.Count > 0)
                            {
                                TotalTemplates = this._TableTemplates.Rows.Count;
                            }

                            /// Checagem em 9
                            TextFIR = new NBioAPI.Type.FIR_TEXTENCODE { IsWideChar = false, TextFIR = CaptureFIR.TextFIR };
                            DateTime ValStart = DateTime.Now;
                            // The same identification as the polling loop, but TextFIR is built
                            // fresh for this call.
                            Error = this.Verification.IdentifyData(TextFIR, NitgenHlp.CHECK_SECURITY_LEVEL, out ValFP_INFO, this.CallbackInfo);
                            if (Error == NBioAPI.Error.NONE)
                            {
                                ValTemplateId = Convert.ToInt32(ValFP_INFO.ID);
                            }
                            else if (Error != 1286)
                            {
                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, NBioAPI.Error.GetErrorDescription(Error));
                            }

                            ValStatistics = Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(TotalTemplates) + " biometria(s) para comparar";

                            /// SEM SUCESSO
                            if (ValTemplateId <= 0)
                            {
                                /// Biometria não foi encontrada !!!
                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    ValEx = Ex;
                    // _ErrorCount is shared with the polling thread. Failures here lengthen its
                    // pauses and can trigger a device reopen in USB mode.
                    this._ErrorCount++;
                }
                finally
                {
                    // Reporting follows the same conditions as the polling loop's non-critical
                    // path.
                    if (this._UseEnrollment)
                    {
                        if (this._EnrollCount > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                        {
                            this.OnEnrollment(this._EnrollCount, ValHashCapture, ValEx);
                        }
                    }
                    else
                    {
                        if (ValTemplateId > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                        {
                            this.OnCapture(ValTemplateId, ValHashCapture, ValStatistics, ValEx);
                        }
                    }

                    CaptureFIR = null;
                    ValIdentifyFIR = null;
                    TextFIR = null;
                }
            }

            /// <summary>
            /// Faz uma translação de erros
            /// </summary>
            /// <param name="ExNitgen"></param>
            /// <returns></returns>
            private Exception Nitgen_Translate(Exception ExNitgen, out bool UseCritical)
            {
                // Only the first matching pattern is rewritten, and the new Exception keeps the
                // original as InnerException. Example: a message containing
                // "ERROR_DEVICE_OPEN_FAIL" becomes the same text with "SENSOR BIO NÃO DETECTADO"
                // in its place.
                if (ExNitgen.Message.Contains("FUNCTION_FAIL"))
                {
                    ExNitgen = new Exception(ExNitgen.Message.Replace("FUNCTION_FAIL - ERROR_FUNCTION_FAIL", "SENSOR BIO FALHANDO"), ExNitgen);
                }
                else if (ExNitgen.Message.Contains("ERROR_DEVICE_NOT_OPENED"))
                {
                    ExNitgen = new Exception(ExNitgen.Message.Replace("ERROR_DEVICE_NOT_OPENED", "SENSOR BIO NÃO RESPONDE"), ExNitgen);
                }
                else if (ExNitgen.Message.Contains("ERROR_DEVICE_OPEN_FAIL"))
                {
                    ExNitgen = new Exception(ExNitgen.Message.Replace("ERROR_DEVICE_OPEN_FAIL", "SENSOR BIO NÃO DETECTADO"), ExNitgen);
                }

                // Critical unless the upper-cased message contains CADASTRO. The test runs on the
                // possibly rewritten message.
                UseCritical = !ExNitgen.Message.ToUpperInvariant().Contains("CADASTRO");
                return ExNitgen;
            }


            /// <summary>
            /// Retorno de inicialização
            /// </summary>
            public event OnStartEvent OnStart;

            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnCaptureEvent OnCapture;

            /// <summary>
            /// Retorno do enrollment
            /// </summary>
            public event OnEnrollmentEvent OnEnrollment;


            public delegate void OnCaptureEvent(int TemplateId, string CaptureHash, string Statistics, Exception Except);

            public delegate void OnEnrollmentEvent(short Count, string CaptureHash, Exception Except);

            public delegate void OnStartEvent(Exception Except);
        }

        /// <summary>
        /// Software de baixo nível da Suprema
        /// </summary>
        private class SupremaHlp : BiometricItf
        {
            /// <summary>
            /// Total de capturas para considerar como sucesso
            /// </summary>
            public const short ENROLLMENT_REPEAT = 1;

            /// <summary>
            /// Máximo de bytes para cada digital
            /// </summary>
            public const int MAX_TEMPLATE_SIZE = 384;

            /// <summary>
            /// Nível de segurança de match
            /// </summary>
            public const int CHECK_SECURITY_LEVEL = 6;


            /// <summary>
            /// Controlador de verificações e indentificações de digitais em memória
            /// </summary>
            private UFMatcher Verification;


            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            private bool _UseStarted;

            /// <summary>
            /// Indica se foi acionado o comando StartEnrollment() e não o StopEnrollment()
            /// </summary>
            private bool _UseEnrollment;


            /// <summary>
            /// Tabela de templates carregados na memória
            /// </summary>
            private DataTable _TableTemplates;

            /// <summary>
            /// Lista de templates carregados na memória
            /// </summary>
            private List<KeyValuePair<int, byte[]>> Templates;

            /// <summary>
            /// Thread do enroll
            /// </summary>
            private System.Timers.Timer ThreadEnroll;


            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            private string _DeviceInfo;

            /// <summary>
            /// Indice para checar verificar 1
            /// </summary>
            private int[] _VerifyIndex1;

            /// <summary>
            /// Indice para checar verificar 2
            /// </summary>
            private int[] _VerifyIndex2;

            /// <summary>
            /// Indice para checar verificar 3
            /// </summary>
            private int[] _VerifyIndex3;

            /// <summary>
            /// Indice para checar verificar 4
            /// </summary>
            private int[] _VerifyIndex4;

            /// <summary>
            /// Template para checkar e comparar com Verify() UF7
            /// </summary>
            private byte[] _VerifyCapture;

            /// <summary>
            /// Código da identificação durante a checagem
            /// </summary>
            private int _VerifyTemplateId;


            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            public bool UseStarted
            {
                get
                {
                    return this._UseStarted;
                }
            }

            /// <summary>
            /// Cópia da tabela de templates
            /// </summary>
            public DataTable TableTemplates
            {
                get
                {
                    return this._TableTemplates;
                }
            }

            /// <summary>
            /// Opções extras
            /// </summary>
            public Hashtable Arguments { get; set; }

            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            public string DeviceInfo
            {
                get
                {
                    return this._DeviceInfo;
                }
            }


            /// <summary>
            /// Inicia o dispositivo
            /// </summary>
            public void Start()
            {
                // No reader is opened. Start only builds a UFMatcher at security level 6 in fast
                // mode and reports ready at once. Templates come from LoadTemplates and captures
                // from OnReceiveAction. Each call builds a new matcher, while the decoded template
                // list is kept.
                try
                {
                    this.Verification = new UFMatcher();
                    this.Verification.SecurityLevel = SupremaHlp.CHECK_SECURITY_LEVEL;
                    this.Verification.FastMode = true;

                    this._DeviceInfo = "Embedded";
                    this._UseStarted = true;
                    if (this.OnStart != null)
                    {
                        this.OnStart(null);
                    }
                }
                catch (Exception Ex)
                {
                    if (this.OnStart != null)
                    {
                        this.OnStart(Ex);
                    }
                }
            }

            /// <summary>
            /// Para a execução do dispositivo
            /// </summary>
            public void Stop()
            {
                this._UseStarted = false;
            }

            /// <summary>
            /// Inicia a leitura para capturar uma nova biométrica
            /// </summary>
            public void StartEnrollment(int TimeoutEnroll)
            {
                // Turns on enrollment mode and starts a one-shot timer that re-arms itself while
                // enrolling. Subscribers then get OnEnrollment(1, "", null) every TimeoutEnroll
                // milliseconds until StopEnrollment.
                this._UseEnrollment = true;
                if (this.ThreadEnroll == null)
                {
                    this.ThreadEnroll = new System.Timers.Timer();
                    // The interval is set only when the timer is first created. A later call with
                    // a different TimeoutEnroll keeps the first value: after 5000 then 10000,
                    // ticks stay 5000 ms apart. System.Timers.Timer rejects an interval of zero or
                    // less.
                    this.ThreadEnroll.Interval = TimeoutEnroll;
                    this.ThreadEnroll.Elapsed += ThreadEnroll_Elapsed;
                    this.ThreadEnroll.AutoReset = false;   //Evita o reenvio automático do Timer
                }

                this.ThreadEnroll.Start();
            }

            /// <summary>
            /// Para a leitura para capturar uma nova biométrica
            /// </summary>
            public void StopEnrollment()
            {
                // Ticks that fire after the flag is cleared do nothing and do not re-arm the
                // timer.
                this._UseEnrollment = false;
                if (this.ThreadEnroll != null)
                {
                    this.ThreadEnroll.Stop();
                }
            }

            /// <summary>
            /// Treinar uma tabela de templates para ser usada como base para a comparação
            /// </summary>
            /// <param name="TableTemplates"></param>
            public void LoadTemplates(DataTable TableTemplates)
            {
                // Rebuilds the list the same way as the DigitalPersona helper, but stores the
                // decoded bytes unchanged, with no SDK conversion.
                byte[] ValTemplate = null;
                try
                {
                    if (this.Templates == null)
                    {
                        this.Templates = new List<KeyValuePair<int, byte[]>>();
                    }
                    else
                    {
                        this.Templates.Clear();
                    }

                    this._TableTemplates = TableTemplates;
                    foreach (DataRow Row in TableTemplates.Rows)
                    {
                        /// Apaga do cache o template relacionado ao usuário, se acaso existir
                        int ValId = Convert.ToInt32(Row["id"]);
                        // Key 0 is Find's not-found result, so only positive ids are
                        // de-duplicated.
                        KeyValuePair<int, byte[]> ValPair = this.Templates.Find(item => item.Key.Equals(ValId));
                        if (ValPair.Key > 0)
                        {
                            this.Templates.Remove(ValPair);
                        }

                        /// Adiciona o template
                        try
                        {
                            if (Row["fir"] != DBNull.Value)
                            {
                                string ValSerialized = Convert.ToString(Row["fir"]);
                                if (!string.IsNullOrEmpty(ValSerialized))
                                {
                                    ValTemplate = Convert.FromBase64String(ValSerialized);
                                    this.Templates.Add(new KeyValuePair<int, byte[]>(ValId, ValTemplate));
                                }
                            }
                        }
                        catch
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                throw;
                            }
                        }
                    }
                }
                finally
                {
                    ValTemplate = null;
                }
            }

            /// <summary>
            /// Adicionar um template individual
            /// </summary>
            /// <param name="RowTemplate"></param>
            public void LoadTemplate(DataRow RowTemplate)
            {
                // Upserts one row like the DigitalPersona helper. There is no DBNull check, so a
                // DBNull fir becomes an empty string and then an empty byte array.
                byte[] ValTemplate = null;
                try
                {
                    int ValId = Convert.ToInt32(RowTemplate["id"]);
                    string ValSerialized = Convert.ToString(RowTemplate["fir"]);

                    if (this.Templates == null)
                    {
                        this.Templates = new List<KeyValuePair<int, byte[]>>();
                    }

                    /// Apaga do cache o template relacionado ao usuário, se acaso existir
                    KeyValuePair<int, byte[]> ValPair = this.Templates.Find(item => item.Key.Equals(ValId));
                    if (ValPair.Key > 0)
                    {
                        this.Templates.Remove(ValPair);
                    }

                    /// Adiciona o template
                    try
                    {
                        ValTemplate = Convert.FromBase64String(ValSerialized);
                        this.Templates.Add(new KeyValuePair<int, byte[]>(ValId, ValTemplate));
                        this._TableTemplates.Rows.Add(RowTemplate);
                    }
                    catch
                    {
                        if (ContextHlp.UseShowStackTrace)
                        {
                            throw;
                        }
                    }
                }
                finally
                {
                    ValTemplate = null;
                    RowTemplate = null;
                }
            }


            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnStartEvent OnStart;

            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnCaptureEvent OnCapture;

            /// <summary>
            /// Retorno do enrollment
            /// </summary>
            public event OnEnrollmentEvent OnEnrollment;

            /// <summary>
            /// Retorno de uma ação do dispositivo
            /// </summary>
            public event OnInnerActionEvent OnInnerAction;


            /// <summary>
            /// Evento disparado quando o thread de enroll estoura o timeout para enviar uma mensagem
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ThreadEnroll_Elapsed(object sender, ElapsedEventArgs e)
            {
                // Runs on a thread-pool thread, since no SynchronizingObject is set. AutoReset is
                // false, so re-arming happens here in the finally: ticks continue even if a
                // subscriber throws, but only while enrollment is on.
                if (this._UseEnrollment)
                {
                    try
                    {
                        if (this.OnEnrollment != null)
                        {
                            this.OnEnrollment(1, "", null);
                        }
                    }
                    finally
                    {
                        this.ThreadEnroll.Start();
                    }
                }
            }

            /// <summary>
            /// Resposta do sistema para uma chamada JSON
            /// </summary>
            /// <param name="Args"></param>
            public void OnReceiveAction(string[] Args)
            {
                // Processes one capture pushed from outside. Args must have exactly two entries,
                // and only Args[0], the base64 template, is used. Enrollment just validates and
                // echoes it; identification scans the loaded templates with UFMatcher.Verify. The
                // outcome is reported once from the finally, through OnEnrollment or OnCapture,
                // with OnInnerAction tokens as a fallback or an extra signal.
                Exception ValEx = null;
                string ValHashCapture = "";
                string ValStatistics = "";
                int ValTemplateId = 0;
                try
                {
                    /// Primeiro verifica o tipo da mensagem
                    if (Args.Length != 2)
                    {
                        // A null Args makes the Length check throw NullReferenceException, which
                        // is reported like any other error.
                        throw new ExceptionHlp("Argumento inválido recebido como biometria");
                    }

                    ValHashCapture = Args[0];

                    if (this._UseEnrollment)
                    {
                        /// Checa se a captura está válida
                        ValEx = string.IsNullOrEmpty(ValHashCapture) ? new ExceptionHlp("Captura inválida") : null;
                        if (ValEx != null)
                        {
                            throw ValEx;
                        }
                    }
                    else
                    {
                        /// Checa se a captura está válida
                        ValTemplateId = 0;
                        // With no hash or no loaded templates, identification is skipped.
                        // OnCapture then gets id 0, no exception and empty statistics.
                        ValStatistics = "";
                        if (!string.IsNullOrEmpty(ValHashCapture) && this.Templates != null && this.Templates.Count > 0)
                        {
                            /// Compara com as amostras
                            int ValChecks = 0;
                            DateTime ValStart = DateTime.Now;
                            // ValTotal is the last valid index, as in the other scanners.
                            int ValTotal = this.Templates.Count - 1;

                            /// DEFAULT - Um para um - compara uma biométrica contra todos os templates na tabela
                            this._VerifyCapture = Convert.FromBase64String(ValHashCapture);
                            // _VerifyCapture and _VerifyTemplateId are fields, so they keep the
                            // last identification's values between calls.
                            this._VerifyTemplateId = 0;
                            KeyValuePair<int, byte[]> ValTemplate;
                            bool ValVerified = false;
                            // Sequential for up to 10 templates (ValTotal ≤ 9), stopping at the
                            // first match. Larger lists use the four-front scan.
                            if (ValTotal <= 9)
                            {
                                for (int ValIndex = 0; ValIndex <= ValTotal; ValIndex++)
                                {
                                    /// Compara
                                    ValChecks++;
                                    ValTemplate = this.Templates[ValIndex];
                                    // Verify's status is converted to short and must be 0 before
                                    // ValVerified is trusted. Both lengths are passed as
                                    // MAX_TEMPLATE_SIZE (384), not the decoded array lengths.
                                    if ((ValTemplate.Value != null)
                                        && (Convert.ToInt16(
                                            this.Verification.Verify(this._VerifyCapture, SupremaHlp.MAX_TEMPLATE_SIZE,
                                                ValTemplate.Value, SupremaHlp.MAX_TEMPLATE_SIZE, out ValVerified)) == 0))
                                    {
                                        if (ValVerified)
                                        {
                                            /// Encontrou o ID !!
                                            this._VerifyTemplateId = ValTemplate.Key;
                                            break;
                                        }
                                    }
                                }

                                ValTemplateId = this._VerifyTemplateId;
                                ValStatistics = Convert.ToString(ValChecks) + " check(s) em " +
                                                Convert.ToString((DateTime.Now - ValStart).TotalSeconds) +
                                                " segundo(s) com " + Convert.ToString(this.Templates.Count) +
                                                " biometria(s) para comparar";

                                /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                if (ValTemplateId <= 0)
                                {
                                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                }
                            }
                            else
                            {
                                /// PARALELO - Compara uma biometria contra todos os templates na tabela em 4 frentes
                                bool ValRunThread = true;
                                // Same four-front layout as the DigitalPersona helper. With 11
                                // templates: ValTotal 10, ValDiv 2, ValMod 2. Front 1 covers 0..2,
                                // front 2 covers 4..2 and front 3 covers 4..8. Front 4 starts at
                                // 12, steps over 12 and 11, and compares 10, 9 and 8.
                                int ValDiv = ValTotal / 4;
                                int ValMod = ValTotal - (ValDiv * 4);
                                this._VerifyIndex1 = new int[] {0, ValDiv, 0};
                                this._VerifyIndex2 = new int[] {ValDiv * 2, ValDiv, 0};
                                this._VerifyIndex3 = new int[] {ValDiv * 2, ValTotal - ValDiv, 0};
                                this._VerifyIndex4 = new int[] {ValTotal + ValMod, ValTotal - ValDiv, 0};
                                while (ValRunThread)
                                {
                                    /// Verificação do primeiro index
                                    if (this._VerifyIndex1[0] <= this._VerifyIndex1[1] &
                                        this._VerifyTemplateId <= 0)
                                    {
                                        ValTemplate = this.Templates[this._VerifyIndex1[0]];
                                        if ((ValTemplate.Value != null)
                                            && (Convert.ToInt16(
                                                this.Verification.Verify(this._VerifyCapture,
                                                    SupremaHlp.MAX_TEMPLATE_SIZE, ValTemplate.Value,
                                                    SupremaHlp.MAX_TEMPLATE_SIZE, out ValVerified)) == 0))
                                        {
                                            if (ValVerified)
                                            {
                                                this._VerifyTemplateId = ValTemplate.Key;
                                            }
                                        }

                                        this._VerifyIndex1[0]++;
                                    }
                                    else
                                    {
                                        this._VerifyIndex1[2] = 1;
                                    }

                                    /// Verificação do segundo index
                                    if (this._VerifyIndex2[0] >= this._VerifyIndex2[1] &
                                        this._VerifyTemplateId <= 0)
                                    {
                                        ValTemplate = this.Templates[this._VerifyIndex2[0]];
                                        if ((ValTemplate.Value != null)
                                            && (Convert.ToInt16(
                                                this.Verification.Verify(this._VerifyCapture,
                                                    SupremaHlp.MAX_TEMPLATE_SIZE, ValTemplate.Value,
                                                    SupremaHlp.MAX_TEMPLATE_SIZE, out ValVerified)) == 0))
                                        {
                                            if (ValVerified)
                                            {
                                                this._VerifyTemplateId = ValTemplate.Key;
                                            }
                                        }

                                        this._VerifyIndex2[0]--;
                                    }
                                    else
                                    {
                                        this._VerifyIndex2[2] = 1;
                                    }

                                    /// Verificação do terceiro index
                                    if (this._VerifyIndex3[0] <= this._VerifyIndex3[1] &
                                        this._VerifyTemplateId <= 0)
                                    {
                                        ValTemplate = this.Templates[this._VerifyIndex3[0]];
                                        if ((ValTemplate.Value != null)
                                            && (Convert.ToInt16(
                                                this.Verification.Verify(this._VerifyCapture,
                                                    SupremaHlp.MAX_TEMPLATE_SIZE, ValTemplate.Value,
                                                    SupremaHlp.MAX_TEMPLATE_SIZE, out ValVerified)) == 0))
                                        {
                                            if (ValVerified)
                                            {
                                                this._VerifyTemplateId = ValTemplate.Key;
                                            }
                                        }

                                        this._VerifyIndex3[0]++;
                                    }
                                    else
                                    {
                                        this._VerifyIndex3[2] = 1;
                                    }

                                    /// Verificação do quarto index
                                    if (this._VerifyIndex4[0] >= this._VerifyIndex4[1] &
                                        this._VerifyTemplateId <= 0)
                                    {
                                        if (this._VerifyIndex4[0] < this.Templates.Count)
                                        {
                                            ValTemplate = this.Templates[this._VerifyIndex4[0]];
                                            if ((ValTemplate.Value != null)
                                                && (Convert.ToInt16(
                                                    this.Verification.Verify(this._VerifyCapture,
                                                        SupremaHlp.MAX_TEMPLATE_SIZE, ValTemplate.Value,
                                                        SupremaHlp.MAX_TEMPLATE_SIZE, out ValVerified)) == 0))
                                            {
                                                if (ValVerified)
                                                {
                                                    this._VerifyTemplateId = ValTemplate.Key;
                                                }
                                            }
                                        }

                                        this._VerifyIndex4[0]--;
                                    }
                                    else
                                    {
                                        this._VerifyIndex4[2] = 1;
                                    }

                                    /// Verifica se terminou
                                    ValTemplateId = this._VerifyTemplateId;
                                    // Stops on a match or when all four fronts are done.
                                    // ValTemplateId is refreshed from the field on every pass.
                                    bool ValFinish =
                                        (this._VerifyIndex1[2] + this._VerifyIndex2[2] + this._VerifyIndex3[2] +
                                         this._VerifyIndex4[2]).Equals(4);
                                    if (ValTemplateId > 0 | ValFinish)
                                    {
                                        ValRunThread = false;
                                    }

                                    /// Incrementa e continua em while...
                                    ValChecks++;
                                }

                                // ValChecks counts passes here. With 11 templates and no match it
                                // reports 6 checks, although 14 comparisons were made.
                                ValStatistics = Convert.ToString(ValChecks) + " check(s) em " +
                                                Convert.ToString((DateTime.Now - ValStart).TotalSeconds) +
                                                " segundo(s) com " + Convert.ToString(this.Templates.Count) +
                                                " biometria(s) para comparar";

                                /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                if (ValTemplateId <= 0)
                                {
                                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                }
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    ValEx = Ex;
                }
                finally
                {
                    if (this._UseEnrollment)
                    {
                        if (this.OnEnrollment != null)
                        {
                            // Enrollment always reports a count of 1, with the received hash or
                            // the error. OnInnerAction tokens are sent only when no OnEnrollment
                            // handler exists: {enroll-timeout} on error, {identify-valid}
                            // otherwise.
                            this.OnEnrollment(1, ValHashCapture, ValEx);
                        }
                        else if (this.OnInnerAction != null)
                        {
                            /// Dependendo do modo do enrollment as duas mensagens abaixo não acontecem, e a de sucesso não vem nunca
                            if (ValEx != null)
                            {
                                this.OnInnerAction(new string[] { "{enroll-timeout}" });
                            }
                            else
                            {
                                this.OnInnerAction(new string[] { "{identify-valid}" });
                            }
                        }
                    }
                    else
                    {
                        // Identification raises OnCapture whenever it is subscribed, even with id
                        // 0 and no error. It also posts {identify-invalid} on any error, including
                        // not-found.
                        if (this.OnCapture != null)
                        {
                            this.OnCapture(ValTemplateId, ValHashCapture, ValStatistics, ValEx);
                        }

                        /// Escreve no buffer a mensagem caso ocorra qualquer erro na captura
                        if (ValEx != null)
                        {
                            if (this.OnInnerAction != null)
                            {
                                this.OnInnerAction(new string[] { "{identify-invalid}" });
                            }
                        }
                    }
                }
            }


            public delegate void OnCaptureEvent(int TemplateId, string CaptureHash, string Statistics, Exception Except);

            public delegate void OnEnrollmentEvent(short Count, string CaptureHash, Exception Except);

            public delegate void OnInnerActionEvent(string[] Args);

            public delegate void OnStartEvent(Exception Except);
        }

        /// <summary>
        /// Software de baixo nível da Griaule
        /// </summary>
        private class GriauleHlp : BiometricItf
        {
            /// <summary>
            /// Total de capturas para considerar como sucesso
            /// </summary>
            public const short ENROLLMENT_REPEAT = 1;


            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            private bool _UseStarted;

            /// <summary>
            /// Indica se foi acionado o comando StartEnrollment() e não o StopEnrollment()
            /// </summary>
            private bool _UseEnrollment;


            /// <summary>
            /// Tabela de templates carregados na memória
            /// </summary>
            private DataTable _TableTemplates;

            /// <summary>
            /// Lista de templates convertidos
            /// </summary>
            private List<KeyValuePair<int, TTemplate>> Templates;


            /// <summary>
            /// Total de capturas efetuadas por vez
            /// </summary>
            private short _EnrollCount;


            /// <summary>
            /// Controle para identificação biométrica
            /// </summary>
            private GriauleSdk Device;

            /// <summary>
            /// Controlador da DLL Genérica do ActiveX
            /// </summary>
            private GriauleUsc DeviceControl;

            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            public bool UseStarted
            {
                get
                {
                    return this._UseStarted;
                }
            }

            /// <summary>
            /// Cópia da tabela de templates
            /// </summary>
            public DataTable TableTemplates
            {
                get
                {
                    return this._TableTemplates;
                }
            }

            /// <summary>
            /// Opções extras
            /// </summary>
            public Hashtable Arguments { get; set; }

            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            public string DeviceInfo
            {
                get
                {
                    return this._DeviceInfo;
                }
            }


            /// <summary>
            /// Inicia o dispositivo
            /// </summary>
            public void Start()
            {
                // Initializes only when the control from GetActiveX exists and the SDK wrapper has
                // not been created; without the control, Start does nothing. It neither sets
                // _UseStarted nor raises OnStart; both happen when the control reports a plugged
                // sensor.
                if (this.DeviceControl != null && this.Device == null)
                {
                    this.Device = new GriauleSdk();

                    // A negative result comes from the control's Initialize. Otherwise the result
                    // of its capture initialization is returned, and that value is checked for a
                    // negative value too.
                    int Val = this.Device.InitializeGrFinger(this.DeviceControl.ActiveX);
                    // ThrowError always throws, so a negative code ends Start with an exception
                    // that reaches the facade's Error.
                    if (Val < 0)
                    {
                        /// 0x80040154 - Classe não registrada - Griaule indisponível, checar se a DLL ActiveX está instalada corretamente
                        this.Device.ThrowError((GrFingerXLib.GRConstants)Val);
                    }

                    // The version and licence text is kept for DeviceInfo, which is built when a
                    // sensor is plugged.
                    this._DllVersion = this.Device.MessageVersion();
                }
            }

            /// <summary>
            /// Para a execução do dispositivo
            /// </summary>
            public void Stop()
            {
                // Finalizes the SDK context, which also drops the wrapper's raw image and
                // template.
                this._UseStarted = false;
                if (this.Device != null)
                {
                    this.Device.FinalizeUtil();
                }
            }

            /// <summary>
            /// Inicia a leitura para capturar uma nova biométrica
            /// </summary>
            public void StartEnrollment(int TimeoutEnroll)
            {
                // TimeoutEnroll is ignored. The count restarts, so the next accepted image reports
                // 1.
                this._UseEnrollment = true;
                this._EnrollCount = 0;
            }

            /// <summary>
            /// Para a leitura para capturar uma nova biométrica
            /// </summary>
            public void StopEnrollment()
            {
                this._UseEnrollment = false;
                this._EnrollCount = 0;
            }

            /// <summary>
            /// Treinar uma tabela de templates para ser usada como base para a comparação
            /// </summary>
            /// <param name="TableTemplates"></param>
            public void LoadTemplates(DataTable TableTemplates)
            {
                // Rebuilds the list like the DigitalPersona helper. Each decoded template is
                // copied into a fresh 10000-byte TTemplate buffer, with _size set to the byte
                // count.
                TTemplate ValTemplate = null;
                byte[] ValBytes = null;
                try
                {
                    if (this.Templates == null)
                    {
                        this.Templates = new List<KeyValuePair<int, TTemplate>>();
                    }
                    else
                    {
                        this.Templates.Clear();
                    }

                    this._TableTemplates = TableTemplates;
                    foreach (DataRow Row in TableTemplates.Rows)
                    {
                        /// Apaga do cache o template relacionado ao usuário, se acaso existir
                        int ValId = Convert.ToInt32(Row["id"]);
                        KeyValuePair<int, TTemplate> ValPair = this.Templates.Find(item => item.Key.Equals(ValId));
                        if (ValPair.Key > 0)
                        {
                            this.Templates.Remove(ValPair);
                        }

                        /// Adiciona o template
                        if (Row["fir"] != DBNull.Value)
                        {
                            string ValSerialized = Convert.ToString(Row["fir"]);
                            if (!string.IsNullOrEmpty(ValSerialized))
                            {
                                try
                                {
                                    ValBytes = Convert.FromBase64String(ValSerialized);
                                    ValTemplate = new TTemplate();
                                    ValTemplate._size = 0;
                                    // Array.Copy throws when the decoded data exceed the
                                    // 10000-byte buffer. _size is written only after a successful
                                    // copy, and the failing row is skipped unless
                                    // UseShowStackTrace is set.
                                    Array.Copy(ValBytes, 0, ValTemplate._tpt, 0, ValBytes.Length);
                                    ValTemplate._size = ValBytes.Length;

                                    this.Templates.Add(new KeyValuePair<int, TTemplate>(ValId, ValTemplate));
                                }
                                catch
                                {
                                    if (ContextHlp.UseShowStackTrace)
                                    {
                                        throw;
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    ValBytes = null;
                    ValTemplate = null;
                }
            }

            /// <summary>
            /// Adicionar um template individual
            /// </summary>
            /// <param name="RowTemplate"></param>
            public void LoadTemplate(DataRow RowTemplate)
            {
                // Upserts one row with the same buffer copy. As in the other helpers, the old
                // entry is removed before decoding, and the row is appended to the table from
                // LoadTemplates.
                TTemplate ValTemplate = null;
                byte[] ValBytes = null;
                try
                {
                    int ValId = Convert.ToInt32(RowTemplate["id"]);
                    string ValSerialized = Convert.ToString(RowTemplate["fir"]);

                    if (this.Templates == null)
                    {
                        this.Templates = new List<KeyValuePair<int, TTemplate>>();
                    }

                    /// Apaga do cache o template relacionado ao usuário, se acaso existir
                    KeyValuePair<int, TTemplate> ValPair = this.Templates.Find(item => item.Key.Equals(ValId));
                    if (ValPair.Key > 0)
                    {
                        this.Templates.Remove(ValPair);
                    }

                    /// Adiciona o template
                    try
                    {
                        ValBytes = Convert.FromBase64String(ValSerialized);
                        ValTemplate = new TTemplate();
                        ValTemplate._size = 0;
                        Array.Copy(ValBytes, 0, ValTemplate._tpt, 0, ValBytes.Length);
                        ValTemplate._size = ValBytes.Length;

                        this.Templates.Add(new KeyValuePair<int, TTemplate>(ValId, ValTemplate));
                        this._TableTemplates.Rows.Add(RowTemplate);
                    }
                    catch
                    {
                        if (ContextHlp.UseShowStackTrace)
                        {
                            throw;
                        }
                    }
                }
                finally
                {
                    ValTemplate = null;
                    RowTemplate = null;
                    ValBytes = null;
                }
            }

            /// <summary>
            /// Envia o code ActiveX
            /// </summary>
            public object GetActiveX()
            {
                // Creates a new hidden control on every call, subscribes its plug, unplug and
                // image events, and returns it through OnSendAction. Start later initializes the
                // SDK against the control stored here.
                this.DeviceControl = new GriauleUsc();
                this.DeviceControl.OnSensorPlug += DeviceControl_OnSensorPlug;
                this.DeviceControl.OnSensorUnplug += DeviceControl_OnSensorUnplug;
                this.DeviceControl.OnImageAcquired += DeviceControl_OnImageAcquired;
                this.DeviceControl.Visible = false;

                return this.DeviceControl;
            }


            /// <summary>
            /// Retorno de inicialização
            /// </summary>
            public event OnStartEvent OnStart;

            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnCaptureEvent OnCapture;

            /// <summary>
            /// Retorno do enrollment
            /// </summary>
            public event OnEnrollmentEvent OnEnrollment;


            /// <summary>
            /// Efetua a captura da digital
            /// </summary>
            /// <param name="e"></param>
            private void Device_Capture(AxGrFingerXLib._IGrFingerXCtrlEvents_ImageAcquiredEvent e)
            {
                // Processes one acquired image. It hands the raw image to the SDK wrapper and
                // extracts a template if quality reaches _CheckSecurityLevel. The template is then
                // recorded as an enrollment sample or identified against the loaded list. The
                // outcome is reported once in the finally, with any failure as the exception
                // argument.
                Exception ValEx = null;
                TTemplate ValTemplate = null;
                string ValHashCapture = "";
                string ValStatistics = "";
                int ValTemplateId = 0;
                try
                {
                    // The wrapper's shared _raw fields are overwritten for each image, so
                    // ExtractTemplate and ConvertTemplate below read this image.
                    this.Device._raw.img = e.rawImage;
                    this.Device._raw.height = e.height;
                    this.Device._raw.width = e.width;
                    this.Device._raw.Res = e.res;

                    Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;
                    // ExtractTemplate returns a quality value or a negative error. Anything below
                    // 1 ends with BIOMETRIC_SECURITY_ERROR.
                    if (this.Device.ExtractTemplate() >= this._CheckSecurityLevel)
                    {
                        // ValTemplate is the wrapper's own _tpt instance, not a copy, so the next
                        // image overwrites it.
                        this.Device.ConvertTemplate(GRConstants.GR_NO_CONTEXT, out ValTemplate);
                        if (ValTemplate != null)
                        {
                            if (this._UseEnrollment)
                            {
                                if (this.OnEnrollment != null)
                                {
                                    /// Converte o tpl
                                    byte[] ValBytes = new byte[ValTemplate._size + 1];
                                    // The buffer is one byte longer than the template, so the hash
                                    // ends with a zero byte: a 500-byte template gives 501 bytes
                                    // before base64 encoding.
                                    Array.Copy(ValTemplate._tpt, 0, ValBytes, 0, ValTemplate._size);
                                    ValHashCapture = Convert.ToBase64String(ValBytes);

                                    // Counts accepted samples for the enrollment report.
                                    this._EnrollCount++;
                                }
                            }
                            else
                            {
                                if (this.OnCapture != null)
                                {
                                    /// Converte o tpl
                                    byte[] ValBytes = new byte[ValTemplate._size + 1];
                                    Array.Copy(ValTemplate._tpt, 0, ValBytes, 0, ValTemplate._size);
                                    ValHashCapture = Convert.ToBase64String(ValBytes);


                                    /// Compara com as amostras
                                    if (this.Templates != null && this.Templates.Count > 0)
                                    {
                                        int ValChecks = 0;
                                        int ValViewCheck = 100;
                                        DateTime ValStart = DateTime.Now;
                                        KeyValuePair<int, TTemplate> ValTemplateStored;
                                        int ValTotal = this.Templates.Count - 1;

                                        // Prepares the capture as the reference for the Identify
                                        // calls that follow. A negative result aborts the
                                        // identification.
                                        if (this.Device.IdentifyPrepare(ValTemplate) < 0)
                                        {
                                            throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Não foi possível iniciar a identificação");
                                        }

                                        // Three strategies by ValTotal (the last index): under 100
                                        // sequential, 100 to 1000 four fronts, above 1000 ten
                                        // fronts. Example: 100 templates give ValTotal 99,
                                        // sequential; 101 give 100, four fronts; 1002 give 1001,
                                        // ten fronts.
                                        if (ValTotal < ValViewCheck)
                                        {
                                            /// DEFAULT - Um para um - compara uma biométrica contra todos os templates na tabela
                                            for (int ValIndex = 0; ValIndex <= ValTotal; ValIndex++)
                                            {
                                                /// Compara
                                                ValChecks++;
                                                ValTemplateStored = this.Templates[ValIndex];
                                                if (ValTemplateStored.Value != null)
                                                {
                                                    // A positive Identify result counts as a match. The
                                                    // score is discarded inside the wrapper.
                                                    if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                    {
                                                        /// Encontrou o ID !!
                                                        ValTemplateId = ValTemplateStored.Key;
                                                        break;
                                                    }
                                                }
                                            }

                                            ValStatistics = Convert.ToString(ValChecks) + " check(s) em " + Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(this.Templates.Count) + " biometria(s) para comparar";

                                            /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                            if (ValTemplateId <= 0)
                                            {
                                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                            }
                                        }
                                        else if (ValTotal >= ValViewCheck & ValTotal <= (ValViewCheck * 10))
                                        {
                                            /// PARALELO - Compara uma biometria contra todos os templates na tabela em 4 frentes
                                            bool ValRunThread = true;
                                            // Same four-front layout and pass counting as the
                                            // DigitalPersona helper. The capture is prepared again
                                            // just before the loop.
                                            int ValDiv = ValTotal / 4;
                                            int ValMod = ValTotal - (ValDiv * 4);
                                            int[] ValIndex1 = new int[] { 0, ValDiv, 0 };
                                            int[] ValIndex2 = new int[] { ValDiv * 2, ValDiv, 0 };
                                            int[] ValIndex3 = new int[] { ValDiv * 2, ValTotal - ValDiv, 0 };
                                            int[] ValIndex4 = new int[] { ValTotal + ValMod, ValTotal - ValDiv, 0 };

                                            if (this.Device.IdentifyPrepare(ValTemplate) < 0)
                                            {
                                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Não foi possível iniciar a identificação");
                                            }

                                            while (ValRunThread)
                                            {
                                                /// Verificação do primeiro index
                                                if (ValIndex1[0] <= ValIndex1[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex1[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex1[0]++;
                                                }
                                                else
                                                {
                                                    ValIndex1[2] = 1;
                                                }

                                                /// Verificação do segundo index
                                                if (ValIndex2[0] >= ValIndex2[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex2[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex2[0]--;
                                                }
                                                else
                                                {
                                                    ValIndex2[2] = 1;
                                                }

                                                /// Verificação do terceiro index
                                                if (ValIndex3[0] <= ValIndex3[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex3[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex3[0]++;
                                                }
                                                else
                                                {
                                                    ValIndex3[2] = 1;
                                                }

                                                /// Verificação do quarto index
                                                if (ValIndex4[0] >= ValIndex4[1] & ValTemplateId <= 0)
                                                {
                                                    if (ValIndex4[0] < this.Templates.Count)
                                                    {
                                                        ValTemplateStored = this.Templates[ValIndex4[0]];
                                                        if (ValTemplateStored.Value != null)
                                                        {
                                                            if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                            {
                                                                /// Encontrou o ID !!
                                                                ValTemplateId = ValTemplateStored.Key;
                                                            }
                                                        }
                                                    }

                                                    ValIndex4[0]--;
                                                }
                                                else
                                                {
                                                    ValIndex4[2] = 1;
                                                }

                                                /// Verifica se terminou
                                                bool ValFinish = (ValIndex1[2] + ValIndex2[2] + ValIndex3[2] + ValIndex4[2]).Equals(4);
                                                if (ValTemplateId > 0 | ValFinish)
                                                {
                                                    ValRunThread = false;
                                                }

                                                /// Incrementa e continua em while...
                                                ValChecks++;
                                            }

                                            ValStatistics = Convert.ToString(ValChecks) + " check(s) em " + Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(this.Templates.Count) + " biometria(s) para comparar";

                                            /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                            if (ValTemplateId <= 0)
                                            {
                                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                            }
                                        }
                                        else if (ValTotal > (ValViewCheck * 10))
                                        {
                                            /// LINEAR - Compara uma biometria contra todos os templates na tabela em 10 passos
                                            bool ValRunThread = true;
                                            // Ten fronts with no overlap; odd fronts climb and
                                            // even fronts descend. Each array holds the current
                                            // index, the bound, the done flag and the step. With
                                            // 1101 templates: ValTotal 1100, ValDiv 110, ValMod 0.
                                            // The ranges are 0..110, 220..111, 221..330, 440..331,
                                            // 441..550, 660..551, 661..770, 880..771, 881..990 and
                                            // 1100..991.
                                            int ValDiv = ValTotal / 10;
                                            int ValStart1 = 0;
                                            int ValEnd1 = 0;
                                            int ValMod = ValTotal - (ValDiv * 10);
                                            ValStart1 = 0;
                                            ValEnd1 = ValStart1 + ValDiv;
                                            int[] ValIndex1 = new int[] { ValStart1, ValEnd1, 0, 1 };
                                            ValStart1 = ValEnd1 + ValDiv;
                                            ValEnd1 = ValEnd1 + 1;
                                            int[] ValIndex2 = new int[] { ValStart1, ValEnd1, 0, -1 };
                                            ValStart1 = ValStart1 + 1;
                                            ValEnd1 = ValStart1 - 1 + ValDiv;
                                            int[] ValIndex3 = new int[] { ValStart1, ValEnd1, 0, 1 };
                                            ValStart1 = ValEnd1 + ValDiv;
                                            ValEnd1 = ValEnd1 + 1;
                                            int[] ValIndex4 = new int[] { ValStart1, ValEnd1, 0, -1 };
                                            ValStart1 = ValStart1 + 1;
                                            ValEnd1 = ValStart1 - 1 + ValDiv;
                                            int[] ValIndex5 = new int[] { ValStart1, ValEnd1, 0, 1 };
                                            ValStart1 = ValEnd1 + ValDiv;
                                            ValEnd1 = ValEnd1 + 1;
                                            int[] ValIndex6 = new int[] { ValStart1, ValEnd1, 0, -1 };
                                            ValStart1 = ValStart1 + 1;
                                            ValEnd1 = ValStart1 - 1 + ValDiv;
                                            int[] ValIndex7 = new int[] { ValStart1, ValEnd1, 0, 1 };
                                            ValStart1 = ValEnd1 + ValDiv;
                                            ValEnd1 = ValEnd1 + 1;
                                            int[] ValIndex8 = new int[] { ValStart1, ValEnd1, 0, -1 };
                                            ValStart1 = ValStart1 + 1;
                                            ValEnd1 = ValStart1 - 1 + ValDiv;
                                            int[] ValIndex9 = new int[] { ValStart1, ValEnd1, 0, 1 };
                                            // The last front starts ValMod further up, so it
                                            // absorbs the remainder. With ValTotal 1105 (ValDiv
                                            // 110, ValMod 5), it runs from 1105 down to 991.
                                            ValStart1 = ValEnd1 + ValDiv + ValMod;
                                            ValEnd1 = ValEnd1 + 1;
                                            int[] ValIndex10 = new int[] { ValStart1, ValEnd1, 0, -1 };
                                            // ValChecks is incremented at the start of each pass,
                                            // so it counts passes, including the final one that
                                            // finds every front done.
                                            while (ValRunThread)
                                            {
                                                ValChecks++;

                                                /// Verificação do primeiro index
                                                if (ValIndex1[0] <= ValIndex1[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex1[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    // Moves the index by the front's own step, +1 or -1.
                                                    ValIndex1[0] = ValIndex1[0] + ValIndex1[3];
                                                }
                                                else
                                                {
                                                    ValIndex1[2] = 1;
                                                }

                                                /// Verificação do segundo index
                                                if (ValIndex2[0] >= ValIndex2[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex2[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex2[0] = ValIndex2[0] + ValIndex2[3];
                                                }
                                                else
                                                {
                                                    ValIndex2[2] = 1;
                                                }

                                                /// Verificação do terceiro index
                                                if (ValIndex3[0] <= ValIndex3[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex3[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex3[0] = ValIndex3[0] + ValIndex3[3];
                                                }
                                                else
                                                {
                                                    ValIndex3[2] = 1;
                                                }

                                                /// Verificação do quarto index
                                                if (ValIndex4[0] >= ValIndex4[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex4[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex4[0] = ValIndex4[0] + ValIndex4[3];
                                                }
                                                else
                                                {
                                                    ValIndex4[2] = 1;
                                                }

                                                /// Verificação do quinto index
                                                if (ValIndex5[0] <= ValIndex5[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex5[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex5[0] = ValIndex5[0] + ValIndex5[3];
                                                }
                                                else
                                                {
                                                    ValIndex5[2] = 1;
                                                }

                                                /// Verificação do sexto index
                                                if (ValIndex6[0] >= ValIndex6[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex6[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex6[0] = ValIndex6[0] + ValIndex6[3];
                                                }
                                                else
                                                {
                                                    ValIndex6[2] = 1;
                                                }

                                                /// Verificação do sétimo index
                                                if (ValIndex7[0] <= ValIndex7[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex7[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex7[0] = ValIndex7[0] + ValIndex7[3];
                                                }
                                                else
                                                {
                                                    ValIndex7[2] = 1;
                                                }

                                                /// Verificação do oitavo index
                                                if (ValIndex8[0] >= ValIndex8[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex8[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex8[0] = ValIndex8[0] + ValIndex8[3];
                                                }
                                                else
                                                {
                                                    ValIndex8[2] = 1;
                                                }

                                                /// Verificação do nono index
                                                if (ValIndex9[0] <= ValIndex9[1] & ValTemplateId <= 0)
                                                {
                                                    ValTemplateStored = this.Templates[ValIndex9[0]];
                                                    if (ValTemplateStored.Value != null)
                                                    {
                                                        if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                        {
                                                            /// Encontrou o ID !!
                                                            ValTemplateId = ValTemplateStored.Key;
                                                        }
                                                    }

                                                    ValIndex9[0] = ValIndex9[0] + ValIndex9[3];
                                                }
                                                else
                                                {
                                                    ValIndex9[2] = 1;
                                                }

                                                /// Verificação do décimo index
                                                if (ValIndex10[0] >= ValIndex10[1] & ValTemplateId <= 0)
                                                {
                                                    if (ValIndex10[0] < this.Templates.Count)
                                                    {
                                                        ValTemplateStored = this.Templates[ValIndex10[0]];
                                                        if (ValTemplateStored.Value != null)
                                                        {
                                                            if (this.Device.Identify(ValTemplateStored.Value) > 0)
                                                            {
                                                                /// Encontrou o ID !!
                                                                ValTemplateId = ValTemplateStored.Key;
                                                            }
                                                        }
                                                    }

                                                    ValIndex10[0] = ValIndex10[0] + ValIndex10[3];
                                                }
                                                else
                                                {
                                                    ValIndex10[2] = 1;
                                                }

                                                /// Verifica se terminou
                                                bool ValFinish = (ValIndex1[2] + ValIndex2[2] + ValIndex3[2] + ValIndex4[2] + ValIndex5[2] + ValIndex6[2] + ValIndex7[2] + ValIndex8[2] + ValIndex9[2] + ValIndex10[2]).Equals(10);
                                                // The loop ends on a match or when all ten flags are
                                                // set.
                                                if (ValTemplateId > 0 | ValFinish)
                                                {
                                                    ValRunThread = false;
                                                }
                                            }

                                            ValStatistics = Convert.ToString(ValChecks) + " check(s) em " + Convert.ToString((DateTime.Now - ValStart).TotalSeconds) + " segundo(s) com " + Convert.ToString(this.Templates.Count) + " biometria(s) para comparar";

                                            /// CAPTURA FRACASSADA - Biometria não encontrada!!!
                                            if (ValTemplateId <= 0)
                                            {
                                                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ConvertTemplate found no valid template after the display call.
                            throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Não foi possível analisar a captura");
                        }
                    }
                    else
                    {
                        // Extraction failed, or the quality was below _CheckSecurityLevel.
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_SECURITY_ERROR);
                    }
                }
                catch (Exception Ex)
                {
                    ValEx = Ex;
                }
                finally
                {
                    // Enrollment reporting follows the DigitalPersona rule. A capture report gets
                    // the sensor id appended to the statistics, as in "...; Sensor: <idSensor>".
                    ValTemplate = null;
                    if (this._UseEnrollment)
                    {
                        if (this._EnrollCount > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                        {
                            this.OnEnrollment(this._EnrollCount, ValHashCapture, ValEx);
                        }
                    }
                    else
                    {
                        if (ValTemplateId > 0 | !string.IsNullOrEmpty(ValHashCapture) | ValEx != null)
                        {
                            ValStatistics += "; Sensor: " + e.idSensor;
                            this.OnCapture(ValTemplateId, ValHashCapture, ValStatistics, ValEx);
                        }
                    }
                }
            }

            /// <summary>
            /// Captura
            /// </summary>
            /// <param name="e"></param>
            private void DeviceControl_OnImageAcquired(AxGrFingerXLib._IGrFingerXCtrlEvents_ImageAcquiredEvent e)
            {
                // Forwards each acquired image to Device_Capture.
                this.Device_Capture(e);
            }

            /// <summary>
            /// Dispositivo USB foi conectado
            /// </summary>
            /// <param name="e"></param>
            private void DeviceControl_OnSensorPlug(AxGrFingerXLib._IGrFingerXCtrlEvents_SensorPlugEvent e)
            {
                // Sensors whose id contains "file", in any case, are ignored. A real sensor marks
                // the helper started, records DeviceInfo with the sensor id and the DLL version
                // text, and raises OnStart(null).
                if (!e.idSensor.ToLowerInvariant().Contains("file"))
                {
                    if (this.DeviceControl != null)
                    {
                        this._DeviceInfo = "Usb: " + e.idSensor + " - Griaule " + this._DllVersion;
                        this._UseStarted = true;
                        if (this.OnStart != null)
                        {
                            this.OnStart(null);
                        }
                    }
                }
            }

            /// <summary>
            /// Dispositivo USB foi desconectado
            /// </summary>
            /// <param name="e"></param>
            private void DeviceControl_OnSensorUnplug(AxGrFingerXLib._IGrFingerXCtrlEvents_SensorUnplugEvent e)
            {
                // Unplug is reported as an OnStart exception. _UseStarted and DeviceInfo keep
                // their previous values.
                if (!e.idSensor.ToLowerInvariant().Contains("file"))
                {
                    if (this.DeviceControl != null)
                    {
                        if (this.OnStart != null)
                        {
                            this.OnStart(new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "O dispositivo está desconectado"));
                        }
                    }
                }
            }


            /// <summary>
            /// Versão da DLL, copiada do controle ActiveX
            /// </summary>
            private string _DllVersion = "";

            /// <summary>
            /// Nível de verificação
            /// </summary>
            private int _CheckSecurityLevel = 1;

            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            private string _DeviceInfo = "";


            /// <summary>
            /// Thin wrapper over the GrFingerX ActiveX control with two pieces of shared state:
            /// _raw, the last image set by GriauleHlp, and _tpt, one template buffer reused for
            /// every extraction. Everything requires InitializeGrFinger first. For each image the
            /// order is: set _raw, ExtractTemplate, ConvertTemplate, then IdentifyPrepare once and
            /// Identify for each stored template.
            /// </summary>
            public class GriauleSdk
            {
                /// <summary>
                /// Extra negative codes that have their own messages in ThrowError.
                /// </summary>
                public const int ERR_CANT_OPEN_BD = -999;
                public const int ERR_INVALID_ID = -998;
                public const int ERR_INVALID_TEMPLATE = -997;

                /// <summary>
                /// Public so GriauleHlp can fill it field by field. TRawImage is a struct, and
                /// assigning through this field changes the stored value in place.
                /// </summary>
                public TRawImage _raw;

                private TTemplate _tpt;
                private AxGrFingerXLib.AxGrFingerXCtrl _grfingerx;

                /// <summary>
                /// _tpt stays null until InitializeGrFinger allocates it.
                /// </summary>
                public GriauleSdk()
                {
                    this._tpt = null;
                }

                // Display Error
                public void NewError(string msg)
                {
                    // Always throws, so ThrowError never returns normally.
                    throw new Exception(msg);
                }

                // Throw Error
                public void ThrowError(GrFingerXLib.GRConstants errorCode)
                {
                    // Maps negative result codes to English messages that include the code.
                    // Unknown codes get a generic "Error:" text.
                    switch ((int)errorCode)
                    {
                        case -1:
                            this.NewError("Fail to Initialize GrFingerX. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -2:
                            this.NewError("The GrFingerX Library is not initialized. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -3:
                            this.NewError("License not found. See manual for troubleshooting. (Error:" + errorCode.ToString() + ")");
                            System.Windows.Forms.MessageBox.Show("License not found. See manual for troubleshooting.");
                            break;
                        case -4:
                            this.NewError("The license is not valid. See manual for troubleshooting. (Error:" + errorCode.ToString() + ")");
                            System.Windows.Forms.MessageBox.Show("The license is not valid. See manual for troubleshooting.");
                            break;
                        case -5:
                            this.NewError("The parameter have a null value. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -6:
                            this.NewError("Fail to create a GDI object. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -7:
                            this.NewError("Fail to create a context. Cannot allocate memory. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -8:
                            this.NewError("One or more parameters are out of bound. (Error:" + errorCode.ToString() + ")");
                            break;

                        // Capture Library
                        case -107:
                            this.NewError("This function cannot be called at this time. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -108:
                            this.NewError("Template Extraction failed. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -109:
                            this.NewError("Image is too larger or too short.  (Error:" + errorCode.ToString() + ")");
                            break;
                        case -110:
                            this.NewError("Image have too low or too high resolution. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -111:
                            this.NewError("The Context could not be created. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -112:
                            this.NewError("The Context does not exist. (Error:" + errorCode.ToString() + ")");
                            break;

                        //Plug-In Device
                        case -201:
                            this.NewError("Error while connection to sensor. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -202:
                            this.NewError("Error while capturing from sensor. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -203:
                            this.NewError("Error while stop capturing from sensor. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -204:
                            this.NewError("The idSensor is invalid. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -205:
                            this.NewError("The sensor is not capturing. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -206:
                            this.NewError("The File have a unknown extension. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -207:
                            this.NewError("The filename is invalid. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -208:
                            this.NewError("The file type is invalid. (Error:" + errorCode.ToString() + ")");
                            break;
                        case -209:
                            this.NewError("The sensor raise an error. (Error:" + errorCode.ToString() + ")");
                            break;

                        case ERR_INVALID_TEMPLATE:
                            this.NewError("Invalid Template. (Error:" + errorCode.ToString() + ")");
                            break;
                        case ERR_INVALID_ID:
                            this.NewError("Invalid ID. (Error:" + errorCode.ToString() + ")");
                            break;
                        case ERR_CANT_OPEN_BD:
                            this.NewError("Unable to connect to DataBase. (Error:" + errorCode.ToString() + ")");
                            break;
                        default:
                            this.NewError("Error:" + errorCode.ToString());
                            break;
                    }
                }

                /// Check Valid Template
                public bool TemplateIsValid()
                {
                    // Requires InitializeGrFinger to have allocated _tpt. The size is reset to 0
                    // by a failed extraction, which makes this return false.
                    return (this._tpt._size > 0) && (this._tpt._tpt != null);
                }

                ///Initilize GriFingerX Context, in the specified Capture Device
                public int InitializeGrFinger(AxGrFingerXLib.AxGrFingerXCtrl grfingerx)
                {
                    // Keeps the control, allocates the template buffer once and resets _raw. It
                    // then initializes the library and, only if that succeeded, the capture part,
                    // returning the first negative result.
                    this._grfingerx = grfingerx;
                    if (this._tpt == null)
                    {
                        this._tpt = new TTemplate();
                    }

                    this._raw = new GriauleHlp.TRawImage();
                    GRConstants Val;
                    Val = (GrFingerXLib.GRConstants)this._grfingerx.Initialize();
                    if ((int)Val < 0)
                    {
                        return (int)Val;
                    }

                    return this._grfingerx.CapInitialize();
                }

                /// Close GrFingerX Context and Library
                public void FinalizeUtil()
                {
                    // After this, _tpt is null until InitializeGrFinger runs again.
                    this._grfingerx.Finalize();
                    this._grfingerx.CapFinalize();
                    this._raw.img = null;
                    this._tpt = null;
                }

                /// Extract the template and show the image with minuitae
                public void ConvertTemplate(GrFingerXLib.GRConstants contextId, out GriauleHlp.TTemplate out_tpt)
                {
                    // BiometricDisplay writes the template into _tpt and draws the image with
                    // minutiae on the screen's device context (GetDC with a zero handle), which is
                    // released right after. The out value is the shared _tpt when it is valid,
                    // otherwise null.
                    System.Drawing.Image TempImage = null;
                    IntPtr WindowDc;
                    // Get the DC from the Window, where we want to show the image.
                    WindowDc = GetDC(IntPtr.Zero);

                    this._grfingerx.BiometricDisplay(ref this._tpt._tpt, ref this._raw.img, this._raw.width, this._raw.height, this._raw.Res, WindowDc.ToInt32(), ref TempImage, (int)contextId);
                    // Release the Window DC
                    ReleaseDC(IntPtr.Zero, WindowDc);

                    if (this.TemplateIsValid())
                    {
                        out_tpt = this._tpt;
                    }
                    else
                    {
                        out_tpt = null;
                    }
                }

                /// Extracts a template from the Processed fingerprint image. 
                public int ExtractTemplate()
                {
                    // The size passed in is the buffer capacity, matching the 10000-byte TTemplate
                    // buffer; Extract replaces it with the template's real length.
                    this._tpt._size = 10000;
                    int checkQuality = this._grfingerx.Extract(ref this._raw.img, this._raw.width, this._raw.height, this._raw.Res, ref this._tpt._tpt, ref this._tpt._size, 0);

                    // A negative quality is an error. Zeroing the size keeps TemplateIsValid
                    // false.
                    if (checkQuality < 0)
                    {
                        this._tpt._size = 0;
                    }

                    return checkQuality;
                }

                /// Prepare one to N identify option
                public int IdentifyPrepare(GriauleHlp.TTemplate tptRef)
                {
                    // Context 0 is used for both prepare and identify, so they pair up.
                    return this._grfingerx.IdentifyPrepare(ref tptRef._tpt, 0);
                }

                /// Identify a template against the prepared one. A return greater than 0 means a match, otherwise no match or an error
                public int Identify(GriauleHlp.TTemplate tptStored)
                {
                    int Score = 0;
                    return this._grfingerx.Identify(ref tptStored._tpt, ref Score, 0);
                }

                /// Check the version of GrFingerX
                public string MessageVersion()
                {
                    // Builds "GrFinger.dll v.<major>.<minor>. Licence '<kind>'." from the version
                    // call, whose return value names the licence. An unlisted value leaves the
                    // licence text empty.
                    byte MajorRelease = 0;
                    byte MinorRelease = 0;
                    GRConstants result;
                    string License = "";

                    /// result returns the license
                    result = (GRConstants)this._grfingerx.GetGrFingerVersion(ref MajorRelease, ref MinorRelease);
                    switch (result)
                    {
                        case GRConstants.GRFINGER_FULL:
                            License = "FULL";
                            break;
                        case GRConstants.GRFINGER_LIGHT:
                            License = "LIGHT";
                            break;
                        case GRConstants.GRFINGER_FREE:
                            License = "FREE";
                            break;
                    }

                    /// Return the license and the versions of GrFingerX
                    return "GrFinger.dll v." + MajorRelease.ToString() + "." + MinorRelease.ToString() + ". Licence '" + License + "'.";
                }

                /// <summary>
                /// user32 functions used by ConvertTemplate to obtain and release the device
                /// context.
                /// </summary>
                [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDC")]
                public static extern IntPtr GetDC(System.IntPtr ptr);

                [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseDC")]
                public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);
            }

            /// <summary>
            /// Raw image and its geometry, as delivered by the image-acquired event.
            /// </summary>
            public struct TRawImage
            {
                public object img;
                public int width, height, Res;
            }

            /// <summary>
            /// Template buffer plus its used length. _tpt is declared as Array but is created as a
            /// 10000-byte byte array.
            /// </summary>
            public class TTemplate
            {
                public Array _tpt;
                public int _size;

                public TTemplate()
                {
                    this._tpt = new byte[10000];
                    this._size = 0;
                }
            }


            public delegate void OnCaptureEvent(int TemplateId, string CaptureHash, string Statistics, Exception Except);

            public delegate void OnEnrollmentEvent(short Count, string CaptureHash, Exception Except);

            public delegate void OnStartEvent(Exception Except);
        }

        /// <summary>
        /// Helper para controlar as chamadas em C#
        /// </summary>
        private class LCEmbeddedHlp : BiometricItf
        {
            /// <summary>
            /// Total de capturas para considerar como sucesso
            /// </summary>
            public const short ENROLLMENT_REPEAT = 1;


            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            private bool _UseStarted;

            /// <summary>
            /// Indica se foi acionado o comando StartEnrollment() e não o StopEnrollment()
            /// </summary>
            private bool _UseEnrollment;


            /// <summary>
            /// Tabela de templates carregados na memória
            /// </summary>
            private DataTable _TableTemplates;


            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            private string _DeviceInfo;

            /// <summary>
            /// Indica se foi iniciado com Start()
            /// </summary>
            public bool UseStarted
            {
                get
                {
                    return this._UseStarted;
                }
            }

            /// <summary>
            /// Cópia da tabela de templates
            /// </summary>
            public DataTable TableTemplates
            {
                get
                {
                    return this._TableTemplates;
                }
            }

            /// <summary>
            /// Opções extras
            /// </summary>
            public Hashtable Arguments { get; set; }

            /// <summary>
            /// Informações do dispositivo
            /// </summary>
            public string DeviceInfo
            {
                get
                {
                    return this._DeviceInfo;
                }
            }


            /// <summary>
            /// Inicia o dispositivo
            /// </summary>
            public void Start()
            {
                // Nothing to open: marks the helper started, reports "Embedded" and raises
                // OnStart(null) synchronously.
                try
                {
                    this._DeviceInfo = "Embedded";
                    this._UseStarted = true;
                    if (this.OnStart != null)
                    {
                        this.OnStart(null);
                    }
                }
                catch (Exception Ex)
                {
                    if (this.OnStart != null)
                    {
                        this.OnStart(Ex);
                    }
                }
            }

            /// <summary>
            /// Para a execução do dispositivo
            /// </summary>
            public void Stop()
            {
                this._UseStarted = false;
            }

            /// <summary>
            /// Inicia a leitura para capturar uma nova biométrica
            /// </summary>
            public void StartEnrollment(int TimeoutEnroll)
            {
                // Only changes how OnReceiveAction reports; TimeoutEnroll is ignored.
                this._UseEnrollment = true;
            }

            /// <summary>
            /// Para a leitura para capturar uma nova biométrica
            /// </summary>
            public void StopEnrollment()
            {
                this._UseEnrollment = false;
            }

            /// <summary>
            /// Treinar uma tabela de templates para ser usada como base para a comparação
            /// </summary>
            /// <param name="TableTemplates"></param>
            public void LoadTemplates(DataTable TableTemplates)
            {
                // Keeps the table only. No matching happens here, because the template id arrives
                // with each OnReceiveAction call.
                this._TableTemplates = TableTemplates;
            }

            /// <summary>
            /// Adicionar um template individual
            /// </summary>
            /// <param name="RowTemplate"></param>
            public void LoadTemplate(DataRow RowTemplate)
            {
                // Requires LoadTemplates first; otherwise _TableTemplates is null and the call
                // throws.
                this._TableTemplates.Rows.Add(RowTemplate);
            }

            /// <summary>
            /// Alguma ação foi recebida (por WebSocket)
            /// </summary>
            /// <param name="Args"></param>
            public void OnReceiveAction(string[] Args)
            {
                // Relays a result computed elsewhere. Args[0] is the capture hash, optional
                // Args[1] the matched template id and optional Args[2] an error text. Every call
                // reports once from the finally: to OnEnrollment with a count of 1 when enrolling,
                // otherwise to OnCapture with empty statistics.
                Exception ValEx = null;
                string ValHashCapture = "";
                int ValTemplateId = 0;
                try
                {
                    // A null or empty Args fails here. The error is still reported, with an empty
                    // hash.
                    ValHashCapture = Args[0];
                    // A non-numeric id gives 0 (TryParse already sets 0 on failure), and an empty
                    // Args[1] leaves 0 as well.
                    if (Args.Length > 1 && !string.IsNullOrEmpty(Args[1]) && !int.TryParse(Args[1], out ValTemplateId))
                    {
                        ValTemplateId = 0;
                    }

                    // A non-empty third element becomes an ExceptionHlp built from that text. It
                    // is delivered together with the id and hash already read, so {hash, "15",
                    // text} reports id 15 along with that error.
                    if (Args.Length > 2 && !string.IsNullOrEmpty(Args[2]))
                    {
                        throw new ExceptionHlp(Args[2]);
                    }
                }
                catch (Exception Ex)
                {
                    ValEx = Ex;
                }
                finally
                {
                    if (this._UseEnrollment)
                    {
                        if (this.OnEnrollment != null)
                        {
                            this.OnEnrollment(1, ValHashCapture, ValEx);
                        }
                    }
                    else if (this.OnCapture != null)
                    {
                        this.OnCapture(ValTemplateId, ValHashCapture, "", ValEx);
                    }
                }
            }


            /// <summary>
            /// Retorno de inicialização
            /// </summary>
            public event OnStartEvent OnStart;

            /// <summary>
            /// Retorno da captura
            /// </summary>
            public event OnCaptureEvent OnCapture;

            /// <summary>
            /// Retorno do enrollment
            /// </summary>
            public event OnEnrollmentEvent OnEnrollment;


            public delegate void OnCaptureEvent(int TemplateId, string CaptureHash, string Statistics, Exception Except);

            public delegate void OnEnrollmentEvent(short Count, string CaptureHash, Exception Except);

            public delegate void OnStartEvent(Exception Except);
        }

        /// <summary>
        /// Métodos comuns
        /// </summary>
        private interface BiometricItf
        {
            /// <summary>
            /// Inicia o dispositivo
            /// </summary>
            void Start();

            /// <summary>
            /// Para a execução do dispositivo
            /// </summary>
            void Stop();


            /// <summary>
            /// Inicia a leitura para capturar uma nova biométrica
            /// </summary>
            void StartEnrollment(int TimeoutEnroll);

            /// <summary>
            /// Para a leitura para capturar uma nova biométrica
            /// </summary>
            void StopEnrollment();


            /// <summary>
            /// Treinar uma tabela de templates para ser usada como base para a comparação
            /// </summary>
            /// <param name="TableTemplates"></param>
            void LoadTemplates(DataTable TableTemplates);

            /// <summary>
            /// Adicionar um template individual
            /// </summary>
            /// <param name="RowTemplate"></param>
            void LoadTemplate(DataRow RowTemplate);
        }

        /// <summary>
        /// Desliga destrutor quando não usado mais
        /// </summary>
        ~BiometricHlp()
        {
            // Runs on the finalizer thread. Because of the else-if chain, only the first existing
            // helper among DigitalPersona, Nitgen and Griaule is stopped; Suprema and LC helpers
            // are left as they are. Exceptions are swallowed, because in .NET an exception
            // escaping a finalizer terminates the process.
            try
            {
                if (this.DigitalPersona != null)
                {
                    /// Desliga a captura quando o objeto for destruído
                    this.DigitalPersona.Stop();
                    this.DigitalPersona = null;
                }
                else if (this.Nitgen != null)
                {
                    /// Desliga o dispositivo e o modo usb
                    this.Nitgen.Stop();
                    this.Nitgen = null;
                }
                else if (this.Griaule != null)
                {
                    this.Griaule.Stop();
                    this.Griaule = null;
                }
            }
            catch
            { /* Silencia */ }
        }
    }
}
