// Part of the GatewayWsv stand-in (see Program.cs): the Gympass check-ins, which come from the
// partner and can't be reached from here. They are the lines of DIR/gympass.txt, one a check-in:
// the partner's gym number and the member's Gympass id (separated by ';' or blanks). The gym number
// names the unit through EmpresaPst.IdentificarEmpresaPorGympass (its partner row, use_gympass 1);
// the caller's unit is its AuthWsv Key2 (its code). GympassColetar hands the unit its check-ins not
// in the list the caller has handled, with the member's registration at the group (AlunoPst, on the
// database of bin/Settings.xml); GympassValidar accepts a Gympass id with a check-in at the unit.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace GatewayWsv
{
    public class Gympass
    {
        private static readonly object Trava = new object();
        private readonly string Arquivo;

        public Gympass(string PastaDados)
        {
            Arquivo = Path.Combine(PastaDados, "gympass.txt");
        }

        /// <summary>
        /// The unit's check-ins not yet handled, in the columns the turnstile (CatracaFrm.Gympass.cs)
        /// reads: the member's Gympass id as aluno_cod, and the name, access code and fingerprints
        /// of the member's registration (the turnstile writes them back on it). A check-in of a
        /// Gympass id no active student has goes to the second table, the turnstile's alerts.
        /// </summary>
        public DataPackHlp Coletar(Pedido P)
        {
            IEnumerable<string> Coletados = P.Corpo.Element(Program.Ns + "AlunoGympassListColetado")?.Elements().Select(E => E.Value) ?? new string[0];
            DataSet Pacote = new DataSet();
            DataTable Tabela = Pacote.Tables.Add("Table");
            foreach (string Coluna in new[] { "aluno_cod", "aluno_nome", "aluno_codigo_acesso", "biometria_1", "biometria_2", "aluno_foto", "aluno_foto_ok" })
            {
                Tabela.Columns.Add(Coluna, typeof(string));
            }
            DataTable Alertas = Pacote.Tables.Add("Table1");
            Alertas.Columns.Add("log", typeof(string));

            lock (Trava)
            {
                foreach (string GympassId in CheckIns(P.Chave("Key2")).Except(Coletados))
                {
                    DataTable Aluno = new AlunoPst
                    {
                        Filters = new List<BaseMdl.Filter>
                        {
                            new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL),
                            new BaseMdl.Filter("[gympass_id]", BaseMdl.FilterModeEnm.EQUAL_TO, GympassId),
                        }
                    }.Pesquisar();
                    if (Aluno == null || Aluno.Rows.Count == 0)
                    {
                        Alertas.Rows.Add("GYMPASS: check-in de " + GympassId + " sem aluno ativo com este Gympass ID.");
                        continue;
                    }
                    DataRow Linha = Aluno.Rows[0];
                    Tabela.Rows.Add(GympassId, Linha["nome"], Linha["codigo_acesso"], Linha["biometria_1"], Linha["biometria_2"]);
                }
            }
            return new DataPackHlp().SetData(Pacote);
        }

        public DataPackHlp Validar(Pedido P)
        {
            string GympassId = (P.Texto("GympassId") ?? "").Trim();
            lock (Trava)
            {
                if (CheckIns(P.Chave("Key2")).Contains(GympassId)) { return new DataPackHlp(); }
            }
            return new DataPackHlp { DataException = "Nenhum check-in do Gympass nesta unidade para o código " + GympassId + "." };
        }

        /// <summary>
        /// The Gympass ids of the file's check-ins at the unit of code Unidade, each once.
        /// </summary>
        private List<string> CheckIns(string Unidade)
        {
            List<string> Ids = new List<string>();
            Dictionary<string, string> Unidades = new Dictionary<string, string>();
            foreach (string Linha in File.Exists(Arquivo) ? File.ReadAllLines(Arquivo) : new string[0])
            {
                string[] Campos = Linha.Split(new[] { ';', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (Campos.Length < 2) { continue; }
                if (!Unidades.ContainsKey(Campos[0]))
                {
                    DataTable Empresa = new EmpresaPst().IdentificarEmpresaPorGympass(Campos[0]);
                    Unidades[Campos[0]] = Empresa != null && Empresa.Rows.Count > 0 ? Convert.ToString(Empresa.Rows[0]["codigo_externo"]) : "";
                }
                if (Unidades[Campos[0]] == Unidade && !Ids.Contains(Campos[1])) { Ids.Add(Campos[1]); }
            }
            return Ids;
        }
    }
}
