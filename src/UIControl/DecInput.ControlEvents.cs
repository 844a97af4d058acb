/*
 * Event handlers for a declaration entry form, split across this part of DecInput. Head handlers
 * decide which freight and insurance fields are editable from the fee mark, the transaction mode
 * and ieFlag. They also check gross against net weight and fill enterprise names and dependent
 * codes from entered codes. List handlers are subscribed by InitList, which must run before any of
 * them can fire; they handle record item numbers, quantity copying and the row context menu, which
 * caps the list at 20 items. The lastAgentCode, lastOwnerCode, lastTradeCode, lastContrItem,
 * lastTrafMode and lastTradeMode fields cache earlier values so repeated validation skips lookups,
 * and toolStripButtonSave.Enabled acts as the edit-mode gate for unlocking fields and copying
 * quantities.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.FrameModule.AccountHead;
using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.PubService.Ref;
using TelraLia.SuperPass.PubService.Ref.Entity;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.FrameModule.CodeList;

namespace TelraLia.SuperPass.DEC.UIControl
{
    public partial class DecInput : BaseInfoFrame
    {
        #region 控件事件处理
        #region 保费控件处理
        /// <summary>
        /// Fee mark "1" clears and locks the currency and allows 2 integer digits in the rate; "2"
        /// and "3" unlock the currency and allow 10 and 12 integer digits. Every case allows 4
        /// decimals. Any other code leaves all of these settings unchanged.
        /// </summary>
        void txtFeeMark_SelectIndexChanged(object sender, CodeSelectChangeEventArgs args)
        {
            switch (args.Code)
            {
                case "1":
                    this.decHead1.txtFeeCurr.Code = "";
                    CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtFeeCurr, true);
                    // The field's read-only state is also recorded in the head read-only list, so
                    // that list stays in step with the SetTextBoxReadOnly call. Cases "2" and "3"
                    // remove it again.
                    this.AddHeadReadOnlyField(this.decHead1.txtFeeCurr);
                    this.decHead1.txtFeeRate.DecLength = 4;
                    this.decHead1.txtFeeRate.IntLength = 2;
                    this.decHead1.txtFeeRate.ScaleValue = 1;
                    break;
                case "2":
                    CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtFeeCurr, false);
                    this.RemoveHeadReadOnlyField(this.decHead1.txtFeeCurr);
                    this.decHead1.txtFeeRate.DecLength = 4;
                    this.decHead1.txtFeeRate.IntLength = 10;
                    this.decHead1.txtFeeRate.ScaleValue = 1;
                    break;
                case "3":
                    CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtFeeCurr, false);
                    this.RemoveHeadReadOnlyField(this.decHead1.txtFeeCurr);
                    this.decHead1.txtFeeRate.DecLength = 4;
                    this.decHead1.txtFeeRate.IntLength = 12;
                    this.decHead1.txtFeeRate.ScaleValue = 1;
                    break;
                default:
                    break;
            }

            // The rate already entered is rechecked against the new length limits after every
            // code, including the default case. If it no longer passes, it is cleared and focus
            // returns to it.
            if (!CommonTools.CheckScaleTextBox(this.decHead1.txtFeeRate))
            {
                decHead1.txtFeeRate.Text = "";
                this.decHead1.txtFeeRate.Focus();
            }
        }
        #endregion
        #region 成交方式控件处理
        void txtTransMode_SelectIndexChanged(object sender, CodeSelectChangeEventArgs args)
        {
            string transMode = decHead1.txtTransMode.Text;
            // && binds tighter than ||, so each side of || pairs one mode with one ieFlag value.
            if (transMode == "CIF" && ieFlag == "I" || transMode == "FOB" && ieFlag == "E")
            {
                SetChargeFieldsEditable("FEE", false);
                SetChargeFieldsEditable("INSUR", false);
            }
            else if (transMode == "C&I" && ieFlag == "I" || transMode == "C&F" && ieFlag == "E")
            {
                SetChargeFieldsEditable("FEE", true);
                SetChargeFieldsEditable("INSUR", false);
            }
            else if (transMode == "C&F" && ieFlag == "I" || transMode == "C&I" && ieFlag == "E")
            {
                SetChargeFieldsEditable("FEE", false);
                SetChargeFieldsEditable("INSUR", true);
            }
            else
            {
                SetChargeFieldsEditable("FEE", true);
                SetChargeFieldsEditable("INSUR", true);
            }
            // A freight or insurance mark of "1" forces its currency field to be cleared and
            // locked after SetChargeFieldsEditable has run, whatever it did to it.
            if (decHead1.txtFeeMark.Code == "1")
            {
                this.decHead1.txtFeeCurr.Code = "";
                CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtFeeCurr, true);
            }
            if (decHead1.txtInsurMark.Code == "1")
            {
                decHead1.txtInsurCurr.Code = "";
                CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtInsurCurr, true);
            }
        }

        /// <summary>
        /// Picks the mark, rate and currency boxes for freight or insurance, then locks or unlocks
        /// all three together and keeps the head read-only list matching. Locking also empties the
        /// three values.
        /// </summary>
        private void SetChargeFieldsEditable(string type, bool editable)
        {
            SpCodeTextBox markText = decHead1.txtFeeMark;
            SpScaleTextBox rateText = decHead1.txtFeeRate;
            SpCodeTextBox currText = decHead1.txtFeeCurr;
            // The comparison ignores case, and any type other than "INSUR" selects the freight
            // boxes.
            if (type.ToUpper() == "INSUR")
            {
                markText = decHead1.txtInsurMark;
                rateText = decHead1.txtInsureRate;
                currText = decHead1.txtInsurCurr;
            }

            if (editable)
            {
                // Outside edit mode, a request to make the fields editable does nothing, so the
                // fields keep their current state; the return skips the locking branch.
                if (this.toolStripButtonSave.Enabled)
                {
                    CommonTools.SetTextBoxReadOnly(this.decHead1, markText, false);
                    CommonTools.SetTextBoxReadOnly(this.decHead1, rateText, false);
                    CommonTools.SetTextBoxReadOnly(this.decHead1, currText, false);
                    RemoveHeadReadOnlyField(markText);
                    RemoveHeadReadOnlyField(rateText);
                    RemoveHeadReadOnlyField(currText);
                }
                return;
            }
            else
            {
                CommonTools.SetTextBoxReadOnly(this.decHead1, markText, true);
                CommonTools.SetTextBoxReadOnly(this.decHead1, rateText, true);
                CommonTools.SetTextBoxReadOnly(this.decHead1, currText, true);
                AddHeadReadOnlyField(markText);
                AddHeadReadOnlyField(rateText);
                AddHeadReadOnlyField(currText);

                // Values are cleared only when locking, so a charge type the transaction mode
                // excludes never keeps stale data.
                markText.Code = string.Empty;
                rateText.Value = string.Empty;
                currText.Code = string.Empty;
            }
        }
        #endregion
        #region 总毛重、总净重 效验
        /// <summary>
        /// Shared by the gross and net weight boxes; only the box that raised the event (sender)
        /// gets the Error or Warning state.
        /// </summary>
        void txtWt_Validated(object sender, EventArgs e)
        {

            SpNumberTextBox num = sender as SpNumberTextBox;
            if (num == null)
                return;

            // A value below 1 is an error on its own; the early return leaves the other box's
            // state as it was.
            if (num.Value != null && Convert.ToDouble(num.Value) < 1)
            {
                num.State = ControlState.Error;
                CommonTools.Beep();
                return;
            }

            // The ratio checks need both weights, judged by the trimmed text.
            if (decHead1.txtGrossWet.Text.Trim() == "" || decHead1.txtNetWt.Text.Trim() == "")
                return;

            // Both boxes are reset before the sender is judged, so an earlier mark on the other
            // box clears once the pair is checked again.
            decHead1.txtGrossWet.State = ControlState.Normal;
            decHead1.txtNetWt.State = ControlState.Normal;

            //总毛重
            decimal gross = decHead1.txtGrossWet.Value != null ? Convert.ToDecimal(decHead1.txtGrossWet.Value) : 0;
            //总净重
            decimal net = decHead1.txtNetWt.Value != null ? Convert.ToDecimal(decHead1.txtNetWt.Value) : 0;

            //总毛重、总净重 效验
            if (net > gross * decimal.Parse("1.2"))
            {
                num.State = ControlState.Error;
                CommonTools.Beep();
            }
            else if (net > gross && net <= gross * decimal.Parse("1.2"))
            {
                num.State = ControlState.Warning;
                CommonTools.Beep();
            }
            else if (gross > net *10)
            {
                num.State = ControlState.Warning;
                CommonTools.Beep();
            }
        }
        #endregion
        #region 申报单位处理
        /// <summary>
        /// When the code differs from the last validated one, the name is looked up first. After
        /// that, "S2" (any case) copies the owner code and name, and "S1" copies the trade code and
        /// name.
        /// </summary>
        void txtAgentCode_Validated(object sender, EventArgs e)
        {
            if (decHead1.txtAgentCode.Text.Trim() != lastAgentCode)
            {
                SetEntName(decHead1.txtAgentCode, decHead1.txtAgentName);
            }
            if (this.decHead1.txtAgentCode.Text.ToUpper() == "S2")
            {
                this.decHead1.txtAgentCode.Text = this.decHead1.txtOwnerCode.Text;
                this.decHead1.txtAgentName.Text = this.decHead1.txtOwnerName.Text;
            }
            else if (this.decHead1.txtAgentCode.Text.ToUpper() == "S1")
            {
                this.decHead1.txtAgentCode.Text = this.decHead1.txtTradeCode.Text;
                this.decHead1.txtAgentName.Text = this.decHead1.txtTradeName.Text;
            }

            // The code stored here is the final one after any S1/S2 copy, so validating again
            // without a change skips the name lookup.
            lastAgentCode = decHead1.txtAgentCode.Text.Trim();
        }

        #endregion
        #region 生产销售(消费)单位，设置境内目的地
        /// <summary>
        /// Looks up the name when the code changed, replaces "S1" with the trade code and name,
        /// then derives the district code from the first five characters of the owner code.
        /// </summary>
        void txtOwnerCode_Validated(object sender, EventArgs e)
        {
            if (decHead1.txtOwnerCode.Text.Trim() != lastOwnerCode)
            {
                SetEntName(decHead1.txtOwnerCode, decHead1.txtOwnerName);
            }

            if (decHead1.txtOwnerCode.Text.ToUpper().Equals("S1"))
            {
                decHead1.txtOwnerCode.Text = decHead1.txtTradeCode.Text;
                decHead1.txtOwnerName.Text = decHead1.txtTradeName.Text;
            }
            // The text is not trimmed here. For "3101234567" the district code becomes "31012"; a
            // code of exactly five characters or fewer clears it.
            if (decHead1.txtOwnerCode.Text.Length > 5)
            {
                decHead1.txtDistrictCode.Code = decHead1.txtOwnerCode.Text.Substring(0, 5);
            }
            else
            {
                decHead1.txtDistrictCode.Code = string.Empty;
            }
            lastOwnerCode = decHead1.txtOwnerCode.Text.Trim();
        }
        #endregion
        #region 境内货主
        /// <summary>
        /// When the trade code changes, the name is looked up and the co-owner code is set to the
        /// sixth character; for "1234567890" it becomes "6".
        /// </summary>
        void txtTradeCode_Validated(object sender, EventArgs e)
        {
            if (lastTradeCode != decHead1.txtTradeCode.Text.Trim())
            {
                SetEntName(decHead1.txtTradeCode, decHead1.txtTradeName);
                try
                {
                    // Substring throws when the code has fewer than six characters; the catch then
                    // leaves the co-owner code empty.
                    decHead1.txtCoOwner.Code = decHead1.txtTradeCode.Text.Substring(5, 1);
                }
                catch
                {
                    decHead1.txtCoOwner.Code = string.Empty;
                }
            }
            // The co-owner box is locked whenever it shows a value and stays open for manual entry
            // only when empty. This check runs on every validation, not only after a change.
            if (decHead1.txtCoOwner.Text == string.Empty)
            {
                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtCoOwner, false);
            }
            else
            {
                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtCoOwner, true);
            }

            lastTradeCode = decHead1.txtTradeCode.Text.Trim();
        }
        #endregion
        #region 获取企业名称
        /// <summary>
        /// Looks up the name only when the code box is in Normal state; any other state blanks the
        /// name rather than keeping one that matches an old code.
        /// </summary>
        private void SetEntName(SpTextBox code, SpTextBox value)
        {
            if (code.State == ControlState.Normal)
            {
                value.Text = LocalBrief.Instance.GetEntName(code.Text);
                // Places the caret at the end of the filled-in name.
                value.SelectionStart = value.TextLength;
            }
            else
            {
                value.Text = "";
            }
        }
        #endregion
        #region 界面明细数据事件处理方法
        /// <summary>
        /// 表体初始化方法
        /// </summary>
        private void InitList()
        {
            // Every handler is added with +=, so this runs once per form; each further call would
            // subscribe all handlers again.
            this.decList1.SetMessageHandler(this.ControlMessageHandler);
            this.decList1.SetStatusBarInfo(this.StatusHandler);
            this.decList1.SetToolTip(this.TipHandler);
            decList1.IEFlag = this.ieFlag;
            decList1.TestBoxEorR = EnableOrReadonly.ReadOnly;
            decList1.SetCodeList();
            #region 商品名称绑定事件
            decList1.txtGName.GotResult += new TelraLia.SuperPass.UIModule.ProductControl.ProductNameTextBox.EventHandler_Product_GotResult(txtGName_GotResult);
            decList1.txtGName.GotoProductCode += new EventHandler(txtGName_GotoProductCode);
            this.decList1.txtGName.TextChanged += new EventHandler(txtGName_TextChanged);
            #endregion
            #region 商品编码绑定事件
            decList1.txtCodeTS.GotResult += new TelraLia.SuperPass.UIModule.ProductControl.ProductCodeTextBox.EventHandler_Product_GotResult(txtCodeTS_GotResult);
            this.decList1.txtCodeTS.Validated += new EventHandler(txtCodeTS_Validated);
            #endregion
            #region 价格
            this.decList1.txtDeclPrice.Validated += new EventHandler(txtDeclPrice_Validated);
            #endregion
            #region 总金额
            this.decList1.txtDeclTotal.Validated += new EventHandler(txtDeclTotal_Validated);
            #endregion
            #region 数量校验
            this.decList1.txtGQty.Validated += new EventHandler(txtGQty_Validated);
            this.decList1.txtGUnit.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtGUnit_SelectIndexChanged);
            this.decList1.txtFirstQty.KeyDown += new KeyEventHandler(txtFirstQty_KeyDown);
            this.decList1.txtFirstQty.Validated += new EventHandler(txtFirstQty_Validated);
            this.decList1.txtSecondQty.Validated += new EventHandler(txtSecondQty_Validated);
            this.decList1.txtSecondUnit.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtSecondUnit_SelectIndexChanged);

            #endregion
            #region 备案序号
            this.decList1.txtContrItem.KeyDown += new KeyEventHandler(txtContrItem_KeyDown);
            #endregion
            #region 快捷菜单处理
            this.decList1.contextMenuStripBillList.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripBillList_ItemClicked);
            #endregion
            #region 规格型号
            this.decList1.txtGModel.TextChanged += new EventHandler(txtGModel_TextChanged);
            #endregion
            #region 设置单位等代码的名称转换器
            // Each grid column gets the records of the same code list its edit box uses, so the
            // grid and the editor show matching text for a code.
            decList1.gridViewList.SetConvertor("GUnit", CodeListSet.Instance[decList1.txtGUnit.CodeListName].EnumRecords());
            decList1.gridViewList.SetConvertor("OriginCountry", CodeListSet.Instance[decList1.txtOriginCountry.CodeListName].EnumRecords());
            decList1.gridViewList.SetConvertor("TradeCurr", CodeListSet.Instance[decList1.txtTradeCurr.CodeListName].EnumRecords());
            decList1.gridViewList.SetConvertor("DutyMode", CodeListSet.Instance[decList1.txtDutyMode.CodeListName].EnumRecords());
            decList1.gridViewList.SetConvertor("FirstUnit", CodeListSet.Instance[decList1.txtFirstUnit.CodeListName].EnumRecords());
            decList1.gridViewList.SetConvertor("SecondUnit", CodeListSet.Instance[decList1.txtSecondUnit.CodeListName].EnumRecords());
            decList1.gridViewList.SetConvertor("UseTo", CodeListSet.Instance[decList1.txtUseTo.CodeListName].EnumRecords());
            #endregion
            this.decList1.bindingSourceDecList.PositionChanged += new EventHandler(bindingSourceDecList_PositionChanged);
            this.decList1.gridViewList.MouseClick += new MouseEventHandler(gridViewList_MouseClick);
            // The temp binding source holds exactly one blank item, which the context-menu copy
            // uses as its scratch row.
            DecListItemType dli = new DecListItemType();
            this.decList1.bindingSourceDecListTemp.Clear();
            this.decList1.bindingSourceDecListTemp.Add(dli);

            decList1.txtDutyMode.KeyPress += new KeyPressEventHandler(txtDutyMode_KeyPress);
            decList1.txtWorkUsd.KeyPress += new KeyPressEventHandler(txtWorkUsd_KeyPress);
            decList1.txtOriginCountry.KeyPress += new KeyPressEventHandler(txtOriginCountry_KeyPress);
            decList1.txtContrItem.Validating += new System.ComponentModel.CancelEventHandler(txtContrItem_Validating);
            decList1.txtExgNo.KeyPress += new KeyPressEventHandler(txtExgNo_KeyPress);
            decList1.txtUseToTxt.KeyPress += new KeyPressEventHandler(txtUseToTxt_KeyPress);
        }
        /// <summary>
        /// Enter here appends the row only when dataSource is "67" and ieFlag is "E";
        /// txtExgNo_KeyPress does the same for "I".
        /// </summary>
        void txtUseToTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;

            if (dataSource == "67" && ieFlag == "E")
            {
                AddList(e);
            }
        }
        void txtExgNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            if (dataSource == "67" && ieFlag == "I")
            {
                AddList(e);
            }
        }
        void txtGName_TextChanged(object sender, EventArgs e)
        {
            this.decList1.txtGName.Prompt = true;
        }
        /// <summary>
        /// In edit mode, when the second unit equals the declared unit, the second quantity is
        /// copied into the declared quantity, and that box's validation is run directly because
        /// setting Text does not raise Validated.
        /// </summary>
        void txtSecondQty_Validated(object sender, EventArgs e)
        {
            if (!this.toolStripButtonSave.Enabled)
                return;

            if (!string.IsNullOrEmpty(decList1.txtSecondUnit.Code) && decList1.txtSecondUnit.Code == decList1.txtGUnit.Code)
            {
                decList1.txtGQty.Text = decList1.txtSecondQty.Text;
                txtGQty_Validated(sender, e);
            }
        }
        /// <summary>
        /// Enter on origin country appends the row only when neither duty mode nor the work USD box
        /// is both enabled and writable; otherwise this handler does nothing.
        /// </summary>
        void txtOriginCountry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;

            if (!(this.decList1.txtDutyMode.Enabled && !this.decList1.txtDutyMode.ReadOnly || this.decList1.txtWorkUsd.Enabled && !this.decList1.txtWorkUsd.ReadOnly))
            {
                this.AddList(e);
                return;
            }
        }

        /// <summary>
        /// Model text is refused until MasterCustoms is set. Clearing the text raises TextChanged
        /// again, but with empty text the condition fails, so it does not recurse.
        /// </summary>
        void txtGModel_TextChanged(object sender, EventArgs e)
        {
            if (decList1.txtGModel.Text != "" && string.IsNullOrEmpty(MasterCustoms))
            {
                decList1.txtGModel.Text = "";
                base.MessageHandler.Warning("请先输入申报地海关");
                return;
            }
        }

        /// <summary>
        /// Same copy as txtSecondQty_Validated, using the first unit, but it is also skipped when
        /// the first quantity box is read-only or disabled.
        /// </summary>
        void txtFirstQty_Validated(object sender, EventArgs e)
        {
            if (!this.toolStripButtonSave.Enabled)
                return;

            if (this.decList1.txtFirstQty.ReadOnly || !this.decList1.txtFirstQty.Enabled) return;

            if (!string.IsNullOrEmpty(decList1.txtFirstUnit.Code) && decList1.txtFirstUnit.Code == decList1.txtGUnit.Code)
            {
                decList1.txtGQty.Text = decList1.txtFirstQty.Text;
                txtGQty_Validated(sender, e);
            }
        }

        /// <summary>
        /// Skips all work when the item number, trafMode and tradeMode are unchanged and the manual
        /// type is ProcEntry, NoneProcOrderA or NoneProcOrderH; for any other manual type it
        /// re-runs even if nothing changed. e.Cancel is never set, so the Focus calls, not
        /// validation, return the caret after a warning.
        /// </summary>
        void txtContrItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (decList1.txtContrItem.Text.Trim() == lastContrItem
                                && (manual.ManualType == enumManualType.ProcEntry || manual.ManualType == enumManualType.NoneProcOrderA || manual.ManualType == enumManualType.NoneProcOrderH)
                                && lastTrafMode == decHead1.txtTrafMode.Code && lastTradeMode == decHead1.txtTradeMode.Code)
                return;

            lastTrafMode = decHead1.txtTrafMode.Code;
            lastTradeMode = decHead1.txtTradeMode.Code;

            // The list is enabled before any check, so even an empty item number leaves the fields
            // editable.
            SetListEnable(true);

            #region 校验

            // The record lookup needs both an item number and the head's manual number.
            if (string.IsNullOrEmpty(decList1.txtContrItem.Text) || string.IsNullOrEmpty(decHead1.txtManualNo.Text))
            {
                return;
            }
            string strContrItem = decList1.txtContrItem.Text;
            decList1.txtContrItem.State = ControlState.Normal;

            int contrItem = 0;
            try
            {
                // int.Parse throws on non-digits or overflow, for example "12a" or "99999999999";
                // both lead to the warning below.
                contrItem = int.Parse(strContrItem);
            }
            catch
            {
                base.MessageHandler.Warning("不是有效的备案序号");
                decList1.txtContrItem.Text = null;
                this.decList1.txtContrItem.Focus();
                return;
            }

            // Zero returns before the row is cleared, so the current row data stays.
            if (contrItem == 0)
            {
                return;
            }

            //保存商品序号
            string gNo = decList1.txtGNo.Text;

            //清除界面数据
            decList1.ClearList();

            //还原商品序号
            decList1.txtGNo.Text = gNo;

            //设置表体默认值
            SetDecListDefault();
            // Puts the item number back after the row was cleared and given its defaults, because
            // FillListByContrItem works from it.
            decList1.txtContrItem.Text = strContrItem;
            // Only these three manual types must match the items of the contact sheet named in the
            // licence list.
            if (manual.ManualType == enumManualType.ProcEntry || manual.ManualType == enumManualType.NoneProcOrderA || manual.ManualType == enumManualType.NoneProcOrderH)
            {
                string strError = string.Empty;
                if (!CheckG_NOValid(strContrItem, out strError))
                {
                    base.MessageHandler.Warning("报关单表体数据不合法!" + strError);
                    decList1.txtContrItem.Text = null;
                    this.decList1.txtContrItem.Focus();
                    return;
                }
            }

            //获取备案信息
            if (manual.FillListByContrItem())
            {
                // These caches are set only after a successful fill, so a failed lookup is retried
                // the next time the box is validated.
                lastContrItem = this.decList1.txtContrItem.Text;
                this.lastDecTotal = decList1.txtDeclTotal.Text;
                this.lastGQty = decList1.txtGQty.Text;
                decList1.txtGModel.GName = decList1.txtGName.Text;
                decList1.txtGModel.ProductNo = decList1.txtCodeTS.Text;
            }
            #endregion
        }
        #region 校验备案序号是否属于联系单
        /// <summary>
        /// 校验备案序号是否在表头对应联系单商品中
        /// </summary>
        private bool CheckG_NOValid(string g_no, out string ErrMsg)
        {
            // Takes the CertCode of the first licence whose DocuCode is "C" (any case); with none,
            // the item passes. Otherwise the sheet's items are fetched: null with a service
            // message fails with that message, null without one fails with its own, and a result
            // is joined as "#1#2#10#". A search for "#1#" then matches 1 but not 10, and an empty
            // array fails every item. An empty or null g_no passes.
            bool succeeded = true;
            ErrMsg = string.Empty;
            #region other var
            string CertCode = string.Empty;
            TelraLia.SuperPass.PubService.Ref.Entity.DstImgType[] DstImgs = null;
            DecLicenseType license;
            string strData;
            int icount;
            #endregion
            foreach (object o in decDocu1.bindingSourceDecLicense.List)
            {
                license = (DecLicenseType)o;
                if (license.DocuCode.ToUpper() == "C")
                {
                    CertCode = license.CertCode;
                    break;
                }
            }
            //如果取到进口备案号
            if (CertCode != string.Empty)
            {
                // The service may write its own message into ErrMsg through the ref parameter,
                // which the null check below relies on.
                DstImgs = TelraLia.SuperPass.PubService.Ref.DstServices.GetDstImgEntityData("Dec", CertCode, 0, ref ErrMsg);
                if (DstImgs == null && ErrMsg != string.Empty)
                {
                    succeeded = false;
                }
                else if (DstImgs == null)
                {
                    ErrMsg = "没有取到加工贸易内销征税联系单表体数据!";
                    succeeded = false;
                }
                else
                {
                    //如果联系单里有数据并且表头有效
                    if (g_no != null && g_no != string.Empty)
                    {
                        strData = "#";
                        for (icount = 0; icount < DstImgs.Length; icount++)
                        {
                            strData = strData + DstImgs[icount].GNo + "#";
                        }
                        if (strData.Length > 0)
                        {
                            if (strData.IndexOf("#" + g_no + "#") < 0)
                            {
                                ErrMsg = "表体备案序号" + g_no + "不是加工贸易内销征税联系单内数据";
                                succeeded = false;
                            }
                        }
                    }
                }
            }
            return succeeded;
        }
        #endregion
        #region 表体快捷菜单处理
        /// <summary>
        /// The menu is closed before acting so it does not stay open over dialogs or focus changes.
        /// </summary>
        void contextMenuStripBillList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            decList1.contextMenuStripBillList.Close();
            switch (e.ClickedItem.Name)
            {
                case "ToolStripMenuItemNew":
                    //如果报关单表体记录超过20条
                    if (decList1.bindingSourceDecList.List != null && decList1.bindingSourceDecList.List.Count > 19)
                    { base.MessageHandler.Error("最多添加20项商品"); return; }
                    decList1.ClearList();
                    SetListEnable(true);
                    lastDecTotal = lastContrItem = "";
                    // The new item number is the grid's row count plus one, so with 3 rows the row
                    // gets 4.
                    decList1.txtGNo.Text = Convert.ToString(decList1.gridViewList.Rows.Count + 1);
                    SetDecListDefault();
                    decList1.txtGName.Focus();
                    break;
                case "ToolStripMenuItemInsert":
                    int i = 1;
                    //如果报关单表体记录超过20条
                    if (decList1.bindingSourceDecList.List == null || decList1.bindingSourceDecList.List.Count >= 20)
                    {
                        base.MessageHandler.Error("最多添加20项商品");
                        return;
                    }
                    // listIsInsert is set only on this path.
                    listIsInsert = true;
                    if (decList1.gridViewList.SelectedRows.Count > 0)
                    {
                        DecListItemType oldItem = decList1.bindingSourceDecList.Current as DecListItemType;
                        // Inserting takes the selected item's own number, parsed from GNo, so the
                        // new row claims that position; with no selection it goes last.
                        i = int.Parse(oldItem.GNo);
                    }
                    else
                        i = decList1.bindingSourceDecList.List.Count + 1;
                    decList1.ClearList();
                    decList1.txtGNo.Text = Convert.ToString(i);
                    SetDecListDefault();
                    decList1.txtGName.Focus();
                    lastDecTotal = lastContrItem = "";
                    break;
                case "ToolStripMenuItemCopy":
                    //如果是空行，不进行处理
                    if (decList1.gridViewList.SelectedRows.Count > 0)
                    {
                        //如果报关单表体记录超过20条
                        if (!(decList1.bindingSourceDecList.List == null || decList1.bindingSourceDecList.List.Count >= 20))
                        {
                            DecListItemType oldItem = decList1.bindingSourceDecList.Current as DecListItemType;
                            DecListItemType newItem = decList1.bindingSourceDecListTemp.Current as DecListItemType;
                            // The selected item is copied onto the scratch row and renumbered to
                            // count plus one, and the result of CloneObject is added, so the
                            // scratch row itself stays in the temp source for the next copy.
                            CommonTools.CopyObject(oldItem, newItem);
                            newItem.GNo = Convert.ToString(decList1.bindingSourceDecList.List.Count + 1);
                            decList1.bindingSourceDecListTemp.ResetCurrentItem();
                            this.decList1.bindingSourceDecList.Add(CommonTools.CloneObject(newItem));
                            lastDecTotal = lastContrItem = "";
                        }
                        else
                        {
                            base.MessageHandler.Error("最多添加20项商品");
                        }
                    }
                    decList1.txtGName.Focus();
                    break;
                case "ToolStripMenuItemDelete":
                    List_RemoveCurrent();
                    break;
                default:
                    break;
            }
            // After any menu action, row 0 is deselected so it is not left selected after the menu
            // closes.
            if (decList1.gridViewList.Rows.Count > 0)
            {
                decList1.gridViewList.Rows[0].Selected = false;
            }
        }
        #endregion
        /// <summary>
        /// Up arrow moves focus to the grid when a row is selected; otherwise it only selects the
        /// first row without moving focus.
        /// </summary>
        void txtFirstQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (decList1.gridViewList.SelectedRows.Count > 0)
                {
                    decList1.gridViewList.Select();
                }
                else if (decList1.gridViewList.Rows.Count > 0)
                {
                    decList1.gridViewList.Rows[0].Selected = true;
                }
            }
        }
        #endregion
        #endregion
        #region 成员函数

        /// <summary>
        /// 外部调用的添加表体只读文本框的方法
        /// </summary>
        internal void AddListReadOnlyField(TextBox box)
        {
            // Stores box names, not boxes, and adds each name at most once.
            ArrayList l = GetListReadOnlyList();
            if (!l.Contains(box.Name)) l.Add(box.Name);
        }

        internal void RemoveListReadOnlyField(TextBox box)
        {
            // Removes every copy of the name, in case it was added more than once by other code.
            ArrayList l = GetListReadOnlyList();
            while (l.Contains(box.Name)) l.Remove(box.Name);
        }
        #endregion

    }
}
