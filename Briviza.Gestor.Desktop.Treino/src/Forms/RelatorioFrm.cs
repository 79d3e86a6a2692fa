/*
 * Lists three reports in a tree. When one is issued, Emitir fetches its table from
 * FitnessRelatorioStc and hands it to EmitirRelat. EmitirRelat ties the node's Name to the data
 * set name and to the .rdlc file, adds the filter text as a report parameter and shows the report.
 * The node names added in the constructor, the names tested in Emitir and the report file names
 * must therefore stay identical.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms
{
    /// <summary>
    /// Relatórios do Treino, com os dados do FitnessRelatorioStc e as definições de
    /// Reports\Gerencial: a carteira de alunos dos professores no período, o quadro de horários das
    /// aulas da unidade e a participação nas aulas no mês da data final.
    /// </summary>
    public class RelatorioFrm : BaseRelatorioFrm
    {
        /// <summary>
        /// Relative folder of the .rdlc files; EmitirRelat puts it in front of each report name.
        /// </summary>
        private const string PASTA = @"Reports\Gerencial\";

        private DateTimePicker dtpInicio;
        private DateTimePicker dtpFinal;

        protected override void Emitir(TreeNode Node)
        {
            // Built for the company group; the report calls below still pass the unit id where
            // they need one.
            var Fitness = new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id);
            // Only the dates are used; the time of day is dropped.
            DateTime DtInicio = dtpInicio.Value.Date;
            DateTime DtFinal = dtpFinal.Value.Date;

            // A node whose Name matches none of the three branches is ignored, and no report
            // opens.
            if (Node.Name == "CarteiraAluno")
            {
                // The period is written into the filter text shown on the report, as "Dt.Início …;
                // Dt.Final …; ".
                EmitirRelat(Node, Fitness.EmitirCarteiraAluno(Global.Empresa.Id, 0, DtInicio, DtFinal, 0, ""), "Dt.Início " + FormatterHlp.FormatDateToString(DtInicio) + "; Dt.Final " + FormatterHlp.FormatDateToString(DtFinal) + "; ");
            }
            else if (Node.Name == "QuadroHorarioAula")
            {
                EmitirRelat(Node, Fitness.EmitirQuadroHorarioAula(Global.Empresa.Id), "");
            }
            else if (Node.Name == "AudienciaAula")
            {
                // Only the year and month of the final date are used; the start date plays no part
                // in this report.
                EmitirRelat(Node, Fitness.EmitirEstatAudienciaAula(DtFinal.Year, DtFinal.Month), "Mês " + DtFinal.ToString("MM/yyyy") + "; ");
            }
        }

        /// <summary>
        /// A definição Reports\Gerencial\{Nome do nó}Rpt.rdlc lê o conjunto de dados {Nome do nó}Dtb.
        /// </summary>
        private void EmitirRelat(TreeNode Node, DataTable Tabela, string Filtro)
        {
            // For CarteiraAluno the data set becomes "CarteiraAlunoDtb" and the definition
            // "Reports\Gerencial\CarteiraAlunoRpt.rdlc".
            Tabela.TableName = Node.Name + "Dtb";
            var Report = new ReportObject() { Title = "RELATÓRIO", TitleDetail = Node.Text, Name = PASTA + Node.Name + "Rpt.rdlc" };
            Report.DataSources.Add(Tabela.TableName, Tabela);
            // pFiltroDetalhe always begins with the unit name, followed by the filter text given
            // by Emitir.
            Report.Parameters = new List<ReportParameter>() { new ReportParameter("pFiltroDetalhe", "Unidade " + Global.Empresa.Nome + "; " + Filtro) };
            ShowReport(Report, ContextHlp.APP_NAME, Global.Empresa.Nome, Global.Funcionario.Nome, Global.LOGOTIPO);
        }

        public RelatorioFrm() : base(true)
        {
            // The start defaults to the first day of the current month: on day 17, AddDays(1 - 17)
            // goes back 16 days to day 1.
            dtpInicio = new DateTimePicker() { Name = "dtpInicio", Format = DateTimePickerFormat.Short, Location = new Point(70, 2), Width = 120, Value = DateTime.Today.AddDays(1 - DateTime.Today.Day) };
            dtpFinal = new DateTimePicker() { Name = "dtpFinal", Format = DateTimePickerFormat.Short, Location = new Point(200, 2), Width = 120, Value = DateTime.Today };
            pnlMenu.Controls.Add(new Label() { Text = "Período", Location = new Point(8, 6), AutoSize = true });
            pnlMenu.Controls.Add(dtpInicio);
            pnlMenu.Controls.Add(dtpFinal);
            // The key is the Node.Name that Emitir tests; the text is the title shown in the tree
            // and passed as TitleDetail.
            trvRelatorios.Nodes.Add("CarteiraAluno", "Carteira de Alunos dos Professores");
            trvRelatorios.Nodes.Add("QuadroHorarioAula", "Quadro de Horários das Aulas");
            trvRelatorios.Nodes.Add("AudienciaAula", "Participação nas Aulas");
            Name = "RelatorioFrm";
            Text = "Relatórios";
            Title = Text;
        }
    }
}
