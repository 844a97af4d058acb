/*
 * Runs the toolbar operations of the declaration input screen end to end against DecStore. Each
 * test builds a screen with Filled and clicks a button or calls Declare or Upload directly. It
 * then compares the recorded messages, the status, the button and lock state, and what DecStore
 * holds. Questions shown in message boxes are answered by AnswerBoxes on a timer, and Confirm
 * questions follow s.ConfirmAnswer. A No must leave the store as it was, and a Yes must retry the
 * operation with only that check turned off. Private members are reached by reflection through
 * Screen.Get, Screen.Call and FieldInfo.SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.PubService.DataCentre;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>Save, declare, upload, delete and new through the frame's templates and the data centre.</summary>
    public class OperationTests
    {
        /// <summary>A form that passes Declare_1's checks: customs, agent = trade = a card company code, trade and transport, one goods line.</summary>
        private static Screen Filled(string kind = "spDecInputGeneralImForm", string codeTS = "3926909090", string total = "20")
        {
            // Customs and port are 5301, one code serves as trade, owner and agent, and the single
            // goods line has quantity 10 at price 2, so its total 20 matches unless total is
            // overridden.
            Screen s = new Screen(kind);
            s.Type(s.Input.CodeTextBoxCustoms, "5301");
            s.Type(s.Input.decHead1.txtTradeCode, "4403180001");
            s.Type(s.Input.decHead1.txtOwnerCode, "4403180001");
            s.Type(s.Input.decHead1.txtAgentCode, "4403180001");
            s.Type(s.Input.decHead1.txtTradeMode, "0110");
            s.Type(s.Input.decHead1.txtTrafMode, "2");
            s.Type(s.Input.decHead1.txtIEPort, "5301");
            s.Type(s.Input.decHead1.txtTrafName, "COSCO");
            s.Input.decList1.bindingSourceDecList.Add(new DecListItemType { GNo = "1", CodeTS = codeTS, GName = "样品",
                GQty = "10", GUnit = "035", DeclPrice = "2", DeclTotal = total, TradeCurr = "142" });
            // Messages raised while filling are dropped, so each test sees only the messages of
            // the operation under test.
            s.Messages.Clear();
            return s;
        }

        /// <summary>Runs an operation while a timer answers every message box it shows (recorded as "Box:caption:text").</summary>
        private static void AnswerBoxes(Screen s, DialogResult answer, Action operation)
        {
            // answered remembers each box already handled, because a box can still be visible on a
            // later tick before its modal loop sees the DialogResult; without it one box would be
            // recorded twice.
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // The open forms are copied into an ArrayList first, because a box closing during
                // the loop would change Application.OpenForms while it is being enumerated.
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible && answered.Add(f))
                    {
                        // The box is found by its type name and its text is read from the private
                        // msgbox_text field, so only message boxes of that type are recorded and
                        // answered.
                        s.Messages.Add("Box:" + f.Text + ":" + Screen.Get<string>(f, "msgbox_text"));
                        // a question asked over and over is answered No, so an endless retry ends
                        f.DialogResult = answered.Count > 5 ? DialogResult.No : answer;
                    }
            };
            // A Windows Forms timer ticks on the UI thread, so its ticks run inside the modal loop
            // of each box the operation shows; that is how an answer reaches a box while operation
            // is still blocked.
            timer.Start();
            // The finally stops and disposes the timer even if the operation throws, so no later
            // code sees a stray tick answering its boxes.
            try { operation(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static DecMessage Stored(Screen s)
        {
            // Loads by the seq no. now on screen, so it is only meaningful after a save or declare
            // has filled txtSeqNo.
            return DecStore.Load(s.Input.decHead1.txtSeqNo.Text);
        }

        #region 每项操作一个测试
        [Fact]
        public void SaveStoresTheFormAndBringsBackSeqNoAndStatus()
        {
            using (Screen s = new Screen())
            {
                // An empty screen fails the first save check, and nothing reaches the store.
                s.Input.toolStripButtonSave.PerformClick();            // the save check's refusal is shown
                Assert.Equal(new[] { "Error:申报地海关必须是4位关区代码" }, s.Messages);
                Assert.Empty(DecStore.All());
            }
            using (Screen s = Filled())
            {
                s.Input.toolStripButtonSave.PerformClick();
                Assert.Equal(new[] { "Information:暂存成功" }, s.Messages);
                string seqNo = s.Input.decHead1.txtSeqNo.Text;
                // A saved form gets an 18-character seq no. and status 0, and the window title
                // shows that status too.
                Assert.Equal(18, seqNo.Length);
                Assert.Equal("0", s.Input.DecStatus);
                Assert.EndsWith("（状态：0）", s.Input.Title);
                DecMessage stored = Stored(s);
                Assert.Equal("5301", stored.DecHead.CustomMaster);
                Assert.Equal("深圳市华运进出口有限公司", stored.DecHead.TradeName);
                Assert.Equal("样品", stored.DecLists.Single().GName);

                // saving again updates the same record: the seq no. on the screen travels in the message
                s.Input.toolStripButtonSave.PerformClick();
                Assert.Equal(seqNo, s.Input.decHead1.txtSeqNo.Text);
                Assert.Single(DecStore.All());
            }
        }

        [Fact]
        public void DeclareSendsTheFormAndLocksTheScreen()
        {
            using (Screen s = Filled())
            {
                s.Input.toolStripButtonDeclare.PerformClick();
                Assert.Equal(new[] { "Information:申报成功" }, s.Messages);
                Assert.Equal("1", s.Input.DecStatus);
                DecMessage stored = Stored(s);
                Assert.Equal("1", stored.DecState.Status);
                Assert.Equal("A", stored.DecSign.OperType);   // import declaration
                Assert.False(s.Input.toolStripButtonDeclare.Enabled || s.Input.toolStripButtonSave.Enabled);
                Assert.True(Screen.Locked(s.Input.decHead1.txtTrafName));
            }
        }

        [Fact]
        public void UploadGoesThroughTheUploadHooks()
        {
            using (Screen s = Filled("spDecInputGeneralExForm"))
            {
                s.Input.toolStripButtonUpload.PerformClick();
                Assert.Equal(new[] { "Information:上载成功" }, s.Messages);
                Assert.Equal("1", s.Input.DecStatus);
                Assert.Equal("C", Stored(s).DecSign.OperType);   // upload of a non-transit declaration
                Assert.False(s.Input.toolStripButtonUpload.Enabled || s.Input.toolStripButtonDelete.Enabled);
            }
            using (Screen s = Filled("spDecInputGeneralExForm"))
            {
                // the contact sheet (c) of the manual has a head but no lines: the upload stops with a warning
                File.AppendAllText(Path.Combine(s.Root, "data", "dst.txt"), "H\tC5300A000003\tC53006300001\t1\n");
                s.Type(s.Input.decHead1.txtManualNo, "C53006300001");
                s.Type(s.Input.decHead1.txtTradeMode, "0245");
                s.Input.decDocu1.bindingSourceDecLicense.Add(new DecLicenseType { DocuCode = "c", CertCode = "C5300A000003" });
                s.Messages.Clear();
                s.Input.toolStripButtonUpload.PerformClick();
                // Messages were cleared just before the click, and the warning is the last one the
                // upload gives; nothing is stored.
                Assert.Equal("Warning:没有取到加工贸易内销征税联系单表体数据!", s.Messages.Last());
                Assert.Empty(DecStore.All());
            }
        }

        [Fact]
        public void DeleteRemovesTheSavedFormAndOpensABlankOne()
        {
            using (Screen s = Filled())
            {
                s.Input.toolStripButtonSave.PerformClick();
                s.Messages.Clear();
                s.Input.toolStripButtonDelete.PerformClick();
                // The confirmation is recorded as a message and let through, and afterwards the
                // screen is blank, with no seq no. and no goods.
                Assert.Equal(new[] { "Confirm:是否确认删除？", "Information:删除成功" }, s.Messages);
                Assert.Empty(DecStore.All());
                Assert.Equal("", s.Input.decHead1.txtSeqNo.Text);
                Assert.Equal(0, s.Input.decList1.bindingSourceDecList.Count);
            }
        }

        [Fact]
        public void NewGivesABlankFormOfTheSameKind()
        {
            using (Screen s = Filled("spDecInputGeneralExForm"))
            {
                s.Input.toolStripButtonDeclare.PerformClick();   // locks the screen
                s.Input.toolStripButtonNew.PerformClick();
                // New keeps the form kind, so the export title comes back, and the status is null
                // rather than 0 because nothing is stored for the new form.
                Assert.Equal("一般出口报关单", s.Input.Title);
                Assert.Null(s.Input.DecStatus);
                Assert.Equal("", s.Input.decHead1.txtSeqNo.Text + s.Input.decHead1.txtTradeCode.Text + s.Input.decHead1.txtTrafName.Text);
                Assert.Equal(0, s.Input.decList1.bindingSourceDecList.Count);
                Assert.False(s.Input.toolStripButtonDelete.Enabled);
                Assert.True(s.Input.toolStripButtonSave.Enabled);
                // open for entry again
                Assert.True(s.Input.CodeTextBoxCustoms.Enabled && !s.Input.CodeTextBoxCustoms.ReadOnly);
                Assert.False(Screen.Locked(s.Input.decHead1.txtTradeCode) || Screen.Locked(s.Input.decList1.txtGName));
                Assert.True(s.Input.decList1.ToolStripMenuItemNew.Enabled && s.Input.decHead1.menuItemBinding.Enabled);
            }
        }
        #endregion

        #region 失败分支与规则
        [Fact]
        public void DuplicateEntryIdAsksAndRetriesWithoutTheCheck()
        {
            using (Screen s = Filled())
            {
                // another company's declaration already holds the entry id
                string error;
                // Only EntryId and CopCode are set on this stored record, and the error output of
                // Store is not checked.
                DecStore.Store(new DecMessage { DecHead = new DecHeadType { EntryId = "530120261000000001", CopCode = "999999999" } }, "1", false, false, out error);
                s.Type(s.Input.decHead1.txtPreEntryId, "530120261000000001");   // not ours: becomes the entry id
                Assert.Equal("530120261000000001", s.Input.decHead1.txtEntryId.Text);

                // Answering No stops the save after the warning box: the box is the only message,
                // and the store still holds just the other record.
                AnswerBoxes(s, DialogResult.No, () => s.Input.toolStripButtonSave.PerformClick());
                Assert.Single(s.Messages);
                Assert.StartsWith("Box:警告:海关编号530120261000000001已被统一编号为", s.Messages[0]);
                Assert.Single(DecStore.All());

                s.Messages.Clear();
                // Yes retries the save with the duplicate check off, so a second record appears;
                // the private bizSave's NeedWebInvoke reads true again afterwards, so the flag was
                // restored after that retry.
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonSave.PerformClick());
                Assert.Equal("Information:暂存成功", s.Messages.Last());
                Assert.Equal(2, DecStore.All().Count);
                Assert.True(Screen.Get<TelraLia.SuperPass.DEC.Biz.DecSave>(s.Input, "bizSave").NeedWebInvoke);   // one retry only

                // the declare path asks the same and retries without the check
                s.Messages.Clear();
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonDeclare.PerformClick());
                // Exactly two messages, the warning box and the declare success, show that declare
                // asks once and succeeds on its single retry.
                Assert.Equal(2, s.Messages.Count);
                Assert.StartsWith("Box:警告:", s.Messages[0]);
                Assert.Equal("Information:申报成功", s.Messages[1]);
                Assert.Equal("1", Stored(s).DecState.Status);
            }
        }

        [Fact]
        public void MissingDocumentAsksAndRetriesWithoutTheDocumentCheck()
        {
            // coffee needs A (import) and B (export) in products.txt: an import lacks only A
            using (Screen s = Filled(codeTS: "0901110000"))
            {
                // Saying No to the missing-A question stores nothing and leaves the typed values
                // in place, checked here through the transport name.
                AnswerBoxes(s, DialogResult.No, () => s.Input.toolStripButtonDeclare.PerformClick());
                Assert.Equal(new[] { "Box:" + s.Input.Title + ":第1项商品缺少A证是否通过？" }, s.Messages);
                Assert.Empty(DecStore.All());
                Assert.Equal("COSCO", s.Input.decHead1.txtTrafName.Text);

                s.Messages.Clear();
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonDeclare.PerformClick());
                Assert.Equal("Information:申报成功", s.Messages.Last());
                Assert.Equal("1", Stored(s).DecState.Status);
            }
            using (Screen s = Filled(codeTS: "0901110000"))
            {
                // With an A document attached, the same coffee import declares without any
                // question.
                s.Input.decDocu1.bindingSourceDecLicense.Add(new DecLicenseType { DocuCode = "A", CertCode = "A5300000001" });
                s.Input.toolStripButtonDeclare.PerformClick();
                Assert.Equal(new[] { "Information:申报成功" }, s.Messages);
            }
            using (Screen s = Filled("spDecInputGeneralExForm", "0901110000"))
            {
                string title = s.Input.Title;
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonUpload.PerformClick());
                Assert.Equal(new[] { "Box:" + title + ":第1项商品缺少B证是否通过？", "Information:上载成功" }, s.Messages);

                // a data centre reply with a server notice after the missing documents and no trailing text
                s.Messages.Clear();
                // Both fail hooks are called directly with a reply made of a code, the
                // missing-document text and a notice after the bar; each must build its question
                // from the notice part alone.
                foreach (string hook in new[] { "Declare_9_AfterFailMessage_Required", "Upload_9_AfterFailMessage_Required" })
                    AnswerBoxes(s, DialogResult.No, () => Screen.Call(s.Input, hook, "-181001$第1项商品缺少B证|请补录单证"));
                Assert.Equal(2, s.Messages.Count);
                Assert.All(s.Messages, m => Assert.StartsWith("Box:" + s.Input.Title + ":请补录单证是否继续", m));
            }
        }

        [Fact]
        public void EachConfirmedCheckStaysOffForTheRestOfTheOperation()
        {
            using (Screen s = Filled(codeTS: "0901110000"))
            {
                string error;
                DecStore.Store(new DecMessage { DecHead = new DecHeadType { EntryId = "530120261000000001", CopCode = "999999999" } }, "1", false, false, out error);
                s.Type(s.Input.decHead1.txtPreEntryId, "530120261000000001");
                // Two checks fail here at once, the duplicate entry id and the missing A document.
                // Each Yes must turn off only its own check, so the first box is followed by the
                // second and then by success, three messages in all.
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonDeclare.PerformClick());
                Assert.Equal(3, s.Messages.Count);
                // On the declare path the duplicate warning quotes the entry id inside ENTRY_ID
                // tags, unlike the plain text on the save path.
                Assert.StartsWith("Box:警告:<ENTRY_ID>530120261000000001</ENTRY_ID>", s.Messages[0]);
                Assert.EndsWith(":第1项商品缺少A证是否通过？", s.Messages[1]);
                Assert.Equal("Information:申报成功", s.Messages[2]);
                // After both retries the private bizDeclare's NeedWebInvoke is true again.
                Assert.True(Screen.Get<TelraLia.SuperPass.DEC.Biz.DecDeclare>(s.Input, "bizDeclare").NeedWebInvoke);
            }
        }

        [Fact]
        public void PreCheckWarningCarriesTheSeqNoAndRetriesWithoutThePreCheck()
        {
            // total 25 is not 10 x 2
            using (Screen s = Filled(total: "25"))
            {
                // The save goes through despite the 25 total and gives the form a seq no., so the
                // price question belongs to declare and upload only.
                s.Input.toolStripButtonSave.PerformClick();
                string seqNo = s.Input.decHead1.txtSeqNo.Text;
                s.Messages.Clear();

                AnswerBoxes(s, DialogResult.No, () => s.Input.toolStripButtonDeclare.PerformClick());
                // The question puts 20.00, quantity 10 times price 2, against the typed 25;
                // answering No keeps the seq no. and leaves the stored status at 0.
                Assert.Equal(new[] { "Box:温馨提示:第1项商品申报总价25与成交数量×申报单价20.00不一致。是否通过？" }, s.Messages);
                Assert.Equal(seqNo, s.Input.decHead1.txtSeqNo.Text);
                Assert.Equal("0", Stored(s).DecState.Status);

                s.Messages.Clear();
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonDeclare.PerformClick());
                Assert.Equal("Information:申报成功", s.Messages.Last());
                Assert.Equal(seqNo, s.Input.decHead1.txtSeqNo.Text);
                Assert.Equal("1", Stored(s).DecState.Status);
                // Yes declares the existing record rather than a new one: the seq no. is the same,
                // the status is 1 and there is still only one record.
                Assert.Single(DecStore.All());
            }
        }

        [Fact]
        public void UploadAsksThePreCheckAsDeclareDoes()
        {
            using (Screen s = Filled("spDecInputGeneralExForm", total: "25"))
            {
                // Upload asks the same price question, and No stores nothing because this form was
                // never saved.
                AnswerBoxes(s, DialogResult.No, () => s.Input.toolStripButtonUpload.PerformClick());
                Assert.Equal(new[] { "Box:温馨提示:第1项商品申报总价25与成交数量×申报单价20.00不一致。是否通过？" }, s.Messages);
                Assert.Empty(DecStore.All());

                s.Messages.Clear();
                AnswerBoxes(s, DialogResult.Yes, () => s.Input.toolStripButtonUpload.PerformClick());
                Assert.Equal(2, s.Messages.Count);
                Assert.Equal("Information:上载成功", s.Messages[1]);
                Assert.Equal("C", Stored(s).DecSign.OperType);
            }
        }

        [Fact]
        public void ADeclarationPassedByCustomsIsSentAgainOnlyAfterConfirmation()
        {
            const string question = "Confirm:当前报关单已向海关申报过一次，未被海关退单，是否继续操作？";
            using (Screen s = Filled())
            {
                s.Input.toolStripButtonSave.PerformClick();
                // Each of these statuses must make both Declare and Upload ask the Confirm
                // question; with ConfirmAnswer false both stop, and the stored status stays 0.
                foreach (string passed in new[] { "7", "A", "E", "H", "L", "N" })
                {
                    // DecStatus is set on the screen only; the stored record keeps status 0, as
                    // the assertion below shows.
                    s.Input.DecStatus = passed;
                    s.Messages.Clear();
                    s.ConfirmAnswer = false;
                    s.Input.Declare();
                    s.Input.Upload();
                    Assert.Equal(new[] { question, question }, s.Messages);
                    Assert.Equal("0", Stored(s).DecState.Status);
                }

                s.Messages.Clear();
                s.ConfirmAnswer = true;
                s.Input.Declare();
                // With ConfirmAnswer true the question is still asked once, and then the declare
                // goes through.
                Assert.Equal(new[] { question, "Information:申报成功" }, s.Messages);

                // refused by customs (D): declared again without the question
                s.Input.DecStatus = "D";
                s.Messages.Clear();
                s.Input.toolStripButtonDeclare.PerformClick();
                Assert.Equal(new[] { "Information:申报成功" }, s.Messages);
            }
        }

        [Fact]
        public void DeleteIsRefusedForListAndExhibitDeclarationsDeclinedOrUnknown()
        {
            using (Screen s = Filled())
            {
                // never saved: the delete check's text is shown as it is, without a code
                s.Input.toolStripButtonDelete.PerformClick();
                // The order shows that the confirmation comes before the delete check, and that
                // the check's refusal reaches the user with the Warning prefix.
                Assert.Equal(new[] { "Confirm:是否确认删除？", "Warning:报关单尚未暂存，没有统一编号，不能删除" }, s.Messages);

                s.Input.toolStripButtonSave.PerformClick();
                string seqNo = s.Input.decHead1.txtSeqNo.Text;
                // dataSource is a private field of DecInput, set here by reflection to choose
                // which refusal the delete meets.
                var dataSource = typeof(TelraLia.SuperPass.DEC.UIControl.DecInput).GetField("dataSource",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                dataSource.SetValue(s.Input, "45");
                s.Messages.Clear();
                s.Input.toolStripButtonDelete.PerformClick();
                // With 45, and with 67 below, the refusal comes without the confirmation question,
                // so the source check runs before it.
                Assert.Equal(new[] { "Warning:此报关单由集报清单生成，请到集报系统中进行删除" }, s.Messages);

                dataSource.SetValue(s.Input, "67");
                s.Messages.Clear();
                s.Input.toolStripButtonDelete.PerformClick();
                Assert.Equal(new[] { "Warning:本单证为展览品报关单，不允许删除" }, s.Messages);

                // With a null source and a No to the confirmation, the saved record stays in
                // place.
                dataSource.SetValue(s.Input, null);
                s.ConfirmAnswer = false;
                s.Messages.Clear();
                s.Input.toolStripButtonDelete.PerformClick();
                Assert.Equal(new[] { "Confirm:是否确认删除？" }, s.Messages);
                Assert.NotNull(DecStore.Load(seqNo));

                // gone from the data centre meanwhile: the delete check refuses the seq no.
                DecStore.Delete(seqNo);
                s.ConfirmAnswer = true;
                s.Messages.Clear();
                s.Input.toolStripButtonDelete.PerformClick();
                // Messages[0] is the confirmation; the refusal names the seq no., which stays on
                // the screen.
                Assert.Equal("Warning:统一编号为" + seqNo + "的报关单不存在", s.Messages[1]);
                Assert.Equal(seqNo, s.Input.decHead1.txtSeqNo.Text);
            }
        }

        [Fact]
        public void StatusWrittenBackBySaveAndDeclareIsReappliedByDecStatus()
        {
            using (Screen s = Filled())
            {
                s.Input.toolStripButtonSave.PerformClick();
                // Assigning DecStatus its own value reapplies the button and lock state for that
                // status.
                s.Input.DecStatus = s.Input.DecStatus;   // as the PDB binding handlers do
                // status 0 (暂存): editable, not deletable or printable yet
                Assert.True(s.Input.toolStripButtonDeclare.Enabled);
                Assert.False(s.Input.toolStripButtonDelete.Enabled || s.Input.toolStripButtonPrint.Enabled);

                s.Input.toolStripButtonDeclare.PerformClick();
                Assert.True(Screen.Locked(s.Input.decHead1.txtTrafName));
                // After declare the status is 1 and the screen is locked; reapplying that same
                // status unlocks it, so the lock state depends on which path set the status.
                s.Input.DecStatus = s.Input.DecStatus;
                // status 1 (申报海关中) from the data centre: the screen opens again
                Assert.False(Screen.Locked(s.Input.decHead1.txtTrafName));
                Assert.True(s.Input.toolStripButtonSave.Enabled && s.Input.toolStripButtonDeclare.Enabled);
            }
        }
        #endregion
    }
}
