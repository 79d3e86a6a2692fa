/*
 * Gives read-only access to financial operation records. Pesquisar calls the
 * [financeiro].[stp_operacao_pesquisar] procedure, and Carregar uses it to fill Id, Status and
 * Nome from exactly one row. The include, alter and delete members of DataActionItf exist only to
 * satisfy the interface and always throw ExceptionHlp. As in the other persistence classes,
 * passing an id to a constructor with any mode other than PROPERTY loads the record immediately.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    public class OperacaoPst : OperacaoMdl, DataActionItf
    {
        #region From DataActionItf

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_operacao_pesquisar]");
        }

        /// <summary>
        /// Each write method throws unconditionally, so any caller that treats operations like
        /// other DataActionItf types must expect an ExceptionHlp here.
        /// </summary>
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
            DataTable d = null;
            try
            {
                d = Pesquisar();
                // Requires exactly one row; an empty or multi-row result raises the not-found
                // error labelled "Operação".
                if (d != null && d.Rows.Count.Equals(1))
                {
                    Preencher(d.Rows[0]);
                    return;
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Operação");
            }
            finally
            {
                d = null;
            }
        }

        /// <summary>
        /// Convert.ToString turns DBNull in status or nome into an empty string, while a DBNull id
        /// throws in Convert.ToInt32.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Convert.ToString(Row["status"]);
            Nome = Convert.ToString(Row["nome"]);
        }

        /// <summary>
        /// DBNull gives null; otherwise an instance with the given Id that is loaded only when
        /// FillMode is not PROPERTY, which is the default.
        /// </summary>
        public static OperacaoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.PROPERTY)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new OperacaoPst(Convert.ToInt32(RowId), FillMode);
        }
        #endregion

        public OperacaoPst()
            : base()
        {
            FillMode = FillModeEnm.ROW;
        }

        public OperacaoPst(int Id)
            : this(Id, FillModeEnm.ROW)
        {
        }

        public OperacaoPst(int Id, FillModeEnm FillMode)
            : this()
        {
            base.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.PROPERTY)
            {
                Carregar();
            }
        }
    }
}
