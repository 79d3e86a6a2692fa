/*
 * Event handlers for the main MDI window. The window draws its own frame: dragging near the bottom
 * or right edge resizes it, dragging the title panel moves it, and the caption buttons switch
 * state through SetFormState. IsResizeStarted, IsMoveStarted and DragAt carry each drag from
 * MouseDown through MouseMove to MouseUp, and FormState gates both drags to the Normal state.
 * Timers fade the window in on load, rotate slides, and start broadcast collection and task
 * notification on background MTA threads. Most menu handlers build a child form and pass it to
 * ShowChieldForm; simple registrations go through AbrirCadastro, some items open external pages
 * with Process.Start, and database tools run through ExecutarTarefa.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Desktop.Academia.Forms.Gerencial;
using Briviza.Gestor.Desktop.Academia.Forms.Caixa;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using System.Diagnostics;
using Briviza.Gestor.Desktop.Academia.BancoDeDados;
using Briviza.Gestor.Desktop.Academia.Forms.Administracao;
using Briviza.Gestor.Desktop.Academia.Forms.Agenda;
using Briviza.Gestor.Desktop.Academia.Forms.Comercial;
using Briviza.Gestor.Desktop.Academia.Forms.Ferramentas;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Gateway;
using System.Threading;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms {
    public partial class AcademiaMdi : BaseMdi {
        /// <summary>
        /// Arms a resize only when the left button goes down while the cursor already has one of
        /// the three resize shapes. HomeMdi_MouseMove sets that cursor first, so a press with the
        /// pointer away from the edges leaves IsResizeStarted false.
        /// </summary>
        private void HomeMdi_MouseDown(object sender, MouseEventArgs e) {
            try {
                // Because both sides are booleans, the non-short-circuit & and | give the same
                // result as && and ||. The flag stays set until HomeMdi_MouseUp clears it.
                IsResizeStarted = e.Button == MouseButtons.Left &
                                  (Cursor == Cursors.SizeNS | Cursor == Cursors.SizeWE | Cursor == Cursors.SizeNWSE);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Runs on every mouse move over the form body. It first works out which edge cursor
        /// applies, then resizes if a resize was armed.
        /// </summary>
        private void HomeMdi_MouseMove(object sender, MouseEventArgs e) {
            try {
                // Size in pixels of the right-edge band. The bottom band adds another 100, so it
                // is 110 pixels tall.
                const int rootDistance = 10;
                // Resetting to Default on every move restores the normal cursor once the pointer
                // leaves an edge band.
                Cursor = Cursors.Default;
                // Bottom band. With Height 700, any e.Y above 590 shows the vertical-resize
                // cursor.
                if (e.Y > Height - rootDistance - 100) { Cursor = Cursors.SizeNS; }
                // Right band, ignored in the top 100 pixels where the title area is. With Width
                // 1200, e.X must exceed 1190. Because this test runs after the bottom one, the
                // bottom-right corner, where both tests hold, ends up with SizeWE.
                if ((e.X > Width - rootDistance) & (e.Y > 100)) { Cursor = Cursors.SizeWE; }
                // Resizes only while the drag is armed, the window is in the Normal state and the
                // left button is still held. A maximized or minimized window never changes size
                // here.
                if (IsResizeStarted & FormState == FormStateList.Normal & e.Button == MouseButtons.Left) {
                    // The diagonal cursor is kept for the whole drag, and HomeMdi_MouseDown
                    // accepts SizeNWSE, so a fresh press during the drag stays armed.
                    Cursor = Cursors.SizeNWSE;
                    // e.X and e.Y are measured from the form's top-left client corner, so the
                    // pointer position becomes the new size. A pointer at (900, 600) gives a 900
                    // by 600 window.
                    Height = e.Y;
                    Width = e.X;
                    // Forces an immediate repaint so the frame follows the pointer during the drag
                    // instead of waiting for queued paint messages.
                    Refresh();
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Releasing any mouse button disarms the resize, even if the press was not a resize.
        /// </summary>
        private void HomeMdi_MouseUp(object sender, MouseEventArgs e) { IsResizeStarted = false; }

        /// <summary>
        /// Centers the search panel horizontally using integer division. With a client width of
        /// 1200 and a 400-pixel panel, Left becomes 400. Below 1000 pixels of client width the
        /// panel is hidden rather than overlapped.
        /// </summary>
        private void HomeMdi_Resize(object sender, EventArgs e) {
            pnlBusca.Left = (ClientSize.Width - pnlBusca.Width) / 2;
            pnlBusca.Visible = ClientSize.Width >= 1000;
        }

        /// <summary>
        /// Starts a window move from the title panel. DragAt records the grab point relative to the
        /// panel.
        /// </summary>
        private void pnlFormTitle_MouseDown(object sender, MouseEventArgs e) {
            IsMoveStarted = true;

            // Capturing the mouse keeps MouseMove and MouseUp coming to this panel even when a
            // fast drag takes the pointer outside it.
            DragAt = new Point(e.X, e.Y);
            ((Control)sender).Capture = true;
        }

        /// <summary>
        /// Moves the window by the pointer's offset from the grab point and keeps the size-all
        /// cursor over the title.
        /// </summary>
        private void pnlFormTitle_MouseMove(object sender, MouseEventArgs e) {
            try {
                // Shown on every move over the title. pnlFormTitle_MouseLeave restores the default
                // cursor.
                Cursor = Cursors.SizeAll;

                // Moves only in the Normal state. If DragAt.X is 50 and the pointer reaches e.X
                // 80, Left grows by 30. The panel moves with the form, so the next event's e.X
                // falls back near 50 and the grab point stays under the pointer.
                if (IsMoveStarted & FormState == FormStateList.Normal) {
                    Left = e.X + Left - DragAt.X;
                    Top = e.Y + Top - DragAt.Y;
                }
                else {
                    // When no move is in progress, DragAt keeps following the hover position.
                    DragAt = new Point(e.X, e.Y);
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Ends the move and releases the capture taken in pnlFormTitle_MouseDown, so mouse events
        /// go back to whatever control is under the pointer.
        /// </summary>
        private void pnlFormTitle_MouseUp(object sender, MouseEventArgs e) {
            IsMoveStarted = false;
            ((Control)sender).Capture = false;
        }

        private void pnlFormTitle_MouseLeave(object sender, EventArgs e) { Cursor = Cursors.Default; }

        private void splHomeTop_MouseMove(object sender, MouseEventArgs e) { Cursor = Cursors.Default; }

        private void btnCloseForm_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Toggles between Normal and Maximize. In any other FormState, such as Minimize, the click
        /// does nothing.
        /// </summary>
        private void btnMaximizeForm_Click(object sender, EventArgs e) {
            try {
                if (FormState == FormStateList.Normal)
                    SetFormState(FormStateList.Maximize);
                else if (FormState == FormStateList.Maximize) SetFormState(FormStateList.Normal);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnMinimizeForm_Click(object sender, EventArgs e) {
            try {
                SetFormState(FormStateList.Minimize);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// ColetarMensagem runs through ContextHlp.ExecuteAsync in an MTA apartment, so the timer
        /// tick on the UI thread is not blocked while messages are collected; it hands what it
        /// shows back to the UI thread.
        /// </summary>
        private void tmrBroadcast_Tick(object sender, EventArgs e) {
            try {
                ContextHlp.ExecuteAsync(ColetarMensagem, ApartmentState.MTA);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Unlike the broadcast and task timers, the slide change runs directly on the UI thread
        /// inside the tick.
        /// </summary>
        private void tmrSlider_Tick(object sender, EventArgs e) {
            try {
                ExibirSlide();
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Task notifications are collected on a background MTA thread, the same way
        /// tmrBroadcast_Tick collects messages.
        /// </summary>
        private void tmrTarefas_Tick(object sender, EventArgs e) {
            try {
                ContextHlp.ExecuteAsync(NotificarTarefas, ApartmentState.MTA);
            }
            catch (Exception ex) {
                // A failure here is reported only when ContextHlp.UseShowStackTrace is on.
                // Otherwise it is swallowed, so a recurring failing tick raises no dialog each
                // interval.
                if (ContextHlp.UseShowStackTrace) ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Opens the profile menu just below the image.
        /// </summary>
        private void imgMudarEmpresa_Click(object sender, EventArgs e) {
            try {
                // (0, Height) is the image's bottom-left corner in its own coordinates.
                // PointToScreen turns it into the screen position that mnuPerfil.Show expects.
                var p = imgMudarEmpresa.PointToScreen(new Point(0, imgMudarEmpresa.Height));
                mnuPerfil.Show(p);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Each tick raises the opacity by 0.05. Rounding to two decimals keeps the value on the
        /// 0.05 steps, so 0.90 becomes exactly 0.95 instead of landing just below the threshold.
        /// Starting from 0, the threshold is reached on the 19th tick.
        /// </summary>
        private void tmrFadeLoad_Tick(object sender, EventArgs e) {
            try {
                Opacity = Math.Round(Opacity + 0.05, 2);
                // At the threshold the timer stops, opacity snaps to fully opaque, and the window
                // is raised and activated so it gains focus once visible.
                if (Opacity >= 0.95) {
                    tmrFadeLoad.Enabled = false;
                    Opacity = 1;
                    BringToFront();
                    Activate();
                }
            }
            catch (Exception ex) {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Opens OcupacaoFrm under the name frmOcupacao. mnuTarefasAudienciaAula_Click opens the
        /// same class under frmOcupacaoAula.
        /// </summary>
        private void picOcupacao_Click(object sender, EventArgs e) {
            // As in every child opened here, one string serves as both the child's Name and its
            // PermissionObject.
            var frmName = "frmOcupacao";
            var mdiChield = new OcupacaoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #region Busca Rapida

        /// <summary>
        /// The hint label sits over the search box. Hovering it hides the label and brings the box
        /// forward with focus, so typing can start at once.
        /// </summary>
        private void lblBuscaDica_MouseEnter(object sender, EventArgs e) {
            try {
                lblBuscaDica.Visible = false;
                txtBusca.BringToFront();
                txtBusca.Focus();
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// When the pointer leaves, a box holding text stays on top. An empty box gets its hint
        /// label back in front.
        /// </summary>
        private void txtBusca_MouseLeave(object sender, EventArgs e) {
            try {
                if (txtBusca.IsFilled) {
                    lblBuscaDica.Visible = false;
                    txtBusca.BringToFront();
                    txtBusca.Focus();
                }
                else {
                    lblBuscaDica.Visible = true;
                    lblBuscaDica.BringToFront();
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Quick search runs only when the box has text. It sends that text as PreFiltro to the
        /// student list.
        /// </summary>
        private void picBusca_Click(object sender, EventArgs e) {
            try {
                if (txtBusca.IsFilled) {
                    // Alunos
                    var frmName = "frmAluno";
                    // Looks for an open child registered as frmAluno. The cast expects that child
                    // to be an AlunoFrm.
                    var mdiChield = (AlunoFrm)FindChieldForm(frmName);
                    // With no student list open, a new one is created with the search text as its
                    // pre-filter.
                    if (mdiChield == null) {
                        var frm = new AlunoFrm { Name = frmName, PermissionObject = frmName, PreFiltro = txtBusca.Text };
                        ShowChieldForm(frm);
                    }
                    else {
                        // An already open list is reused: its pre-filter is replaced and
                        // RefazerBusca reruns the query, instead of opening a second copy.
                        mdiChield.PreFiltro = txtBusca.Text;
                        mdiChield.RefazerBusca();
                    }

                    // Limpar campos
                    txtBusca.Text = "";
                    // After the search the box is left empty with the hint shown, ready for the
                    // next query.
                    lblBuscaDica.Visible = true;
                    lblBuscaDica.BringToFront();
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Keeps the hint label in step with the box contents, including changes made from code
        /// such as the clearing in picBusca_Click.
        /// </summary>
        private void txtBusca_TextChanged(object sender, EventArgs e) {
            try {
                if (txtBusca.IsFilled) {
                    lblBuscaDica.Visible = false;
                    txtBusca.BringToFront();
                }
                else {
                    lblBuscaDica.Visible = true;
                    lblBuscaDica.BringToFront();
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Return runs the same path as clicking the magnifier, with picBusca passed as sender. It
        /// fires on KeyUp, and any other key is ignored.
        /// </summary>
        private void txtBusca_KeyUp(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) picBusca_Click(picBusca, e); }

        #endregion


        #region Menus da MDI

        #region Aluno

        /// <summary>
        /// The menu entry opens the student list with an empty PreFiltro, unlike quick search,
        /// which passes the typed text.
        /// </summary>
        private void mnuAlunoCadastro_Click(object sender, EventArgs e) {
            var frmName = "frmAluno";
            var mdiChield = new AlunoFrm { Name = frmName, PermissionObject = frmName, PreFiltro = "" };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoAcoesCancPlano_Click(object sender, EventArgs e) {
            var frmName = "frmCancelamentoContratoEditor";
            var mdiChield = new CancelamentoContratoEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoAcoesTransfCred_Click(object sender, EventArgs e) {
            var frmName = "frmTransferenciaContratoEditor";
            var mdiChield = new TransferenciaContratoEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoAcoesMigPlano_Click(object sender, EventArgs e) {
            var frmName = "frmMigracaoPlanoEditor";
            var mdiChield = new MigracaoPlanoEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Shares the name frmUnificacaoAlunoEditor and the class UnificacaoAlunoEditorFrm with
        /// mnuAlunoAcoesExclusaoAluno_Click. The two differ only in UseModoExclusao, which is false
        /// here.
        /// </summary>
        private void mnuAlunoAcoesUnif_Click(object sender, EventArgs e) {
            var frmName = "frmUnificacaoAlunoEditor";
            var mdiChield = new UnificacaoAlunoEditorFrm { Name = frmName, PermissionObject = frmName, UseModoExclusao = false };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoAcoesEditorContrato_Click(object sender, EventArgs e) {
            var frmName = "frmContratoEditor";
            var mdiChield = new ContratoEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Same name and class as the unification entry, with UseModoExclusao set to true.
        /// </summary>
        private void mnuAlunoAcoesExclusaoAluno_Click(object sender, EventArgs e) {
            var frmName = "frmUnificacaoAlunoEditor";
            var mdiChield = new UnificacaoAlunoEditorFrm { Name = frmName, PermissionObject = frmName, UseModoExclusao = true };

            ShowChieldForm(mdiChield);
        }

        private void mnuAluAgrup_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoGrupo";
            var mdiChield = new AlunoGrupoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoRel_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoRelatorio";
            var mdiChield = new AlunoRelatorioFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Visitante

        private void mnuVisitanteCadastro_Click(object sender, EventArgs e) {
            var frmName = "frmVisitante";
            var mdiChield = new VisitanteFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuVisitanteAcoesVincular_Click(object sender, EventArgs e) {
            var frmName = "frmVinculoVisitanteEditor";
            var mdiChield = new VinculoVisitanteEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuVisitanteRelatorio_Click(object sender, EventArgs e) {
            var frmName = "frmVisitanteRelatorio";
            var mdiChield = new VisitanteRelatorioFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Caixa

        /// <summary>
        /// Opens the cash-opening editor in New mode. The constructor receives true.
        /// </summary>
        private void mnuCaixaAbertura_Click(object sender, EventArgs e) {
            var frmName = "frmCaixaAberturaEditor";
            var mdiChield = new CaixaAberturaEditorFrm(true) { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.New };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaConf_Click(object sender, EventArgs e) {
            var frmName = "frmCaixa";
            var mdiChield = new CaixaFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// A standalone cash entry reuses the student receipt editor with usaCaixa set. It has its
        /// own name, frmCaixaLancto, and a title that tells it apart from a receipt.
        /// </summary>
        private void mnuCaixaLancto_Click(object sender, EventArgs e) {
            var frmName = "frmCaixaLancto";
            var mdiChield = new AlunoRecebimentoEditorFrm(usaCaixa: true) {
                Name = frmName,
                PermissionObject = frmName,
                FormActionType = FormActionTypeList.New,
                Title = @"Caixa - Lançamento Avulso"
            };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaConsulta_Click(object sender, EventArgs e) {
            var frmName = "frmMovimento";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Each cash action opens MovimentoFrm with its own Name and PermissionObject and an Acao
        /// value that selects the action. This entry, for example, uses frmMovAltParc with
        /// ALTERAR_PARCELA.
        /// </summary>
        private void mnuCaixaAcoesAltParc_Click(object sender, EventArgs e) {
            var frmName = "frmMovAltParc";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.ALTERAR_PARCELA };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaAcoesExcParc_Click(object sender, EventArgs e) {
            var frmName = "frmMovExcParc";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.EXCLUIR_PARCELA };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaAcoesDevChq_Click(object sender, EventArgs e) {
            var frmName = "frmMovDevChq";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.DEVOLVER_CHEQUE };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaAcoesMudDat_Click(object sender, EventArgs e) {
            var frmName = "frmMovMudDat";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.MUDAR_DATA_MOVIMENTO };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaAcoesMudVct_Click(object sender, EventArgs e) {
            var frmName = "frmMovMudVnc";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.MUDAR_DATA_VENCIMENTO };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaAcoesMudComp_Click(object sender, EventArgs e) {
            var frmName = "frmMovMudComp";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.MUDAR_DATA_COMPENSACAO };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// The recalculation editor is constructed with true, the same as the cash-opening editor.
        /// </summary>
        private void mnuCaixaAcoesRecalcularComp_Click(object sender, EventArgs e) {
            var frmName = "frmRecalcularEditor";
            var mdiChield = new RecalcularEditorFrm(true) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaRelatorio_Click(object sender, EventArgs e) {
            var frmName = "frmCaixaRelatorio";
            var mdiChield = new CaixaRelatorioFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Telemarketing

        private void mnuTelemAtend_Click(object sender, EventArgs e) {
            var frmName = "frmListaContatoEditor";
            var mdiChield = new ListaContatoEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Birthday and absentee contacts both open AlunoContatoFrm with usaContatoProgramado and a
        /// TarefaEnm value. The plain student contact in mnuTelemContatAvulsoAluno_Click passes
        /// neither.
        /// </summary>
        private void mnuTarefasContacAniv_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoContatoAniv";
            var mdiChield = new AlunoContatoFrm(usaContatoProgramado: true, tarefa: AlunoContatoEditorFrm.TarefaEnm.ANIVERSARIANTE) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuTarefasContacAusent_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoContatoAusent";
            var mdiChield = new AlunoContatoFrm(usaContatoProgramado: true, tarefa: AlunoContatoEditorFrm.TarefaEnm.AUSENTE) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Scheduled evaluations open AlunoAgendaFrm with usaAvaliacaoAgendada and the DIA
        /// category. The agenda registration in mnuAgendaCadastro_Click uses TODAS without the
        /// flag.
        /// </summary>
        private void mnuTarefasAgendAval_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoAgenda";
            var mdiChield = new AlunoAgendaFrm(usaAvaliacaoAgendada: true) { Name = frmName, PermissionObject = frmName, CategoriaAgenda = AlunoAgendaEditorFrm.CategoriaAgendaEnm.DIA };

            ShowChieldForm(mdiChield);
        }

        private void mnuTelemContatAvulsoVisitante_Click(object sender, EventArgs e) {
            var frmName = "frmVisitanteContato";
            var mdiChield = new VisitanteContatoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuTelemContatAvulsoAluno_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoContato";
            var mdiChield = new AlunoContatoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// The three monitor entries share MonitorAlunoFrm and differ only in the MonitorTipoEnm
        /// passed to the constructor and in the child name.
        /// </summary>
        private void mnuTelemMonitorPagante_Click(object sender, EventArgs e) {
            var frmName = "frmMonitorPagante";
            var mdiChield = new MonitorAlunoFrm(MonitorAlunoFrm.MonitorTipoEnm.PAGANTE) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuTelemMonitorGympass_Click(object sender, EventArgs e) {
            var frmName = "frmMonitorGympass";
            var mdiChield = new MonitorAlunoFrm(MonitorAlunoFrm.MonitorTipoEnm.GYMPASS) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuTelemMonitorAtivo_Click(object sender, EventArgs e) {
            var frmName = "frmMonitorAtivo";
            var mdiChield = new MonitorAlunoFrm(MonitorAlunoFrm.MonitorTipoEnm.ATIVO) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Setting UseDivulgar turns the visitor contact list into its promotion variant under a
        /// separate name. mnuTelemDivulgAlu_Click does the same for students.
        /// </summary>
        private void mnuTelemDivulgVis_Click(object sender, EventArgs e) {
            var frmName = "frmVisitanteContatoDivulg";
            var mdiChield = new VisitanteContatoFrm { Name = frmName, PermissionObject = frmName, UseDivulgar = true };

            ShowChieldForm(mdiChield);
        }

        private void mnuTelemDivulgAlu_Click(object sender, EventArgs e) {
            var frmName = "frmAlunoContatoDivulg";
            var mdiChield = new AlunoContatoFrm { Name = frmName, PermissionObject = frmName, UseDivulgar = true };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Registered as frmTransferenciaConsultorEditor, while the class opened is
        /// CarteiraConsultorEditorFrm.
        /// </summary>
        private void mnuTelemAcoesTransfConsul_Click(object sender, EventArgs e) {
            var frmName = "frmTransferenciaConsultorEditor";
            var mdiChield = new CarteiraConsultorEditorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuTelemRelat_Click(object sender, EventArgs e) {
            var frmName = "frmTelemarketingRelatorio";
            var mdiChield = new TelemarketingRelatorioFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Gerencial

        private void mnuGerencial_Click(object sender, EventArgs e) {
            var frmName = "frmGerencialRelatorio";
            var mdiChield = new GerencialRelatorioFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuDashBoard_Click(object sender, EventArgs e) {
            var frmName = "frmGerencialDashboard";
            var mdiChield = new GerencialDashboardFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuGerencialCockpit_Click(object sender, EventArgs e) {
            var frmName = "frmGerencialCockpit";
            var mdiChield = new GerencialCockpitFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Integração

        private void mnuGympayRecorrente_Click(object sender, EventArgs e) {
            var frmName = "frmRecorrente";
            var mdiChield = new RecorrenteFrm {
                Name = frmName,
                PermissionObject = frmName
            };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoCobCar_Click(object sender, EventArgs e) {
            var frmName = "frmCarnet";
            var mdiChield = new CarnetFrm {
                Name = frmName,
                PermissionObject = frmName
            };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// External pages open through Process.Start with a fixed address. These one-line handlers
        /// have no try/catch, so a failure to start the browser leaves the click handler as an
        /// exception.
        /// </summary>
        private void mnuGympayCieloPortal_Click(object sender, EventArgs e) { Process.Start("https://minhaconta2.cielo.com.br/site/acessos/login"); }

        private void mnuGympayCieloCadastro_Click(object sender, EventArgs e) { Process.Start("https://forms.gle/zjd6AjepVU79Z94y6"); }

        private void mnuGympayRede_Click(object sender, EventArgs e) { Process.Start("https://www.userede.com.br"); }

        private void mnuGympayStone_Click(object sender, EventArgs e) { Process.Start("https://www.stone.com.br"); }

        private void mnuGympayGymtimeGO_Click(object sender, EventArgs e) { Process.Start("https://app.gymtime.com.br/partner"); }

        /// <summary>
        /// UseAutoBuscar is set so the list is created with automatic search on.
        /// mnuAlunoCobTtp_Click does the same.
        /// </summary>
        private void mnuAlunoCobGmp_Click(object sender, EventArgs e) {
            var frmName = "frmGympass";
            var mdiChield = new GympassFrm {
                Name = frmName,
                PermissionObject = frmName,
                UseAutoBuscar = true
            };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoCobTtp_Click(object sender, EventArgs e) {
            var frmName = "frmTotalpass";
            var mdiChield = new TotalpassFrm {
                Name = frmName,
                PermissionObject = frmName,
                UseAutoBuscar = true
            };

            ShowChieldForm(mdiChield);
        }

        private void mnuGympayNFSe_Click(object sender, EventArgs e) {
            var frmName = "frmCaixaNFSe";
            var mdiChield = new NFSeFrm {
                Name = frmName,
                PermissionObject = frmName
            };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// The address comes from the unit parameter URL_DOCUMENTO_ONLINE, with "" as the default.
        /// When it is unset or empty, the user gets an exclamation dialog instead of a browser.
        /// </summary>
        private void mnuGympayDocOnline_Click(object sender, EventArgs e) {
            var url = Global.Parametro.GetValor("URL_DOCUMENTO_ONLINE", true, "");
            if (!string.IsNullOrEmpty(url))
                Process.Start(url);
            else
                ShowDialogExclamation(
                    "Não foi configurado o parâmetro com a URL da área de documentos on-line da unidade.");
        }

        private void mnuGympayConsultaCNPJ_Click(object sender, EventArgs e) {
            Process.Start("https://solucoes.receita.fazenda.gov.br/servicos/cnpjreva/cnpjreva_solicitacao.asp");
        }

        private void mnuGympayBancoBrasil_Click(object sender, EventArgs e) { Process.Start("https://www.bb.com.br"); }

        private void mnuGympayBancoCora_Click(object sender, EventArgs e) { Process.Start("https://www.cora.com.br"); }

        private void mnuGympayBancoAsaas_Click(object sender, EventArgs e) { Process.Start("https://www.asaas.com"); }

        private void mnuAlunoCobRecLogTransacao_Click(object sender, EventArgs e) {
            var frmName = "frmTransacaoOnLine";
            var mdiChield = new TransacaoOnLineFrm {
                Name = frmName,
                PermissionObject = frmName
            };

            ShowChieldForm(mdiChield);
        }

        #endregion

                #region Arquivo

        /// <summary>
        /// Abre uma lista simples (BasePesquisaFrm) sobre a classe de persistência da entidade, para os cadastros
        /// que não têm janela própria, com as colunas informadas (pares de campo e cabeçalho).
        /// </summary>
        private void AbrirCadastro(string frmName, string titulo, Func<DataActionItf> busca, Func<BaseEditorFrm> editor = null, params string[] colunas) {
            // Busca and Editor are passed as factories, so the list can build a fresh persistence
            // object, with its filters, each time it needs one. colunas alternates field name and
            // header: "codigo", "Código" makes one column.
            var mdiChield = new CadastroPesquisaFrm { Name = frmName, PermissionObject = frmName, Title = titulo, Busca = busca, Editor = editor, Colunas = colunas };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Só os registros ativos: a exclusão desses cadastros marca o registro EX em vez de apagá-lo.
        /// </summary>
        private static List<BaseMdl.Filter> Ativos() {
            // A new list is built on every call, so a caller can add filters to its copy without
            // affecting other cadastros.
            return new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") };
        }

        private void mnuArquivoAdmColab_Click(object sender, EventArgs e) {
            // Employees are filtered to active status plus the current unit, Global.Empresa.Id, by
            // copying Ativos and appending an empresa_id filter. UseLista is set, and the fourteen
            // strings make seven columns.
            AbrirCadastro("frmFuncionario", "Funcionário", () => new FuncionarioPst { UseLista = true, Filters = new List<BaseMdl.Filter>(Ativos()) { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } }, () => new FuncionarioEditorFrm(), "codigo", "Código", "nome", "Nome", "grupo_nome", "Grupo", "cargo_nome", "Cargo", "email", "E-Mail", "tel_celular", "Tel Celular", "empresa_desc", "Unidade");
        }

        private void mnuArquivoAdmPers_Click(object sender, EventArgs e) {
            AbrirCadastro("frmPersonal", "Personal", () => new AlunoPersonalPst { Filters = Ativos() }, () => new AlunoPersonalEditorFrm(), "personal_nome", "Personal", "aluno_codigo", "Matrícula", "aluno_nome", "Nome");
        }

        private void mnuAdmUnidade_Click(object sender, EventArgs e) {
            var frmName = "frmEmpresaEditor";
            // The editor works on the current unit: opened on its record, saving alters it.
            var mdiChield = new EmpresaEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Global.Empresa.Id }, UseNavegar = false };

            ShowChieldForm(mdiChield);
        }

        private void mnuComPlano_Click(object sender, EventArgs e) {
            // Plans, fees, adhesion terms, banks, commissions and card operators get no Ativos
            // filter, so their lists are built without a status condition.
            AbrirCadastro("frmPlano", "Plano", () => new PlanoPst(), () => new PlanoEditorFrm(), "descricao", "Descrição", "termo_adesao_descricao", "Termo de Adesão", "data_vigencia_inicio", "Início", "data_vigencia_final", "Final");
        }

        private void mnuComArqTaxa_Click(object sender, EventArgs e) {
            AbrirCadastro("frmTaxa", "Taxa (Produto ou Serviço)", () => new TaxaPst(), () => new TaxaEditorFrm(), "descricao", "Descrição", "valor", "Valor", "qtd_disp", "Qtde");
        }

        private void mnuComArqTermo_Click(object sender, EventArgs e) {
            AbrirCadastro("frmTermoAdesao", "Termo de Adesão (Contrato)", () => new TermoAdesaoPst(), () => new TermoAdesaoEditorFrm(), "descricao", "Descrição", "arquivo", "Layout para Impressão");
        }

        private void mnuComArqBanco_Click(object sender, EventArgs e) {
            // Banks, block reasons and job titles share CadastroNomeEditorFrm. The CadastroEnm
            // value tells the editor which cadastro it is editing.
            AbrirCadastro("frmBanco", "Banco", () => new BancoPst(), () => new CadastroNomeEditorFrm(CadastroNomeEditorFrm.CadastroEnm.BANCO), "banco", "Código", "nome", "Nome");
        }

        private void mnuComComissao_Click(object sender, EventArgs e) {
            // Sixteen strings give eight columns: the commission range bounds and one rate per
            // kind of charge.
            AbrirCadastro("frmComissao", "Comissão", () => new ComissaoPst(), () => new ComissaoEditorFrm(), "valor_faixa_inicio", "De", "valor_faixa_final", "Até", "mensal_comum_comissao", "Mensalidade", "mensal_recor_comissao", "Recorrente", "mensal_carnet_comissao", "Carnet", "mensal_taxa_comissao", "Taxa", "mensal_gympass_comissao", "Gympass");
        }

        private void mnuArqAdmOperCartao_Click(object sender, EventArgs e) {
            AbrirCadastro("frmOperadoraCartao", "Operadora de Cartão", () => new OperadoraCartaoPst(), () => new OperadoraCartaoEditorFrm(), "nome", "Operadora", "taxa_debito", "Taxa Débito (%)", "taxa_credito_vista", "Taxa Crédito à Vista (%)", "dias_compensacao_debito", "Compensação Débito (dias)", "dias_compensacao_credito", "Compensação Crédito (dias)");
        }

        private void mnuMotSuspensao_Click(object sender, EventArgs e) {
            AbrirCadastro("frmAcessoBloqueioMotivo", "Motivo de Bloqueio/Suspensão", () => new AcessoBloqueioMotivoPst { Filters = Ativos() }, () => new CadastroNomeEditorFrm(CadastroNomeEditorFrm.CadastroEnm.MOTIVO_BLOQUEIO), "nome", "Nome");
        }

        private void mnuCargo_Click(object sender, EventArgs e) {
            AbrirCadastro("frmCargo", "Cargo", () => new CargoPst { Filters = Ativos() }, () => new CadastroNomeEditorFrm(CadastroNomeEditorFrm.CadastroEnm.CARGO), "nome", "Nome");
        }

        private void mnuArqTmkScript_Click(object sender, EventArgs e) {
            AbrirCadastro("frmContatoScript", "Script para Contato", () => new ContatoScriptPst { Filters = Ativos() }, () => new ContatoScriptEditorFrm(), "titulo", "Título", "texto", "Texto");
        }

        private void mnuArqTelemarkMotivContAlu_Click(object sender, EventArgs e) {
            // The student and visitor response cadastros share ContatoMotivoEditorFrm. The
            // constructor flag is false for students and true for visitors.
            AbrirCadastro("frmAlunoContatoMotivo", "Resposta do Aluno", () => new AlunoContatoMotivoPst { Filters = Ativos() }, () => new ContatoMotivoEditorFrm(false), "descricao", "Descrição", "dias", "Dias");
        }

        private void mnuArqTelemarkMotivContVis_Click(object sender, EventArgs e) {
            AbrirCadastro("frmVisitanteContatoMotivo", "Resposta do Visitante", () => new VisitanteContatoMotivoPst { Filters = Ativos() }, () => new ContatoMotivoEditorFrm(true), "descricao", "Descrição", "dias", "Dias");
        }

        private void mnuArqAdmParam_Click(object sender, EventArgs e) {
            // Parameters are listed for the current unit. ParametroPst receives Global.Empresa.Id
            // and false.
            AbrirCadastro("frmParametro", "Parâmetros", () => new ParametroPst(Global.Empresa.Id, false), () => new ParametroEditorFrm(), "nome", "Nome", "valor", "Valor", "detalhe", "Detalhe");
        }

        private void mnuArqAdmPermRest_Click(object sender, EventArgs e) {
            var frmName = "frmPermissao";
            var mdiChield = new PermissaoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// The three log entries share LogFrm. TipoLog selects the log kind, and each has its own
        /// name.
        /// </summary>
        private void mnuLog_Click(object sender, EventArgs e) {
            var frmName = "frmLog";
            var mdiChield = new LogFrm { Name = frmName, PermissionObject = frmName, TipoLog = LogFrm.TipoLogEnm.BANCO_DADOS };

            ShowChieldForm(mdiChield);
        }

        private void mnuLogFunc_Click(object sender, EventArgs e) {
            var frmName = "frmLogFuncionario";
            var mdiChield = new LogFrm { Name = frmName, PermissionObject = frmName, TipoLog = LogFrm.TipoLogEnm.FUNCIONARIO };

            ShowChieldForm(mdiChield);
        }

        private void mnuLogFuncTransfCarteira_Click(object sender, EventArgs e) {
            var frmName = "frmLogTransfCarteira";
            var mdiChield = new LogFrm { Name = frmName, PermissionObject = frmName, TipoLog = LogFrm.TipoLogEnm.TRANSFERENCIA_CARTEIRA };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// The broadcast list is filtered to the current employee and status AT. Each time the
        /// editor factory runs, it captures a recipient lookup that casts the chosen type to int
        /// and queries by unit. It also calls BroadcastPst.Enviar at that moment with the current
        /// unit and employee, storing the result in Envio.
        /// </summary>
        private void mnuMensagem_Click(object sender, EventArgs e) {
            var frmName = "frmBroadcast";
            var mdiChield = new BroadcastFrm { Name = frmName, PermissionObject = frmName, Busca = () => new BroadcastPst { Filters = new List<BaseMdl.Filter> {
                new BaseMdl.Filter("[funcionario_id]", BaseMdl.FilterModeEnm.Equal, Global.Funcionario.Id), new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") } },
                Editor = () => new BroadcastEnvioEditorFrm { Busca = Tipo => BroadcastPst.BuscarDestinatario((int)Tipo, Global.Empresa.Id), Envio = BroadcastPst.Enviar(Global.Empresa, Global.Funcionario) } };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Agenda

        /// <summary>
        /// The agenda registration uses the TODAS category, so it is not limited to a single day
        /// the way the scheduled-evaluation entry is.
        /// </summary>
        private void mnuAgendaCadastro_Click(object sender, EventArgs e) {
            var frmName = "frmAgendaCadastro";
            var mdiChield = new AlunoAgendaFrm { Name = frmName, PermissionObject = frmName, CategoriaAgenda = AlunoAgendaEditorFrm.CategoriaAgendaEnm.TODAS };

            ShowChieldForm(mdiChield);
        }

        private void mnuAgendaCadastroAtiv_Click(object sender, EventArgs e) {
            // Active class schedules are listed in seven columns, from the weekday down to the
            // observation text.
            AbrirCadastro("frmHorarioAula", "Cadastro de Atividade", () => new HorarioAulaPst { Filters = Ativos() }, () => new HorarioAulaEditorFrm(), "dia_nome", "Dia", "horario_inicio", "Hora", "nome", "Atividade", "duracao", "Duração", "funcionario_nome", "Realizador", "local", "Local", "publico", "Observação");
        }

        private void mnuAgendaCalendarioAgend_Click(object sender, EventArgs e) {
            var frmName = "frmAgendaCalendario";
            var mdiChield = new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.AGENDA) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuAgendaCalendarioAtiv_Click(object sender, EventArgs e) {
            var frmName = "frmAtividadeCalendario";
            var mdiChield = new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.ATIVIDADE) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuAgendaCalendarioProgAcomp_Click(object sender, EventArgs e) {
            var frmName = "frmProgAcompCalendario";
            var mdiChield = new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.ACOMPANHAMENTO) { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        private void mnuAgendaParticipacaoAtiv_Click(object sender, EventArgs e) {
            // Passes null for the editor factory, the only AbrirCadastro call here that does.
            AbrirCadastro("frmAudienciaAula", "Histórico de Participação", () => new AudienciaAulaPst { Filters = Ativos() }, null, "data_registro", "Data", "horario_aula_nome", "Atividade", "horario_inicio", "Hora", "audiencia", "Participação", "funcionario_nome", "Operador", "observacao", "Observação");
        }

        /// <summary>
        /// Same OcupacaoFrm class as picOcupacao_Click, registered under frmOcupacaoAula.
        /// </summary>
        private void mnuTarefasAudienciaAula_Click(object sender, EventArgs e) {
            var frmName = "frmOcupacaoAula";
            var mdiChield = new OcupacaoFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        #endregion

        #region Gympay

        private void mnuAlunoCobRecPortador_Click(object sender, EventArgs e) {
            var frmName = "frmRecorrentePortador";
            var mdiChield = new RecorrentePortadorFrm { Name = frmName, PermissionObject = frmName };

            ShowChieldForm(mdiChield);
        }

        /// <summary>
        /// Converting to carnet or to recurring billing reuses MovimentoFrm with the matching Acao
        /// and a separate name.
        /// </summary>
        private void mnuCaixaAcoesConvertCarnet_Click(object sender, EventArgs e) {
            var frmName = "frmMovConvCarnet";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.CONVERTER_CARNET };

            ShowChieldForm(mdiChield);
        }

        private void mnuCaixaAcoesConvertRecorr_Click(object sender, EventArgs e) {
            var frmName = "frmMovConvRecorrente";
            var mdiChield = new MovimentoFrm { Name = frmName, PermissionObject = frmName, Acao = MovimentoFrm.AcaoEnm.CONVERTER_RECORRENTE };

            ShowChieldForm(mdiChield);
        }

        private void mnuGympayRelatorio_Click(object sender, EventArgs e) {
            var frmName = "frmGympayRelatorio";
            // Reuses CaixaRelatorioFrm under its own name with UseOnLine set. The cash report in
            // mnuCaixaRelatorio_Click leaves it unset.
            var mdiChield = new CaixaRelatorioFrm { Name = frmName, PermissionObject = frmName, UseOnLine = true };

            ShowChieldForm(mdiChield);
        }

        private void mnuAlunoCobGytConheca_Click(object sender, EventArgs e) { Process.Start("https://www.gymtime.com.br"); }

        private void mnuAlunoCobGytPortal_Click(object sender, EventArgs e) { Process.Start("https://app.gymtime.com.br"); }

        #endregion

        #region Ferramentas

        /// <summary>
        /// Shows the license window modally, owned by this window, after loading it with the
        /// current unit's id, name and license.
        /// </summary>
        private void mnuFerramLicenca_Click(object sender, EventArgs e) {
            try {
                var frmLicence = new LicenceFrm { EmpresaId = Global.Empresa.Id, EmpresaNome = Global.Empresa.Nome, Licenca = Global.Empresa.Licenca };
                frmLicence.ShowDialog(this);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// As tarefas de banco de dados rodam forçadas pelo JobHlp da unidade, fora da linha da interface; o
        /// resultado é exibido ao final.
        /// </summary>
        private void ExecutarTarefa(Func<JobHlp, string> tarefa) {
            // Runs the job on a background MTA thread. A new JobHlp is created for the current
            // unit on every call.
            ContextHlp.ExecuteAsync(() => {
                try {
                    var resultado = tarefa(JobHlp.New(Global.Empresa.Id));
                    // The result string is passed back through Invoke so the information dialog is
                    // created on the UI thread. Exceptions are handled on the background thread.
                    Invoke(new Action(() => ShowDialogInformation(resultado)));
                }
                catch (Exception ex) { ExceptHandler(ex); }
            }, ApartmentState.MTA);
        }

        /// <summary>
        /// Backup, job execution and verification each call their JobHlp method with true and show
        /// whatever text it returns.
        /// </summary>
        private void mnuFerramBackup_Click(object sender, EventArgs e) { ExecutarTarefa(job => job.Backup(true)); }

        private void mnuFerramJob_Click(object sender, EventArgs e) { ExecutarTarefa(job => job.JobExec(true)); }

        private void mnuFerramVerify_Click(object sender, EventArgs e) { ExecutarTarefa(job => job.Verify(true)); }

        /// <summary>
        /// Opens a command prompt. A failure to start it goes to ExceptHandler.
        /// </summary>
        private void mnuBancoPrompt_Click(object sender, EventArgs e) {
            try { Process.Start("cmd.exe"); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// The first input box asks for the address, and an empty answer stops here. The shortened
        /// address from the gateway is then shown as the default text of a second input box.
        /// </summary>
        private void mnuFerramRedutorLink_Click(object sender, EventArgs e) {
            try {
                var url = ComponentsHlp.ShowInputBox("Redutor de Link", "Informe o endereço (URL) que será reduzido.", "", this);
                if (!string.IsNullOrEmpty(url))
                    ComponentsHlp.ShowInputBox("Redutor de Link", "Endereço reduzido:", Global.CreateGateway().ReduzirUrl(url), this);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// The recipient box is prefilled with the logged-in employee's e-mail. An empty answer
        /// sends nothing.
        /// </summary>
        private void mnuFerramTesteEmail_Click(object sender, EventArgs e) {
            try {
                var email = ComponentsHlp.ShowInputBox("Testar E-Mail", "Informe o e-mail que receberá o teste.", Global.Funcionario.EMail, this);
                if (!string.IsNullOrEmpty(email)) {
                    // O SMTP da unidade (guardado cifrado) ou, sem ele, o padrão das configurações, como nas tarefas.
                    string resultado;
                    // The send result comes back through the out parameter instead of an
                    // exception.
                    JobHlp.New(Global.Empresa.Id).SendMail("TESTE DE E-MAIL - " + Global.Empresa.Nome, "E-mail de teste enviado por " + Global.AppInf, email, null, "", Global.Empresa.Smtp, out resultado);
                    // Any result other than "Enviado" becomes an ExceptionHlp carrying that text,
                    // so it reaches ExceptHandler and the success message is skipped.
                    if (resultado != "Enviado") throw new ExceptionHlp(resultado);
                    ShowDialogInformation(GlobalMsg.MESSAGE_EMAIL_SENDED);
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void mnuFerramAtual_Click(object sender, EventArgs e) {
            try {
                // The company code comes from the SINC_EMPRESA_COD parameter when Global.UsePivot
                // is set, and from the unit's CodigoExterno otherwise. The version returned for
                // that code is passed to UpdateCheck together with the formatted running version.
                var codigo = Global.UsePivot ? Global.Parametro.GetValor("SINC_EMPRESA_COD", true, "") : Global.Empresa.CodigoExterno;
                ComponentsHlp.UpdateCheck(new SincHlp().ObterVersaoEmpresa(codigo), FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true));
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Each shortcut entry passes a script name to UpdateShortcut. The second argument is "Web"
        /// when ContextHlp.UseTempSettings is on and "" otherwise.
        /// </summary>
        private void mnuFerramAtalhoAcesso_Click(object sender, EventArgs e) {
            try { ContextHlp.UpdateShortcut("Gestor.Acesso.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void mnuFerramAtalhoAcademia_Click(object sender, EventArgs e) {
            // The script name is built from Global.APP_MODULE instead of a fixed name.
            try { ContextHlp.UpdateShortcut("Gestor." + Global.APP_MODULE + ".vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void mnuFerramAtalhoFinanceiro_Click(object sender, EventArgs e) {
            try { ContextHlp.UpdateShortcut("Gestor.Financeiro.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void mnuFerramAtalhoTotem_Click(object sender, EventArgs e) {
            try { ContextHlp.UpdateShortcut("Gestor.Totem.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void mnuFerramAtalhoTreino_Click(object sender, EventArgs e) {
            try { ContextHlp.UpdateShortcut("Gestor.Treino.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        #endregion

        #region Ajuda

        /// <summary>
        /// The help address comes from URL_AJUDA_ACADEMIA. Unlike the online-documents entry, an
        /// empty value does nothing and shows no message.
        /// </summary>
        private void mnuAjudaBase_Click(object sender, EventArgs e) {
            try {
                var url = Global.Parametro.GetValor("URL_AJUDA_ACADEMIA", true, "");
                if (!string.IsNullOrEmpty(url)) Process.Start(url);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// The support form receives the support e-mail and phone from unit parameters, with "" as
        /// the default for each. This handler has no try/catch.
        /// </summary>
        private void mnuAjudaContactarSuporte_Click(object sender, EventArgs e) {
            var frmName = "frmSuporte";
            ShowChieldForm(new SuporteFrm {
                Name = frmName,
                PermissionObject = frmName,
                EMailSuporte = Global.Parametro.GetValor("SUPPORT_MAIL", true, ""),
                TelSuporte = Global.Parametro.GetValor("SUPPORT_TEL", true, "")
            });
        }

        /// <summary>
        /// The About box shows Global.AppInf and the manufacturer, separated by
        /// ContextHlp.NEW_LINE.
        /// </summary>
        private void mnuAjudaSobre_Click(object sender, EventArgs e) {
            ShowDialogInformation(Global.AppInf + ContextHlp.NEW_LINE + ContextHlp.APP_MANUFACTURER);
        }

        #endregion

        #endregion
    }
}
