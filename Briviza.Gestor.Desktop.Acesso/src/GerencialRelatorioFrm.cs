/*
 * Shows a tree of access and time-clock reports and runs the report for whichever leaf node is
 * chosen. Emitir maps the node's Name to one of the Emitir* methods, passing an
 * AcessoTipoUsuarioEnm value and, for some reports, whether a text filter field is offered. Each
 * of those methods may first require re-authentication through Criticar, then asks for parameters
 * in a RelatorioParametroEditorFrm dialog, fetches a DataTable and builds a filter summary.
 * EmitirRelat packages this into a ReportObject for the viewer. The UsePivot flag is read once in
 * the constructor and makes EmitirAcesso and EmitirAcessoHora refuse to run.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public class GerencialRelatorioFrm : BaseRelatorioFrm
    {
        /// <summary>
        /// Set once in the constructor from the SINC_PIVOT parameter (true only for "S"). When
        /// true, EmitirAcesso and EmitirAcessoHora throw before any dialog is shown; the other
        /// reports ignore it.
        /// </summary>
        private bool UsePivot;

        /// <summary>
        /// Each node is tested separately, but the names are distinct, so at most one report runs
        /// per call. Group nodes (nde_1_1, nde_2_1, nde_3_1) and unknown names match nothing and do
        /// nothing.
        /// </summary>
        protected override void Emitir(TreeNode Node)
        {
            try
            {

                // The strings here must stay equal to the Name values set in InitializeComponent.
                // If a node is renamed there, its click silently does nothing.
                if (Node.Name.Equals("nde_1_1_0")) // Consolidado de Acesso por Hora
                    this.EmitirAcessoHora(Node.Text, AcessoTipoUsuarioEnm.ALUNO);


                if (Node.Name.Equals("nde_1_1_1")) // Consolidado de Acesso por Dia
                    this.EmitirAcessoDia(Node.Text, AcessoTipoUsuarioEnm.ALUNO, false);


                if (Node.Name.Equals("nde_1_1_2")) // Consolidado de Acesso por Semana
                    this.EmitirAcessoDiaConsol(Node.Text, AcessoTipoUsuarioEnm.ALUNO);


                if (Node.Name.Equals("nde_1_1_3")) // Consolidado de Acesso por Matrícula
                    this.EmitirAcessoDia(Node.Text, AcessoTipoUsuarioEnm.ALUNO, true);


                if (Node.Name.Equals("nde_1_1_4")) // Analítico de Acesso por Data
                    this.EmitirAcesso(Node.Text, AcessoTipoUsuarioEnm.ALUNO, false);


                if (Node.Name.Equals("nde_1_1_5")) // Analítico de Acesso por Matrícula
                    this.EmitirAcesso(Node.Text, AcessoTipoUsuarioEnm.ALUNO, true);


                if (Node.Name.Equals("nde_1_1_6")) // Acesso por Hora
                    this.EmitirAcessoMapaHora(Node.Text);


                if (Node.Name.Equals("nde_2_1_0")) // Consolidado de Acesso por Hora
                    this.EmitirAcessoHora(Node.Text, AcessoTipoUsuarioEnm.FUNCIONARIO);


                if (Node.Name.Equals("nde_2_1_1")) // Consolidado de Acesso por Dia
                    this.EmitirAcessoDia(Node.Text, AcessoTipoUsuarioEnm.FUNCIONARIO, false);


                if (Node.Name.Equals("nde_2_1_2")) // Consolidado de Acesso por Semana
                    this.EmitirAcessoDiaConsol(Node.Text, AcessoTipoUsuarioEnm.FUNCIONARIO);


                if (Node.Name.Equals("nde_2_1_3")) // Consolidado de Acesso por Funcionário ou Personal 
                    this.EmitirAcessoDia(Node.Text, AcessoTipoUsuarioEnm.FUNCIONARIO, true);


                if (Node.Name.Equals("nde_2_1_4")) // Analítico de Acesso por Data
                    this.EmitirAcesso(Node.Text, AcessoTipoUsuarioEnm.FUNCIONARIO, false);


                if (Node.Name.Equals("nde_2_1_5")) // Analítico de Acesso por Funcionário ou Personal 
                    this.EmitirAcesso(Node.Text, AcessoTipoUsuarioEnm.FUNCIONARIO, true);


                // The time-clock report takes no user type and always authenticates inside
                // EmitirAcessoPonto.
                if (Node.Name.Equals("nde_2_1_6")) // Registro de Ponto
                    this.EmitirAcessoPonto(Node.Text);


                // Goes through EmitirAcesso, so it is blocked when UsePivot is set, but it skips
                // Criticar because the type is not FUNCIONARIO.
                if (Node.Name.Equals("nde_3_1_1")) // Avulso Analítico por Data
                    this.EmitirAcesso(Node.Text, AcessoTipoUsuarioEnm.AVULSO, false);
            }
            catch (Exception ex)
            {
                // This also catches the ExceptionHlp thrown by a failed Criticar check or the
                // UsePivot guard, so a refusal is reported here rather than leaving the form.
                this.ExceptHandler(ex); // Manipular as exceções geradas neste formulário
            }
        }

        /// <summary>
        /// Adds the application name, the current company and employee names, and the logo file
        /// name, then calls the base overload.
        /// </summary>
        private void ShowReport(ReportObject Report)
        {
            this.ShowReport(Report, ContextHlp.APP_NAME, ((EmpresaMdl)Global.Empresa).Nome, ((FuncionarioMdl)Global.Funcionario).Nome, "LogoAcesso.png");
        }

        /// <summary>
        /// The data source is keyed by TableName, which is why every caller names its DataTable
        /// before calling. pFiltroDetalhe is always appended. When the caller passes a list, that
        /// same list is extended, so after the call it holds the caller's parameters plus
        /// pFiltroDetalhe.
        /// </summary>
        private void EmitirRelat(string Title, string TitleDetail, string ReportFile, DataTable TableReport, string FilterDetail, List<ReportParameter> ReportParameters = null)
        {
            var _Report = new ReportObject(); // Objeto
            try
            {
                _Report.Title = Title; // Titulo
                _Report.TitleDetail = TitleDetail; // Sub-Titulo
                _Report.Name = ReportFile; // RPT
                _Report.DataSources.Add(TableReport.TableName, TableReport); // Dados
                if (ReportParameters == null) // Preenche parametros vazios
                    ReportParameters = new List<ReportParameter>();
                ReportParameters.Add(new ReportParameter("pFiltroDetalhe", FilterDetail));
                _Report.Parameters = ReportParameters;

                this.ShowReport(_Report);
            }
            finally
            {
                // Only local references are cleared; the report object has already been passed to
                // ShowReport.
                _Report = null;
                ReportParameters = null;
            }
        }

        /// <summary>
        /// Returns normally when no check is needed or the user authenticates. Otherwise it throws,
        /// which stops the calling report before its parameter dialog opens.
        /// </summary>
        public void Criticar(string RelInfo) // Verificar se o tipo do relatório requer autenticação
        {
            try
            {
                // The prompt appears when there is no logged-in employee, the employee's group
                // Hierarquia is above 2, or the code is "SISTEMA". Example: Hierarquia 1 with code
                // "ANA" passes without a prompt, while Hierarquia 3 is always prompted.
                if (Global.Funcionario == null || ((FuncionarioMdl)Global.Funcionario).Grupo.Hierarquia > 2 || ((FuncionarioMdl)Global.Funcionario).Codigo == "SISTEMA")
                {
                    // HierarquiaMax comes from the HIE_MAX_REL_ACESSO_FUNC parameter through
                    // Convert.ToInt16, which throws if the stored text is not a valid Int16.
                    var _Frm = new AutenticacaoFrm { Tarefa = "EMITIR RELATÓRIO RESTRITO", Alerta = "Requer permissão para emitir do relatório: " + RelInfo, HierarquiaMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_REL_ACESSO_FUNC", true, "")) };
                    _Frm.ShowDialog(this); // Chama formulário solicitando autenticação e exibe
                    // Closing or cancelling the dialog leaves Valid false, so it is treated the
                    // same as a failed login.
                    if (_Frm.Valid == false) // Se não validado
                        throw new ExceptionHlp(GlobalMsg.NAO_AUTORIZADO);
                }
            }
            finally { }
        }

        private void EmitirAcesso(string TitleDetail, AcessoTipoUsuarioEnm AcessoTipoUsuario, bool UseCampoTexto)
        {
            RelatorioParametroEditorFrm _Frm = null;
            DataTable _AcessoDtb = null;

            try
            {
                // Checked before authentication, so a pivot setup never prompts for a login for
                // this report.
                if (UsePivot)
                    throw new ExceptionHlp(DesktopMsg.REL_ACESSO_PIVOT_NAO_ACEITA);


                if (AcessoTipoUsuario == AcessoTipoUsuarioEnm.FUNCIONARIO) // Caso Funcionário/Personal, verificar se relatório requer autenticação para emitir
                    this.Criticar(TitleDetail);


                // With UseCampoTexto the dialog gets a third argument, "Matrícula", as the label
                // of its text field. The entered value is passed to EmitirAcesso and shown in the
                // summary.
                if (UseCampoTexto == false)
                    _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true);
                else
                    _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true, "Matrícula");

                _Frm.ShowDialog(this);
                // When the dialog is not confirmed, nothing is fetched and no report opens.
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;
                    var _CampoTexto = _Frm.CampoTexto;

                    // The service is built for the company group, and the query is filtered by the
                    // current company Id, the period, the user type and the optional text.
                    _AcessoDtb = new RecepcaoRelatorioStc(((EmpresaMdl)Global.Empresa).EmpresaGrupo.Id).EmitirAcesso(((EmpresaMdl)Global.Empresa).Id, _DtInicio, _DtFinal, AcessoTipoUsuario, _CampoTexto);
                    _AcessoDtb.TableName = "AcessoDtb";
                    // Dates equal to default(DateTime) are left out. Example: company "Centro",
                    // type ALUNO, only a start date, text "123" gives "Unidade Centro; Referência
                    // ALUNO; Dt.Início <date>; Matrícula 123".
                    var _FilterDetail = "Unidade " + ((EmpresaMdl)Global.Empresa).Nome + "; Referência " + Convert.ToString(AcessoTipoUsuario) + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "") + ((!string.IsNullOrEmpty(_CampoTexto)) ? "Matrícula " + _CampoTexto : "");
                    this.EmitirRelat("REGISTRO DE ACESSO ANALÍTICO", TitleDetail, @"Reports\Catraca\AcessoRpt.rdlc", _AcessoDtb, _FilterDetail);
                }
            }
            finally
            {
                _AcessoDtb = null;
                _Frm = null;
            }
        }

        private void EmitirAcessoDia(string TitleDetail, AcessoTipoUsuarioEnm AcessoTipoUsuario, bool UseCampoTexto)
        {
            List<ReportParameter> _ReportParameters = null;
            RelatorioParametroEditorFrm _Frm = null;
            Dictionary<string, bool> _Dict = null;
            DataTable _AcessoDiaDtb = null;
            try
            {
                if (AcessoTipoUsuario == AcessoTipoUsuarioEnm.FUNCIONARIO) // Caso Funcionário/Personal, verificar se relatório requer autenticação para emitir
                    this.Criticar(TitleDetail);

                // This key is both the checkbox label shown in the dialog and the lookup key read
                // back later, so the two must stay identical.
                string _DescOpcao = "Inclusive outras unidades";
                _Dict = new Dictionary<string, bool>();
                _Dict.Add(_DescOpcao, false);

                // The option dictionary is passed by ref only in the period-only variant. In the
                // Matrícula variant the dialog never sees it, so "Inclusive outras unidades" stays
                // false.
                if (UseCampoTexto == false)
                    _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true, ref _Dict);
                else
                    _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true, "Matrícula");

                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;
                    var _CampoTexto = _Frm.CampoTexto;

                    _AcessoDiaDtb = new RecepcaoRelatorioStc(((EmpresaMdl)Global.Empresa).EmpresaGrupo.Id).EmitirAcessoDia(((EmpresaMdl)Global.Empresa).Id, _DtInicio, _DtFinal, AcessoTipoUsuario, _Dict[_DescOpcao], _CampoTexto);
                    _AcessoDiaDtb.TableName = "AcessoDiaDtb";
                    // Unlike EmitirAcesso, the summary always states the other-units choice as SIM
                    // or NAO and leaves out the text field.
                    var _FilterDetail = "Unidade " + ((EmpresaMdl)Global.Empresa).Nome + "; Referência " + Convert.ToString(AcessoTipoUsuario) + "; Inclusive outras unidades " + (_Dict[_DescOpcao] ? "SIM" : "NAO") + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "");

                    _ReportParameters = new List<ReportParameter>();
                    // pUseSomatorio is "S" only for the per-registration variant, so one report
                    // file serves both the per-day and per-registration views.
                    _ReportParameters.Add(new ReportParameter("pUseSomatorio", UseCampoTexto ? "S" : "N"));
                    this.EmitirRelat("REGISTRO DE ACESSO CONSOLIDADO", TitleDetail, @"Reports\Catraca\AcessoDiaRpt.rdlc", _AcessoDiaDtb, _FilterDetail, _ReportParameters);
                }
            }
            finally
            {
                _Dict = null;
                _AcessoDiaDtb = null;
                _Frm = null;
                _ReportParameters = null;
            }
        }

        /// <summary>
        /// Weekly consolidation only asks for a period: it offers no text field and no other-units
        /// option.
        /// </summary>
        private void EmitirAcessoDiaConsol(string TitleDetail, AcessoTipoUsuarioEnm AcessoTipoUsuario)
        {
            RelatorioParametroEditorFrm _Frm = null;
            DataTable _AcessoDiaConsolDtb = null;
            try
            {
                if (AcessoTipoUsuario == AcessoTipoUsuarioEnm.FUNCIONARIO) // Caso Funcionário/Personal, verificar se relatório requer autenticação para emitir
                    this.Criticar(TitleDetail);

                _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true);

                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;

                    _AcessoDiaConsolDtb = new RecepcaoRelatorioStc(((EmpresaMdl)Global.Empresa).EmpresaGrupo.Id).EmitirAcessoDiaConsol(((EmpresaMdl)Global.Empresa).Id, _DtInicio, _DtFinal, AcessoTipoUsuario);
                    _AcessoDiaConsolDtb.TableName = "AcessoDiaConsolDtb";
                    var _FilterDetail = "Unidade " + ((EmpresaMdl)Global.Empresa).Nome + "; Referência " + Convert.ToString(AcessoTipoUsuario) + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "");
                    this.EmitirRelat("REGISTRO DE ACESSO CONSOLIDADO", TitleDetail, @"Reports\Catraca\AcessoDiaConsolRpt.rdlc", _AcessoDiaConsolDtb, _FilterDetail);
                }
            }
            finally
            {
                _AcessoDiaConsolDtb = null;
                _Frm = null;
            }
        }

        private void EmitirAcessoPonto(string TitleDetail)
        {
            RelatorioParametroEditorFrm _Frm = null;
            DataTable _AcessoDtb = null;

            try
            {
                // Unlike the other reports, authentication is required here whatever the user
                // type.
                this.Criticar(TitleDetail); // No caso do ponto, isto é sempre feito

                // The second constructor argument is false here, unlike the other reports. The
                // text field is labelled as an optional employee name.
                _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, false, "Nome do Funcionário (opcional)");
                _Frm.ExibeOpcao = true; // Exibe as opções personalizadas
                _Frm.TituloOpcao = "Folha Individual"; // Titulo das opções personalizadas
                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;
                    var _CampoTexto = _Frm.CampoTexto;
                    // Ticking the "Folha Individual" option switches to the per-employee sheet
                    // layout, AcessoPontoFolhaRpt.rdlc. Otherwise AcessoPontoRpt.rdlc is used.
                    var _RptFile = _Frm.UseOpcao ? "AcessoPontoFolhaRpt.rdlc" : "AcessoPontoRpt.rdlc";

                    // A "%" is appended only when the text is non-empty and has none. Example:
                    // "Ana" becomes "Ana%", while "%Ana" and "" are left as they are.
                    if (!string.IsNullOrEmpty(_CampoTexto) && _CampoTexto.Contains("%") == false)
                        _CampoTexto += "%";

                    _AcessoDtb = new RecepcaoRelatorioStc(((EmpresaMdl)Global.Empresa).EmpresaGrupo.Id).EmitirAcessoPonto(((EmpresaMdl)Global.Empresa).Id, _DtInicio, _DtFinal, false, _CampoTexto);
                    _AcessoDtb.TableName = "AcessoPontoDtb";
                    // The "%" characters are removed for display, so "Ana%" appears as
                    // "Funcionário Ana".
                    var _FilterDetail = "Unidade " + ((EmpresaMdl)Global.Empresa).Nome + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "") + ((!string.IsNullOrEmpty(_CampoTexto)) ? "Funcionário " + _CampoTexto.Replace("%", "") : "");
                    this.EmitirRelat("REGISTRO DE PONTO", TitleDetail, @"Reports\Catraca\" + _RptFile, _AcessoDtb, _FilterDetail);
                }
            }
            finally
            {
                _AcessoDtb = null;
                _Frm = null;
            }
        }

        /// <summary>
        /// Adds an hour range to the period and queries through AcessoPst.HoraPesquisar, not
        /// RecepcaoRelatorioStc. The user type is passed as its enum name string.
        /// </summary>
        private void EmitirAcessoHora(string TitleDetail, AcessoTipoUsuarioEnm AcessoTipoUsuario)
        {
            RelatorioParametroEditorFrm _Frm = null;
            DataTable _AcessoHoraConsolDtb = null;
            try
            {
                if (UsePivot)
                    throw new ExceptionHlp(DesktopMsg.REL_ACESSO_PIVOT_NAO_ACEITA);


                if (AcessoTipoUsuario == AcessoTipoUsuarioEnm.FUNCIONARIO) // Caso Funcionário/Personal, verificar se relatório requer autenticação para emitir
                    this.Criticar(TitleDetail);

                // OtherParamList.HORARIO makes the dialog collect HrInicio and HrFinal along with
                // the dates.
                _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true, RelatorioParametroEditorFrm.OtherParamList.HORARIO);

                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _AcessoTipoUsuario = Convert.ToString(AcessoTipoUsuario);
                    var _HrInicio = _Frm.HrInicio;
                    var _HrFinal = _Frm.HrFinal;
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;

                    _AcessoHoraConsolDtb = new AcessoPst().HoraPesquisar(((EmpresaMdl)Global.Empresa).Id, _AcessoTipoUsuario, _HrInicio, _HrFinal, _DtInicio, _DtFinal);
                    _AcessoHoraConsolDtb.TableName = "AcessoHoraConsolDtb";
                    // An hour of -1 is left out of the summary, while 0 and above are shown.
                    // Example: HrInicio 8 and HrFinal -1 add only "Hr.Início 8h; ".
                    var _FilterDetail = "Unidade " + ((EmpresaMdl)Global.Empresa).Nome + "; Referência " + _AcessoTipoUsuario + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "") + ((_HrInicio > -1) ? "Hr.Início " + Convert.ToString(_HrInicio) + "h; " : "") + ((_HrFinal > -1) ? "Hr.Final " + Convert.ToString(_HrFinal) + "h; " : "");
                    this.EmitirRelat("REGISTRO DE ACESSO CONSOLIDADO", TitleDetail, @"Reports\Catraca\AcessoHoraConsolRpt.rdlc", _AcessoHoraConsolDtb, _FilterDetail);
                }
            }
            finally
            {
                _AcessoHoraConsolDtb = null;
                _Frm = null;
            }
        }

        /// <summary>
        /// Reached only from the ALUNO branch. It has no user type, no Criticar call and no
        /// UsePivot guard.
        /// </summary>
        private void EmitirAcessoMapaHora(string TitleDetail)
        {
            RelatorioParametroEditorFrm _Frm = null;
            DataTable _AcessoMapaHoraConsolDtb = null;

            try
            {
                _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true);

                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;

                    _AcessoMapaHoraConsolDtb = new RecepcaoRelatorioStc(((EmpresaMdl)Global.Empresa).EmpresaGrupo.Id).EmitirAcessoMapaHora(((EmpresaMdl)Global.Empresa).Id, _DtInicio, _DtFinal); // Extrai os dados
                    _AcessoMapaHoraConsolDtb.TableName = "AcessoMapaHoraDtb";
                    var _FilterDetail = "Unidade " + ((EmpresaMdl)Global.Empresa).Nome + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "");
                    this.EmitirRelat("TABELA DE ACESSO", TitleDetail, @"Reports\Catraca\AcessoMapaHoraRpt.rdlc", _AcessoMapaHoraConsolDtb, _FilterDetail);
                }
            }
            finally
            {
                _AcessoMapaHoraConsolDtb = null;
                _Frm = null;
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first so the tree exists. UsePivot is read only here, so
        /// changing SINC_PIVOT while the form is open has no effect until it is reopened.
        /// </summary>
        public GerencialRelatorioFrm()
        {
            this.InitializeComponent();

            this.UsePivot = Global.Parametro.GetValor("SINC_PIVOT", true, "") == "S";
        }

        /// <summary>
        /// components is disposed only when it is set and disposing is true. The base form always
        /// gets to release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group nodes with leaf nodes under them. Leaves are drawn blue and
        /// underlined, groups bold. Each leaf's Name is the key Emitir compares, so the names and
        /// the dispatch strings must be changed together.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Consolidado por Hora");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Consolidado por Data");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Consolidado por Semana");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Consolidado por Matrícula");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Analítico por Data");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Analítico por Matrícula");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Tabela de Acesso por Hora");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Acesso de Aluno", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Consolidado por Hora");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Consolidado por Data");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Consolidado por Semana");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Consolidado por Matrícula");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Analítico por Data");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Analítico por Matrícula");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Registro de Ponto");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Acesso de Funcionário ou Personal", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Avulso Analítico por Data");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Acesso de Outros", new System.Windows.Forms.TreeNode[] {
            treeNode17});
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvRelatorios
            // 
            this.trvRelatorios.AccessibleName = "1";
            this.trvRelatorios.LineColor = System.Drawing.Color.Black;
            treeNode1.ForeColor = System.Drawing.Color.Blue;
            treeNode1.Name = "nde_1_1_0";
            treeNode1.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode1.Text = "Consolidado por Hora";
            treeNode2.ForeColor = System.Drawing.Color.Blue;
            treeNode2.Name = "nde_1_1_1";
            treeNode2.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode2.Text = "Consolidado por Data";
            treeNode3.ForeColor = System.Drawing.Color.Blue;
            treeNode3.Name = "nde_1_1_2";
            treeNode3.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode3.Text = "Consolidado por Semana";
            treeNode4.ForeColor = System.Drawing.Color.Blue;
            treeNode4.Name = "nde_1_1_3";
            treeNode4.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode4.Text = "Consolidado por Matrícula";
            treeNode5.ForeColor = System.Drawing.Color.Blue;
            treeNode5.Name = "nde_1_1_4";
            treeNode5.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode5.Text = "Analítico por Data";
            treeNode6.ForeColor = System.Drawing.Color.Blue;
            treeNode6.Name = "nde_1_1_5";
            treeNode6.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode6.Text = "Analítico por Matrícula";
            treeNode7.ForeColor = System.Drawing.Color.Blue;
            treeNode7.Name = "nde_1_1_6";
            treeNode7.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode7.Text = "Tabela de Acesso por Hora";
            treeNode8.Name = "nde_1_1";
            treeNode8.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            treeNode8.Text = "Acesso de Aluno";
            treeNode9.ForeColor = System.Drawing.Color.Blue;
            treeNode9.Name = "nde_2_1_0";
            treeNode9.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode9.Text = "Consolidado por Hora";
            treeNode10.ForeColor = System.Drawing.Color.Blue;
            treeNode10.Name = "nde_2_1_1";
            treeNode10.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode10.Text = "Consolidado por Data";
            treeNode11.ForeColor = System.Drawing.Color.Blue;
            treeNode11.Name = "nde_2_1_2";
            treeNode11.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode11.Text = "Consolidado por Semana";
            treeNode12.ForeColor = System.Drawing.Color.Blue;
            treeNode12.Name = "nde_2_1_3";
            treeNode12.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode12.Text = "Consolidado por Matrícula";
            treeNode13.ForeColor = System.Drawing.Color.Blue;
            treeNode13.Name = "nde_2_1_4";
            treeNode13.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode13.Text = "Analítico por Data";
            treeNode14.ForeColor = System.Drawing.Color.Blue;
            treeNode14.Name = "nde_2_1_5";
            treeNode14.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode14.Text = "Analítico por Matrícula";
            treeNode15.ForeColor = System.Drawing.Color.Blue;
            treeNode15.Name = "nde_2_1_6";
            treeNode15.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode15.Text = "Registro de Ponto";
            treeNode16.Name = "nde_2_1";
            treeNode16.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            treeNode16.Text = "Acesso de Funcionário ou Personal";
            treeNode17.ForeColor = System.Drawing.Color.Blue;
            treeNode17.Name = "nde_3_1_1";
            treeNode17.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode17.Text = "Avulso Analítico por Data";
            treeNode18.Name = "nde_3_1";
            treeNode18.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            treeNode18.Text = "Acesso de Outros";
            this.trvRelatorios.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode16,
            treeNode18});
            this.trvRelatorios.Size = new System.Drawing.Size(500, 312);
            this.trvRelatorios.TabIndex = 11;
            // 
            // pnlMenu
            // 
            this.pnlMenu.AccessibleName = "1";
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.AccessibleName = "1";
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.AccessibleName = "1";
            this.pnlFormContainer.Size = new System.Drawing.Size(516, 376);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.AccessibleName = "1";
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.AccessibleName = "1";
            this.lblTituloJanela.Size = new System.Drawing.Size(142, 19);
            this.lblTituloJanela.Text = "Relatório de Acesso";
            // 
            // GerencialRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 376);
            this.ControlFocus = this.trvRelatorios;
            this.MinimumSize = new System.Drawing.Size(516, 376);
            this.Name = "CatracaRelatorioFrm";
            this.Text = "Relatório de Acesso";
            this.Title = "Relatório de Acesso";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
