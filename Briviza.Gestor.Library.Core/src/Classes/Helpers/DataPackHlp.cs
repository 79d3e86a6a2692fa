using System;
using System.IO;
using System.Linq;
using System.Text;

using System.Data;

using Ionic.Zip;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// <para>Classe para facilitar o envio de dataset e exception pela
    /// rede sem depedencia de framework no client.</para>
    /// <para>Para utilizar, informe apenas no client os próprios
    /// nomes do campos: DataXML, SchemaXML, DataException.</para>
    /// <para>Exemplo: System.Runtime.Serialization.FormatterServices.GetUninitializedObject(System.Type.GetType("Gestor.Library.Core.Classes.Helpers.DataPackHlp, Gestor.Library.Core, Version=3.7.1.0, Culture=neutral, PublicKeyToken=null"))</para>
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    public class DataPackHlp
    {
        /// <summary>
        /// These three names are the wire contract, since Bind copies properties by these exact
        /// names from any object.
        /// </summary>
        public string DataXML { get; set; }
        public string SchemaXML { get; set; }
        public string DataException { get; set; }

        /// <summary>
        /// Carrega o DatSet que será enviado a rede no schema e data da estrutura
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public DataPackHlp SetData(DataSet Data)
        {
            // This local is never returned; the method fills and returns the current instance,
            // allowing chained calls.
            DataPackHlp Response = new DataPackHlp();

            // Data is zipped and Base64-encoded so it can travel as text, while the schema is kept
            // as plain XML; GetData reverses both steps.
            DataXML = Convert.ToBase64String(XmlCompressHlp.Compress(Data.GetXml()));
            SchemaXML = Data.GetXmlSchema();

            return this;
        }

        /// <summary>
        /// Carrega o DatSet que será enviado a rede no schema e data da estrutura
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public DataPackHlp SetData(DataTable Data)
        {
            DataSet Dt = new DataSet();
            // Tables.Add throws if the table already belongs to another DataSet, and on success
            // the caller's table becomes owned by this new DataSet.
            Dt.Tables.Add(Data);
            this.SetData(Dt);

            return this;
        }

        /// <summary>
        /// Recupera o DataSet no schema e data
        /// </summary>
        /// <returns></returns>
        public DataSet GetData()
        {
            DataSet Dt = new DataSet();

            // Both parts are needed; if either is null or empty, an empty DataSet is returned
            // without throwing.
            if (!string.IsNullOrEmpty(DataXML) & !string.IsNullOrEmpty(SchemaXML))
            {
                string DtXml = XmlCompressHlp.Uncompress(Convert.FromBase64String(DataXML));
                // The schema is read before the data so the columns keep their types; without it
                // ReadXml would infer every column as text.
                Dt.ReadXmlSchema(new MemoryStream(Encoding.BigEndianUnicode.GetBytes(SchemaXML)));
                Dt.ReadXml(new MemoryStream(Encoding.UTF8.GetBytes(DtXml)));
            }

            return Dt;
        }

        /// <summary>
        /// Grava a exception no original do thow
        /// </summary>
        /// <param name="Except"></param>
        public void SetException(Exception Except)
        {
            // Stores only the formatted text, so the exception can cross the network as a string.
            DataException = ExceptionHlp.Formatter(Except);
        }

        /// <summary>
        /// Compress XML in ZIP
        /// </summary>
        public class XmlCompressHlp
        {
            /// <summary>
            /// <para>Comprime um xml em zip.</para>
            /// </summary>
            /// <param name="XMLCompress"></param>
            /// <returns></returns>
            public static byte[] Compress(string XMLCompress)
            {
                byte[] ArrayByte = new byte[] { };

                // Output is a one-entry zip archive; Uncompress reads only the first entry, so the
                // entry name is not checked on the way back.
                using (ZipFile Compress = new ZipFile(Encoding.UTF8))
                {
                    Compress.CompressionLevel = Ionic.Zlib.CompressionLevel.Level6;

                    MemoryStream Stream = new MemoryStream(Encoding.UTF8.GetBytes(XMLCompress));
                    Compress.AddEntry("xml/data.xml", Stream);

                    MemoryStream StreamCompressed = new MemoryStream();
                    Compress.Save(StreamCompressed);

                    // The stream must be rewound after Save, otherwise Read starts at the end and
                    // returns nothing.
                    StreamCompressed.Position = 0;
                    ArrayByte = new byte[StreamCompressed.Length];
                    StreamCompressed.Read(ArrayByte, 0, ArrayByte.Length);

                    StreamCompressed.Close();
                    StreamCompressed.Dispose();
                    Stream.Close();
                    Stream.Dispose();
                }

                return ArrayByte;
            }

            /// <summary>
            /// Descomprime o xml do zip.
            /// </summary>
            /// <param name="XmlCompressed"></param>
            /// <returns></returns>
            public static string Uncompress(byte[] XmlCompressed)
            {
                string VlrXml = string.Empty;

                using (ZipFile Uncompress = ZipFile.Read(new MemoryStream(XmlCompressed)))
                {
                    MemoryStream Stream = new MemoryStream();
                    // Throws if the archive has no entries; any entries after the first are
                    // ignored.
                    Uncompress.Entries.ToList()[0].Extract(Stream);

                    byte[] ArrayByte = new byte[Stream.Length];
                    Stream.Position = 0;
                    Stream.Read(ArrayByte, 0, ArrayByte.Length);
                    // Decoded as UTF-8 to match the encoding used in Compress.
                    VlrXml = Encoding.UTF8.GetString(ArrayByte);

                    Stream.Close();
                    Stream.Dispose();
                }

                return VlrXml;
            }
        }

        /// <summary>
        /// <para>Realiza o bind sobre o objeto informando, a vantagem aqui é que se vc possur apenas o DataPackHlp,
        /// e uma classe de log com os mesmos campos, vc apenas passar para essa do método.</para>
        /// <para>Verifica se existe as propriedades, e copiando sobre o objeto e nos campos do DataPackHlp.</para>
        /// </summary>
        /// <param name="DataPack"></param>
        public void Bind(object DataPack)
        {
            object PropValue = null;

            try
            {
                // Each field is copied only when the source returns non-null, so existing values
                // survive missing or null source properties.
                PropValue = FormatterHlp.GetPropValue(DataPack, "DataXML");
                if (PropValue != null) DataXML = Convert.ToString(PropValue);

                PropValue = FormatterHlp.GetPropValue(DataPack, "SchemaXML");
                if (PropValue != null) SchemaXML = Convert.ToString(PropValue);

                PropValue = FormatterHlp.GetPropValue(DataPack, "DataException");
                if (PropValue != null) DataException = Convert.ToString(PropValue);
            }
            finally
            {
                PropValue = null;
            }
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public DataPackHlp()
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="DataPack"></param>
        public DataPackHlp(object DataPack)
        {
            // Lets an object of any type with matching property names be turned into a
            // DataPackHlp.
            this.Bind(DataPack);
        }

    }
}
