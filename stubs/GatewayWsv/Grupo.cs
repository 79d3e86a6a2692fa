// Part of the GatewayWsv stand-in (see Program.cs): the central service's view of a group of units,
// worked on the suite's database through its own business classes (Gestor.Library.Business, over the
// connection of bin/Settings.xml, as the apps reach it). The unit that calls is the one of the
// AuthWsv code (Key2).
//   ClubeColetar: the club members marked to enter the unit, less the codes it already collected
//     (EmpresaPst.ClubeColetar); ClubeMarcar: marks the member of the code for the unit of the code
//     (EmpresaPst.ClubeMarcar) and answers "Ok", or the refusal.
//   CadastroColetar: the students (Opcao 0) or staff (other values) of the group's other units whose
//     name or matrícula holds the text (Academia's check of a student sends the matrícula), each
//     handed to the calling unit as a registration of its own: empresa_id the caller's, codigo_externo
//     the central's key of the person (its unit's code and its id), by which the caller finds the
//     ones it already brought in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace GatewayWsv
{
    public class Grupo
    {
        private readonly object Trava = new object();

        public DataPackHlp ClubeColetar(Pedido P)
        {
            List<string> Coletados = P.Corpo.Element(Program.Ns + "AlunoClubeListColetado")?.Elements().Select(e => e.Value).ToList();
            lock (Trava)
            {
                return new DataPackHlp().SetData(new EmpresaPst { SqlCustom = SqlHlp.New() }.ClubeColetar(P.Chave("Key2"), Coletados));
            }
        }

        public string ClubeMarcar(Pedido P)
        {
            lock (Trava)
            {
                SqlHlp Sql = SqlHlp.New();
                DataRow Empresa = Unidade(Sql, P.Texto("EmpresaCod"));
                AlunoPst Aluno = new AlunoPst { SqlCustom = Sql, Filters = new List<BaseMdl.Filter>(), OrderBy = "data_limite_acesso DESC" };
                Aluno.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL, P.Texto("AlunoCod")));
                DataTable Alunos = Aluno.Pesquisar();
                if (Empresa == null || Alunos.Rows.Count == 0) { return "Aluno ou unidade do clube não localizado."; }
                try
                {
                    new EmpresaPst { SqlCustom = Sql }.ClubeMarcar(P.Texto("Auditoria"), Convert.ToInt32(Empresa["id"]), Convert.ToInt32(Alunos.Rows[0]["id"]),
                        XmlConvert.ToDateTime(P.Texto("DataAcesso"), XmlDateTimeSerializationMode.Local), false);
                }
                catch (Exception Ex) { return Ex.Message; }
                return "Ok";
            }
        }

        public DataPackHlp CadastroColetar(Pedido P)
        {
            lock (Trava)
            {
                SqlHlp Sql = SqlHlp.New();
                DataRow Empresa = Unidade(Sql, P.Chave("Key2"));
                if (Empresa == null) { return new DataPackHlp { DataException = "Unidade não localizada: " + P.Chave("Key2") }; }

                BaseMdl Pessoa = P.Texto("Opcao") == "0" ? (BaseMdl)new AlunoPst() : new FuncionarioPst();
                Pessoa.SqlCustom = Sql;
                Pessoa.Filters = new List<BaseMdl.Filter>
                {
                    new BaseMdl.Filter("([nome] LIKE @coleta OR [codigo] LIKE @coleta)", BaseMdl.FilterModeEnm.EXPRESSION_WITH_PARAM)
                        { FixedParamName = "@coleta", FieldValue = FormatterHlp.FormatToLikeExpression(P.Texto("Nome") ?? "") },
                    new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.EQUAL, Empresa["empresa_grupo_id"]),
                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.NOT_EQUAL, Empresa["id"]),
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT")
                };
                DataTable Pessoas = Pessoa is AlunoPst ? ((AlunoPst)Pessoa).Pesquisar() : ((FuncionarioPst)Pessoa).Pesquisar();

                Dictionary<object, string> Codigos = new EmpresaPst { SqlCustom = Sql }.Pesquisar().Rows.Cast<DataRow>().ToDictionary(e => e["id"], e => Convert.ToString(e["codigo_externo"]));
                Pessoas.Columns["codigo_externo"].ReadOnly = Pessoas.Columns["empresa_id"].ReadOnly = false;
                foreach (DataRow Row in Pessoas.Rows)
                {
                    Row["codigo_externo"] = Codigos[Row["empresa_id"]] + "-" + Convert.ToString(Row["id"]);
                    Row["empresa_id"] = Empresa["id"];
                }
                return new DataPackHlp().SetData(Pessoas);
            }
        }

        private static DataRow Unidade(SqlHlp Sql, string EmpresaCod)
        {
            EmpresaPst Empresa = new EmpresaPst { SqlCustom = Sql, Filters = new List<BaseMdl.Filter>() };
            Empresa.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL, EmpresaCod ?? ""));
            DataTable Tabela = Empresa.Pesquisar();
            return Tabela.Rows.Count > 0 ? Tabela.Rows[0] : null;
        }
    }
}
