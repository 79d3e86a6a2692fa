using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms;
using Briviza.Gestor.Desktop.Acesso.Forms.Biometria;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Xunit;

namespace Gestor.Tests.Acesso
{
    // The group's club members and registrations, which the GatewayWsv stand-in hands out from the
    // seed's second unit (000002, same group).
    public partial class AcessoTests
    {
        // A student of the group's second unit; returns the id.
        private static int AlunoDoGrupo(string Nome, string CodigoExterno)
        {
            return Convert.ToInt32(Sql.ExecuteScalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [codigo_externo], [data_limite_acesso]) " +
                "VALUES ('AT', 2, @nome, @cod, @limite); SELECT SCOPE_IDENTITY()", Sql.CreateParameter("@nome", SqlDbType.VarChar, Nome, 255),
                Sql.CreateParameter("@cod", SqlDbType.VarChar, (object)CodigoExterno ?? DBNull.Value, 25), Sql.CreateParameter("@limite", SqlDbType.Date, DateTime.Today.AddDays(30))));
        }

        private static int Contar(string Consulta, int Id)
        {
            return Convert.ToInt32(Sql.ExecuteScalar(Consulta, Sql.CreateNumericParameter("@id", Id)));
        }

        // A club member of unit 2 imported at this unit's turnstile (the club list's Importar) is
        // marked for it (ClubeMarcar); a turnstile that hasn't collected the member yet loads them
        // from the club poll (ClubeColetar), and a member marked nowhere is not collected.
        [Fact]
        public void ClubMemberMarkedAtTheTurnstileIsCollectedByTheUnit()
        {
            Sessao();
            string Marca = Convert.ToString(DateTime.Now.Ticks % 100000000);
            int Socio = AlunoDoGrupo("CLUBE MARCADO " + Marca, "M" + Marca), Outro = AlunoDoGrupo("CLUBE AUSENTE " + Marca, "A" + Marca);
            NaCatraca(Janela =>
            {
                Parametro.SetValor("USE_CLUBE_BIOMETRIA", "1");
                Chamar(Janela, "ConfigurarClube");
                Chamar(Janela, "PrepararAcesso", new AcessoPst { Aluno = new AlunoPst { Id = Socio, CodigoExterno = "M" + Marca, Nome = "CLUBE MARCADO " + Marca } });
                Assert.Equal(1, Contar("SELECT COUNT(*) FROM [administracao].[tbl_empresa_clube] WHERE [empresa_id] = 1 AND [aluno_id] = @id", Socio));

                string Carregados = "SELECT COUNT(*) FROM [recepcao].[tbl_ultima_biometria] WHERE [empresa_id] = 1 AND [aluno_id] = @id";
                int Antes = Contar(Carregados, Socio);
                List<string> Coletados = new List<string>();
                Definir(Janela, "AlunoClubeListLiberado", Coletados);
                Assert.True(Aguardar(() => Contar(Carregados, Socio) > Antes && Coletados.Contains("M" + Marca)));
                Assert.DoesNotContain("A" + Marca, Coletados);
                Assert.Equal(0, Contar(Carregados, Outro));
            });
        }

        // Biometria › Aluno › Coletar: a student of unit 2 found by name is brought into this unit
        // once; a name found nowhere brings nothing.
        [Fact]
        public void RegistrationCollectionBringsInAStudentOfTheGroupByName()
        {
            Sessao();
            string Nome = "COLETA GRUPO " + DateTime.Now.Ticks;
            AlunoDoGrupo(Nome, null);
            NaCatraca(Janela =>
            {
                Principal Mdi = (Principal)Janela.MdiParent;
                Chamar(Mdi, "mnuBiometriaAluno_Click", null, EventArgs.Empty);
                BiometriaFrm Lista = Mdi.MdiChildren.OfType<BiometriaFrm>().Single();
                Func<string, string> Coletar = Texto =>
                {
                    List<string> Mensagens = new List<string>();
                    HashSet<object> Vistas = new HashSet<object>();
                    using (Timer Relogio = new Timer { Interval = 50 })
                    {
                        Relogio.Tick += (Origem, Args) => Responder(Mensagens, Vistas, DialogResult.OK);
                        Relogio.Start();
                        Chamar(Lista, "Coletar", Texto);
                    }
                    return Mensagens.Last().Replace("\r", "").Replace("\n", " ");
                };
                Assert.Contains(" 1 registro(s) coletado(s)", Coletar(Nome.Substring(7)));
                Assert.Equal(1, Convert.ToInt32(Sql.ExecuteScalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno] WHERE [empresa_id] = 1 AND [nome] = @nome",
                    Sql.CreateParameter("@nome", SqlDbType.VarChar, Nome, 255))));
                Assert.Contains(" 0 registro(s) coletado(s)", Coletar(Nome));
                Assert.Contains(" 0 registro(s) coletado(s)", Coletar("NINGUEM " + DateTime.Now.Ticks));
            });
        }
    }
}
