/*
 * Kiosk form where a user rates five fixed topics, can give feedback on one employee picked from a
 * grid, and then saves all answers in one database transaction. Carregar builds three parallel
 * arrays of pictures, labels and text boxes: indexes 0 to 4 are the topics and index 5 is the
 * employee feedback. PrepararOpcaoResposta matches each picture or label click to its index, opens
 * OpiniaoRespFrm, and stores the returned image and student id on that index. Choosing a grid row
 * runs SelectRow and Preencher, which reset the feedback slot for the new employee. Confirmar
 * reads the ratings back from the pictures' image tags and writes one record per answered slot.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms {
    public partial class OpiniaoFrm : TotemFrm {

        /// <summary>
        /// Parallel with btnList and txtList: the same index names one topic's picture, label and
        /// text box, so the three arrays must keep the same order and length. They are filled in
        /// Carregar.
        /// </summary>
        private PictureBoxCustomCmp[] pctList;
        private LinkLabelCustomCmp[] btnList;
        private TextBoxCustomCmp[] txtList;
        /// <summary>
        /// Exists only in code and is never added to a container, so it is never clicked. It
        /// supplies slot 5 of btnList, with the employee name as Text (the title sent to the
        /// response dialog) and the fixed detail text as Tag. pctFeedback_Click treats an empty
        /// Text as no employee chosen.
        /// </summary>
        LinkLabelCustomCmp btnFeedback = new LinkLabelCustomCmp() { Text = "", Tag = "O respeito e os bons modos, a atenção, a gentileza e o atendimento em geral." };

        /// <summary>
        /// The black background set here is replaced at run time in OnLoad by
        /// Global.ContainerBackgroundColor.
        /// </summary>
        public OpiniaoFrm() : base() {

            InitializeComponent();

            // INICIAR O BACKCONLOR DO FORM E DO PAINEL
            pnlOpiniao.BackColor = Color.Black;
        }

        /// <summary>
        /// The array order defines the stored opinion type: Confirmar maps index i to
        /// OpiniaoTipoEnm value i + 1, so Limpeza becomes 1 and Estrutura becomes 5. Reordering
        /// these arrays changes what is saved.
        /// </summary>
        protected override void Carregar() {

            // INICIA UM ARRAY DE CONTROLES
            pctList = new PictureBoxCustomCmp[] {
                pctLimpeza, 
                pctMaquinas,
                pctServicos,
                pctLocalizacao,
                pctEstrutura,
                pctFeedback
            };

            // INICIA UM ARRAY DE CONTROLES
            btnList = new LinkLabelCustomCmp[] {
                btnLimpeza, 
                btnMaquinas,
                btnServicos,
                btnLocalizacao,
                btnEstrutura,
                btnFeedback
            };

            // INICIA UM ARRAY DE CONTROLES
            txtList = new TextBoxCustomCmp[] {
                txtLimpeza, 
                txtMaquinas,
                txtServicos,
                txtLocalizacao,
                txtEstrutura,
                txtFeedback
            };

            // APELIDO DOS FUNCIONÁRIOS
            dtgFuncionario.DataSource = Global.Funcionarios;

            // PE LINHA SELECIONADA
            if (dtgFuncionario.HasSelectedRows(true)) {
                // Prefills the employee name when a row is already selected after binding.
                btnFeedback.Text = Convert.ToString(dtgFuncionario.GetRowValue("nome"));
            }

            // PERCORRER OS ARRAYS E ZERAR AS TAGS E INICIAR O ESTADO DOS CONTROLES
            for (int i = 0; i < txtList.Length; i++) {
                txtList[i].Enabled = false;
                // A null tag on a picture's background image marks the slot as unanswered, and
                // Confirmar skips such slots. Each picture therefore needs a background image at
                // this point, and the designer gives one to all six.
                pctList[i].BackgroundImage.Tag = null;
            }

            // INICIAR O ESTADO DO TEXTO DO FEEDBACK
            txtFeedback.Enabled = false;
        }

        /// <summary>
        /// Resets the employee feedback slot. For a non-null row it then loads that employee's
        /// name, id and photo from the nome, id and foto_id columns. A null row leaves the slot
        /// cleared and its text box disabled.
        /// </summary>
        private void Preencher(DataRow Row) {

            // LIMPAR A FOTO E RESETAR A TAG
            pctFotoFunc.Tag = null;
            pctFotoFunc.Image = null;

            // RESETAR A AVALIAÇÃO DO FEEDBACK
            pctFeedback.Tag = null;
            // Restoring the question-mark image and clearing pctFeedback.Tag drops any rating made
            // for the previous employee, so changing rows cannot save feedback against the wrong
            // person.
            pctFeedback.BackgroundImage = Properties.Resources.Interrogacao;

            // NOME
            btnFeedback.Text = "";

            // OPINIÃO
            txtFeedback.Text = "";
            txtFeedback.Enabled = false;

            // LINHA PREENCHIDA
            if (Row != null) {

                // INICIAR O ESTADO DO TEXTO DO FEEDBACK
                txtFeedback.Enabled = true;

                // NOME
                btnFeedback.Text = Convert.ToString(Row["nome"]);

                // ID
                pctFotoFunc.Tag = Convert.ToInt32(Row["id"]);

                // ID FOTO
                if ((Row["foto_id"] != DBNull.Value) && (Convert.ToInt32(Row["foto_id"]) > 0)) {

                    // The photo is fetched only when foto_id is above zero. Any failure while
                    // loading it leaves pctFotoFunc without an image instead of stopping the
                    // selection.
                    try {

                        // OBTER REPLICA DE FOTO
                        pctFotoFunc.Image = new FuncionarioPst().ObterReplicaFoto(new ArquivoPst(Convert.ToInt32(Row["foto_id"])));

                    } catch {

                        // IGNORAR
                    }
                }
            }
        }

        /// <summary>
        /// Opens OpiniaoRespFrm modally with the topic title and detail text, and returns the
        /// dialog's Resposta and AlunoId. Callers treat a null Resposta as no answer. UseCodAcesso
        /// is passed through unchanged; only the feedback slot sets it to true.
        /// </summary>
        private void ExibirOpcaoResposta(bool UseCodAcesso, string Item, string Detalhe, out System.Drawing.Image Resposta, out int AlunoId) {

            OpiniaoRespFrm Janela = null;

            // LastUseForm holds the default DateTime while the dialog is open. The finally block
            // sets it to the current time, so it is restamped even if the dialog throws.
            try {

                // JANELA
                LastUseForm = new DateTime();

                Janela = new OpiniaoRespFrm {
                    PermissionObject = "frmOpcaoResp"
                };

                // PARAMETROS DA JANELA
                Janela.Item = Item;
                Janela.Detalhe = Detalhe;
                Janela.UseCodAcesso = UseCodAcesso;
                // ShowDialog blocks until the dialog closes, so the values read below are final.
                Janela.ShowDialog(this);

                // RETORNO
                Resposta = Janela.Resposta;
                AlunoId = Janela.AlunoId;

            } finally {

                LastUseForm = DateTime.Now;
                Janela = null;
            }
        }

        /// <summary>
        /// Finds the index of the clicked control in pctList or btnList. On an answer, it stores
        /// the returned image as that picture's background, whose Tag carries the rating Confirmar
        /// reads. It also stores the student id in the picture's Tag and enables the matching text
        /// box. A null answer leaves the slot as it was, keeping any earlier rating.
        /// </summary>
        private void PrepararOpcaoResposta(object sender, bool UseCodAcesso = false) {

            // PICTURES
            if (sender is PictureBoxCustomCmp) {

                for (int i = 0; i < pctList.Length; i++) {

                    // VERIFICAR SE PICTURE ATUAL é O SENDER
                    if (pctList[i] == sender) {

                        // INICIAR O AlunoId
                        int AlunoId = 0;

                        // INICIAR A IMAGEM
                        Image Resposta = null;

                        // INICIAR O ITEM
                        string Item = btnList[i].Text;
                        // The label's Text and Tag become the dialog's title and detail; for slot
                        // 5 that title is the employee name held by btnFeedback.
                        string Detalhe = Convert.ToString(btnList[i].Tag);

                        // EXIBIR A OPCAO DE RESPOSTA
                        ExibirOpcaoResposta(UseCodAcesso, Item, Detalhe, out Resposta, out AlunoId);

                        // VERIFICAR SE A IMAGEM ESTÁ VAZIA
                        if (Resposta == null) break;

                        // ATRIBUIR A IMAGEM
                        pctList[i].BackgroundImage = Resposta;
                        // Confirmar reads this tag only for slot 5, as the feedback's student id.
                        // Being a boxed int, it is non-null even when the id is 0, so any answered
                        // feedback passes Confirmar's tag check.
                        pctList[i].Tag = AlunoId;

                        // HABILITAR A CAIXA DE TEXTO CORRESPONDENTE
                        txtList[i].Enabled = true;

                        // PULAR DO LAÇO
                        break;
                    }
                }
            }

            // LINKS
            if (sender is LinkLabelCustomCmp) {

                // Links reach only indexes 0 to 4, because btnFeedback is never shown; this branch
                // mirrors the picture branch.
                for (int i = 0; i < btnList.Length; i++) {

                    // VERIFICAR SE O LINK ATUAL é O SENDER
                    if (btnList[i] == sender) {

                        // INICIAR O AlunoId
                        int AlunoId = 0;

                        // INICIAR A IMAGEM
                        Image Resposta = null;

                        // INICIAR O ITEM
                        string Item = btnList[i].Text;
                        string Detalhe = Convert.ToString(btnList[i].Tag);

                        // EXIBIR A OPCAO DE RESPOSTA
                        ExibirOpcaoResposta(UseCodAcesso, Item, Detalhe, out Resposta, out AlunoId);

                        // VERIFICAR SE A IMAGEM ESTÁ VAZIA
                        if (Resposta == null) break;

                        // ATRIBUIR A IMAGEM
                        pctList[i].BackgroundImage = Resposta;
                        pctList[i].Tag = AlunoId;

                        // HABILITAR A CAIXA DE TEXTO CORRESPONDENTE
                        txtList[i].Enabled = true;

                        // SAIDA
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on click, double click and Return in the grid. The grid stays disabled while the
        /// row is looked up and shown. The finally block re-enables and refocuses it and clears the
        /// loading message, even if Preencher throws.
        /// </summary>
        private void SelectRow() {

            // DESABILITAR O DataGridView
            dtgFuncionario.Enabled = false;

            try {

                // LOAD
                LoadMsg("Carregando...");

                // POSICIONAR NO ROW
                DataRow Row = null;

                // LINHA ATIVA
                if (dtgFuncionario.HasSelectedRows(true)) {

                    // Looks the row up by id in the bound DataTable and takes the first match; for
                    // example, id 42 gives the filter "id = 42". No selection or an empty id
                    // passes null to Preencher, which clears the feedback slot.
                    object Id = dtgFuncionario.GetRowValue("id");

                    // CODIGO PREENCHIDO
                    if ((Id != null) && (Id != DBNull.Value)) {

                        // BUSCA ROW
                        Row = (dtgFuncionario.DataSource as DataTable).Select("id = " + Convert.ToString(Id))[0];
                    }
                }

                // PREENCHER
                Preencher(Row);

            } finally {

                // HABILITAR O DataGridView
                dtgFuncionario.Enabled = true;

                // FOCAR
                dtgFuncionario.Focus();

                // LOAD
                LoadMsg("");
            }
        }

        /// <summary>
        /// Saves each answered slot as a separate record inside one transaction, reusing a single
        /// OpiniaoPst whose Status, company and date stay fixed across inserts. Any exception rolls
        /// back every insert, reports through ExceptHandler and keeps the form open; on success the
        /// form closes. With nothing answered, the transaction commits with no inserts and the
        /// success message still shows.
        /// </summary>
        private void Confirmar() {

            OpiniaoPst Pst = null;

            try {

                // LOAD
                LoadMsg("Confirmando...");

                // OBJETO
                Pst = new OpiniaoPst {
                    Status = "AT",
                    Empresa = new EmpresaPst() { Id = Global.Empresa.Id },
                    DataOpiniao = Sql.GetDate()
                };

                // TRANSAÇÃO
                Sql.BeginTransaction();

                // GRAVAR OPINIÃO
                for (int i = 0; i < 5; i++) {

                    // PICTURE ATUAL
                    PictureBoxCustomCmp pctOpiniao = pctList[i];

                    // VERIFICAR SE A OPINIAO ESTÁ PREENCHIDA
                    if ((pctOpiniao.BackgroundImage != null) && (pctOpiniao.BackgroundImage.Tag != null)) {

                        // ATRIBUIR
                        Pst.Tipo = (OpiniaoTipoEnm)(i + 1);
                        // The loop stops at 5 so slot 5, the feedback, is handled below with its
                        // own fields. For example, the Maquinas picture at index 1 is saved as
                        // type 2, with its image's tag converted to int as the opinion.
                        Pst.Opiniao = (OpiniaoEnm)Convert.ToInt32(pctOpiniao.BackgroundImage.Tag);
                        // Observacao overwrites the previous slot's value on the shared object, so
                        // each record gets its own text box content, including an empty string.
                        Pst.Observacao = txtList[i].Text;

                        // GRAVAR
                        Pst.Incluir();
                    }
                }

                // GRAVAR FEEDBACK
                if ((pctFeedback.BackgroundImage != null) && (pctFeedback.Tag != null)) {

                    // ATRIBUIR
                    Pst.Tipo = OpiniaoTipoEnm.FEEDBACK;
                    Pst.Opiniao = (OpiniaoEnm)Convert.ToInt32(pctFeedback.BackgroundImage.Tag);
                    // Feedback is written only when pctFeedback.Tag was set by an answer since the
                    // last Preencher. The student comes from that tag, and the employee from the
                    // id Preencher stored on pctFotoFunc.
                    Pst.Aluno = new AlunoPst() { Id = Convert.ToInt32(pctFeedback.Tag) };
                    Pst.Funcionario = new FuncionarioPst() { Id = Convert.ToInt32(pctFotoFunc.Tag) };
                    Pst.Observacao = txtFeedback.Text;

                    // GRAVAR
                    Pst.Incluir();
                }

                // CONSOLIDAR
                Sql.Commit();

                // MENSAGEM
                ShowDialogInformation("Operação realizada com sucesso.");

                // LOAD
                LoadMsg("");

                // FORM CLOSE
                Close();

            } catch (Exception ex) {

                // Undoes every record included so far in this call.
                Sql.Rollback();
                ExceptHandler(ex);

            } finally {

                LoadMsg("");

                Pst = null;
            }
        }

        /// <summary>
        /// Applies the configured colours at run time only; in the designer, the values from
        /// InitializeComponent and the constructor remain. Both hint labels copy the grid's
        /// background so they match it.
        /// </summary>
        protected override void OnLoad(EventArgs e) {

            try {

                base.OnLoad(e);

                if (!ContextHlp.IsDesignMode) {

                    pnlOpiniao.BackColor = Global.ContainerBackgroundColor;
                    dtgFuncionario.BackgroundColor = Global.DataGridBackgroundColor;
                    lblDica1.BackColor = dtgFuncionario.BackgroundColor;
                    lblDica2.BackColor = dtgFuncionario.BackgroundColor;
                }

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Closes without saving; records are written only in Confirmar, so any ratings made here
        /// are discarded.
        /// </summary>
        private void uscFecOpiniao_Click(object sender, EventArgs e) {

            try {

                // FECHAR JANELA
                Close();

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Shared by the five topic pictures; pctFeedback has its own handler, which checks for an
        /// employee first.
        /// </summary>
        private void pctOpiniao_Click(object sender, EventArgs e) {

            try {

                // PREPARAR OPCAO DE RESPOSTA
                PrepararOpcaoResposta(sender);

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Shared by the five topic links.
        /// </summary>
        private void btnOpiniao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            try {

                // PREPARAR OPCAO DE RESPOSTA
                PrepararOpcaoResposta(sender);

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Data source and selection changes go to the inherited OnSelectRow. Explicit picks with
        /// the mouse or Return go to SelectRow, which reloads the feedback slot.
        /// </summary>
        private void dtgFuncionario_OnDataSourceChanged(object Table) {

            try {

                // ON SELECT ROW
                OnSelectRow(null);

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        private void dtgFuncionario_SelectionChanged(object sender, EventArgs e) {

            try {

                // ON SELECT ROW
                OnSelectRow(null);

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        private void dtgFuncionario_MouseClick(object sender, MouseEventArgs e) {

            try {

                // SELEÇÃO DE LINHA
                SelectRow();

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        private void dtgFuncionario_MouseDoubleClick(object sender, MouseEventArgs e) {

            try {

                // SELEÇÃO DE LINHA
                SelectRow();

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Only Return selects a row; other keys are left to the grid.
        /// </summary>
        private void dtgFuncionario_KeyDown(object sender, KeyEventArgs e) {

            try {

                // VERIFICAR A TECLA PRESSIONADA
                if (e.KeyCode == Keys.Return) {

                    // SELEÇÃO DE LINHA
                    SelectRow();
                }

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Feedback needs an employee. An empty btnFeedback.Text raises the
        /// DesktopMsg.TOTEM_FUNC_NAO_INF message, which the catch below shows through
        /// ExceptHandler. With an employee chosen, the dialog opens with UseCodAcesso true.
        /// </summary>
        private void pctFeedback_Click(object sender, EventArgs e) {

            try {

                // VERIFICAR SE O FUNCIONARIO FOI INFORMADO
                if (!string.IsNullOrEmpty(btnFeedback.Text)) {

                    // PREPARAR OPCAO DE RESPOSTA
                    PrepararOpcaoResposta(sender, true);

                } else {
                    throw new ExceptionHlp(DesktopMsg.TOTEM_FUNC_NAO_INF);
                }


            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Confirmar catches its own errors, so this catch only sees what escapes it, such as a
        /// failure inside Rollback or ExceptHandler.
        /// </summary>
        private void uscConfirmar_Click(object sender, EventArgs e) {

            try {

                // CONFIRMAR
                Confirmar();

            } catch (Exception ex) {
                ExceptHandler(ex);
            }
        }
    }
}
