/*
 * Checks the plan item editor's validation and the item it builds, through a subclass that records
 * error messages instead of showing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class PlanoItemTests
    {
        private class PlanoItemEditor : PlanoItemEditorFrm
        {
            public List<string> Erros = new List<string>();
            public PlanoItemEditor() : base(true) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The plan item editor hands the plan editor an item with its price, instalments and
        // order (one per instalment when asked), and refuses an item without a description.
        [Fact]
        public void PlanItemIsHandedToThePlanAndOneWithoutDescriptionIsRefused()
        {
            Abrir();
            using (var Editor = new PlanoItemEditor())
            {
                Mostrar(Editor);
                Campo<Control>(Editor, "txtValor").Text = "99,90";
                Editor.ExecSalvar(true, false, false);
                // With only a price filled in, saving yields exactly one error and Salvou stays
                // false.
                Assert.Equal("Informe a descrição do item.", Assert.Single(Editor.Erros));
                Assert.False(Editor.Salvou);

                Campo<Control>(Editor, "txtDescricao").Text = "MENSALIDADE";
                Campo<Control>(Editor, "txtParcelas").Text = "3";
                Campo<Control>(Editor, "txtParcela").Text = "2";
                Campo<CheckBox>(Editor, "chkGerarParc").Checked = true;
                Editor.ExecSalvar(true, false, false);
                // With chkGerarParc checked, UseGerarParc is set, and ObjectSaveList holds a
                // single item, the same object as ObjectSave.
                Assert.True(Editor.Salvou && Editor.UseGerarParc);
                PlanoItemPst Item = (PlanoItemPst)Assert.Single(Editor.ObjectSaveList);
                Assert.Same(Item, Editor.ObjectSave);
                // Equal on object arrays compares boxed types too, so the price must be the float
                // 99.9F (from "99,90") and both counts must be short.
                Assert.Equal(new object[] { "MENSALIDADE", 99.9F, (short)3, (short)2 }, new object[] { Item.Descricao, Item.Valor, Item.Parcelas, Item.Parcela });
            }
        }
    }
}
