// Part of the GatewayWsv stand-in (see Program.cs): the synchronisation call of the central point
// (ProcessarRecebimento), which the unit's SincHlp packs are exchanged through. The pack a
// unit sends is stored as DIR/sinc/{unidade}/recebidos/{momento}.xml; the packs queued for the
// unit in DIR/sinc/{unidade}/fila/*.xml are handed back as one pack (then moved to entregues/), or
// an empty table "tbl_empty" when none waits, the way SincHlp.ProcessarRecebimento answers.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace GatewayWsv
{
    public class Sincronismo
    {
        private readonly string PastaDados;
        private readonly object Trava = new object();

        public Sincronismo(string PastaDados)
        {
            this.PastaDados = PastaDados;
        }

        public DataPackHlp ProcessarRecebimento(Pedido P)
        {
            string EmpresaCod = P.Texto("EmpresaCod");
            if (string.IsNullOrEmpty(EmpresaCod) || EmpresaCod.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || EmpresaCod.Contains(".."))
                throw new ArgumentException("Código da unidade inválido.");

            XElement Pacote = P.Corpo.Element(Program.Ns + "DataPack") ?? new XElement(Program.Ns + "DataPack");
            string PastaUnidade = Path.Combine(PastaDados, "sinc", EmpresaCod);

            lock (Trava)
            {
                Directory.CreateDirectory(Path.Combine(PastaUnidade, "recebidos"));
                XElement Recebido = new XElement(Pacote);
                Recebido.SetAttributeValue("public_ip", P.Texto("PublicIp"));
                Recebido.SetAttributeValue("private_ip", P.Texto("PrivateIp"));
                Recebido.SetAttributeValue("hostname", P.Texto("HostName"));
                Recebido.Save(Path.Combine(PastaUnidade, "recebidos", DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml"));

                // A pack that carries the unit's own error is only stored: nothing is handed back.
                DataSet Retorno = new DataSet();
                string Fila = Path.Combine(PastaUnidade, "fila");
                if (string.IsNullOrEmpty(Pacote.Element(Program.Ns + "DataException")?.Value) && Directory.Exists(Fila))
                {
                    Directory.CreateDirectory(Path.Combine(PastaUnidade, "entregues"));
                    foreach (string Arquivo in Directory.GetFiles(Fila, "*.xml").OrderBy(a => a))
                    {
                        XElement Item = XElement.Load(Arquivo);
                        Retorno.Merge(new DataPackHlp
                        {
                            DataXML = Item.Elements().FirstOrDefault(e => e.Name.LocalName == "DataXML")?.Value,
                            SchemaXML = Item.Elements().FirstOrDefault(e => e.Name.LocalName == "SchemaXML")?.Value
                        }.GetData());
                        File.Move(Arquivo, Path.Combine(PastaUnidade, "entregues", Path.GetFileName(Arquivo)));
                    }
                }
                if (Retorno.Tables.Count == 0) { Retorno.Tables.Add(new DataTable("tbl_empty")); }
                return new DataPackHlp().SetData(Retorno);
            }
        }
    }
}
