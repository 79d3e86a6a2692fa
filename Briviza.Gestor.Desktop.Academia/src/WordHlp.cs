using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Briviza.Gestor.Desktop.Academia
{
    /// <summary>
    /// Modelo de documento (.docx) preenchido pela troca de chaves ({aluno_nome}, ...) no texto do
    /// documento: abre o modelo, troca as chaves, salva a cópia e a exibe no programa do sistema.
    /// Sem editor de texto instalado não há conversão para PDF: SaveAs grava só o .docx.
    /// </summary>
    public class WordHlp
    {
        private const string DOCUMENTO_XML = "word/document.xml";

        private readonly string Arquivo;
        private string Documento;

        public WordHlp(string Arquivo)
        {
            this.Arquivo = Arquivo;
        }

        public void Open()
        {
            using (var Zip = ZipFile.OpenRead(Arquivo))
            {
                var Entrada = Zip.GetEntry(DOCUMENTO_XML);
                if (Entrada == null) throw new InvalidDataException("Documento sem " + DOCUMENTO_XML + ": " + Arquivo);
                using (var Leitor = new StreamReader(Entrada.Open(), Encoding.UTF8))
                    Documento = Leitor.ReadToEnd();
            }
        }

        public void FindAndReplace(string Chave, string Valor)
        {
            Documento = Documento.Replace(SecurityElement.Escape(Chave), SecurityElement.Escape(Valor ?? ""));
        }

        /// <summary>
        /// Grava o documento preenchido em Destino (a pasta é criada). UsePdf pediria também a
        /// cópia em PDF, que depende de um editor de texto; os chamadores usam o .docx quando o PDF
        /// não existe.
        /// </summary>
        public void SaveAs(string Destino, bool UsePdf, bool UseClose, bool UseOverwrite, string Senha = "")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Destino)));
            if (!string.Equals(Path.GetFullPath(Destino), Path.GetFullPath(Arquivo), StringComparison.OrdinalIgnoreCase))
                File.Copy(Arquivo, Destino, UseOverwrite);

            using (var Zip = ZipFile.Open(Destino, ZipArchiveMode.Update))
            {
                Zip.GetEntry(DOCUMENTO_XML).Delete();
                using (var Escritor = new StreamWriter(Zip.CreateEntry(DOCUMENTO_XML).Open(), new UTF8Encoding(false)))
                    Escritor.Write(Documento);
            }
        }

        public void Show(string Caminho)
        {
            Process.Start(Caminho);
        }
    }
}
