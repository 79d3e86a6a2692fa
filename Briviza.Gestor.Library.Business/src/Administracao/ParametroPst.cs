/*
 * Reads and writes name/value rows of [administracao].[tbl_parametro] for one company, where a row
 * with a null empresa_id is global. With EmpresaId above 0 queries take the company's rows plus
 * the global ones, and lookups sort by empresa_id descending so a company row wins over a global
 * row of the same name; with EmpresaId 0 or less only global rows are used. The whole table is
 * held in a context cache keyed by EmpresaId through _TableAux; GetValor reads it and reloads once
 * on a miss, while SetValor, AddValor and ResetCache clear it. Except Pesquisar, the DataActionItf
 * members throw, as do the parameterless and Id/FillMode constructors.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class ParametroPst : ParametroMdl, DataActionItf
    {
        /// <summary>
        /// A per-instance lock: it orders the value methods on one object only, not across objects
        /// that share the same cached table.
        /// </summary>
        private readonly object _InstanceLock = new object();
        #region Vars

        /// <summary>
        /// Set true by the EmpresaId constructor; when false, lookups fetch one row by name each
        /// time and the table is never stored in the cache.
        /// </summary>
        private bool UseCache;

        #endregion

        private DataTable _TableAux
        {
            // The cache key includes EmpresaId, so only instances with the same EmpresaId read and
            // write the same cached table.
            get { return ContextHlp.GetCache("$ParametroPst._TableAux." + EmpresaId) as DataTable; }
            // Assigning null removes this company's entry, so the next read that checks the cache
            // queries the database.
            set
            {
                if (value == null)
                    ContextHlp.RemoveCache("$ParametroPst._TableAux." + EmpresaId);
                else
                    ContextHlp.SetCache("$ParametroPst._TableAux." + EmpresaId, value);
            }
        }

        #region Métodos Públicos

        public DataTable Pesquisar()
        {
            // An empty name selects the full-table branch of the private overload.
            return Pesquisar("");
        }

        #endregion

        #region Metodos Privados

        private DataTable Pesquisar(string Nome)
        {
            string _Sql = "";

            // Any filter set on the instance is refused rather than applied.
            if (Filters != null && Filters.Count > 0)
                throw new ExceptionHlp("Recurso indisponível no momento.");

            if (string.IsNullOrEmpty(Nome))
            {
                DataTable _TableLocal = null;
                // The database is queried when nothing is cached for this EmpresaId or caching is
                // off.
                if (_TableAux == null || !UseCache)
                {
                    if (EmpresaId > 0)
                    {
                        // ISNULL maps a global row's NULL to @empresa_id, so with EmpresaId 7 rows
                        // of company 7 and global rows match, while rows of company 3 do not.
                        _Sql =
                        @"SELECT A.* 
                          FROM [administracao].[tbl_parametro] AS A 
                          WHERE ISNULL(A.[empresa_id], @empresa_id) = @empresa_id 
                          ORDER BY A.[nome]";

                        _TableLocal = Sql.ExecuteReader(_Sql,
                            Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                    }
                    else
                    {
                        _Sql =
                        @"SELECT A.* 
                          FROM [administracao].[tbl_parametro] AS A 
                          WHERE A.[empresa_id] IS NULL 
                          ORDER BY A.[nome]";

                        _TableLocal = Sql.ExecuteReader(_Sql);
                    }
                    // Only a table read here is stored; callers get the copy made below.
                    if (UseCache)
                        _TableAux = _TableLocal;
                }
                else
                {
                    _TableLocal = _TableAux;
                }
                // Returns a copy of every row, so callers cannot change the cached table, and the
                // RowFilter that GetValor and Carregar set on its view does not apply.
                return _TableLocal.Copy();
            }
            else
            {
                if (EmpresaId > 0)
                {
                    // The name filter with TOP 1 returns at most one row, company or global.
                    _Sql =
                       @"SELECT TOP 1 A.* 
                          FROM [administracao].[tbl_parametro] AS A 
                          WHERE ISNULL(A.[empresa_id], @empresa_id) = @empresa_id 
                                AND A.[nome] = @nome 
                          ORDER BY A.[nome]";

                    return Sql.ExecuteReader(_Sql,
                        Sql.CreateParameter("@nome", SqlDbType.VarChar, Nome, 255),
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                }
                else
                {
                    // With EmpresaId 0 or less only global rows are searched.
                    _Sql =
                         @"SELECT TOP 1 A.* 
                          FROM [administracao].[tbl_parametro] AS A 
                          WHERE A.[empresa_id] IS NULL 
                                AND A.[nome] = @nome 
                          ORDER BY A.[nome]";

                    return Sql.ExecuteReader(_Sql,
                        Sql.CreateParameter("@nome", SqlDbType.VarChar, Nome, 255));
                }
            }
        }

        #endregion

        #region Ciclo de Vida

        private ParametroPst()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public ParametroPst(int EmpresaId)
        {
            // Caching is on by default; the (EmpresaId, UseCache) overload replaces this after it
            // runs.
            UseCache = true;
            this.EmpresaId = EmpresaId;
        }

        public ParametroPst(int Id, FillModeEnm FillMode)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public ParametroPst(int EmpresaId, string Nome)
            : this(EmpresaId)
        {
            // this(EmpresaId) has already set UseCache and EmpresaId, which Carregar needs to pick
            // its query and cache key.
            Carregar(Nome);
        }

        public ParametroPst(int EmpresaId, bool UseCache)
            : this(EmpresaId)
        {
            // Replaces the true set by this(EmpresaId), which runs first.
            this.UseCache = UseCache;
        }

        #endregion

        #region Implements DataActionItf

        public void Incluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Incluir(out int NewId)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Alterar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Excluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Carregar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        /// <summary>
        /// Fills this instance from the row that matches Nome, a company row before a global row of
        /// the same name. No row ends in the not-found exception.
        /// </summary>
        private void Carregar(string Nome)
        {
            DataTable Table = null;
            try
            {
                // With caching, the whole table is used, loaded and cached if absent; without it,
                // one row is fetched by name.
                if (UseCache)
                {
                    if (_TableAux == null)
                    {
                        Table = Pesquisar();
                    }
                    else
                    {
                        Table = _TableAux;
                    }
                }
                else
                {
                    Table = Pesquisar(Nome);
                }

                //filtrar por nome
                if (Table != null && Table.Rows.Count > 0)
                {
                    _TableAux.DefaultView.RowFilter = "nome = '" + Nome + "'";
                    _TableAux.DefaultView.Sort = "empresa_id DESC";
                    Table = _TableAux.DefaultView.ToTable();
                }

                if (Table != null)
                    if (Table.Rows.Count > 0)
                    {
                        this.Nome = (Convert.ToString(Table.Rows[0]["nome"]));
                        Valor = Sql.IsNull<string>(Table.Rows[0]["valor"], "");
                        // EmpresaId is overwritten from the row, so loading a global row sets it
                        // to 0, and later calls on this instance use the global-only queries and
                        // the cache key for 0.
                        EmpresaId = Sql.IsNull<Int16>(Table.Rows[0]["empresa_id"], 0);
                        // A null categoria becomes category 0.
                        Categoria = (ParametroCategoriaEnm)Sql.IsNull<Int16>(Table.Rows[0]["categoria"], 0);
                        return;
                    }
                throw new ExceptionHlp(string.Format("Parâmetro '{0}' não encontrado.", Nome));
            }
            finally
            {
                Table = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// On a first miss the cache is dropped and the lookup runs once more against the database;
        /// if the name is still missing it throws when UseExceptNotFound is true, otherwise it goes
        /// on with an empty value. A found but empty or null valor and an unthrown miss both return
        /// ValueIfEmpty, so GetValor("X", false, "10") with no X row returns "10".
        /// </summary>
        public string GetValor(string Nome, bool UseExceptNotFound = true, string ValueIfEmpty = "")
        {
            DataTable Table = null;
            try
            {
                lock (_InstanceLock)
                {
                    string _Valor = "";
                    bool _Encontrado = false;
                    if (UseCache)
                    {
                        if (_TableAux == null)
                        {
                            // Pesquisar() fills the cache and returns a copy, so the filter set
                            // below touches only that copy.
                            Table = Pesquisar();
                        }
                        else
                        {
                            // This is the cached table itself: setting RowFilter and Sort changes
                            // its DefaultView, while ToTable builds a separate table, so no cached
                            // row is changed.
                            Table = _TableAux;
                        }
                    }
                    else
                    {
                        Table = Pesquisar(Nome);
                    }

                    //filtrar por nome
                    if (Table != null && Table.Rows.Count > 0)
                    {
                        Table.DefaultView.RowFilter = "nome = '" + Nome + "'";
                        Table.DefaultView.Sort = "empresa_id DESC";
                        // ToTable copies only the rows that pass the filter into a new table, in
                        // the view's sort order, where DBNull counts as the lowest value.
                        Table = Table.DefaultView.ToTable();
                    }

                    // A company row comes before a global row with the same name, so the
                    // company's value is used.
                    if (Table != null)
                        if (Table.Rows.Count > 0)
                        {
                            _Valor = Sql.IsNull<string>(Table.Rows[0]["valor"], "");
                            _Encontrado = true;
                        }

                    // Clearing _TableAux first makes Pesquisar query the database instead of
                    // returning the cached table that just missed; with caching on, the fresh
                    // table is stored again.
                    if (!_Encontrado)
                    {
                        //não encontrou, recarrega de novo
                        _TableAux = null;
                        //re-carregar tabela
                        if (UseCache)
                        {
                            Table = Pesquisar();
                        }
                        else
                        {
                            Table = Pesquisar(Nome);
                        }

                        //filtrar por nome
                        if (Table != null && Table.Rows.Count > 0)
                        {
                            Table.DefaultView.RowFilter = "nome = '" + Nome + "'";
                            Table.DefaultView.Sort = "empresa_id DESC";
                            Table = Table.DefaultView.ToTable();
                        }

                        if (Table != null)
                            if (Table.Rows.Count > 0)
                            {
                                _Valor = Sql.IsNull<string>(Table.Rows[0]["valor"], "");
                                _Encontrado = true;
                            }
                    }

                    // The message names the company only when EmpresaId is above 0.
                    if (!_Encontrado && UseExceptNotFound)
                        if (EmpresaId > 0)
                        {
                            throw new ExceptionHlp(string.Format("Parâmetro '{0}' não encontrado para unidade {1}.", Nome, Convert.ToString(EmpresaId)));
                        }
                        else
                        {
                            throw new ExceptionHlp(string.Format("Parâmetro '{0}' não encontrado.", Nome));
                        }

                    if (string.IsNullOrEmpty(_Valor))
                    {
                        _Valor = ValueIfEmpty;
                    }
                    return _Valor;
                }
            }
            finally
            {
                Table = null;
            }
        }

        /// <summary>
        /// Each attempt runs in its own transaction. With EmpresaId above 0, ISNULL makes the
        /// update hit the company row and the global row of that name, and the ULT_SINC_PARAM value
        /// gains one, so '41' becomes '42' and NULL becomes '1'; the global branch changes only the
        /// named row. A failure rolls back and waits 500 ms; the fourth failure is rethrown,
        /// leaving the cache in place.
        /// </summary>
        public void SetValor(string Nome, string Valor)
        {
            lock (_InstanceLock)
            {
                //repetir até 3 vezes em caso de falha
                Int16 _lock = 0;
                while (true)
                {
                    try
                    {
                        Sql.BeginTransaction();
                        string _Sql = "";
                        if (EmpresaId > 0)
                        {
                            _Sql =
                            @"UPDATE [administracao].[tbl_parametro]
                              SET [valor] = @valor
                              WHERE [nome] = @nome 
                                    AND ISNULL([empresa_id], @empresa_id) = @empresa_id";

                            // @valor is sized at least 1048, so 200 characters give 1048 and 2000
                            // give 2000; a length over 32767 makes Convert.ToInt16 throw
                            // OverflowException inside the try, which counts as a failed attempt.
                            Sql.ExecuteNonQuery(_Sql,
                                Sql.CreateVarcharParameter("@valor", Convert.ToInt16(Valor.Length > 1048 ? Valor.Length : 1048), Valor),
                                Sql.CreateVarcharParameter("@nome", 255, Nome),
                                Sql.CreateNumericParameter("@empresa_id", EmpresaId));

                            _Sql =
                            @"UPDATE [administracao].[tbl_parametro]
                              SET [valor] = CONVERT(VARCHAR(18), CONVERT(NUMERIC, ISNULL([valor], '0')) + 1)
                              WHERE [nome] = 'ULT_SINC_PARAM' 
                                    AND ISNULL([empresa_id], @empresa_id) = @empresa_id";

                            Sql.ExecuteNonQuery(_Sql, Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                        }
                        else
                        {

                            _Sql =
                            @"UPDATE [administracao].[tbl_parametro]
                              SET [valor] = @valor
                              WHERE [nome] = @nome 
                                    AND [empresa_id] IS NULL";

                            Sql.ExecuteNonQuery(_Sql,
                                Sql.CreateVarcharParameter("@valor", Convert.ToInt16(Valor.Length > 1048 ? Valor.Length : 1048), Valor),
                                Sql.CreateVarcharParameter("@nome", 255, Nome));
                        }
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        Sql.Rollback();
                        Thread.Sleep(500);
                        if (_lock >= 3)
                        {
                            throw;
                        }
                        _lock++;
                    }
                }
                // Reached only after a commit, so the next read reloads the table.
                _TableAux = null;
            }
        }

        public void SetValor(string Nome, string Valor, string Detalhe)
        {
            // Checked before the lock, so an over-long Detalhe throws without touching the
            // database.
            if (Detalhe.Length > 2048) throw new ExceptionHlp("Não é possível editar detalhe de parâmetro com mais de 2048 caracteres. Solicite ao administrador do sistema.");
            lock (_InstanceLock)
            {
                string _Sql = "";
                // Unlike the two-argument overload, no transaction or retry is opened here.
                if (EmpresaId > 0)
                {
                    _Sql =
                    @"UPDATE [administracao].[tbl_parametro]
                              SET [valor] = @valor, [detalhe] = @detalhe
                              WHERE [nome] = @nome 
                                    AND ISNULL([empresa_id], @empresa_id) = @empresa_id";

                    Sql.ExecuteNonQuery(_Sql,
                        Sql.CreateVarcharParameter("@valor", Convert.ToInt16(Valor.Length > 1048 ? Valor.Length : 1048), Valor),
                        Sql.CreateVarcharParameter("@detalhe", 2048, Detalhe),
                        Sql.CreateVarcharParameter("@nome", 255, Nome),
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId));

                    _Sql =
                    ContextHlp.NEW_LINE +
                    @"UPDATE [administracao].[tbl_parametro]
                      SET [valor] = CONVERT(VARCHAR(18), CONVERT(NUMERIC, ISNULL([valor], '0')) + 1)
                      WHERE [nome] = 'ULT_SINC_PARAM' 
                            AND ISNULL([empresa_id], @empresa_id) = @empresa_id";

                    Sql.ExecuteNonQuery(_Sql, Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                }
                else
                {
                    _Sql =
                    @"UPDATE [administracao].[tbl_parametro]
                      SET [valor] = @valor, [detalhe] = @detalhe
                      WHERE [nome] = @nome 
                            AND [empresa_id] IS NULL";

                    Sql.ExecuteNonQuery(_Sql,
                        Sql.CreateVarcharParameter("@valor", Convert.ToInt16(Valor.Length > 1048 ? Valor.Length : 1048), Valor),
                        Sql.CreateVarcharParameter("@detalhe", 2048, Detalhe),
                        Sql.CreateVarcharParameter("@nome", 255, Nome));
                }
                _TableAux = null;
            }
        }

        /// <summary>
        /// A row is inserted only when none exists with that name for this exact company, since the
        /// test uses empresa_id equality and not ISNULL, so a company row can be added beside a
        /// global row of the same name. An existing row is left as it is and no error is raised.
        /// Categoria is not written.
        /// </summary>
        public void AddValor(string Nome, string Valor, string Detalhe)
        {
            lock (_InstanceLock)
            {
                string _Sql = "";
                if (EmpresaId > 0)
                {
                    _Sql =
                    @"IF NOT EXISTS (SELECT TOP 1 1 FROM [administracao].[tbl_parametro] WHERE [nome] = @nome AND [empresa_id] = @empresa_id)" + ContextHlp.NEW_LINE +
                    @"  INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [detalhe], [empresa_id])
                    VALUES (@nome, @valor, @detalhe, @empresa_id);";

                    // A null or empty Detalhe gets size 256, otherwise its own length; the global
                    // branch below always uses 2048.
                    Sql.ExecuteNonQuery(_Sql,
                        Sql.CreateVarcharParameter("@valor", Convert.ToInt16(Valor.Length > 1048 ? Valor.Length : 1048), Valor),
                        Sql.CreateVarcharParameter("@detalhe", Convert.ToInt16(!string.IsNullOrEmpty(Detalhe) ? Detalhe.Length : 256), Detalhe),
                        Sql.CreateVarcharParameter("@nome", 255, Nome),
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                }
                else
                {
                    _Sql =
                    @"IF NOT EXISTS (SELECT TOP 1 1 FROM [administracao].[tbl_parametro] WHERE [nome] = @nome AND [empresa_id] IS NULL)" + ContextHlp.NEW_LINE +
                    @"  INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [detalhe])
                    VALUES (@nome, @valor, @detalhe);";

                    Sql.ExecuteNonQuery(_Sql,
                                            Sql.CreateVarcharParameter("@valor", Convert.ToInt16(Valor.Length > 1048 ? Valor.Length : 1048), Valor),
                                            Sql.CreateVarcharParameter("@detalhe", 2048, Detalhe),
                                            Sql.CreateVarcharParameter("@nome", 255, Nome));
                }
                _TableAux = null;
            }
        }

        public void ResetCache()
        {
            // Drops only the entry keyed by this instance's EmpresaId; cached tables of other
            // companies remain.
            _TableAux = null;
        }

        #endregion
    }
}
