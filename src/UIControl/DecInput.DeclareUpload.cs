/*
 * Runs the upload and declare stages of the declaration form. Upload_1_BeforeCheck_Optional gates
 * an upload: it shows a message and returns false at the first failed check. Upload_2 and
 * Declare_2 both build a DecMessage from the bound controls through GetMessage and FillDecSign.
 * The _7 hooks copy the returned status and sequence number back to the form. The _9 hooks split
 * the server's '$' and '|' separated error text, ask the user, and may call Upload() or Declare()
 * again after turning off flags on bizUpload or bizDeclare and clearing isPreCheck and
 * isCheckBeforeOper. trafName_BeforeDeclare holds the transport name from before the pre-checks
 * could rewrite it, and every failure path that does not retry puts it back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using TelraLia.Pub.Forms;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.AppFramework2.BusinessInterface;
using TelraLia.SuperPass.DEC.Biz;
using TelraLia.SuperPass.DEC.Entity;


namespace TelraLia.SuperPass.DEC.UIControl
{
    public partial class DecInput : BaseInfoFrame
    {
        /// <summary>
        /// Pre-upload gate. The order matters: field checks, customs, validating handlers,
        /// authority, customs registration, contact-list quantities, then the transport-name
        /// prompts. Besides returning a result, it can rewrite txtTrafName, records the earlier
        /// value in trafName_BeforeDeclare, and can flip isCheckBeforeOper.
        /// </summary>
        protected override bool Upload_1_BeforeCheck_Optional()
        {
            // Shared by ref or out with several checks below. Each check overwrites it, so a
            // message always belongs to the most recent call.
            string ErrorMessage = "";
            // 必填项检查
            if (this.dataSource == "67")
            {
                // A dataSource of "67" stops the upload before any field is checked.
                base.MessageHandler.Warning("本单证为展览品报关单，不允许上载。");
                return false;
            }
            // FieldCheck fills ErrorMessage through ref on failure. The head is checked before the
            // free text, so only the first failing section's message is shown.
            if (!this.decHead1.FieldCheck(ref ErrorMessage))
            {
                base.MessageHandler.Error(ErrorMessage);
                return false;
            }
            if (!this.decFree1.FieldCheck(ref ErrorMessage))
            {
                base.MessageHandler.Error(ErrorMessage);
                return false;
            }

            // MasterCustoms must be exactly four characters, so null, empty, or a value such as
            // "530" stops here. The Substring(0, 2) further down relies on this length.
            if (string.IsNullOrEmpty(base.MasterCustoms) || base.MasterCustoms.Length != 4)
            {
                MessageHandler.Warning("请先录入正确的申报地海关");
                return false;
            }
            // Calls the customs Validated handler directly with null event args. An empty
            // customsFlagStatus afterwards stops the upload without showing a message here.
            this.CodeTextBoxCustoms_Validated(this, null);
            if (string.IsNullOrEmpty(this.customsFlagStatus)) return false;

            // Validating handlers are run by hand. A handler that sets Cancel marks its field
            // invalid, and focus moves to that field. Each handler gets its own CancelEventArgs,
            // so a cancel from the first cannot leak into the second.
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            this.txtPreEntryId_Validating(this, e);
            if (e.Cancel)
            {
                this.decHead1.txtPreEntryId.Focus();
                return false;
            }
            System.ComponentModel.CancelEventArgs e2 = new System.ComponentModel.CancelEventArgs();
            this.txtManualNo_Validating(this, e2);
            if (e2.Cancel)
            {
                this.decHead1.txtManualNo.Focus();
                return false;
            }

            //人工审单检查所选的备案是否在部门下
            var manualNo = decHead1.txtManualNo.Text;
            // Only manual numbers that IsEHKJEmsManualNo accepts are checked. A '1' at index 17
            // (the 18th character) of customsFlagStatus turns on the permission check. Strings
            // shorter than 18 characters skip it, and the length test keeps the index in range.
            if (ManualTool.IsEHKJEmsManualNo(manualNo))
            {
                if (this.customsFlagStatus.Length >= 18 && this.customsFlagStatus[17] == '1')//不可以跨部门
                {
                    if (!ManualTool.IsManualNoCanDeclare(manualNo))
                    {
                        base.MessageHandler.Error("您没有该帐册的报关权");
                        return false;
                    }
                }
            }

            //“报关单状态为海关审结、部分审结、已通过、已放行”的状态时，提示“当前报关单已向海关申报过一次，
            //未被海关退单，是否继续操作？”。然后根据该提示判断是否继续执行。

            //已通过、已放行、海关审结、部分审结
            if (HasOperationAuthority(Operation.DEC_Save, out ErrorMessage))
            {
                // Runs only with save authority. A status that isCanDeclareStatus rejects needs
                // the user's confirmation before CheckBeforeSave runs.
                if (!isCanDeclareStatus(this.DecStatus))
                {
                    if (!base.MessageHandler.Confirm("当前报关单已向海关申报过一次，未被海关退单，是否继续操作？"))
                    {
                        return false;
                    }
                }

                if (!CheckBeforeSave(out ErrorMessage))
                {
                    base.MessageHandler.Warning(ErrorMessage);
                    return false;
                }

            }
            else
            {
                // Here ErrorMessage holds the reason that HasOperationAuthority returned through
                // its out parameter.
                base.MessageHandler.Warning("上载失败" + ErrorMessage);
                return false;
            }
            //在申报前判断申报地海关和客户端注册海关是否一致
            if (!ApplicationContextTools.IsDeclareCustomsAllowed(MasterCustoms))
            {
                // Fails when ApplicationContextTools does not allow MasterCustoms as the declaring
                // customs for this client.
                base.MessageHandler.Warning("上载失败：申报地海关与客户端注册关区不匹配");
                return false;
            }

            //联系单表体的成品数量控制
            string tradeMode = this.decHead1.txtTradeMode.Code;
            // The contact-list quantity check applies only when a trade mode code is entered and
            // the field is editable. A read-only trade mode skips the whole block.
            if (tradeMode.Length > 0 && this.decHead1.txtTradeMode.State != ControlState.ReadOnly)
            {
                bool isNeedCheck = false;
                if (tradeMode.Length > 0 && this.decHead1.txtTradeMode.State != ControlState.ReadOnly)
                {
                    // Only the nine listed trade-mode codes need the check. Any other code leaves
                    // isNeedCheck false.
                    switch (tradeMode)
                    {
                        case "0245":
                        case "0444":
                        case "0445":
                        case "0446":
                        case "0544":
                        case "0545":
                        case "0644":
                        case "0844":
                        case "0845":
                            isNeedCheck = true;
                            break;
                        default:
                            isNeedCheck = false;
                            break;
                    }
                }
                else
                {
                    isNeedCheck = false;
                }
                string relationItemNo = "";
                // Takes the CertCode of the license document whose DocuCode is "c". If several
                // match, the last one wins. If none matches, relationItemNo stays "" and the check
                // is skipped.
                foreach (DecLicenseType lic in this.decDocu1.bindingSourceDecLicense.List)
                {
                    if (lic.DocuCode == "c") relationItemNo = lic.CertCode;
                }
                if (isNeedCheck && relationItemNo != "")
                {
                    // A null head together with a non-empty ErrorMessage means the service
                    // reported an error. A null head with no message means no head data exists.
                    // The head's EmsNo must then equal the manual number text exactly.
                    TelraLia.SuperPass.PubService.Ref.Entity.DstHeadType dstHeadType = TelraLia.SuperPass.PubService.Ref.DstServices.GetDstHeadEntityData("Dec", relationItemNo, ref ErrorMessage);
                    if (dstHeadType == null && ErrorMessage != string.Empty)
                    {
                        MessageHandler.Warning(ErrorMessage);
                        return false;
                    }
                    if (dstHeadType == null)
                    {
                        MessageHandler.Warning("加工贸易内销征税联系单无表头数据");
                        return false;
                    }
                    if (dstHeadType.EmsNo != this.decHead1.txtManualNo.Text)
                    {
                        MessageHandler.Warning("加工贸易内销征税联系单表头备案号和报关单表头备案号不一致!");
                        return false;
                    }

                    TelraLia.SuperPass.PubService.Ref.Entity.DstImgType[] dstImgTypeList;
                    // DsType "1", "2" and "4" load item rows directly. "3" loads exg rows and
                    // converts them with ConvertExg2Img, so CheckListValid always receives one row
                    // type. Any other DsType fails with the service message appended.
                    switch (dstHeadType.DsType)
                    {
                        case "1":
                        case "2":
                        case "4":
                            dstImgTypeList = TelraLia.SuperPass.PubService.Ref.DstServices.GetDstImgEntityData("Dec", relationItemNo, 0, ref ErrorMessage);
                            break;
                        case "3":
                            TelraLia.SuperPass.PubService.Ref.Entity.DstExgType[] dstExgTypeList = TelraLia.SuperPass.PubService.Ref.DstServices.GetDstExgEntityData("Dec", relationItemNo, 0, ref ErrorMessage);
                            dstImgTypeList = ConvertExg2Img(dstExgTypeList);
                            break;
                        default:
                            MessageHandler.Warning("没有取到加工贸易内销征税联系单表体的类型(成品或料件内销)!" + ErrorMessage);
                            return false;
                    }//end switch

                    // The first test separates a service error from an empty result. A null or
                    // zero-length list fails either way.
                    if (dstImgTypeList == null && ErrorMessage != string.Empty)
                    {
                        MessageHandler.Warning(ErrorMessage);
                        return false;
                    }
                    if (dstImgTypeList == null || dstImgTypeList.Length == 0)
                    {
                        MessageHandler.Warning("没有取到加工贸易内销征税联系单表体数据!" + ErrorMessage);
                        return false;
                    }

                    // Copies the bound list rows into a plain array for CheckListValid, which
                    // explains a failure through its out ErrorMessage.
                    List<DecListItemType> declist = new List<DecListItemType>();
                    foreach (DecListItemType listItem in decList1.bindingSourceDecList.List)
                    {
                        declist.Add(listItem);
                    }
                    if (!CheckListValid(dstImgTypeList, declist.ToArray(), out ErrorMessage))
                    {
                        MessageHandler.Warning("报关单表体数据不合法!" + ErrorMessage);
                        return false;
                    }
                }
            }

            string trafName = this.decHead1.txtTrafName.Text;

            // Saved before the air and manual prompts below can rewrite the name, so the failure
            // handlers can restore what the user entered.
            trafName_BeforeDeclare = trafName;
            //处理提前报关 合肥关区07跨关区和出口94要直接报提前
            if (this.systemType == enumSystemType.相关系统 && base.MasterCustoms.Substring(0, 2) == "53")
            {
                // The rest runs only for systemType 相关系统 with MasterCustoms starting with "53".
                // Substring(0, 2) cannot throw because the length of 4 was enforced above.
                string trafMode = this.decHead1.txtTrafMode.Code;
                string iePort = this.decHead1.txtIEPort.Code;

                //非校验阶段进行检查
                if (string.IsNullOrEmpty(trafMode))
                {
                    // Transport mode, port and transport name are required only on this branch,
                    // and they are checked in that order.
                    base.MessageHandler.Warning("运输方式不可为空");
                    return false;
                }
                if (string.IsNullOrEmpty(iePort))
                {
                    base.MessageHandler.Warning("进出口岸不可为空");
                    return false;
                }
                if (string.IsNullOrEmpty(trafName))
                {
                    base.MessageHandler.Warning("运输工具名称不可为空");
                    return false;
                }
                // When isCheckBeforeOper is false, which the failure handlers set before a retry,
                // the prompts are skipped once. The flag is then set back to true at the else
                // branch, so the next upload prompts again.
                if (isCheckBeforeOper)
                {
                    #region 检查处理【航空】并且【安徽海关】


                    // Applies only to transport mode "4" with one of the five listed port codes.
                    if (trafMode == "4" && (iePort == "5320" || iePort == "5345" || iePort == "5301" || iePort == "5303" || iePort == "5321"))
                    {

                        // Replaces the entered name with the looked-up VeName when a truck is
                        // found. Exceptions are swallowed, so a failed lookup leaves the name
                        // unchanged.
                        try
                        {
                            TelraLia.SuperPass.PubService.Ref.Entity.GetTruckResponse truck = TelraLia.SuperPass.PubService.Ref.TruckServices.GetTruckEntityData("Dec", trafName, ref ErrorMessage);
                            if (truck != null)
                            {
                                this.decHead1.txtTrafName.Text = truck.TruckVe.VeName;
                            }
                        }
                        catch (Exception)//查找错误 没有数据时会报错
                        {
                        }

                        // Yes passes the name through GetNewTrafName. No strips the "/提前报关" suffix
                        // and trims, so "ABC/提前报关" becomes "ABC".
                        if (base.MessageHandler.Confirm(this.decHead1.txtEntryId.Text + " 是否是提前报关的报关单？"))
                        {
                            this.decHead1.txtTrafName.Text = GetNewTrafName(this.decHead1.txtTrafName.Text);
                        }
                        else
                        {
                            this.decHead1.txtTrafName.Text = this.decHead1.txtTrafName.Text.Replace("/提前报关", "").Trim();
                        }
                    }

                    #endregion

                    #region 处理特殊四位手册的 ABCD 航班选择
                    //对于手册号以A/B/C/D开头的4位手册号，报关单上运输工具名称选择界面（现有两个RadioButton按钮：
                    //普通和先期；，增加一个：T）,允许操作员人工选择：部分前程、普通、先期、部分后续、(2.6新增:未知)

                    if (!string.IsNullOrEmpty(this.decHead1.txtManualNo.Text))
                    {
                        // The non-empty test above keeps Substring from failing on an empty manual
                        // number. A first character of A, B, C or D opens the chooser, pre-set
                        // with the current transport name.
                        string prefix = this.decHead1.txtManualNo.Text.Substring(0, 1);
                        if ("ABCD".Contains(prefix))
                        {
                            TelraLia.SuperPass.DEC.UIHint.ManualDecChooseForm chooseForm = new TelraLia.SuperPass.DEC.UIHint.ManualDecChooseForm(this.decHead1.txtTrafName.Text);
                            bool isFixedChoice = false;
                            
                            #region 区分展览品增加一个需要
                            // A dataSource of "45" fixes the choice. Radio buttons 1 to 3 are
                            // disabled and unchecked, radioButton4 is shown and checked, and the
                            // dialog is widened.
                            if (dataSource == "45")//展览品报关单
                            {
                                isFixedChoice = true;
                            }
                            if (isFixedChoice)
                            {
                                chooseForm.groupBox1.Width = 613;

                                chooseForm.Width = 646;
                                chooseForm.Height = 188;
                                chooseForm.buttonOK.Left = 282;
                                chooseForm.radioButton1.Enabled = false;
                                chooseForm.radioButton2.Enabled = false;
                                chooseForm.radioButton3.Enabled = false;
                                chooseForm.radioButton1.Checked = chooseForm.radioButton2.Checked = chooseForm.radioButton3.Checked = false;
                                chooseForm.radioButton4.Visible = true;
                                chooseForm.radioButton4.Checked = true;
                                chooseForm.buttonOK.Focus();
                               
                            }
                            #endregion
                            // The DialogResult is ignored, so however the form is closed,
                            // GetResult replaces the name unless the choice was fixed. With a
                            // fixed choice the name stays as it was.
                            chooseForm.ShowDialog();
                            if (!isFixedChoice)
                            {
                                this.decHead1.txtTrafName.Text = chooseForm.GetResult();
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // Re-arms the prompts after a retry that skipped them.
                    isCheckBeforeOper = true;
                }
                
            }

            // Reached only when every check above passed.
            return true;
        }

        /// <summary>
        /// Declare and upload build the same message and differ only in the operation type given to
        /// FillDecSign. When FillDecSign fails, null is returned instead of the message.
        /// </summary>
        protected override object Declare_2_GetDeclareEntity_Required()
        {
            DecMessage message = this.GetMessage();
            if (!FillDecSign(message, enumOperationType.申报)) return null;
            return message;
        }
        protected override object Upload_2_GetDeclareEntity_Required()
        {
            DecMessage message = this.GetMessage();
            if (!FillDecSign(message, enumOperationType.上载)) return null;
            return message;
        }


        /// <summary>
        /// Builds the message for sending rather than printing.
        /// </summary>
        protected TelraLia.SuperPass.DEC.Message.DecMessage GetMessage()
        {
            return GetMessage(false);
        }
        /// <summary>
        /// Head and free text pass through CommonTools.CloneObject. List, container and license
        /// entries are the bound row objects themselves placed in new arrays, so any change a Fill
        /// method makes to them is made on the rows the grids show. The Fill calls run after each
        /// section is set, and SetTrnEntities runs last on the filled message.
        /// </summary>
        protected TelraLia.SuperPass.DEC.Message.DecMessage GetMessage(bool forPrint)
        {
            DecMessage message = new DecMessage();
            message.DecHead = CommonTools.CloneObject(this.decHead1.bindingSourceDecHead.DataSource as DecHeadType) as DecHeadType;
            // The tgd values are set on the cloned head before FillDecHead runs.
            message.DecHead.TgdEntryNo = tgdEntryID;
            message.DecHead.TgdNo = tgdSeqNo;
            FillDecHead(message, forPrint);

            message.DecLists = new DecListItemType[this.decList1.bindingSourceDecList.List.Count];
            for (int i = 0; i < this.decList1.bindingSourceDecList.List.Count; i++)
            {
                // The 'as' cast leaves a null slot for any row that is not a DecListItemType.
                message.DecLists[i] = decList1.bindingSourceDecList.List[i] as DecListItemType;
            }
            FillDecList(message);

            message.DecContainers = new DecContainerType[this.decContainer1.bindingSourceDecContainer.List.Count];
            for (int i = 0; i < this.decContainer1.bindingSourceDecContainer.List.Count; i++)
            {
                message.DecContainers[i] = this.decContainer1.bindingSourceDecContainer.List[i] as DecContainerType;
            }
            FillDecContainer(message);

            message.DecLicenseDocus = new DecLicenseType[this.decDocu1.bindingSourceDecLicense.List.Count];
            for (int i = 0; i < this.decDocu1.bindingSourceDecLicense.List.Count; i++)
            {
                message.DecLicenseDocus[i] = this.decDocu1.bindingSourceDecLicense.List[i] as DecLicenseType;
            }
            FillDecDocu(message);

            message.DecFreeTxt = CommonTools.CloneObject(this.decFree1.bindingSourceDecFree.DataSource as DecFreeTxtType) as DecFreeTxtType;
            FillDecFree(message);

            FillDecState(message);


            // The base version does nothing. An override attaches the trn entities, which are
            // expected to be ready beforehand.
            this.SetTrnEntities(message);

            return message;
        }
        /// <summary>
        /// 虚函数。调用前完成trnHead, trnList, trnContainers, trnContaGoods
        /// </summary>
        /// <param name="message"></param>
        protected virtual void SetTrnEntities(DecMessage message)
        {

        }


        //报核单企业申报信息栏
        protected TrnHeadType TrnHead
        {
            get
            {
                // Created lazily with ESealFlag "N". The default is applied only on creation, so a
                // head assigned through the setter keeps its own flag. Reading TrnHead inside the
                // getter returns the field, which is already set.
                if (this.trnHead == null)
                {
                    this.trnHead = new TrnHeadType();
                    TrnHead.ESealFlag = "N";
                }
                return this.trnHead;
            }
            set
            {
                this.trnHead = value;
            }
        }

        protected TrnListType TrnList
        {
            get
            {
                // Created lazily, so reads never return null.
                if (this.trnList == null) this.trnList = new TrnListType();
                return this.trnList;
            }
            set
            {
                this.trnList = value;
            }
        }

        //报核单集装箱 最多10 
        protected TrnContainerType[] TrnContainers
        {
            // Backed by a List. Each read returns a new array, so changing the returned array does
            // not change the stored list; assign a whole array to change it.
            get
            {
                if (this.trnContainers == null) trnContainers = new List<TrnContainerType>();
                return this.trnContainers.ToArray();
            }
            set
            {
                // Assigning replaces the whole contents. Null or an empty array leaves the list
                // empty.
                if (this.trnContainers == null) trnContainers = new List<TrnContainerType>();
                this.trnContainers.Clear();
                if (value != null && value.Length > 0)
                {
                    foreach (TrnContainerType item in value)
                    {
                        this.trnContainers.Add(item);
                    }
                }
            }
        }

        //报核实际进出货物表
        protected TrnContaGoodsType[] TrnContaGoods
        {
            // Same copy-on-read behaviour as TrnContainers: edits to the returned array are not
            // stored.
            get
            {
                if (this.trnContaGoods == null) trnContaGoods = new List<TrnContaGoodsType>();
                return this.trnContaGoods.ToArray();
            }
            set
            {
                // Assigning clears and refills the list. Null or empty clears it.
                if (this.trnContaGoods == null) trnContaGoods = new List<TrnContaGoodsType>();
                this.trnContaGoods.Clear();
                if (value != null && value.Length > 0)
                {
                    foreach (TrnContaGoodsType item in value)
                    {
                        this.trnContaGoods.Add(item);
                    }
                }
            }
        }

        //报核单海关状态信息栏
        protected TrnStateType TrnState
        {
            get
            {
                // Created lazily, so the response handlers can set TrnStatus without a null check.
                if (this.trnState == null)
                {
                    this.trnState = new TrnStateType();
                }
                return this.trnState;
            }
            set
            {
                this.trnState = value;
            }
        }

        protected override IBizCheck Declare_3_GetBizCheck_Optional()
        {
            // A new check is built on each call from the current isPreCheck. The failure handlers
            // set that flag to false just before retrying, so the retry's check sees it switched
            // off.
            return new DecDeclareCheck(this.isPreCheck);
        }

        protected override IBizOperate Declare_3_GetBizDeclare_Required()
        {
            // Returns the shared bizDeclare instance, whose NeedCertCheck, NeedExecuteCheck and
            // NeedWebInvoke flags are switched off by Declare_9_AfterFailMessage_Required before a
            // retry.
            return bizDeclare;
        }

        protected override void Declare_4_AfterSetButtonStat_Optional()
        {
            base.Declare_4_AfterSetButtonStat_Optional();
            // After the base rules, Upload and Delete are disabled. With dataSource "67", Batch
            // and New are also disabled.
            toolStripButtonUpload.Enabled = false;
            this.toolStripButtonDelete.Enabled = false;

            if (this.dataSource == "67")
            {
                this.toolStripButtonBatch.Enabled = false;
                this.toolStripButtonNew.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same button rules after an upload as after a declare.
        /// </summary>
        protected override void Upload_4_AfterSetButtonStat_Optional()
        {
            base.Declare_4_AfterSetButtonStat_Optional();
            this.toolStripButtonDelete.Enabled = false;
            toolStripButtonUpload.Enabled = false;

            if (this.dataSource == "67")
            {
                this.toolStripButtonBatch.Enabled = false;
                this.toolStripButtonNew.Enabled = false;
            }
        }

        protected override void Declare_5_AfterSetCommonControlStat_Optional()
        {
        }
        protected override void Declare_6_AfterSetUserControlStat_Optional()
        {
            // Turns the declaration's editable controls off.
            SwitchEnable(false);

        }
        protected override void Upload_7_AfterSetData_Optional(object data)
        {
            // Copies the Dec status and sequence number to the form. The Trn status and PreId go
            // through the lazy properties only when the response has a Trn part. The title is
            // refreshed afterwards.
            DecUploadResponse retEntity = data as DecUploadResponse;
            if (data != null)
            {

                this.decState.Status = retEntity.DecResponseType.Dec.Status;
                this.decHead1.txtSeqNo.Text = retEntity.DecResponseType.Dec.SeqNo;
                if (retEntity.DecResponseType.Trn != null)
                {
                    this.TrnState.TrnStatus = retEntity.DecResponseType.Trn.Status;
                    this.TrnHead.TrnPreId = retEntity.DecResponseType.Trn.PreId;
                }
                ModifyTitle();
            }
        }
        protected override void Upload_8_AfterSuccessMessage_Required()
        {
            // Pre-check is on again for the next attempt.
            this.isPreCheck = true;
            base.MessageHandler.Information("上载成功");
        }

        protected override void Upload_9_AfterFailMessage_Required(string errorMessage)
        {
            // Set first, so a failure that is not retried leaves the next attempt with pre-check
            // on. Each retry branch clears it again just before Upload().
            this.isPreCheck = true;

            // For -181018, FilterErrorMsg moves the trailing '$' segment into the sequence-number
            // box and drops it from the text.
            errorMessage = FilterErrorMsg(errorMessage);

            // errinfo is the second '$' segment if there is one, otherwise the whole text.
            // "-181002$sum differs" gives "sum differs"; "timeout" stays "timeout".
            string[] errArr = errorMessage.Split('$');
            string errinfo = errArr.Length > 1 ? errArr[1] : errArr[0];

            //商品缺少事前确认书
            if (errorMessage.StartsWith("-181001"))
            {

                // The '|' parsing runs only when errinfo matches the pattern or contains the
                // preferential-trade phrase at an index above 0; a phrase at index 0 does not
                // count. All other -181001 texts go to the plain confirm below.
                if (CommonTools.CheckStringIsMatch(@"商品缺少[A-Za-z0-9,，]+证", errinfo) || errinfo.IndexOf("商品属于优惠贸易协定商品范畴") > 0)
                {
                    string[] strTemp = errinfo.Split(new char[] { '|' });
                    // i and j are the first and last '|'. In "A|B|C", i=1 and j=3, which is less
                    // than 4.
                    int i = errinfo.IndexOf('|', 0);
                    int j = errinfo.LastIndexOf('|', errinfo.Length - 1);

                    //分两种情况
                    //1. 缺少证件
                    //2. 优惠贸易提示信息
                    string strerrinfo = string.Empty;
                    //情况1
                    string msg="服务器响应信息：";
                    string lastInfo = string.Empty;
                    // Both separators lie inside the string, as in "a|b|c", so strTemp holds three
                    // parts. If the first and last '|' are the same inner position, as in "a|b",
                    // strTemp has only two elements and there is no trailing text.
                    if (i > 0 && j < errinfo.Length - 1 && j > 0)
                    {
                        strerrinfo = strTemp[0];
                        msg = strTemp[1];
                        lastInfo = strTemp.Length > 2 ? strTemp[2] : string.Empty;
                    }
                    else if (i<0 && j<0)
                    {
                        //情况2
                        strerrinfo = strTemp[0];
                    }
                    else if(i>0 && j== errinfo.Length - 1)
                    {
                        // A trailing '|', as in "A|B|", gives strTemp {"A","B",""}. The middle
                        // part is appended to the default prefix.
                        strerrinfo = strTemp[0];
                        msg += strTemp[1];
                    }
                    else if (i == 0 && j == errinfo.Length - 1)
                    {
                        msg = strTemp[0];
                    }

                    // Recombines the outer parts: "A|B|C" becomes "AC", and text without '|' stays
                    // whole.
                    errinfo = strerrinfo + lastInfo;
                    // msg differs from its starting value only when a middle segment was taken. In
                    // that case the user is first asked whether to continue, then asked about
                    // errinfo if it is not empty; otherwise the retry happens directly.
                    if (msg != @"服务器响应信息：")
                    {
                        DialogResult dr1 = MessageBox.Show(this, msg + "是否继续上载？", this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr1 == DialogResult.Yes)
                        {
                            if (errinfo != string.Empty && errinfo != @"服务器响应信息：")
                            {
                                //1.  缺少证件
                                DialogResult dr11 = MessageBox.Show(this, errinfo + "是否通过？", this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                if (dr11 == DialogResult.Yes)
                                {
                                    // Retry setup: the certificate check is turned off, the
                                    // transport prompts are skipped once and pre-check is turned
                                    // off. Upload() then runs the whole pipeline again from inside
                                    // this handler.
                                    this.bizUpload.NeedCertCheck = false;
                                    this.isCheckBeforeOper = false;
                                    this.isPreCheck = false;
                                    Upload();
                                }
                                else
                                {
                                    // Declining restores the name saved in Upload_1, because the
                                    // prompts may have rewritten it.
                                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                                }
                            }
                            else
                            {
                                this.bizUpload.NeedCertCheck = false;
                                this.isCheckBeforeOper = false;
                                this.isPreCheck = false;
                                Upload();
                            }
                        }
                        else
                        {
                            this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                        }



                    }
                    else
                    {
                        // When errinfo is empty, no prompt is shown and the transport name is left
                        // as it is.
                        if (errinfo != string.Empty && errinfo != @"服务器响应信息：")
                        {
                            //1.  缺少证件
                            DialogResult dr11 = MessageBox.Show(this, errinfo + "是否通过？", this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dr11 == DialogResult.Yes)
                            {
                                this.bizUpload.NeedCertCheck = false;
                                this.isCheckBeforeOper = false;
                                this.isPreCheck = false;
                                Upload();
                            }
                            else
                            {
                                this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                            }
                        }
                        else
                        {
                            //没有找到相关信息
                        }
                    }

                }
                else
                {
                    //不是优贸规则提示
                    if (base.MessageHandler.Confirm(errinfo + "是否通过？"))
                    {
                        // Other -181001 texts: one confirm, and the same retry setup as above.
                        this.bizUpload.NeedCertCheck = false;
                        this.isCheckBeforeOper = false;
                        this.isPreCheck = false;
                        Upload();
                    }
                    else
                    {
                        this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                    }
                }


            }
            //表体合计征免税金额不一致
            else if (errorMessage.StartsWith("-181002"))
            {
                // For -181002 the retry happens only if uploadNoCheck allows it for the manual
                // number, and only the execution check is disabled.
                if (uploadNoCheck(enumOperationType.上载, decHead1.txtManualNo.Text))
                {
                    // The retry here depends on uploadNoCheck without prompting the user, and it
                    // turns off the execution check instead of the certificate check.
                    this.bizUpload.NeedExecuteCheck = false;
                    this.isCheckBeforeOper = false;
                    this.isPreCheck = false;
                    Upload();
                }
                else
                {
                    base.MessageHandler.Error(errinfo);
                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                }

            }
            else if (errorMessage.StartsWith("-181018"))
            {
                // For -181018 only isPreCheck is cleared. isCheckBeforeOper and the bizUpload
                // flags keep their values, so the transport prompts run again on retry if they
                // were on.
                if (MessageBox.Show(errinfo + "是否通过？", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    this.isPreCheck = false;
                    Upload();
                }
                else
                {
                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                }
            }
            else if (errorMessage.StartsWith("-181003"))
            {
                // For -181003 only NeedWebInvoke is turned off. isPreCheck stays true from the
                // start of the handler.
                if (MessageBox.Show(errinfo + "是否继续？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.bizUpload.NeedWebInvoke = false;

                    Upload();
                }
                else
                {
                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                }
            }
            else
            {
                // Any other code: show errinfo and restore the transport name.
                base.MessageHandler.Error(errinfo);
                this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
            }
        }

        //错误提示过滤
        private string FilterErrorMsg(string errorMessage)
        {
            // Only -181018 texts are changed; all others are returned unchanged.
            // "-181018$text$123" puts "123" in txtSeqNo and returns "-181018$text".
            if (errorMessage.StartsWith("-181018"))
            {
                string[] errArr = errorMessage.Split('$');
                if (errArr[errArr.Length - 1] != null)
                {
                    if (errArr[errArr.Length - 1] != string.Empty)
                    {
                        this.decHead1.txtSeqNo.Text = errArr[errArr.Length - 1];
                    }
                }

                // Rebuilds the text from every segment except the last, joined again with '$'.
                for (int i = 0; i < errArr.Length - 1; i++)
                {
                    if (i == 0)
                    {
                        errorMessage = errArr[i];
                    }
                    else
                    {
                        errorMessage = errorMessage + "$" + errArr[i];
                    }
                }
            }

            return errorMessage;
        }

        protected override void Declare_7_AfterSetData_Optional(object data)
        {
            // Same response handling as after an upload, applied to the declare response.
            DecDeclareResponse retEntity = data as DecDeclareResponse;
            if (data != null)
            {

                this.decState.Status = retEntity.DecResponseType.Dec.Status;
                this.decHead1.txtSeqNo.Text = retEntity.DecResponseType.Dec.SeqNo;
                if (retEntity.DecResponseType.Trn != null)
                {
                    this.TrnState.TrnStatus = retEntity.DecResponseType.Trn.Status;
                    this.TrnHead.TrnPreId = retEntity.DecResponseType.Trn.PreId;
                }
                ModifyTitle();
            }
        }
        protected override void Declare_8_AfterSuccessMessage_Required()
        {
            // Pre-check is on again after a successful declare.
            this.isPreCheck = true;
            base.MessageHandler.Information("申报成功");
        }

        protected override void Declare_9_AfterFailMessage_Required(string errorMessage)
        {
            // Mirrors the upload failure handler but retries with Declare(), clears flags on
            // bizDeclare, and also clears limitedGoodsDisplay before each retry. Its prompts ask
            // whether to continue declaring.
            this.isPreCheck = true;

            errorMessage = FilterErrorMsg(errorMessage);

            string[] errArr = errorMessage.Split('$');
            string errinfo = errArr.Length > 1 ? errArr[1] : errArr[0];

            //商品缺少事前确认书
            if (errorMessage.StartsWith("-181001"))
            {

                // The same '|' parsing as for upload. For "A|B|C", msg is "B" and errinfo becomes
                // "AC".
                if (CommonTools.CheckStringIsMatch(@"商品缺少[A-Za-z0-9,，]+证", errinfo) || errinfo.IndexOf("商品属于优惠贸易协定商品范畴") > 0)
                {
                    string[] strTemp = errinfo.Split(new char[] { '|' });
                    int i = errinfo.IndexOf('|', 0);
                    int j = errinfo.LastIndexOf('|', errinfo.Length - 1);

                    //分两种情况
                    //1. 缺少证件
                    //2. 优惠贸易提示信息
                    string strerrinfo = string.Empty;
                    //情况1
                    string msg = "服务器响应信息：";
                    string lastInfo = string.Empty;
                    if (i > 0 && j < errinfo.Length - 1 && j > 0)
                    {
                        strerrinfo = strTemp[0];
                        msg = strTemp[1];
                        lastInfo = strTemp.Length > 2 ? strTemp[2] : string.Empty;
                    }
                    else if (i < 0 && j < 0)
                    {
                        //情况2
                        strerrinfo = strTemp[0];
                    }
                    else if (i > 0 && j == errinfo.Length - 1)
                    {
                        strerrinfo = strTemp[0];
                        msg += strTemp[1];
                    }
                    else if (i == 0 && j == errinfo.Length - 1)
                    {
                        msg = strTemp[0];
                    }

                    errinfo = strerrinfo + lastInfo;
                    if (msg != @"服务器响应信息：")
                    {
                        DialogResult dr1 = MessageBox.Show(this, msg + "是否继续申报？", this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr1 == DialogResult.Yes)
                        {
                            if (errinfo != string.Empty && errinfo != @"服务器响应信息：")
                            {
                                //1.  缺少证件
                                DialogResult dr11 = MessageBox.Show(this, errinfo + "是否通过？", this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                if (dr11 == DialogResult.Yes)
                                {
                                    this.bizDeclare.NeedCertCheck = false;
                                    // limitedGoodsDisplay is cleared along with the other flags so
                                    // the retry runs without it.
                                    this.limitedGoodsDisplay = false;
                                    this.isCheckBeforeOper = false;
                                    this.isPreCheck = false;
                                    Declare();
                                }
                                else
                                {
                                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                                }
                            }
                            else
                            {
                                this.bizDeclare.NeedCertCheck = false;
                                this.limitedGoodsDisplay = false;
                                this.isCheckBeforeOper = false;
                                this.isPreCheck = false;
                                Declare();
                            }
                        }
                        else
                        {
                            this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                        }



                    }
                    else
                    {
                        // When errinfo is empty, no prompt is shown and the transport name is left
                        // unchanged.
                        if (errinfo != string.Empty && errinfo != @"服务器响应信息：")
                        {
                            //1.  缺少证件
                            DialogResult dr11 = MessageBox.Show(this, errinfo + "是否通过？", this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dr11 == DialogResult.Yes)
                            {
                                this.bizDeclare.NeedCertCheck = false;
                                this.limitedGoodsDisplay = false;
                                this.isCheckBeforeOper = false;
                                this.isPreCheck = false;
                                Declare();
                            }
                            else
                            {
                                this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                            }
                        }
                        else
                        {
                            //没有找到相关信息
                        }
                    }

                }
                else
                {
                    //不是优贸规则提示
                    if (base.MessageHandler.Confirm(errinfo + "是否通过？"))
                    {
                        this.bizDeclare.NeedCertCheck = false;
                        this.limitedGoodsDisplay = false;
                        this.isCheckBeforeOper = false;
                        this.isPreCheck = false;
                        Declare();
                    }
                    else
                    {
                        this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                    }
                }


            }
            //表体合计征免税金额不一致
            else if (errorMessage.StartsWith("-181002"))
            {
                // Uses the declare operation type; the effect of switching off the execution check
                // matches the upload case.
                if (uploadNoCheck(enumOperationType.申报, decHead1.txtManualNo.Text))
                {
                    this.bizDeclare.NeedExecuteCheck = false;
                    this.limitedGoodsDisplay = false;
                    this.isCheckBeforeOper = false;
                    this.isPreCheck = false;
                    Declare();
                }
                else
                {
                    base.MessageHandler.Error(errinfo);
                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                }

            }
            else if (errorMessage.StartsWith("-181018"))
            {
                // Only isPreCheck is cleared before this retry; the bizDeclare flags are left on.
                if (MessageBox.Show(errinfo + "是否通过？", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    this.isPreCheck = false;
                    Declare();
                }
                else
                {
                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                }
            }
            else if (errorMessage.StartsWith("-181003"))
            {
                if (MessageBox.Show(errinfo + "是否继续？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only web invocation is switched off for this retry, and pre-check stays on.
                    this.bizDeclare.NeedWebInvoke = false;

                    Declare();
                }
                else
                {
                    this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
                }
            }
            else
            {
                // Any other code shows errinfo and restores the saved transport name.
                base.MessageHandler.Error(errinfo);
                this.decHead1.txtTrafName.Text = this.trafName_BeforeDeclare;
            }
        }
    }
}
