using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Microsoft.Reporting.WinForms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    /// <summary>
    /// Relatórios gerenciais da unidade: o nome do nó da árvore escolhe o relatório. Cada relatório
    /// pede seus parâmetros antes (período ou mês) e só é emitido se a janela de parâmetros for
    /// confirmada; os dados vêm de FitnessRelatorioStc e ComercialRelatorioStc.
    /// </summary>
    public partial class GerencialRelatorioFrm : BaseRelatorioFrm
    {
        private const string PASTA = @"Reports\Gerencial\";

        public GerencialRelatorioFrm() : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Os nomes precisam ser os Name dos nós em InitializeComponent; nós de grupo ("nde_1_1",
        /// "nde_2_1") não emitem nada.
        /// </summary>
        protected override void Emitir(TreeNode Node)
        {
            try
            {
                var Fitness = new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id);
                var Comercial = new ComercialRelatorioStc(Global.Empresa.EmpresaGrupo.Id);
                int EmpresaId = Global.Empresa.Id;

                switch (Node.Name)
                {
                    case "nde_1_1_1": // Carteira de Alunos por Professor
                        EmitirPeriodo(Node.Text, "CarteiraAluno", "Professor", null, Frm => Fitness.EmitirCarteiraAluno(EmpresaId, 0, Frm.DtInicio, Frm.DtFinal, 0, Frm.CampoTexto), false);
                        break;
                    case "nde_1_1_2": // Estatística de Retenção de Alunos
                        EmitirAnoMes(Node.Text, "EstatRetencaoAluno", null, Frm => Fitness.EmitirEstatRetencao(EmpresaId, Frm.AnoMes));
                        break;
                    case "nde_1_1_3": // Dados de Retenção de Alunos
                        EmitirAnoMes(Node.Text, "DadosRetencaoAluno", "Somente os não retidos", Frm => Fitness.EmitirDadosRetencao(EmpresaId, Frm.AnoMes, (short)(Frm.UseOpcao ? 1 : 0)));
                        break;
                    case "nde_1_1_4": // Quadro de Horários de Aula
                        EmitirRelat("RELATÓRIO GERENCIAL", Node.Text, "QuadroHorarioAula", Fitness.EmitirQuadroHorarioAula(EmpresaId), "Unidade " + Global.Empresa.Nome + "; ");
                        break;
                    case "nde_1_1_5": // Audiência das Aulas
                        EmitirAnoMes(Node.Text, "AudienciaAula", null, Frm => Fitness.EmitirEstatAudienciaAula(Frm.Ano, Frm.Mes));
                        break;
                    case "nde_1_1_6": // Operações de Aluno
                        EmitirPeriodo(Node.Text, "OperacaoAluno", "Operação", null, Frm => Fitness.EmitirOperacaoAluno(EmpresaId, -1, Frm.DtInicio, Frm.DtFinal, Frm.CampoTexto, false));
                        break;

                    case "nde_2_1_1": // Faturamento por Data
                        EmitirPeriodo(Node.Text, "FaturData", null, null, Frm => Comercial.EmitirFaturData(EmpresaId, Frm.DtInicio, Frm.DtFinal));
                        break;
                    case "nde_2_1_2": // Faturamento por Plano
                        EmitirPeriodo(Node.Text, "FaturPlano", null, null, Frm => Comercial.EmitirFaturPlano(EmpresaId, Frm.DtInicio, Frm.DtFinal));
                        break;
                    case "nde_2_1_3": // Faturamento por Consultor
                        EmitirPeriodo(Node.Text, "FaturConsultor", null, "Separar por forma do plano", Frm => Comercial.EmitirFaturConsultor(EmpresaId, Frm.DtInicio, Frm.DtFinal, Frm.UseOpcao, false, false));
                        break;
                    case "nde_2_1_4": // Comissão de Consultores
                        EmitirPeriodo(Node.Text, "FaturComissao", null, null, Frm => Comercial.EmitirFaturComissao(EmpresaId, Frm.DtInicio, Frm.DtFinal, false, false, 0));
                        break;
                    case "nde_2_1_5": // Estatística de Adesão
                        EmitirAnoMes(Node.Text, "EstatAdesao", null, Frm => Comercial.EmitirEstatAdesao(EmpresaId, Frm.AnoMes, false));
                        break;
                    case "nde_2_1_6": // Dados de Adesão
                        EmitirAnoMes(Node.Text, "DadosAdesao", null, Frm => Comercial.EmitirDadosAdesao(EmpresaId, Frm.AnoMes, 0));
                        break;
                    case "nde_2_1_7": // Estatística de Retenção de Contratos
                        EmitirAnoMes(Node.Text, "EstatRetencao", null, Frm => Comercial.EmitirEstatRetencao(EmpresaId, Frm.AnoMes, false));
                        break;
                    case "nde_2_1_8": // Dados de Retenção de Contratos
                        EmitirAnoMes(Node.Text, "DadosRetencao", null, Frm => Comercial.EmitirDadosRetencao(EmpresaId, Frm.AnoMes, 0));
                        break;
                    case "nde_2_1_9": // Ticket Médio
                        EmitirAnoMes(Node.Text, "TicketMedio", null, Frm => Comercial.EmitirTicketMedio(EmpresaId, Frm.Ano, Frm.Mes));
                        break;
                    case "nde_2_1_10": // Resumo de Cancelamentos
                        EmitirPeriodo(Node.Text, "ResumoCancel", "Consultor", "Pelo operador do cancelamento", Frm => Comercial.EmitirResumoCancel(EmpresaId, Frm.DtInicio, Frm.DtFinal, Frm.CampoTexto, Frm.UseOpcao));
                        break;
                    case "nde_2_1_11": // Resumo por Unidade (todas as unidades do grupo)
                        EmitirAnoMes(Node.Text, "ResumoUnidade", null, Frm => Comercial.EmitirResumoUnidade("", Frm.Ano, Frm.Mes));
                        break;
                    case "nde_2_1_12": // Concessão de Descontos
                        EmitirPeriodo(Node.Text, "ConcDesc", null, null, Frm => Comercial.EmitirConcDesc(EmpresaId, Frm.DtInicio, Frm.DtFinal));
                        break;
                    case "nde_2_1_13": // Recebimento de Taxas
                        EmitirPeriodo(Node.Text, "RecebTaxas", "Taxa", null, Frm => Comercial.EmitirRecebTaxas(EmpresaId, Frm.DtInicio, Frm.DtFinal, Frm.CampoTexto));
                        break;
                    case "nde_2_1_14": // Motivos de Cancelamento
                        EmitirPeriodo(Node.Text, "EstatFeedback", null, null, Frm => Comercial.EmitirEstatFeedback(EmpresaId, Frm.DtInicio, Frm.DtFinal, false));
                        break;
                    case "nde_2_1_15": // Histórico de Operações
                        EmitirPeriodo(Node.Text, "HistOper", "Operador", null, Frm => Comercial.EmitirEstatHistOper(EmpresaId, Frm.DtInicio, Frm.DtFinal, Frm.CampoTexto));
                        break;
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex); // Manipular as exceções geradas neste formulário
            }
        }

        private void ShowReport(ReportObject Report)
        {
            this.ShowReport(Report, ContextHlp.APP_NAME, Global.Empresa.Nome, Global.Funcionario.Nome, Global.LOGOTIPO);
        }

        /// <summary>
        /// Relat é o nome do relatório: a definição Reports\Gerencial\{Relat}Rpt.rdlc lê o conjunto
        /// de dados {Relat}Dtb.
        /// </summary>
        private void EmitirRelat(string Title, string TitleDetail, string Relat, DataTable TableReport, string FilterDetail)
        {
            var _Report = new ReportObject(); // Objeto
            TableReport.TableName = Relat + "Dtb";
            _Report.Title = Title; // Titulo
            _Report.TitleDetail = TitleDetail; // Sub-Titulo
            _Report.Name = PASTA + Relat + "Rpt.rdlc"; // RPT
            _Report.DataSources.Add(TableReport.TableName, TableReport); // Dados
            _Report.Parameters = new List<ReportParameter> { new ReportParameter("pFiltroDetalhe", FilterDetail) };
            this.ShowReport(_Report);
        }

        /// <summary>
        /// Relatório de um período; CampoTextoTitulo pede um texto de filtro e TituloOpcao uma opção.
        /// </summary>
        private void EmitirPeriodo(string TitleDetail, string Relat, string CampoTextoTitulo, string TituloOpcao, Func<RelatorioParametroEditorFrm, DataTable> Extrair, bool UseExige = true)
        {
            using (var _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, UseExige, CampoTextoTitulo))
            {
                if (TituloOpcao != null)
                    _Frm.TituloOpcao = TituloOpcao;

                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _DtInicio = _Frm.DtInicio;
                    var _DtFinal = _Frm.DtFinal;
                    var _FilterDetail = "Unidade " + Global.Empresa.Nome + "; " + (!_DtInicio.Equals(default(DateTime)) ? "Dt.Início " + FormatterHlp.FormatDateToString(_DtInicio) + "; " : "") + (!_DtFinal.Equals(default(DateTime)) ? "Dt.Final " + FormatterHlp.FormatDateToString(_DtFinal) + "; " : "") + (!string.IsNullOrEmpty(_Frm.CampoTexto) ? CampoTextoTitulo + " " + _Frm.CampoTexto + "; " : "") + (_Frm.UseOpcao ? TituloOpcao + "; " : "");
                    this.EmitirRelat("RELATÓRIO GERENCIAL", TitleDetail, Relat, Extrair(_Frm), _FilterDetail);
                }
            }
        }

        /// <summary>
        /// Relatório de um mês; TituloOpcao pede uma opção.
        /// </summary>
        private void EmitirAnoMes(string TitleDetail, string Relat, string TituloOpcao, Func<RelatorioParametroEditorFrm, DataTable> Extrair)
        {
            using (var _Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.ANOMES, true))
            {
                if (TituloOpcao != null)
                    _Frm.TituloOpcao = TituloOpcao;

                _Frm.ShowDialog(this);
                if (_Frm.Salvou) // Só emite o relatório se passar na confirmação
                {
                    var _FilterDetail = "Unidade " + Global.Empresa.Nome + "; Mês " + _Frm.MesDesc + "/" + Convert.ToString(_Frm.Ano) + "; " + (_Frm.UseOpcao ? TituloOpcao + "; " : "");
                    this.EmitirRelat("RELATÓRIO GERENCIAL", TitleDetail, Relat, Extrair(_Frm), _FilterDetail);
                }
            }
        }
    }
}
