/*
 * Tests binding a PDB to the form through the manual number box's menu, and unbinding it again.
 * Binding and unbinding open modal windows, so each click goes through Answer. On a timer, Answer
 * either drives the PDB dialog through a pick callback or closes a message box and keeps its text
 * in boxes. Results are read from the head and list controls, and from private members such as
 * tgdSeqNo, gridPdb and buttonOK, through Screen.Get.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UICommon;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>Binding and unbinding a PDB (通关申请单) from the manual number box's menu.</summary>
    public class PdbTests
    {
        /// <summary>Texts of the message boxes that <see cref="Answer"/> closed.</summary>
        private readonly List<string> boxes = new List<string>();

        /// <summary>
        /// Runs a click that opens modal windows: a timer handles each one as it shows (the PDB dialog by
        /// <paramref name="pick"/>, Mono's message box by closing it and keeping its text).
        /// </summary>
        private void Answer(ToolStripItem item, Action<QueryPDBDlg> pick = null)
        {
            // Each tick handles at most one window and then returns, so a dialog and the box that
            // follows it are handled on successive ticks.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The tick returns as soon as it drives or closes a form, so the loop never goes
                // on over a collection that has just changed.
                foreach (Form form in Application.OpenForms)
                {
                    QueryPDBDlg dlg = form as QueryPDBDlg;
                    // A visible PDB dialog is handed to pick, which closes it, for example through
                    // its OK button.
                    if (dlg != null && dlg.Visible) { pick(dlg); return; }
                    // Any other visible form with a private msgbox_text field is treated as a
                    // message box: its text is kept, then it is closed.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null && form.Visible) { this.boxes.Add((string)text.GetValue(form)); form.Close(); return; }
                }
            };
            timer.Start();
            // PerformClick blocks while the modal windows are open; the ticks run inside their
            // loops, and that lets the click return.
            item.PerformClick();
            timer.Stop();
            timer.Dispose();
        }

        private static void ChooseFirst(QueryPDBDlg dlg)
        {
            // The dialog's grid and OK button are private fields read by name.
            DataGridView grid = Screen.Get<DataGridView>(dlg, "gridPdb");
            // only this company's import PDB is offered (pdb.txt also holds its export one and another company's)
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("PDB530000000000001", grid.Rows[0].Cells[0].Value);
            // Making the row's first cell the current cell selects that row as the choice that OK
            // takes.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Screen.Get<Button>(dlg, "buttonOK").PerformClick();
        }

        [Fact]
        public void BindingFillsAndLocksAndUnbindingReopens()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Input.CodeTextBoxCustoms, "5300");
                this.Answer(s.Input.decHead1.menuItemBinding, ChooseFirst);

                // Binding fills the head and two goods lines from the PDB, sets the next goods
                // number to 3, locks the manual and the trade code, disables inserting lines and
                // enables unbinding; tgdSeqNo keeps the bound PDB's number.
                Assert.Equal("4403180001", s.Input.decHead1.txtTradeCode.Text);
                Assert.Equal(2, s.Input.decList1.bindingSourceDecList.Count);
                Assert.Equal("精炼铜阴极", ((DecListItemType)s.Input.decList1.bindingSourceDecList[0]).GName);
                Assert.Equal("3", s.Input.decList1.txtGNo.Text);
                Assert.True(s.Input.decHead1.txtManualNo.ReadOnly);
                Assert.True(s.Input.decHead1.txtTradeCode.ReadOnly);
                Assert.False(s.Input.decList1.ToolStripMenuItemInsert.Enabled);
                Assert.True(s.Input.decHead1.menuItemUnbinding.Enabled);
                Assert.Equal("PDB530000000000001", Screen.Get<string>(s.Input, "tgdSeqNo"));

                this.Answer(s.Input.decHead1.menuItemUnbinding);
                // Unbinding reports success in a message box and reverses every one of those
                // effects, leaving tgdSeqNo empty.
                Assert.Equal(new[] { "解除绑定成功" }, this.boxes);
                Assert.Equal(0, s.Input.decList1.bindingSourceDecList.Count);
                Assert.Equal("", s.Input.decHead1.txtTradeCode.Text);
                Assert.False(s.Input.decHead1.txtManualNo.ReadOnly);
                Assert.True(s.Input.decList1.ToolStripMenuItemInsert.Enabled);
                Assert.True(s.Input.decHead1.menuItemBinding.Enabled);
                Assert.Equal("", Screen.Get<string>(s.Input, "tgdSeqNo"));
            }
        }

        [Fact]
        public void NewAfterABindingOffersBindingAgainAndOpensTheGoodsCode()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Input.CodeTextBoxCustoms, "5300");
                this.Answer(s.Input.decHead1.menuItemBinding, ChooseFirst);
                // New after a binding must clear the bound state just as unbinding does, and the
                // goods code box must take input again, shown by typing a code and seeing its unit
                // filled.
                s.Input.toolStripButtonNew.PerformClick();

                Assert.True(s.Input.decHead1.menuItemBinding.Enabled);
                Assert.False(s.Input.decHead1.menuItemUnbinding.Enabled);
                Assert.False(s.Input.decHead1.txtManualNo.ReadOnly);
                Assert.True(s.Input.decList1.ToolStripMenuItemInsert.Enabled);
                Assert.False(Screen.Locked(s.Input.decList1.txtCodeTS));
                s.Type(s.Input.decList1.txtCodeTS, "0901110000");
                Assert.Equal("035", s.Input.decList1.txtGUnit.Code);

                // Binding works a second time on the new form.
                this.Answer(s.Input.decHead1.menuItemBinding, ChooseFirst);
                Assert.Equal(2, s.Input.decList1.bindingSourceDecList.Count);
            }
        }

        [Fact]
        public void BadManualNoIsRefusedAndAFailedUnbindKeepsTheLock()
        {
            using (Screen s = new Screen("spDecInputGeneralExForm"))
            {
                s.Type(s.Input.CodeTextBoxCustoms, "5300");
                // export takes A-T or Z only: Y and a short number are refused before the dialog opens
                bool opened = false;
                // Each text is set directly, and each number is refused by the binding menu's
                // format check with one box each, before the dialog could open.
                foreach (string manualNo in new[] { "Y53001234567", "B5300" })
                {
                    s.Input.decHead1.txtManualNo.Text = manualNo;
                    this.Answer(s.Input.decHead1.menuItemBinding, dlg => { opened = true; dlg.Close(); });
                }
                Assert.False(opened);
                Assert.Equal(2, this.boxes.Count);
                Assert.All(this.boxes, b => Assert.Equal("备案号格式非法,请录入正确的备案号后再进行绑定!", b));

                // With an empty manual number the dialog opens, and its first row on this export
                // form gives a different goods line from the import PDB.
                s.Input.decHead1.txtManualNo.Text = "";
                this.Answer(s.Input.decHead1.menuItemBinding, dlg =>
                {
                    Screen.Get<DataGridView>(dlg, "gridPdb").CurrentCell = Screen.Get<DataGridView>(dlg, "gridPdb").Rows[0].Cells[0];
                    Screen.Get<Button>(dlg, "buttonOK").PerformClick();
                });
                Assert.Equal("电源适配器", ((DecListItemType)s.Input.decList1.bindingSourceDecList[0]).GName);

                // the data centre no longer knows the PDB: unbinding fails and the screen stays locked
                File.WriteAllText(Path.Combine(s.Root, "data", "pdb.txt"), "");
                this.boxes.Clear();
                this.Answer(s.Input.decHead1.menuItemUnbinding);
                Assert.Equal(new[] { "解除绑定不成功" }, this.boxes);
                // The failed unbind leaves the goods line and the trade-code lock as they were.
                Assert.Equal(1, s.Input.decList1.bindingSourceDecList.Count);
                Assert.True(s.Input.decHead1.txtTradeCode.ReadOnly);
            }
        }

        [Fact]
        public void ManualNoBoxOpensThePdbMenu()
        {
            using (Screen s = new Screen())
            {
                TextBox box = s.Input.decHead1.txtManualNo;
                // The box's ContextMenuStrip must be the strip that holds the binding item.
                Assert.Same(s.Input.decHead1.menuItemBinding.Owner, box.ContextMenuStrip);
                // Mono shows a text box's own edit menu (its internal context_menu) ahead of the ContextMenuStrip
                FieldInfo own = typeof(Control).GetField("context_menu", BindingFlags.Instance | BindingFlags.NonPublic);
                // When Control has no context_menu field, the value checked is null, so the
                // assertion also holds on a runtime without that field.
                Assert.Null(own == null ? null : own.GetValue(box));
            }
        }
    }
}
