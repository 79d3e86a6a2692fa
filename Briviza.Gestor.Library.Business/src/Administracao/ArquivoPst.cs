/*
 * Keeps file records, stored through procedures in the administracao schema, in step with physical
 * files under the storage folder. Inserts, updates and deletes copy a file in from the temp folder
 * or move the old one out to it. While a database transaction is active, those file operations are
 * queued and run only by the commit handler; a rollback discards them. Each constructor subscribes
 * the instance to the SQL helper's commit and rollback events. Image helpers save uploads or Image
 * objects into the temp folder, optionally resized, and read stored images back as a Bitmap or as
 * a base64 data URI cached per name.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using Image = System.Drawing.Image;
using System.Threading;
using System.Web.UI.WebControls;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class ArquivoPst : ArquivoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, @empresa_id, @nome, @nome_relativo, @codigo_externo, @data_arquivo";

        /// <summary>
        /// Relative names waiting to be copied from the temp folder into the storage folder once
        /// the active transaction commits; Processar drains it.
        /// </summary>
        List<string> NomeRelativoIncluirList { get; set; } = new List<string>();
        /// <summary>
        /// Relative names waiting to be moved out to the temp folder on commit; Processar handles
        /// these before the inclusions.
        /// </summary>
        List<string> NomeRelativoRemoverList { get; set; } = new List<string>();

        /// <summary>
        /// Cache for Image64 in the form "name|data URI". An empty string splits into a single
        /// element, which Image64 treats as having no cached value.
        /// </summary>
        string UltImage64 = "";

        /// <summary>
        /// Builds an unsaved file: IsNewFile is true, so PreIncluir will insert it.
        /// </summary>
        public ArquivoPst() : base()
        {
            this.FillMode = FillModeEnm.Any;
            this.IsNewFile = true;

            this.NomeRelativoIncluirList = new List<string>();
            this.NomeRelativoRemoverList = new List<string>();

            this.CreateSqlOnCommitListener();
        }

        /// <summary>
        /// Loads the record with the given Id; Carregar throws if that record is not found.
        /// </summary>
        public ArquivoPst(int Id) : this(Id, FillModeEnm.Any)
        {
        }

        /// <summary>
        /// Does not chain to the default constructor, so IsNewFile keeps its default of false and
        /// the queues come from their field initializers.
        /// </summary>
        public ArquivoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // BasicForeign skips loading, leaving only Id set; every other mode calls Carregar,
            // which throws unless exactly one row comes back.
            if (this.FillMode != FillModeEnm.BasicForeign)
                this.Carregar();

            this.CreateSqlOnCommitListener();
        }

        /// <summary>
        /// Wraps an existing file on disk. FileObject then becomes the copy source in
        /// IncluirArquivoRelativo instead of the temp folder. For "C:\x\a.png" this gives Nome
        /// "FileType: .png" and NomeRelativo "a.png". Any exception while reading the path is
        /// swallowed, so the fields keep their defaults.
        /// </summary>
        public ArquivoPst(string FileName)
            : this()
        {
            try
            {
                this.FileObject = new FileInfo(FileName);

                if (this.FileObject.Exists)
                {
                    this.Nome = "FileType: " + this.FileObject.Extension;
                    this.NomeRelativo = this.FileObject.Name;
                }
            }
            catch { }
        }

        /// <summary>
        /// PreIncluir reads this flag. The default constructor sets it true, and the static
        /// Preencher sets it false.
        /// </summary>
        public bool IsNewFile { get; set; }

        /// <summary>
        /// When true, PreIncluir skips the insert for a new file.
        /// </summary>
        public bool IsRemoveOnly { get; set; }

        /// <summary>
        /// Holds the Id produced by the insert in PreIncluir, or 0 when no insert ran.
        /// </summary>
        public int TempId { get; set; }

        public bool IsExists
        {
            get
            {
                // Any "~" is replaced by the install folder, and the relative name is appended
                // with no separator. A setting of "~/files/" with name "a.png" checks the install
                // folder followed by "/files/a.png".
                var ArquivoUploadDir = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH);

                if (ArquivoUploadDir.Contains("~"))
                    ArquivoUploadDir = ArquivoUploadDir.Replace("~", ContextHlp.InstallFolder);

                return new FileInfo(ArquivoUploadDir + this.NomeRelativo).Exists;
            }
        }

        /// <summary>
        /// Obtém um DataTable com o resultado da pesquisa. Na primeira coluna do resultado
        /// sempre virá a Id do modelo.
        /// </summary>
        /// <returns>DataTable com o resultado da pesquisa.</returns>
        public DataTable Pesquisar()
        {
            // Carregar relies on this returning exactly one row for the record.
            string Sql = "EXEC [administracao].[stp_arquivo_pesquisar]";

            return base.Pesquisar(Sql);
        }

        /// <summary>
        /// Inclui um novo registro.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;

            this.Incluir(out NewId);
        }

        /// <summary>
        /// Inclui um novo registro.
        /// </summary>
        public void Incluir(out int NewId)
        {
            // The file is copied, or queued when a transaction is active, before the record is
            // written.
            this.IncluirArquivoRelativo(this.NomeRelativo);

            string Sql = "EXEC [administracao].[stp_arquivo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Incluir(Sql, this.Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Altera os atributos do modelo.
        /// </summary>
        public void Alterar()
        {
            // A call with no arguments binds to this overload rather than to the optional
            // parameter, so a plain Alterar() always swaps files when the name changed.
            this.Alterar(true);
        }

        /// <summary>
        /// Altera os atributos do modelo.
        /// </summary>
        public void Alterar(bool UseArquivoRelativo = false)
        {
            ArquivoPst Arq = null;

            try
            {
                if (UseArquivoRelativo)
                {
                    // Reloads the stored record only so its old relative name can be compared with
                    // this instance's current one.
                    Arq = new ArquivoPst(this.Id, FillModeEnm.Any);

                    // The stored file is swapped only when the name has changed: the old file, if the
                    // record had one, is removed and the new one stored; an unchanged name leaves the
                    // files alone.
                    if (!Arq.NomeRelativo.Equals(this.NomeRelativo))
                    {
                        if (!string.IsNullOrEmpty(Arq.NomeRelativo))
                            this.RemoverArquivoRelativo(Arq.NomeRelativo);

                        if (!string.IsNullOrEmpty(this.NomeRelativo))
                            this.IncluirArquivoRelativo(this.NomeRelativo);
                    }
                }

                string Sql = "EXEC [administracao].[stp_arquivo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

                base.Alterar(Sql, this.Parametrizar());
            }
            finally
            {
                Arq = null;
            }
        }

        /// <summary>
        /// Exclui um registro.
        /// </summary>
        public void Excluir()
        {
            // Deletes the record identified by this instance's own Id.
            this.Excluir(this.Id);
        }

        /// <summary>
        /// Exclui um registro.
        /// </summary>
        /// <param name="ArquivoId">Id do Arquivo a ser excluído.</param>
        public void Excluir(int ArquivoId)
        {
            ArquivoPst Arq = null;

            try
            {
                // An Id of 0 means there is no stored record, so nothing is deleted.
                if (ArquivoId != 0)
                {
                    string Sql = "EXEC [administracao].[stp_arquivo_excluir] @id";

                    base.Sql.ExecuteNonQuery(Sql, new SqlParameter[1] { base.Sql.CreateParameter("@id", SqlDbType.Int, ArquivoId) });

                    Arq = new ArquivoPst(ArquivoId, FillModeEnm.Any);

                    // Removal goes through the transaction check, so inside a transaction the
                    // stored file is moved only after commit.
                    if (!string.IsNullOrEmpty(Arq.NomeRelativo))
                        this.RemoverArquivoRelativo(Arq.NomeRelativo);
                }
            }
            finally
            {
                Arq = null;
            }
        }

        /// <summary>
        /// Fills this instance from Pesquisar. Zero rows or more than one row both end in
        /// ExceptionHlp with BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable Dt = null;

            try
            {
                Dt = Pesquisar();

                if (Dt != null)
                {
                    if (Dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(Dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Arquivo");
            }
            finally
            {
                Dt = null;
            }
        }

        /// <summary>
        /// Preenche os atributos do modelo.
        /// </summary>
        /// <param name="Row">Linha do DataTable com os dados.</param>
        public void Preencher(DataRow Row)
        {
            // Keeps the raw row in the base class alongside the typed fields filled below.
            base.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = base.Sql.IsNull(Row["status"], "");
            // Builds the company reference in BasicForeign mode.
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.BasicForeign);
            this.Nome = base.Sql.IsNull(Row["nome"], "");
            this.NomeRelativo = base.Sql.IsNull(Row["nome_relativo"], "");
            this.CodigoExterno = base.Sql.IsNull(Row["codigo_externo"], "");
            // A null date becomes DateTime.MinValue, and null strings become empty strings.
            this.DataArquivo = base.Sql.IsNull(Row["data_arquivo"], DateTime.MinValue);
        }

        /// <summary>
        /// Returns null for a DBNull id. With the default BasicForeign mode, the returned instance
        /// carries only its Id. IsNewFile is false, so PreIncluir will not insert it again.
        /// </summary>
        public static ArquivoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.BasicForeign)
        {
            if (RowId == DBNull.Value)
                return null;

            return new ArquivoPst(Convert.ToInt32(RowId), FillMode)
            {
                IsNewFile = false
            };
        }

        /// <summary>
        /// Parametriza as variaveis para uso nos procedimentos de <I>Incluir</I> e <I>alterar</I>.
        /// </summary>
        /// <returns>Uma <see cref="List{T}"/> contendo parametros.</returns>
        private List<SqlParameter> Parametrizar()
        {
            // Builds one list for both procedures: @id is always included, and the insert marks it
            // OUTPUT in its SQL text. Status is limited to 2 characters, names to 255, and the
            // relative name to 2048.
            List<SqlParameter> Parameters = new List<SqlParameter>();

            Parameters.Add(base.Sql.CreateNumericParameter("@id", this.Id, false));

            Parameters.Add(base.Sql.CreateVarcharParameter("@status", 2, this.Status));
            Parameters.Add(base.Sql.CreateNumericParameter("@empresa_id", base.GetId(this.Empresa), false));
            Parameters.Add(base.Sql.CreateVarcharParameter("@nome", 255, this.Nome));
            Parameters.Add(base.Sql.CreateVarcharParameter("@nome_relativo", 2048, this.NomeRelativo));
            Parameters.Add(base.Sql.CreateVarcharParameter("@codigo_externo", 255, this.CodigoExterno));
            Parameters.Add(base.Sql.CreateDateTimeParameter("@data_arquivo", this.DataArquivo));

            return Parameters;
        }

        /// <summary>
        /// Runs on commit: removals are processed before inclusions, so when Alterar queues the old
        /// and the new name and they share a path, the new file is copied after the old one has
        /// been moved away. The queues are emptied once processed, so a later commit does not
        /// replay them.
        /// </summary>
        private void Processar()
        {
            if (NomeRelativoRemoverList != null)
            {
                foreach (string NomeRelativo in NomeRelativoRemoverList)
                {
                    this.RemoverArquivoRelativo(NomeRelativo, false);
                }

                NomeRelativoRemoverList.Clear();
            }

            if (NomeRelativoIncluirList != null)
            {
                foreach (string NomeRelativo in NomeRelativoIncluirList)
                {
                    this.IncluirArquivoRelativo(NomeRelativo, false);
                }

                NomeRelativoIncluirList.Clear();
            }
        }

        /// <summary>
        /// For a new file, returns the Id it had before the call and stores the inserted Id in
        /// TempId, unless IsRemoveOnly is set. For example, a new file holding Id 15 returns 15,
        /// and TempId receives the new Id. A file that is not new returns 0 and leaves TempId
        /// unchanged.
        /// </summary>
        public int PreIncluir()
        {
            int VcId = 0;

            if (this.IsNewFile)
            {
                VcId = this.Id;
                this.TempId = 0;

                if (!this.IsRemoveOnly)
                {
                    int NewId = 0;
                    this.Incluir(out NewId);
                    this.TempId = NewId;
                }
            }

            return VcId;
        }

        public string UploadImageFileTemp(FileUpload uplFile, int NewWidth = 0, int NewHeight = 0)
        {
            // The limit setting is parsed as a whole number of megabytes. Size is measured at
            // 1,000,000 bytes per megabyte, so a 2,500,000-byte upload counts as 2.5 and passes a
            // limit of 3.
            double ArquivoTamanhoMax = Convert.ToInt32(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_MAXLENGTH));

            if ((uplFile.PostedFile.ContentLength / 1000000.0) <= ArquivoTamanhoMax)
            {
                string Temp = "";
                string[] Exts = uplFile.FileName.Split('.');

                if (Exts.Length > 1)
                {
                    // The last dot-separated part, lowercased, is written into Exts[1] and checked
                    // from there. "photo.final.JPG" yields "jpg". A name with no dot is rejected
                    // as ARQUIVO_TIPO_INVALIDO.
                    Exts[1] = Exts[Exts.Length - 1].ToLowerInvariant();

                    if (Exts[1] == "jpg" | Exts[1] == "jpeg" | Exts[1] == "png" | Exts[1] == "bmp" | Exts[1] == "gif")
                    {
                        // The tick prefix keeps temp names apart, and spaces are removed. "my
                        // pic.png" becomes "<ticks>_mypic.png".
                        string FileName = Convert.ToString(DateTime.Now.Ticks) + "_" + uplFile.FileName.Replace(" ", "");

                        Temp = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false);

                        FileHlp.CreateDir(Temp);

                        Temp = FormatterHlp.ToBaseDirectoryChecked(Temp + FileName, false);

                        uplFile.SaveAs(Temp);

                        // Resizing runs only when both sizes are positive, and the resized image
                        // overwrites the file just saved.
                        if (NewWidth > 0 && NewHeight > 0)
                            (FormatterHlp.ResizeImage(Temp, NewWidth, NewHeight)).Save(Temp);
                    }
                    else
                    {
                        throw new ExceptionHlp(GlobalMsg.ARQUIVO_TIPO_NAO_SUPORTADO, Exts[1]);
                    }
                }
                else
                {
                    throw new ExceptionHlp(GlobalMsg.ARQUIVO_TIPO_INVALIDO);
                }

                // Returns the full temp path of the saved upload.
                return Temp;
            }
            else
            {
                throw new ExceptionHlp(GlobalMsg.ARQUIVO_TAMANHO_EXCEDIDO, Convert.ToString(ArquivoTamanhoMax));
            }
        }

        public string SaveImageFileTemp(Image ImagePicture, int EmpresaId)
        {
            return this.SaveImageFileTemp(ImagePicture, 0, 0, EmpresaId);
        }

        public string SaveImageFileTemp(Image ImagePicture, int NewWidth, int NewHeight, int EmpresaId)
        {
            // Name is the company id padded to three digits, then "1" or "0" from UseTempSettings,
            // then ticks and "_img.bmp". EmpresaId 7 with UseTempSettings off gives
            // "0070<ticks>_img.bmp".
            string FileName = string.Format("{0:000}", EmpresaId) + (ContextHlp.UseTempSettings ? "1" : "0") + Convert.ToString(DateTime.Now.Ticks) + "_img.bmp";

            string Temp = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false);

            FileHlp.CreateDir(Temp);

            Temp += FileName;

            Image NewImagePicture = null;

            short Trys = 0;

            // Each failure waits 100 ms and retries, so there are at most four attempts; the
            // fourth failure rethrows the exception.
            while (true)
            {
                try
                {
                    ((Image)ImagePicture.Clone()).Save(Temp);

                    if (NewWidth > 0 & NewHeight > 0)
                        NewImagePicture = FormatterHlp.ResizeImage(Temp, NewWidth, NewHeight);
                    else
                        NewImagePicture = Image.FromFile(Temp);

                    // The resized or reloaded copy is written beside the original under
                    // "_imgres.", and that path is what the method returns.
                    Temp = Temp.Replace("_img.", "_imgres.");

                    NewImagePicture.Save(Temp);
                }
                catch
                {
                    Trys = Convert.ToInt16(Trys + 1);

                    if (Trys > 3)
                        throw;

                    Thread.Sleep(100);//wait for 0.1 secs

                    continue;
                }

                break;
            }

            // Disposes the second image loaded from the temp folder.
            if (NewImagePicture != null)
                NewImagePicture.Dispose();

            NewImagePicture = null;

            return Temp;
        }

        /// <summary>
        /// Move arquivo para o diretório TEMP.
        /// </summary>
        /// <param name="NomeRelativo">Nome relativo do arquivo.</param>
        private void RemoverArquivoRelativo(string NomeRelativo)
        {
            // Uses the transaction check, so inside a transaction the move waits for commit.
            this.RemoverArquivoRelativo(NomeRelativo, true);
        }

        /// <summary>
        /// When the flag is true and a transaction is active the path is only queued; the file is
        /// moved to the temp folder when Sql_OnCommit runs Processar after the transaction commits,
        /// so a rolled-back delete or rename leaves the stored file in place. Outside a transaction
        /// it is moved at once.
        /// </summary>
        private void RemoverArquivoRelativo(string NomeRelativo, bool UseTransactionActiveCheck)
        {
            if (UseTransactionActiveCheck && base.Sql.IsTransactionActive)
            {
                NomeRelativoRemoverList.Add(NomeRelativo);
                return;
            }

            FileInfo File = null;
            FileInfo TempFile = null;

            try
            {
                File = new FileInfo(FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH) + NomeRelativo, false));

                if (File.Exists)
                {
                    string ArquivoTempDir = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false);

                    FileHlp.CreateDir(ArquivoTempDir);

                    TempFile = new FileInfo(FormatterHlp.ToBaseDirectoryChecked(ArquivoTempDir + NomeRelativo, false));

                    // A file already in the temp folder under the same name is deleted first, so
                    // the move has a free target.
                    if (TempFile.Exists)
                        TempFile.Delete();

                    try
                    {
                        File.MoveTo(FormatterHlp.ToBaseDirectoryChecked(ArquivoTempDir + NomeRelativo, false));
                    }
                    catch { }
                }
            }
            finally
            {
                File = null;
                TempFile = null;
            }
        }

        /// <summary>
        /// Copia arquivo do diretório Temp para o Arquivo Upload Dir.
        /// </summary>
        /// <param name="NomeRelativo">Nome relativo do arquivo.</param>
        private void IncluirArquivoRelativo(string NomeRelativo)
        {
            // Uses the transaction check, so inside a transaction the copy waits for commit.
            this.IncluirArquivoRelativo(NomeRelativo, true);
        }

        /// <summary>
        /// When the flag is true and a transaction is active the name is only queued for the commit
        /// handler; otherwise the file is copied into the upload folder now and FileObject is
        /// cleared afterwards, so each later call rebuilds it from the temp upload folder.
        /// </summary>
        private void IncluirArquivoRelativo(string NomeRelativo, bool UseTransactionActiveCheck)
        {
            if (UseTransactionActiveCheck && base.Sql.IsTransactionActive)
            {
                NomeRelativoIncluirList.Add(NomeRelativo);
                return;
            }

            // A FileObject already set, such as by the file-name constructor, is used as the
            // source. Otherwise the source is the temp folder plus the relative name.
            if (this.FileObject == null)
            {
                string TempPathFile = FormatterHlp.ToBaseDirectoryChecked(FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH_TEMP), false) + NomeRelativo, false);

                this.FileObject = new FileInfo(TempPathFile);
            }

            // If the source does not exist, nothing is copied and no error is raised.
            if (this.FileObject.Exists)
            {
                string ArquivoUploadDir = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH), false);

                string PathObjetoDir = FormatterHlp.ToBaseDirectoryChecked(ArquivoUploadDir + NomeRelativo, false);

                FileHlp.CreateDir(ArquivoUploadDir);

                // The copy overwrites any existing target and gets at most four attempts, 100 ms
                // apart, before the last error is rethrown.
                short Trys = 0;

                while (true)
                {
                    try
                    {
                        this.FileObject.CopyTo(PathObjetoDir, true);
                    }
                    catch
                    {
                        Trys = Convert.ToInt16(Trys + 1);

                        if (Trys > 3)
                            throw;

                        Thread.Sleep(100);//wait for 0.1 secs

                        continue;
                    }

                    break;
                }

                // With UsePivot on, the file and its relative name are also handed to the
                // file-send listener.
                if (ContextHlp.UsePivot)
                {
                    ContextHlp.OnFileSendListener(this.FileObject, NomeRelativo);
                }
            }

            this.FileObject = null;
        }

        /// <summary>
        /// Returns null when the storage setting is empty or the file cannot be found. The caller
        /// owns the returned Bitmap.
        /// </summary>
        public Bitmap ImageClone()
        {
            Bitmap ImageResult = null;

            try
            {
                string ArquivoUploadDir = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH);

                if (!string.IsNullOrEmpty(ArquivoUploadDir))
                {
                    string PathObjetoDir = FormatterHlp.ToBaseDirectoryChecked(ArquivoUploadDir + NomeRelativo, false);

                    // With UsePivot on, a missing local copy is downloaded from web storage before
                    // the existence check.
                    if ((!File.Exists(PathObjetoDir)) && ContextHlp.UsePivot)
                        FileHlp.DownloadWebStorage(PathObjetoDir);

                    if (File.Exists(PathObjetoDir))
                    {
                        Image Img = Image.FromFile(PathObjetoDir);

                        // Copying into a new Bitmap lets the loaded Image be disposed, which
                        // releases the file that Image.FromFile holds open.
                        ImageResult = new Bitmap(Img);

                        Img.Dispose();
                    }
                }
            }
            finally { }

            return ImageResult;
        }

        /// <summary>
        /// If no value is cached or the cached name differs, it builds the result. Otherwise it
        /// returns the cached data URI. When the file cannot be found, it returns the storage URL
        /// plus the name, and that result is not cached.
        /// </summary>
        public string Image64()
        {
            string ImageResult = "";

            string[] CacheValue = UltImage64.Split('|');

            // Base64 text contains no "|", so splitting the cache gives exactly the name and the
            // full data URI.
            if ((CacheValue.Length == 1) || (CacheValue.Length > 1 && CacheValue[0] != NomeRelativo))
            {
                ImageResult = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_URL) + NomeRelativo;
                string ArquivoUploadDir = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH);

                if (!string.IsNullOrEmpty(ArquivoUploadDir))
                {
                    string PathObjetoDir = FormatterHlp.ToBaseDirectoryChecked(ArquivoUploadDir + NomeRelativo, false);

                    if ((!File.Exists(PathObjetoDir)) && ContextHlp.UsePivot)
                        FileHlp.DownloadWebStorage(PathObjetoDir);

                    if (File.Exists(PathObjetoDir))
                    {
                        var Info = FileHlp.GetFileBuffer(PathObjetoDir);

                        ImageResult = @"data:image/{image_type};base64,{image_64}";
                        // The image type is the text after the first dot of the first buffer
                        // element; for "a.png" that is "png".
                        ImageResult = ImageResult.Replace("{image_type}", Convert.ToString(Info[0]).Split('.')[1]);

                        ImageResult = ImageResult.Replace("{image_64}", Convert.ToBase64String(((byte[])Info[1])));

                        UltImage64 = NomeRelativo + "|" + ImageResult;
                    }
                }
            }
            else
                ImageResult = CacheValue[1];

            return ImageResult;
        }

        /// <summary>
        /// Opens the local stored path or, with UsePivot on, the storage URL, using the default
        /// handler on the machine running this code.
        /// </summary>
        public void Exibir(string NomeRelativo)
        {
            string Diretorio;

            if (!ContextHlp.UsePivot)
            {
                Diretorio = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH) + NomeRelativo);
            }
            else
            {
                Diretorio = ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_URL) + NomeRelativo;
            }

            System.Diagnostics.Process.Start(Convert.ToString(Diretorio));
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription per instance, so
        /// Processar does not run twice for a single commit. A rollback empties the queues, so the
        /// next commit does not carry out what was rolled back.
        /// </summary>
        private void CreateSqlOnCommitListener()
        {
            base.Sql.OnCommit -= new SqlHlp.OnCommitEvent(Sql_OnCommit);
            base.Sql.OnCommit += new SqlHlp.OnCommitEvent(Sql_OnCommit);
            base.Sql.OnRollBack -= new SqlHlp.OnRollBackEvent(Sql_OnRollBack);
            base.Sql.OnRollBack += new SqlHlp.OnRollBackEvent(Sql_OnRollBack);
        }

        /// <summary>
        /// Sets the status of the record matched by relative name; status is limited to 2
        /// characters.
        /// </summary>
        public void EditarStatus(string NomeRelativo, string Status)
        {
            string Sql = "EXEC [administracao].[stp_arquivo_editar_status] @nome_relativo, @status";

            base.Sql.ExecuteNonQuery(Sql, new List<SqlParameter>
            {
                base.Sql.CreateVarcharParameter("@nome_relativo", -1, NomeRelativo),
                base.Sql.CreateVarcharParameter("@status", 2, Status)
            });
        }

        /// <summary>
        /// Sets the status of the records matched by company and facial id.
        /// </summary>
        public void EditarStatusFaceId(int EmpresaId, int FaceId, string Status)
        {
            string Sql = "EXEC [administracao].[stp_arquivo_editar_status_facial_id] @empresa_id, @facial_id, @status";

            base.Sql.ExecuteNonQuery(Sql, new List<SqlParameter>
            {
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                base.Sql.CreateNumericParameter("@facial_id", FaceId, false),
                base.Sql.CreateVarcharParameter("@status", 2, Status)
            });
        }

        /// <summary>
        /// Runs the file operations queued during the transaction that just committed.
        /// </summary>
        private void Sql_OnCommit()
        {
            this.Processar();
        }

        /// <summary>
        /// Only the queues are cleared. Files already copied or moved outside a transaction are
        /// left where they are.
        /// </summary>
        private void Sql_OnRollBack()
        {
            this.NomeRelativoRemoverList.Clear();
            this.NomeRelativoIncluirList.Clear();
        }
    }
}
