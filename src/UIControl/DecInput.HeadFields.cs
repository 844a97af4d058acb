/*
 * Handles the header fields of the declaration entry form: it checks the manual number, formats
 * the license number, looks up saved declarations by pre-entry id, opens or locks the ratio box
 * and fetches the contract number from the trade mode, moves focus on keys, and sets up the rate
 * fields for the other-charge and insurance marks. The values lastManualNo, lastLicenseNo and
 * lastPreEntryId hold the last accepted text, so each Validating handler returns at once when its
 * field has not changed. The manual object is shared: InitBeforeReadManual resets it to the empty
 * kind, ManualBase.GetManualInstance replaces it, and then FillData and SetDecListDefault run in
 * that order. CheckManualNo reapplies the list-field locks for whatever manual number is currently
 * entered.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;

using TelraLia.Pub.Forms;


using TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.FrameModule.CodeList;

using TelraLia.SuperPass.AppFramework2.Common;
using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.AppFramework2.UIPresent;

using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.SuperPass.DEC.Biz;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.PubService.ParaServices;
using TelraLia.SuperPass.PubService.ParaServices.Entity;
using TelraLia.SuperPass.UIModule.ProductControl;
using System.IO.Compression;

namespace TelraLia.SuperPass.DEC.UIControl
{
    /// <summary>
    /// 报关单录入代码文件
    /// </summary>
    public partial class DecInput : BaseInfoFrame
    {
        #region 检查备案号
        /// <summary>
        /// 检查当前输入的备案号是否合法
        /// </summary>
        protected virtual void CheckManualNo()
        {
            // The work splits into three cases: no number entered, no edit permission (the save
            // button is disabled), or a number that can be edited.
            string currentManualNo = decHead1.txtManualNo.Text.Trim();
            if (string.IsNullOrEmpty(currentManualNo))  //如果备案号没有输入或者被清除了，则将修改一般报关单表体备案序号的权限归还给用户
            {
                // The list is only re-enabled when saving is allowed, so a read-only declaration
                // stays locked even after its manual number is cleared.
                if (toolStripButtonSave.Enabled) //只有不是从清单得到的/从报关单界面调出的报关单才允许修改表体备案序号
                {
                    SetListEnable(true);
                }
                //置备案序号为只读
                CommonTools.SetTextBoxReadOnly(decList1, decList1.txtContrItem, true);
                AddListReadOnlyField(decList1.txtContrItem);
                // Recording the empty value lets txtManualNo_Validating skip its own empty-number
                // path, which clears the list.
                lastManualNo = decHead1.txtManualNo.Text.Trim();
            }
            else if (!toolStripButtonSave.Enabled) //如果用户没有编辑权限
            {
                // Without edit permission no lock is changed. Only the last value is remembered,
                // so later validation treats the number as already handled.
                lastManualNo = decHead1.txtManualNo.Text.Trim();
            }

            else  //当备案号输入时
            {
                // A leading W locks the manual number plus item, name, unit and quantity, and
                // disables the list context menu. There is no return here, so the prefix checks
                // below still run for the same number.
                if (currentManualNo.StartsWith("W"))  //保税物流W账册备案号自动抓取逻辑
                {
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtManualNo, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtContrItem, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGName, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGUnit, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGQty, true);
                    AddListReadOnlyField(decList1.txtContrItem);
                    AddListReadOnlyField(decList1.txtGName);
                    AddListReadOnlyField(decList1.txtGUnit);
                    AddListReadOnlyField(decList1.txtGQty);
                    decList1.ContextMenuEnabled = decList1.contextMenuStripBillList.Enabled = false;
                }
                // Numbers starting with RZ, RB or RT stop here. They get no further locking and no
                // update of lastManualNo. For example, "RB123" returns at this point, while "W..."
                // has already been locked above.
                if (currentManualNo.StartsWith("RZ") || currentManualNo.StartsWith("RB") || currentManualNo.StartsWith("RT"))
                {
                    return;
                }

                //E账册备案号处理
                if (manual.ManualType == enumManualType.EMS && ManualTool.IsEEmsManualNo(currentManualNo) &&
                    !CustomsFlagTool.AllowEmsEInput(customsFlagStatus))
                {
                    // This branch is taken only when the current manual is an EMS type, the number
                    // matches the E-book format, and the customs flag status does not allow E-book
                    // input. It applies the same lock set as the W branch.
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtManualNo, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtContrItem, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGName, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGUnit, true);
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGQty, true);
                    AddListReadOnlyField(decList1.txtContrItem);
                    AddListReadOnlyField(decList1.txtGName);
                    AddListReadOnlyField(decList1.txtGUnit);
                    AddListReadOnlyField(decList1.txtGQty);
                    decList1.ContextMenuEnabled = decList1.contextMenuStripBillList.Enabled = false;
                    // Unlike the W branch, the classify menu is turned back on, so classification
                    // stays available while the other list menus are off.
                    decList1.ClassifyMenuEnabled = true;
                }
                else
                {
                    // 如果是从逆向预录入/海事报关单调出转关单，则备案序号可编辑
                    if (declFromPts()   
                        )
                    {
                        // When declFromPts() is true, the same lock set as the E-book branch is
                        // applied, and the classify menu is also left on.
                        CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtManualNo, true);
                        CommonTools.SetTextBoxReadOnly(decList1, decList1.txtContrItem, true);
                        CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGName, true);
                        CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGUnit, true);
                        CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGQty, true);
                        AddListReadOnlyField(decList1.txtContrItem);
                        AddListReadOnlyField(decList1.txtGName);
                        AddListReadOnlyField(decList1.txtGUnit);
                        AddListReadOnlyField(decList1.txtGQty);
                        decList1.ContextMenuEnabled = decList1.contextMenuStripBillList.Enabled = false;
                        decList1.ClassifyMenuEnabled = true;
                    }


                    //免稅品备案号
                    if (currentManualNo[0] == 'Z')
                    {

                        // Index 0 exists because an empty number was handled by the first branch.
                        // A leading Z locks the contract item and commodity code, and
                        // switchRedList(false) then locks name, model and unit too. In this case
                        // lastManualNo is not updated; only the non-Z path records it.
                        CommonTools.SetTextBoxReadOnly(decList1, decList1.txtContrItem, true);
                        CommonTools.SetTextBoxReadOnly(decList1, decList1.txtCodeTS, true);
                        AddListReadOnlyField(decList1.txtContrItem);
                        AddListReadOnlyField(decList1.txtCodeTS);
                        switchRedList(false);
                    }
                    else lastManualNo = decHead1.txtManualNo.Text.Trim();
                }
            }


        }
        /// <summary>
        /// 报关单是否来自预存或者程序自动生成
        /// </summary>
        /// <returns></returns>
        private bool declFromPts()
        {
            // Returns true only for the exact string "42". Any other value, including null, gives
            // false.
            if (dataSource == "42")
            {
                return true;

            }
            else
                return false;
        }
        /// <summary>
        /// 野蛮校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtManualNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // W numbers are rejected before the unchanged-value check, so a W number is refused
            // and focus is kept even when it equals lastManualNo.
            if (decHead1.txtManualNo.Text.Trim().StartsWith("W"))
            {
                MessageHandler.Warning("保税物流W账册不允许录入报关单");
                e.Cancel = true;
                return;
            }
            // Skips all work when the trimmed text equals the last accepted value or both are
            // empty. This keeps the list from being cleared or the manual re-read each time focus
            // leaves the field.
            if (decHead1.txtManualNo.Text.Trim() == lastManualNo || (string.IsNullOrEmpty(decHead1.txtManualNo.Text) && string.IsNullOrEmpty(lastManualNo))) 
                return;

            string currentManualNo = decHead1.txtManualNo.Text.Trim();
            #region 非空
            // Clearing the manual number throws away every list row, the bound goods and the
            // converted goods. It then installs the empty manual, re-enables the list and starts
            // the goods numbering at 1.
            if (string.IsNullOrEmpty(currentManualNo)) //如果备案号为空
            {
                //清除表体已有的数据
                decList1.ClearList();
                // listClear is true only while the binding source is cleared and TrnContaGoods is
                // reset, and it is set back to false right after.
                listClear = true;
                //清空绑定的报关单商品数据
                decList1.bindingSourceDecList.Clear();
                TrnContaGoods = null;//清空转换商品数据
                listClear = false;

                //重新绑定,确保表体显示正常(主要是报关单商品序号,备案序号等不能为空等问题)
                decList1.bindingSourceDecList.ResetBindings(false);
                // InitBeforeReadManual already applies list defaults once. SetDecListDefault runs
                // again below after the goods number is set to "1".
                InitBeforeReadManual();  //重置当前备案类型对象
                SetListEnable(true);
                // 备案序号可编辑
                CommonTools.SetTextBoxReadOnly(decList1, decList1.txtContrItem, true);
                AddListReadOnlyField(decList1.txtContrItem);
                decList1.txtGNo.Text = "1";
                SetDecListDefault();
                lastManualNo = decHead1.txtManualNo.Text.Trim();
            }
            #endregion
            else if (!ManualTool.ManualNoFormatCheck(currentManualNo, ieFlag))
            {
                // The format rule depends on ieFlag. On failure, focus stays in the field and
                // lastManualNo is cleared, so the next leave runs the full check again even with
                // the same text.
                e.Cancel = true;
                lastManualNo = "";
                decHead1.txtManualNo.State = ControlState.Error;
                MessageHandler.Error("备案号格式非法");
            }
            #region 备案号不为空时,且格式合法
            else
            {
                // The previous manual is reset before the attached-document scan. If that scan
                // returns early, the form is left with the empty manual and lastManualNo
                // unchanged.
                InitBeforeReadManual();
                if (decDocu1.bindingSourceDecLicense.List.Count > 0)
                {
                    // Any attached document with code "c" stops the change with an information
                    // message and without cancelling. Because lastManualNo is not updated, the
                    // check repeats on the next leave.
                    foreach (DecLicenseType decLicense in decDocu1.bindingSourceDecLicense.List)
                    {
                        if (decLicense.DocuCode == "c")
                        {
                            MessageHandler.Information("随附单证中有加工贸易内销征税联系单！\n如要修改备案号，请先删除随附单证中的加工贸易内销征税联系单！");
                            return;
                        }
                    }
                }
                //如果是E账册
                if (ManualTool.IsEEmsManualNo(currentManualNo))
                {
                    // E-book numbers need a MasterCustoms value of exactly four characters.
                    // Otherwise both the text and lastManualNo are cleared, but focus is not held
                    // here.
                    if (MasterCustoms == null || MasterCustoms.Length != 4)
                    {
                        MessageHandler.Error("请先录入正确的申报地海关");
                        lastManualNo = decHead1.txtManualNo.Text = "";
                        return;
                    }
                    // The E-book number is wiped and focus is held when the customs flag status
                    // forbids typed E-book declarations.
                    if (!CustomsFlagTool.AllowEmsEInput(customsFlagStatus))
                    {
                        MessageHandler.Error("该申报口岸不允许录入E帐册报关单，必须由清单生成");
                        lastManualNo = decHead1.txtManualNo.Text = "";
                        e.Cancel = true;
                        return;
                    }
                }
                // The manual kind is picked from the number, and lastManualNo is recorded before
                // FillData. Because of that order, the number counts as accepted even when
                // FillData returns false.
                manual = ManualBase.GetManualInstance(this, decHead1, decList1, decHead1.txtManualNo.Text.Trim());
                lastManualNo = decHead1.txtManualNo.Text.Trim();

                //填充表头表体的相关数据
                if (manual.FillData())
                {
                    // List defaults are applied only after FillData reports success.
                    SetDecListDefault();
                }

            }
            #endregion

        }
        /// <summary>
        /// Resets the old manual if there is one, replaces it with the empty manual from
        /// ManualBase.GetManualNone, and reapplies list defaults. Both the clearing path and the
        /// new-number path call it before using a manual.
        /// </summary>
        private void InitBeforeReadManual()
        {
            if (manual != null)
            {
                manual.Reset();
            }
            manual = ManualBase.GetManualNone(this, decHead1, decList1);
            SetDecListDefault();
        }
        #endregion 检查备案号

        #region 免税品转关单

        /// <summary>
        /// A true flag unlocks name, model and unit and removes them from the read-only record. A
        /// false flag locks them and records them.
        /// </summary>
        protected void switchRedList(bool flag)
        {
            CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGName, !flag);
            CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGModel, !flag);
            CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGUnit, !flag);
            if (flag)
            {
                RemoveListReadOnlyField(decList1.txtGName);
                RemoveListReadOnlyField(decList1.txtGModel);
                RemoveListReadOnlyField(decList1.txtGUnit);
            }
            else
            {
                AddListReadOnlyField(decList1.txtGName);
                AddListReadOnlyField(decList1.txtGModel);
                AddListReadOnlyField(decList1.txtGUnit);
            }

            //规格允许编辑，但实际上是由code另取得，故再强制检查
            if (decList1.txtGModel.IsStandardDeclare)
            {
                // A standard-declaration model is always locked again with OperType None, even
                // when flag is true.
                CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGModel, true);
                decList1.txtGModel.OperType = ProductElementOperType.None;
                AddListReadOnlyField(decList1.txtGModel);
            }
        }

        #endregion 免税品转关单

        /// <summary>
        /// Skips unchanged text. An empty value returns without touching the state or
        /// lastLicenseNo.
        /// </summary>
        private void txtLicenseNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (decHead1.txtLicenseNo.Text.Trim() == lastLicenseNo) return;

            //检查许可证号合法性,如果长度少于6位直接返回,如果已经是非法的直接返回,
            //超过6位在判断第3和第6位是否是"-",如果是非法的结果那么后面的判断就没有意义了
            string lic = decHead1.txtLicenseNo.Text;
            if (lic == string.Empty) return;
            // Anything under six characters is marked as an error with a beep, and the dash check
            // below is not reached.
            if (lic.Length < 6)
            {
                decHead1.txtLicenseNo.State = ControlState.Error;
                CommonTools.Beep();
            }
            else if ((lic[2] != '-' || lic[5] != '-') && decHead1.txtLicenseNo.State != ControlState.Error)
            {
                decHead1.txtLicenseNo.State = ControlState.Error;
                CommonTools.Beep();
            }
            // lastLicenseNo changes only when the field is in the Normal state, so an invalid
            // number is checked again on every leave.
            if (decHead1.txtLicenseNo.State == ControlState.Normal) lastLicenseNo = decHead1.txtLicenseNo.Text.Trim();
        }

        /// <summary>
        /// Rebuilds the license number as it is typed: it strips every dash, puts one after the
        /// second character and another after the fourth, and keeps the caret after the same
        /// characters. bindFlag skips this while data is being bound.
        /// </summary>
        private void txtLicenseNo_TextChanged(object sender, EventArgs e)
        {
            if (bindFlag) return;
            string lic = decHead1.txtLicenseNo.Text;
            int orgLength = lic.Length;
            int pos = decHead1.txtLicenseNo.SelectionStart;
            lic = lic.Replace("-", string.Empty);
            // The caret moves left by the number of dashes removed. For "12-345" with the caret at
            // 6, stripping gives "12345" and a caret of 5.
            pos = pos + lic.Length - orgLength;
            if (lic.Length >= 3)
            {
                // Typing "1234567" with the caret at 7 gives "12-34567" and a caret of 8 here,
                // then "12-34-567" and a caret of 9 below. The second test uses the length after
                // the first dash was added.
                lic = lic.Substring(0, 2) + "-" + lic.Substring(2, lic.Length - 2);
                pos++;
            }
            if (lic.Length >= 6)
            {
                lic = lic.Substring(0, 5) + "-" + lic.Substring(5, lic.Length - 5);
                pos++;
            }
            decHead1.txtLicenseNo.Text = lic;
            // The caret can go below zero when dashes before it were removed and none were added
            // back. For example, text "-" with the caret at 0 gives -1, which is clamped to 0.
            if (pos < 0) pos = 0;
            decHead1.txtLicenseNo.Select(pos, 0);
        }

        /// <summary>
        /// 保税进口:保税集中报关标志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEntryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. Focus moves to the contract item only when a list row is current
            // and that field is editable and enabled.
            if (e.KeyChar == (char)13 && decList1.bindingSourceDecList.Current != null
                         && !decList1.txtContrItem.ReadOnly && decList1.txtContrItem.Enabled)
            {
                decList1.txtContrItem.Focus();
            }
        }


        private void txtTradeMode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only trade mode 0715 opens the ratio box. Every other mode locks it and clears any
            // ratio already entered.
            if (decHead1.txtTradeMode.Code == "0715")
            {
                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtInRatio, false);
            }
            else
            {
                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtInRatio, true);
                decHead1.txtInRatio.Text = string.Empty;
            }

            // The contract number is fetched only when it is empty and the field is either enabled
            // or not read-only.
            if (decHead1.txtContrNo.Text.Trim() == string.Empty
                && (decHead1.txtContrNo.Enabled || !decHead1.txtContrNo.ReadOnly))
            {
                ReadContractNo();
            }
        }

        /// <summary>
        /// Runs the same steps as the event handler but takes a StringBuilder instead of event
        /// arguments, so it can be called directly.
        /// </summary>
        private void txtTradeMode_Validating(StringBuilder errStr)
        {
            if (decHead1.txtTradeMode.Code == "0715")  //暂存
            {
                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtInRatio, false);
            }
            else
            {
                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtInRatio, true);
                decHead1.txtInRatio.Text = string.Empty;
            }

            if (decHead1.txtContrNo.Text.Trim() == string.Empty
                && (decHead1.txtContrNo.Enabled || !decHead1.txtContrNo.ReadOnly))
            {
                ReadContractNo();
            }
        }

        /// <summary>
        /// 比例自动抓取
        /// </summary>
        private void ReadContractNo()
        {
            string contr = default;

            // The lookup needs the manual number and the transport and trade mode codes. If any of
            // them is empty, nothing happens.
            string manualNo = decHead1.txtManualNo.Text.Trim();
            string traf = decHead1.txtTrafMode.Code;
            string trade = decHead1.txtTradeMode.Code;

            if (!string.IsNullOrEmpty(manualNo) && !string.IsNullOrEmpty(traf) && !string.IsNullOrEmpty(trade))
            {
                try
                {
                    // The returned ControNoEntity decides the value. DuObject "3" selects ContrIn
                    // and "4" selects ContrOut.
                    ControNoEntity control = ParaServices.GetControNo(trade, traf, ieFlag, manualNo, ref contr);

                    string conNo = decHead1.txtContrNo.Text.Trim();
                    if (control != null)
                    {
                        // An empty box gets ContrIn or ContrOut depending on DuObject. Any other
                        // DuObject leaves it empty.
                        if (string.IsNullOrEmpty(conNo))
                        {
                            if (control.DuObject == "3") decHead1.txtContrNo.Text = control.ContrIn;
                            else if (control.DuObject == "4") decHead1.txtContrNo.Text = control.ContrOut;
                        }
                        else
                        {
                            // A filled value that matches neither stored contract is left as the
                            // user typed it.
                            if (conNo != control.ContrIn && conNo != control.ContrOut)
                            {
                                return;
                            }
                            // With ContrIn "A", ContrOut "B", DuObject "4" and the box holding
                            // "A", the box becomes "B". A box holding ContrOut switches to ContrIn
                            // only when DuObject is "3".
                            if (conNo == control.ContrIn)
                            {
                                if (control.DuObject == "4") decHead1.txtContrNo.Text = control.ContrOut;
                            }
                            else
                            {
                                if (control.DuObject == "3") decHead1.txtContrNo.Text = control.ContrIn;
                            }
                        }
                    }
                    else
                    {
                        // A missing entry for this pair of trade mode and transport mode gives a
                        // warning that shows both display texts. Exceptions from the lookup are
                        // shown as errors and not rethrown.
                        MessageHandler.Warning("没有录入下列贸易方式、运输方式对应的比例系数：\n贸易方式：" + decHead1.txtTradeMode.Text + "\n运输方式：" + decHead1.txtTrafMode.Text);
                    }

                }
                catch (Exception ex)
                {
                    MessageHandler.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// 根据参数取得报关单录入界面的对象标识及业务名称
        /// </summary>
        /// <returns></returns>
        private string getObjectIdByParams(string ieFlag, enumDecType dtype, enumSystemType decTrn,
            DecMessage decMessage, out string bizName)
        {
            // Maps declaration type, system type and ieFlag to a form id and a business name. Any
            // ieFlag other than "I" is treated as export, and a type not listed here returns empty
            // strings for both.
            string strObj = "";
            bizName = "";
            if (dtype == enumDecType.CommonDec)
            {

                if (decTrn == enumSystemType.Normal)
                {
                    if (ieFlag == "I")
                    {
                        strObj = "spDecInputGeneralImForm";
                        bizName = "一般进口报关单";
                    }
                    else
                    {
                        strObj = "spDecInputGeneralExForm";
                        bizName = "一般出口报关单";
                    }
                }
                else
                {
                    // decMessage is read only in this branch, so it must be non-null when decTrn
                    // is not Normal. A missing TrnHead or TransFlag counts as an empty flag.
                    string transFlag = "";
                    if (decMessage.TrnHead != null && !string.IsNullOrEmpty(decMessage.TrnHead.TransFlag))
                        transFlag = decMessage.TrnHead.TransFlag;
                    if (ieFlag == "I")
                    {
                        strObj = "spDecInputTrnImForm";
                        bizName = "转关进口报关单";
                    }
                    else
                    {
                        // For example, ("E", CommonDec, a non-Normal system type, TransFlag "AA")
                        // returns "spDecTrn2Form". Any other flag gives the ordinary export
                        // transit form.
                        if(transFlag=="AA")
                        {
                            strObj = "spDecTrn2Form";
                            bizName = "出口二次转关报关单";
                        }
                        else
                        {
                            strObj = "spDecInputTrnExForm";
                            bizName = "转关出口报关单";
                        }
                    }
                }
            }
            else if (dtype == enumDecType.ZoneDec)
            {
                if (ieFlag == "I")
                {
                    strObj = "spDecInputZoneImForm";
                    bizName = "进口属地报关";
                }
                else
                {
                    strObj = "spDecInputZoneExForm";
                    bizName = "出口属地报关";
                }
            }
            else if (dtype == enumDecType.BonderRecord)
            {
                if (decTrn == enumSystemType.Normal)
                {
                    if (ieFlag == "I")
                    {
                        strObj = "spDecInputBondImForm";
                        bizName = "进境备案清单";
                    }
                    else
                    {
                        strObj = "spDecInputBondExForm";
                        bizName = "出境备案清单";
                    }
                }
                else
                {
                    if (ieFlag == "I")
                    {
                        strObj = "spDecInputTrnBondImForm";
                        bizName = "转关提前进境备案";
                    }
                    else
                    {
                        strObj = "spDecInputTrnBondExForm";
                        bizName = "转关提前出境备案";
                    }
                }
            }
            return strObj;
        }

        /// <summary>
        /// 预录入号控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPreEntryId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips unchanged or still-empty text. Clearing the field only resets lastPreEntryId.
            if (lastPreEntryId == decHead1.txtPreEntryId.Text.Trim() || (string.IsNullOrEmpty(lastPreEntryId) && string.IsNullOrEmpty(decHead1.txtPreEntryId.Text))) return;

            if (decHead1.txtPreEntryId.Text.Trim() == string.Empty)
            {
                lastPreEntryId="";
            }
            else if (decHead1.txtPreEntryId.Text.Trim().Length != 9 && decHead1.txtPreEntryId.Text.Trim().Length != 18)
            {
                decHead1.txtPreEntryId.State = ControlState.Error;
                MessageHandler.Warning("预录入号非法");
                e.Cancel = true;
            }
            else if (String.IsNullOrEmpty(MasterCustoms) || MasterCustoms.Length != 4)
            {
                MessageHandler.Warning("请先录入正确的申报地海关");
                // Without a four-character MasterCustoms, the id is cleared, but focus is not held
                // and lastPreEntryId is not updated.
                decHead1.txtPreEntryId.Clear();
            }
            else
            {
                string message;

                if (!CheckPreEntryId(out message))
                {
                    decHead1.txtPreEntryId.State = ControlState.Error;
                    e.Cancel = true;
                    MessageHandler.Warning(message);

                }

                else
                {


                    // The untrimmed id is recorded before the query, so it counts as handled even
                    // if the lookup below fails or throws.
                    lastPreEntryId = decHead1.txtPreEntryId.Text;

                    //看看有没有保存
                    DecQueryDetailRequest dqdr = new DecQueryDetailRequest();
                    // The lookup uses the organisation code, the entered id and this form's
                    // ieFlag.
                    dqdr.CopCode = ApplicationContextTools.GetCopOrgCode();
                    dqdr.DecEntryId = decHead1.txtPreEntryId.Text;
                    dqdr.IEFlag = ieFlag;


                    try
                    {
                        ResultTip tip = new DecQueryBiz().Operate(dqdr) as ResultTip;

                        if (tip.Success == OperateResult.Succeed)
                        {//成功查到预存文件
                            DecMessage decMessage = tip.Data as DecMessage;
                            if (decMessage == null || decMessage.DecHead == null)
                            {
                                // A success with no header is treated as a new declaration: the
                                // entry id takes the pre-entry id and the pre-entry field is
                                // locked. DataMissingFailed below is handled the same way.
                                decHead1.txtEntryId.Text = decHead1.txtPreEntryId.Text;
                                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, true);
                            }
                            else
                            {
                                //避免从强单调用转关单
                                enumSystemType savedSystemType = (enumSystemType)Enum.Parse(typeof(enumSystemType), decMessage.DecHead.DeclTrnRel);
                                //避免从报关单界面调出一次报关单和两次报关单
                                enumDecType savedDecType = (enumDecType)Enum.Parse(typeof(enumDecType), decMessage.DecHead.Type);
                                // DeclTrnRel and Type are parsed by enum name. An unknown name
                                // throws, and the catch below shows it as an error.
                                string savedIeFlag = decMessage.DecHead.IEFlag;
                                //增加报关单类型判断,避免从普通报关单界面调出二次报关单
                                string bizName;
                                // The saved declaration is loaded only when its own form id
                                // matches this form's id. This keeps each declaration kind in its
                                // own screen.
                                if (getObjectId() == getObjectIdByParams(savedIeFlag, savedDecType, savedSystemType, decMessage, out bizName))
                                {
                                    // The controls are cleared before BindData so that values from
                                    // the previous declaration do not stay. The channel-register
                                    // check runs on the freshly bound data.
                                    New_2_ClearUserControl_Optional();
                                    BindData(decMessage);
                                    //针对于临时注册进行特殊处理
                                    CheckChannelRegister(decMessage);
                                }
                                else
                                {
                                    // On a mismatch, the user is told which screen to use, and the
                                    // pre-entry id, lastPreEntryId and entry id are all cleared.
                                    MessageHandler.Information("该报关单是" + bizName + "，请从" + bizName + "界面调出");
                                    lastPreEntryId = decHead1.txtPreEntryId.Text = "";
                                    decHead1.txtEntryId.Clear();
                                }
                            }
                        }
                        else if (tip.Success == OperateResult.DataMissingFailed)  //也有预录入数据
                        {
                            decHead1.txtEntryId.Text = decHead1.txtPreEntryId.Text;

                            CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, true);

                        }
                        else
                        {
                            // Any other result shows the error text and keeps focus in the field.
                            MessageHandler.Error(tip.ErrorMessage);
                            e.Cancel = true;
                        }
                    }
                    catch (Exception ex) { MessageHandler.Error(ex.Message); }

                }
            }
        }


        /// <summary>
        /// 备注下方向键，退格键进入备案号
        /// </summary>
        private void txtNoteS_KeyDown(object sender, KeyEventArgs e)
        {
            // Return, Tab and Down all leave the notes field. Trade modes "0255" and "0654" go to
            // decFree1.txtRelId, and every other mode goes into the goods list.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Down)
            {

                string tradeMode = decHead1.txtTradeMode.Code;
                if (tradeMode == "0255" || tradeMode == "0654")
                {
                    decFree1.txtRelId.Focus();
                }
                else
                {
                    if (decList1.gridViewList.Rows.Count > 0)
                    {
                        // The first row is selected and copied into the edit fields before focus
                        // moves, so the list editor starts on row one.
                        decList1.gridViewList.Rows[0].Selected = true;
                        CopyFromDecListCurrent();
                    }
                    (decList1).SelectNextControl(decList1, true, true, true, false);
                }
                // SwitchTGDList(isPDB) runs after either focus target.
                SwitchTGDList(isPDB);
            }
        }

        /// <summary>
        /// 表头重量下方向跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNetWt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The choice compares display text rather than a code. Only that exact text sends
                // focus to the document code, and everything else goes to the container id.
                if (decHead1.txtTrafMode.Text == "航空运输")
                {
                    decDocu1.txtDocuCode.Focus();
                }
                else
                {
                    decContainer1.txtContainerId.Focus();
                }
            }
        }

        private void txtOtherMark_SelectIndexChanged(object sender, CodeSelectChangeEventArgs args)
        {
            #region 币制为 "人民币"服务关系00905
            // Mark "1" clears and locks the currency and limits the rate to 2 integer and 4
            // decimal digits. Mark "3" unlocks the currency and allows 12 integer digits. Any
            // other code leaves the current settings unchanged.
            switch (args.Code)
            {
                case "1":
                    decHead1.txtOtherCurr.Code = "";
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtOtherCurr, true);
                    AddHeadReadOnlyField(decHead1.txtOtherCurr);
                    decHead1.txtOtherRate.DecLength = 4;
                    decHead1.txtOtherRate.IntLength = 2;
                    decHead1.txtOtherRate.ScaleValue = 1;
                    break;
                case "3":
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtOtherCurr, false);
                    RemoveHeadReadOnlyField(decHead1.txtOtherCurr);
                    decHead1.txtOtherRate.DecLength = 4;
                    decHead1.txtOtherRate.IntLength = 12;
                    decHead1.txtOtherRate.ScaleValue = 1;
                    break;
            }
            // After the limits change, the current rate is checked against them. If it fails, the
            // rate is cleared and focus moves to it.
            if (!CommonTools.CheckScaleTextBox(decHead1.txtOtherRate))
            {
                decHead1.txtOtherRate.Focus();
                decHead1.txtOtherRate.Text = "";
            }
            #endregion 币制为 "人民币"服务关系00905
        }

        private void txtInsurMark_SelectIndexChanged(object sender, CodeSelectChangeEventArgs args)
        {
            // Follows the same rules as the other-charge mark, applied to the insurance currency
            // and rate: "1" locks the currency with a 2-digit integer part, and "3" unlocks it
            // with 12.
            switch (args.Code)
            {
                case "1":
                    decHead1.txtInsurCurr.Code = "";
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtInsurCurr, true);
                    AddHeadReadOnlyField(decHead1.txtInsurCurr);
                    decHead1.txtInsureRate.DecLength = 4;
                    decHead1.txtInsureRate.IntLength = 2;
                    decHead1.txtInsureRate.ScaleValue = 1;
                    break;
                case "3":
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtInsurCurr, false);
                    RemoveHeadReadOnlyField(decHead1.txtInsurCurr);
                    decHead1.txtInsureRate.DecLength = 4;
                    decHead1.txtInsureRate.IntLength = 12;
                    decHead1.txtInsureRate.ScaleValue = 1;
                    break;
            }
            // An insurance rate that fails the new limits is cleared, and focus moves to it.
            if (!CommonTools.CheckScaleTextBox(decHead1.txtInsureRate))
            {
                decHead1.txtInsureRate.Focus();
                decHead1.txtInsureRate.Text = "";
            }
        }
    }
}
