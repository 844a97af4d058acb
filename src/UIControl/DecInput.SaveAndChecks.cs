/*
 * Implements the save and declare paths of the customs declaration entry form. The numbered Save
 * hooks build a DecMessage from the form and pass it to the shared bizSave operation. They then
 * write the returned sequence number and status back onto the screen and report the result,
 * re-running Save if the user accepts the -181003 warning. Declare_1_BeforeCheck_Optional runs
 * field checks, the declare-authority chain in HasOperationAuthority and the processing-trade
 * contact-sheet comparison, in that order. Most checks read customsFlagStatus and Cop_Info by
 * position, so both must be loaded before any check runs.
 */
using System;
namespace TelraLia.SuperPass.DEC.UIControl
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using TelraLia.Pub.Forms;
    using TelraLia.SuperPass.AppFramework2.BusinessInterface;
    using TelraLia.SuperPass.AppFramework2.UIControl;
    using TelraLia.SuperPass.DecClient.Forms;
    using TelraLia.SuperPass.DEC.Biz;
    using TelraLia.SuperPass.DEC.Common;
    using TelraLia.SuperPass.DEC.Entity;
    using TelraLia.SuperPass.DEC.Message;
    using TelraLia.SuperPass.DEC.UIPresent;
    using TelraLia.SuperPass.DEC.UIHint;
    using TelraLia.SuperPass.PubService.ParaServices;
    using ApplicationContext = TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.PubService.Ref;
using TelraLia.SuperPass.PubService.Ref.Entity;

    /// <summary>
    /// 报关单录入
    ///
    ///<revision><item>
    /// 1.增加界面变量 保存当前的报关单状态（新建、修改等等）。
    ///</item></revision>
    /// </summary>
    public partial class DecInput : BaseInfoFrame
    {
        /// <summary>
        /// Returns true when flag 13 of customsFlagStatus is off or missing, or when the card's
        /// table marks the master customs. Cop_Info[21] is split on "!!" into entries, and each
        /// entry is split on "##" into a key and a value. Example: "5300##1!!5100##2" gives
        /// 5300→"1" and 5100→"2", so MasterCustoms "5300" returns true, "5100" returns false and an
        /// absent code returns false.
        /// </summary>
        public bool isSpecialCop()
        {
            // A flag string too short to hold index 13 counts as switched off, so the company is
            // treated as special and HasOperationAuthority skips its later declare checks.
            if (customsFlagStatus.Length < 14 || customsFlagStatus[13] != '1') return true;

            string[] specArr = null;
            Hashtable ht = new Hashtable(5);
            Regex reg = new Regex("!!");
            Regex sub_reg = new Regex("##");
            // Without a 22nd card entry there is no table to look up.
            if (Cop_Info.Length < 22) return false;
            specArr = reg.Split(Cop_Info[21]);
            // 报关企业类型 当前海关! 其他海关+报关企业类型 ##(1: B商品, 2: C海关, 6:报关行) !!....
            if (Cop_Info[21] == string.Empty) return false;
            foreach (string item in specArr)
            {
                string[] parts = sub_reg.Split(item);
                // Entries without "##" are dropped; keys must be unique because Hashtable.Add
                // throws on a duplicate key.
                if (parts.Length >= 2) ht.Add(parts[0], parts[1]);
            }
            object ob = ht[MasterCustoms];
            if (ob == null)
            {
                return false;
            }
            else
            {
                // Only the first character of the value decides, and '1' marks the master customs
                // as special.
                if (ob.ToString()[0] == '1') return true;
                else return false;
            }
        }

        /// <summary>
        /// 企业代码与报关员企业代码是否一致
        /// </summary>
        /// <returns></returns>
        public bool judgeDeclCopAndAgent()
        {
            string code = ApplicationContextTools.GetCopCustomsCode();
            // Without registered company codes on the card, no agent code can match.
            if (string.IsNullOrEmpty(code)) return false;

            string agentCode = decHead1.txtAgentCode.Text;
            // The split on '$' followed by Array.IndexOf compares whole entries, so "1234567890"
            // matches "0000000000$1234567890" but "123456789" does not.
            string[] arrCode = code.Split(new char[] { '$' });
            if (Array.IndexOf(arrCode, agentCode) == -1)
            {
                return false;
            }

            return true;
        }

        public bool GrantSwitchOn()
        {
            // The length test guards index 12; a shorter flag string means the over-range switch
            // is off, and HasOperationAuthority then skips its three grant checks.
            if (customsFlagStatus.Length >= 13 && customsFlagStatus[12] == '1')
                return true;  // 超范围报关限制开关
            return false;
        }

        public bool HasDeclRegInfo()
        {
            // HasOperationAuthority tests this only when GrantSwitchOn is true; an empty
            // registration number blocks declaring.
            if (string.IsNullOrEmpty(ApplicationContextTools.GetDecNo()))
            {
                return false;
            }
            return true;
        }

        public bool HasDeclGrantFromOtherPlace()
        {
            // An empty value means there is no out-of-area grant, so declaring is refused before
            // anything else is read.
            string decOtherCustoms = ApplicationContextTools.GetDecFromAthers(); // 报关员是否允许 超章程报关
            if (string.IsNullOrEmpty(decOtherCustoms)) return false;
            string DeclareCustoms = "";  // 报关员的报关权
            // The Cop_Info length check comes before the "1" test, so even a full grant needs at
            // least seven card entries.
            if (Cop_Info.Length >= 7)
                DeclareCustoms = Cop_Info[6];
            else return false;

            // A value of exactly "1" allows any customs; any other non-empty value falls through
            // to the agent and prefix tests.
            if (decOtherCustoms == "1") return true;

            string agentCode = decHead1.txtAgentCode.Text;
            string masterCustoms = MasterCustoms;
            //判断报关员证号是否属于
            try
            {
                // If IsAgentCop accepts the agent code, the method passes regardless of the
                // customs comparison.
                if (IsAgentCop(agentCode)) return true;

                // Compares the first two characters of the declarer's customs right with those of
                // the master customs; for example "5301" and "5300" share "53" and pass. A string
                // shorter than two characters makes Substring throw, and the catch turns that into
                // false.
                if (DeclareCustoms.Substring(0, 2) == masterCustoms.Substring(0, 2))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// 企业代码与报关员企业代码是否一致
        /// </summary>
        /// <returns></returns>
        public bool judgeDeclCopAndTrade()
        {
            string code = ApplicationContextTools.GetCopCustomsCode();
            if (string.IsNullOrEmpty(code)) return false;

            try
            {
                string agentCode = decHead1.txtAgentCode.Text;
                string tradeCode = decHead1.txtTradeCode.Text;
                // When IsAgentCop accepts the agent code, the trade code is not compared;
                // otherwise it must exactly equal one of the card's '$'-separated company codes.
                if (IsAgentCop(agentCode)) return true;
                string[] arrCode = code.Split(new char[] { '$' });
                if (Array.IndexOf(arrCode, tradeCode) == -1)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                // Any exception from the controls or from IsAgentCop is reported as a mismatch.
                return false;
            }
        }

        // 注册机构权限限制
        // 判断录入的申报单位是否在携带卡的注册机构中
        private bool IsAgentCodeValid(string agentCode)
        {
            // An empty agent code never matches, even if Cop_Info[5] contains an empty entry.
            if (agentCode == string.Empty) return false;
            // Cop_Info[5] holds the card's registered organisations joined by '$';
            // HasOperationAuthority calls this only after finding that entry non-empty.
            string registerCustoms = Cop_Info[5];
            string[] arrCode;
            char[] splitter = { '$' };
            arrCode = registerCustoms.Split(splitter);
            if (Array.IndexOf(arrCode, agentCode) != -1) return true; //在数组里面，返回-1表示不在
            return false;
        }

        //权限检查。
        private bool HasOperationAuthority(Operation operation, out string outMsg)
        {
            // Every message put in outMsg starts with a full-width colon because
            // Declare_1_BeforeCheck_Optional appends it to "申报失败". Declare runs its checks in a
            // fixed order and stops at the first failure, moving focus to the offending box where
            // there is one.
            outMsg = string.Empty;
            // Add and Print pass when the operation is granted or when masterCustomAccessFlag is
            // false; they never set a message.
            if (operation == Operation.Add || operation == Operation.Print) //新增，打印不需权限设置
                return (OperAuthGranted(operation) || !masterCustomAccessFlag);

            // Other non-declare operations, such as upload, are checked only when authority
            // checking is enabled, and pass otherwise.
            if (operation != Operation.Declare)  // 上载等权限
            {
                if (OperationAuthorityCheckEnabled())
                {
                    bool flag = OperAuthGranted(operation);
                    if (!flag)
                        outMsg = "：您没有上载权限";
                    return flag;
                }
                return true;
            }
            else if (operation == Operation.Declare)  // 申报权限
            {
                #region 新增符合检查
                // The master customs must be entered first because isSpecialCop and the grant
                // checks look it up.
                if (MasterCustoms == string.Empty)
                {
                    outMsg = "：请先输入申报地海关!";
                    CodeTextBoxCustoms.Focus();
                    return false;
                }

                string agencyCode = decHead1.txtAgentCode.Text;
                // This length check keeps indexes 4 to 6, read by the natural-person test below,
                // in range.
                if (agencyCode.Length != 10)
                {
                    outMsg = "：请输入10位申报单位代码！";
                    decHead1.txtAgentCode.Focus();
                    return false;
                }

                if (!judgeAgentAndTrade(out outMsg))
                {
                    decHead1.txtAgentCode.Focus();
                    return false;
                }

                // A special company returns here, skipping the agent match, the grant-switch block
                // and the operation-authority check.
                if (isSpecialCop())
                {
                    return true;
                }

                if (!judgeDeclCopAndAgent())
                {
                    outMsg = "：报关员注册企业与报关单申报单位不一致！";
                    decHead1.txtAgentCode.Focus();
                    return false;
                }

                // With the over-range switch on, the operator needs a registration number, an
                // out-of-area grant and a matching trade code, tested in that order.
                if (GrantSwitchOn())
                {
                    if (!HasDeclRegInfo())
                    {
                        outMsg = "：当前操作员卡的报关员注册号不存在！";
                        return false;
                    }

                    if (!HasDeclGrantFromOtherPlace())
                    {
                        outMsg = "：超范围报关！";
                        return false;
                    }

                    if (!judgeDeclCopAndTrade())
                    {
                        outMsg = "：报关员注册企业与报关单经营单位不一致！";
                        decHead1.txtTradeCode.Focus();
                        return false;
                    }
                }
                #endregion

                // Authority rules apply only when checking is enabled; otherwise a declaration
                // that passed the checks above is allowed.
                if (OperationAuthorityCheckEnabled())
                {
                    bool flag = OperAuthGranted(operation);
                    if (flag)
                    {
                        // A card with no registered organisation may declare for any agent code.
                        if (Cop_Info[5] == string.Empty) // 判断卡里是否存在注册机构
                        {
                            return true;
                        }
                        else
                        {
                            agencyCode = decHead1.txtAgentCode.Text;
                            string tradeCode = decHead1.txtTradeCode.Text;
                            try
                            {
                                // Agent codes with '4' to '7' at index 4 and 'K' at index 6 are
                                // allowed at once; for example, "11115XK000" passes.
                                if ("4567".IndexOf(agencyCode[4]) > -1
                                     && agencyCode[6] == 'K') //自然人
                                    return true;

                                // When flag 9 is '1' and the agent is not an agent company, the
                                // agent must also be the trade unit and a registered organisation
                                // on the card. For example, agent and trade both "1234567890",
                                // with Cop_Info[5] "1234567890$0987654321", passes.
                                if (!IsAgentCop(agencyCode) && customsFlagStatus[9] == '1') //报关员代理列入服务范围
                                {
                                    bool isValid = agencyCode == tradeCode && IsAgentCodeValid(agencyCode); //判断申报单位和卡中的注册机构
                                    if (!isValid)
                                    {
                                        outMsg = "：您没有申报权限！";
                                        return false;
                                    }
                                    return true;
                                }

                                // With '8' at index 5 and flag 3 at '0', the rule is reversed: the
                                // agent and trade codes must differ, and the agent must still be
                                // registered on the card. Codes that meet neither rule pass.
                                if (agencyCode[5] == '8' && customsFlagStatus[3] == '0') //自理进出口
                                {
                                    bool isValid = agencyCode != tradeCode && IsAgentCodeValid(agencyCode);
                                    if (!isValid)
                                    {
                                        outMsg = "：您没有申报权限！";
                                        return false;
                                    }
                                    return true;
                                }
                                return true;
                            }
                            catch
                            {
                                // A flag string too short for index 9 or index 3 ends here as a
                                // refusal, with outMsg left empty.
                                return false;
                            }
                        }
                    }
                    else
                    {
                        outMsg = "：您没有申报权限！";
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取保存的报文实体
        /// </summary>
        protected override object Save_2_GetSaveEntity_Required()
        {
            // GetMessage supplies the message, and FillDecSign then replaces its signature block;
            // OperType stays unset because Save is neither Report nor Delay.
            DecMessage message = GetMessage();
            FillDecSign(message, enumOperationType.Save);
            return message;
        }

        /// <summary>
        /// 填充报关单状态
        /// </summary>
        private void FillDecState(DecMessage message)
        {
            // The form keeps decState between fills and creates it with status "0" on first use.
            if (decState == null)
            {
                decState = new DecStateType();
                decState.Status = "0";  //缺省状态为正常
            }
            message.DecState = decState;
            // CopCode is refreshed from the context on each fill.
            message.DecState.CopCode = ApplicationContextTools.GetCopOrgCode();

            if (message.DecState.ExtendField == null) message.DecState.ExtendField = new DecStateTypeExtendField();
            // For exports, TrnSysType copies flag 1 as "1" or "0"; for imports it is cleared.
            // Substring(1, 1) needs at least two flag characters.
            if (systemType == enumSystemType.Export)
            {
                if (customsFlagStatus.Substring(1, 1) == "1")
                {
                    message.DecState.ExtendField.TrnSysType = "1";
                }
                else
                {
                    message.DecState.ExtendField.TrnSysType = "0";
                }
            }
            else message.DecState.ExtendField.TrnSysType = null;
            // TempSeqNo keeps the first sequence number seen and is not overwritten once set.
            if (!string.IsNullOrEmpty(message.DecHead.SeqNo) && string.IsNullOrEmpty(message.DecState.TempSeqNo))
            {
                message.DecState.TempSeqNo = message.DecHead.SeqNo;
            }
            message.DecState.ExtendField.DeclareSysType = customsSystemFlag;
        }

        /// <summary>
        /// 填充报关单表头
        /// </summary>
        private void FillDecHead(DecMessage message, bool forPrint)
        {
            //主管海关
            message.DecHead.CustomMaster = this.MasterCustoms;
            //报关标志
            message.DecHead.IEFlag = ieFlag;

            // With forPrint true, only the master customs and the IE flag are set; the operator,
            // company and EDI fields below are filled only when forPrint is false.
            if (forPrint) return;//打印时不需此处的字段值
            message.DecHead.CopCode = ApplicationContextTools.GetCopOrgCode();
            message.DecHead.CopName = ApplicationContext.Instance.CopInfo.CopName;
            message.DecHead.TypistNo = ApplicationContext.Instance.CardInfo.IcCardCode; // 插卡员代码（IC卡卡号）
            message.DecHead.InputerName = OperatorName;
            // DeclTrnRel stores the numeric value of systemType as text.
            message.DecHead.DeclTrnRel = ((int)systemType).ToString(); //进出口标志

            message.DecHead.AdditionInfo = additionInfo; // 附加栏目
            //企业备案序号
            message.DecHead.ClientID = ApplicationContext.Instance.PasInfo.ClientID;
            message.DecHead.Type = ((int)decType).ToString(); //报关单类型
            message.DecHead.TgdEntryNo = tgdEntryID; // 原始提货单入库号

            message.DecHead.TgdNo = tgdSeqNo;// 原始提货单号

            // EdiId depends on direction. Imports default to "1" and become "6" when the transport
            // name starts with "@" and flag 3 is '0'. Exports give "3" when flag 1 is '0', and "5"
            // otherwise, including when the flag string is too short.
            if (systemType == enumSystemType.Import)
            {
                message.DecHead.EdiId = "1";
                if (decHead1.txtTrafName.Text.StartsWith("@") &&
                    (customsFlagStatus.Length > 4 && customsFlagStatus[3] == '0')) //普通自理报关，并带有通关无纸化的标记
                {
                    message.DecHead.EdiId = "6";
                }
            }
            else
            {
                if (customsFlagStatus.Length > 2 && customsFlagStatus[1] == '0')
                {
                    message.DecHead.EdiId = "3";
                }
                else
                {
                    message.DecHead.EdiId = "5";
                }
            }
        }

        /// <summary>
        /// 填充报关单列表记录
        /// </summary>
        private void FillDecList(DecMessage message)
        {
        }

        private void FillDecContainer(DecMessage message)
        {
        }

        /// <summary>
        /// 填充报关单随附单证记录
        /// </summary>
        private void FillDecDocu(DecMessage message)
        {
        }

        /// <summary>
        /// 填充自由文本发送字段
        /// </summary>
        private void FillDecFree(DecMessage message)
        {
            // Only the voyage number is sent in the free-text block, trimmed of surrounding
            // spaces.
            message.DecFreeTxt.VoyNo = decHead1.txtVOYAGE_NO.Text.Trim();
        }

        /// <summary>
        /// 填充数字签名
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool FillDecSign(DecMessage message, enumOperationType operType)
        {
            // A new signature block is created on each call, discarding any earlier one.
            message.DecSign = new DecSignType();
            message.DecSign.Certificate = ApplicationContext.Instance.CardInfo.CertificateNO; //操作员证书号
            message.DecSign.ICCode = ApplicationContext.Instance.CardInfo.IcCardCode; //插卡员IC卡代码
            message.DecSign.OperName = OperatorName;//操作姓名（IC卡姓名）
            message.DecSign.CopCode = ApplicationContextTools.GetCopOrgCode();//报关单位

            message.DecSign.HostId = ApplicationContext.Instance.CaxSendID;//客户端数字证书号
            // SignDate is local time as 14 digits, from the year down to the seconds.
            message.DecSign.SignDate = DateTime.Now.ToString("yyyyMMddHHmmss"); //申报日期

            // OperType codes are: import Report "A", import Delay "C", export Report "B" and
            // export Delay "D"; other operations leave it unset.
            if (operType == enumOperationType.Delay || operType == enumOperationType.Report)
            {
                if (systemType == enumSystemType.Import)
                {
                    message.DecSign.OperType = operType == enumOperationType.Report ? "A" : "C";
                }
                else
                {
                    message.DecSign.OperType = operType == enumOperationType.Report ? "B" : "D";
                }
            }
            return true;
        }

        /// <summary>
        /// 获取业务检查对象
        /// </summary>
        protected override IBizCheck Save_3_GetBizCheck_Optional()
        {
            // A new check object is created for each save.
            return new DecSaveCheck();
        }

        /// <summary>
        /// 获取进行业务操作的对象
        /// </summary>
        /// <returns>实现IBizOperate的业务操作对象</returns>
        /// <remarks>进行新增操作</remarks>
        protected override IBizOperate Save_3_GetBizSave_Required()
        {
            // The same bizSave instance is reused, so once Save_9_AfterFailMessage_Required sets
            // NeedWebInvoke to false, it stays false until something sets it again.
            return bizSave;
        }

        /// <summary>
        /// 业务数据操作后设置按钮
        /// </summary>
        /// <remarks>
        /// 默认为新增后的按钮状态
        /// </remarks>
        protected override void Save_4_AfterSetButtonStat_Optional()
        {
            base.Save_4_AfterSetButtonStat_Optional();
            // Modify is enabled after every save; for dataSource "67", the copy, upload, delete,
            // batch and new buttons are then disabled.
            toolStripButtonModify.Enabled = true;
            if (dataSource == "67") //展览品查询
            {
                toolStripButtonCopy.Enabled = false;
                toolStripButtonUpload.Enabled = false;
                toolStripButtonDelete.Enabled = false;
                toolStripButtonBatch.Enabled = false;
                toolStripButtonNew.Enabled = false;
            }
        }

        /// <summary>
        /// 业务数据操作后设置共通控件
        /// </summary>
        /// <remarks>
        /// 默认为状态栏控件
        /// </remarks>
        protected override void Save_5_AfterSetCommonControlStat_Optional()
        {
            base.Save_5_AfterSetCommonControlStat_Optional();
        }

        /// <summary>
        /// 业务数据操作后设置特定控件
        /// </summary>
        /// <remarks>
        /// 主窗口的数据控件
        /// </remarks>
        protected override void Save_6_AfterSetUserControlStat_Optional()
        {
            base.Save_6_AfterSetUserControlStat_Optional();
        }

        /// <summary>
        /// 业务数据操作后的数据设置
        /// </summary>
        /// <param name="data">业务操作后的数据</param>
        protected override void Save_7_AfterSetData_Optional(object data)
        {
            // Any result other than a DecSaveResponse, including null, leaves the form unchanged.
            DecSaveResponse result = data as DecSaveResponse;
            if (result != null)
            {
                // The server's sequence number and status are copied back into the text box and
                // into decState.
                decHead1.txtSeqNo.Text = result.DecResponseType.Dec.SeqNo;

                decState.Status = result.DecResponseType.Dec.Status;

                // The title is refreshed after the status changes so that it shows the new state.
                ModifyTitle(); //修改标题栏状态

                // Transit data in the response is optional; TrnHead and TrnState are updated only
                // when it is present.
                if (result.DecResponseType.Trn != null)
                {
                    TrnHead.TrnPreId = result.DecResponseType.Trn.PreId;
                    TrnState.TrnStatus = result.DecResponseType.Trn.Status;
                }
            }
        }

        /// <summary>
        /// 业务数据操作成功后的消息提示
        /// </summary>
        /// <remarks>
        /// 默认为新增成功
        /// </remarks>
        protected override void Save_8_AfterSuccessMessage_Required()
        {
            MessageHandler.Information("暂存成功");
        }

        /// <summary>
        /// 业务数据操作失败后的消息提示
        /// </summary>
        protected override void Save_9_AfterFailMessage_Required(string errMessage)
        {
            // After filtering, the text is split on '$'. The second field is shown, or the whole
            // text when there is no '$'; for example "-181003$<ENTRY_ID>…" yields the tagged part.
            errMessage = FilterErrorMsg(errMessage);
            string[] msgArr = errMessage.Split(new char[] { '$' });
            string msg = msgArr.Length > 1 ? msgArr[1] : msgArr[0];
            // The error code is tested on the full text, while the tags are parsed from the
            // extracted field.
            if (errMessage.StartsWith("-181003"))   //海关前置机(HGQZJ.EntryCommonQuery)中已存在一个或多个申请该报关单号的记录！
            {
                string preentryId = "", descript = "";
                // The offset 10 is the length of both "<ENTRY_ID>" and "<DESCRIPT>", so Substring
                // returns the text between the opening and closing tags; without an opening tag
                // the result is an empty string.
                preentryId = (msg.IndexOf("<ENTRY_ID>", 0) >= 0) ? msg.Substring(msg.IndexOf("<ENTRY_ID>") + 10, msg.IndexOf("</ENTRY_ID>") - msg.IndexOf("<ENTRY_ID>") - 10) : "";
                descript = (msg.IndexOf("<DESCRIPT>", 0) >= 0) ? msg.Substring(msg.IndexOf("<DESCRIPT>") + 10, msg.IndexOf("</DESCRIPT>") - msg.IndexOf("<DESCRIPT>") - 10) : "";
                if (descript != "")
                {
                    msg = descript;
                }
                // The dialog defaults to No. Yes disables the front-end web call on bizSave and
                // runs Save again, which passes through these hooks a second time.
                if (MessageBox.Show(msg + "\n是否继续？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    bizSave.NeedWebInvoke = false;//不调用接口前置机
                    // Only an empty entry id is filled, and only from an id of 9 to 18 characters.
                    // The pre-entry box takes the last nine characters, so an 18-character id
                    // gives characters 10 to 18.
                    if (decHead1.txtEntryId.Text == "" && preentryId != "" && (preentryId.Length >= 9 && preentryId.Length <= 18))//当前报关单信息没有关区统一编号
                    {
                        decHead1.txtPreEntryId.Text = preentryId.Substring(preentryId.Length - 9);
                        decHead1.txtEntryId.Text = preentryId;
                    }
                    this.Save();
                }
            }
            else
            {
                MessageHandler.Error(msg);
            }
        }

        /// <summary>
        /// 业务数据失败后的消息提示
        /// </summary>
        protected override void Save_10_AfterExceptionMessage_Required(string errorMessage)
        {
            MessageHandler.Error(errorMessage);
        }

        /// <summary>
        /// 限定企业的转关商品类型，第一次点击，弹出提示框，其它情况继续操作
        /// </summary>
        /// <returns></returns>
        protected bool isLimitedTrnGoodsList()
        {
            // Imports never check restricted transit goods.
            if (systemType == enumSystemType.Import) return false;
            // The first call only sets limitedGoodsDisplay and lets the operation continue; from
            // the second call on, the goods list is fetched and shown.
            if (!limitedGoodsDisplay)
            {
                limitedGoodsDisplay = true;
                return false;
            }
            DataTable dt = null;
            string errMsg = null;
            try
            {
                // A failed fetch or a null table lets the operation continue.
                dt = ParaServices.GetTranCheckGoodsInfo(ref errMsg);
            }
            catch
            {
                return false;
            }
            if (dt != null)
            {
                LimitedTrnGoods dialog = new LimitedTrnGoods(dt);
                // OK lets declaring go on; any other dialog result returns true and stops it.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    return false;
                }
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 业务检查前作最后的数据检查
        /// </summary>
        protected override bool Declare_1_BeforeCheck_Optional()
        {
            string msg;
            string fieldCheckErrMsg = "";
            // The header and free-text checks share one error string, and the first failing
            // control's message is shown.
            if (!decHead1.FieldCheck(ref fieldCheckErrMsg))
            {
                MessageHandler.Error(fieldCheckErrMsg);
                return false;
            }
            if (!decFree1.FieldCheck(ref fieldCheckErrMsg))
            {
                MessageHandler.Error(fieldCheckErrMsg);
                return false;
            }
            // Exhibit declarations from dataSource "67" need a related declaration number and a
            // confirmation that its list was declared.
            if (dataSource == "67") //展览品查询
            {
                if (decFree1.txtRelId.Text.Trim() == "")
                {
                    MessageHandler.Error("本单证为展览品报关单，关联报关单为空，不允许申报");
                    decFree1.txtRelId.Focus();
                    return false;
                }
                else
                {
                    if (!MessageHandler.Confirm("请确认对应的清单是否已经申报？"))
                    {
                        return false;
                    }
                }
            }
            // The master customs code must be exactly four characters before its flags are loaded.
            if (string.IsNullOrEmpty(MasterCustoms) || MasterCustoms.Length != 4)
            {
                MessageHandler.Warning("请先录入正确的申报地海关");
                return false;
            }
            // The customs box's Validated handler is called directly. If customsFlagStatus is
            // still empty afterwards, declaring stops without a message, because the flag-based
            // checks below would have nothing to read.
            CodeTextBoxCustoms_Validated(this, null);
            if (string.IsNullOrEmpty(customsFlagStatus)) return false;

            // Each Validating handler gets a fresh CancelEventArgs, so a cancel from one cannot
            // carry over to the other.
            CancelEventArgs cea = new CancelEventArgs();
            txtPreEntryId_Validating(this, cea);
            if (cea.Cancel)
            {
                decHead1.txtPreEntryId.Focus();
                return false;
            }

            CancelEventArgs cea2 = new CancelEventArgs();
            txtManualNo_Validating(this, cea2);
            if (cea2.Cancel)
            {
                decHead1.txtManualNo.Focus();
                return false;
            }
            string manualNo = decHead1.txtManualNo.Text;
            // E-account manual numbers are checked for declare rights only when the flag string
            // enables that control.
            if (ManualTool.IsEHKJEmsManualNo(manualNo) && CustomsFlagTool.EmsEHKJPermissionControl(customsFlagStatus))
            {
                // 申报E账册权限控制
                if (!ManualTool.IsManualNoCanDeclare(manualNo))
                {
                    MessageHandler.Error("您没有该帐册的报关权");
                    return false;
                }
            }
            //检测转关商品限制
            if (isLimitedTrnGoodsList()) return false;
            // Authority is checked before the status and pre-save checks; on failure its colon-led
            // message is appended to "申报失败".
            if (HasOperationAuthority(Operation.Declare, out msg))
            {
                // A status that isCanDeclareStatus rejects needs an explicit confirmation before
                // declaring again.
                if (!isCanDeclareStatus(DecStatus))
                {
                    if (!MessageHandler.Confirm("当前报关单已向海关申报过一次，未被海关退单，是否继续操作？"))
                    {
                        return false;
                    }
                }
                if (!CheckBeforeSave(out msg))
                {
                    MessageHandler.Warning(msg);
                    return false;
                }
            }
            else
            {
                MessageHandler.Warning("申报失败" + msg);
                return false;
            }
            // The master customs must also be one that the client is registered for.
            if (!ApplicationContextTools.IsDeclareCustomsAllowed(this.MasterCustoms))
            {
                MessageHandler.Warning("申报失败：申报地海关与客户端注册关区不匹配");
                return false;
            }
            #region 加工内销反面判断
            // The contact-sheet check runs only for a trade mode that was entered or changed and
            // is one of the nine listed codes.
            if (decHead1.txtTradeMode.Code.Length > 0 && decHead1.txtTradeMode.State != ControlState.UnChanged)
            {
                bool isNeedCheck = false;
                if (decHead1.txtTradeMode.Code.Length > 0 && decHead1.txtTradeMode.State != ControlState.UnChanged)
                {
                    switch (decHead1.txtTradeMode.Code)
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


                string contrlistno = "";
                // The contact-sheet number is the cert code of the license with DocuCode "c"; if
                // there are several, the last one wins.
                foreach (DecLicenseType dlt in decDocu1.bindingSourceDecLicense.List)
                {
                    if (dlt.DocuCode == "c") contrlistno = dlt.CertCode;
                }
                if (isNeedCheck && contrlistno != "")
                {

                    // msg is passed by ref. A null result with a message is shown as that message,
                    // and a null result with no message is reported as a missing header.
                    DstHeadType dst = DstServices.GetDstHeadEntityData("Dec", contrlistno, ref msg);
                    if (dst == null && msg != string.Empty)
                    {
                        MessageHandler.Warning(msg);
                        return false;
                    }
                    if (dst == null)
                    {
                        MessageHandler.Warning("加工贸易内销征税联系单无表头数据");
                        return false;
                    }
                    // The sheet's manual number must equal the declaration's manual number.
                    if (dst.EmsNo != decHead1.txtManualNo.Text)
                    {
                        MessageHandler.Warning("加工贸易内销征税联系单表头备案号和报关单表头备案号不一致!");
                        return false;
                    }
                    DstImgType[] dstList;
                    // Rows of DsType "3" arrive as DstExgType and are converted to DstImgType, so
                    // one comparison serves every type; an unknown type aborts declaring.
                    switch (dst.DsType)
                    {
                        case "1":
                        case "2":
                        case "4":
                            dstList = DstServices.GetDstImgEntityData("Dec", contrlistno, 0, ref msg);
                            break;
                        case "3":
                            DstExgType[] dstexgs = DstServices.GetDstExgEntityData("Dec", contrlistno, 0, ref msg);
                            //没有实现DstExgType[]到DstImgType[]的隐式转换,做个方法转换
                            dstList = ConvertExg2Img(dstexgs);
                            break;
                        default:
                            MessageHandler.Warning("没有取到加工贸易内销征税联系单表体的类型(成品或料件内销)!" + msg);
                            return false;
                    }
                    if (dstList == null && msg != string.Empty)
                    {
                        MessageHandler.Warning(msg);
                        return false;
                    }

                    // An empty "3" sheet also ends here, because ConvertExg2Img returns null when
                    // there are no rows.
                    if (dstList == null || dstList.Length == 0)
                    {
                        MessageHandler.Warning("没有取到加工贸易内销征税联系单表体数据!" + msg);
                        return false;
                    }

                    List<DecListItemType> declist = new List<DecListItemType>();
                    // Every declaration list row is copied into an array for CheckListValid.
                    foreach (DecListItemType listItem in decList1.bindingSourceDecList.List)
                    {
                        declist.Add(listItem);
                    }
                    //报关单表体数据合法性检查，表体备考必须在征税联系单内
                    if (!CheckListValid(dstList, declist.ToArray(), out msg))
                    {
                        MessageHandler.Warning("报关单表体数据不合法!" + msg);
                        return false;
                    }
                }
            }


            #endregion
            // The typed transport name is saved in trafName_BeforeDeclare before the port handling
            // below may rewrite the text box.
            string strTrafName = decHead1.txtTrafName.Text;//记录原始运输工具，内销备案时原始运输工具代码可能会被重新赋值
            trafName_BeforeDeclare = strTrafName;
            // Imports under a master customs starting with "53" must have a transport mode, an
            // entry port and a transport name.
            if (systemType == enumSystemType.Import && MasterCustoms.Substring(0, 2) == "53") //增加军港关区的申报单业务要求
            {
                String strTrafMode = decHead1.txtTrafMode.Code;
                String strEntryPort = decHead1.txtIEPort.Code;

                if (string.IsNullOrEmpty(strTrafMode))
                {
                    MessageHandler.Warning("运输方式不可为空");
                    return false;
                }

                if (string.IsNullOrEmpty(strEntryPort))
                {
                    MessageHandler.Warning("进出口岸不可为空");
                    return false;
                }

                if (string.IsNullOrEmpty(strTrafName))
                {
                    MessageHandler.Warning("运输工具名称不可为空");
                    return false;
                }

                // The first pass only sets isCheckBeforeOper and returns true; the port and manual
                // dialogs run only on a later pass, once the flag is already true.
                if (isCheckBeforeOper) //为真则为重新检查
                {
                    // For mode "4" and the five listed ports, the full vehicle name is looked up;
                    // any lookup error is ignored and the typed name is kept.
                    if (strTrafMode == "4" && (strEntryPort == "5320" || strEntryPort == "5345" || strEntryPort == "5301" || strEntryPort == "5303" || strEntryPort == "5321"))//军港
                    {
                        try
                        {
                            GetTruckResponse truck = TruckServices.GetTruckEntityData("Dec", strTrafName, ref msg);
                            if (truck != null)
                            {
                                //获取完整的运输工具名称
                                decHead1.txtTrafName.Text = truck.TruckVe.VeName;
                            }
                        }
                        catch (Exception)
                        {
                        }


                        // Yes passes the name through GetNewTrafName; No removes any "/提前报关" text
                        // and trims the result.
                        if (MessageHandler.Confirm(decHead1.txtEntryId.Text + " 是否是提前报关的报关单？"))
                        {
                            decHead1.txtTrafName.Text = GetNewTrafName(decHead1.txtTrafName.Text);
                        }
                        else
                        {
                            decHead1.txtTrafName.Text = decHead1.txtTrafName.Text.Replace("/提前报关", "").Trim();
                        }
                    }
                    // The empty test guards Substring. Manual numbers starting with A, B, C or D
                    // open the choice dialog with the current transport name.
                    if (!string.IsNullOrEmpty(decHead1.txtManualNo.Text))
                    {
                        string prefix = decHead1.txtManualNo.Text.Substring(0, 1);
                        if ("ABCD".Contains(prefix))
                        {
                            ManualDecChooseForm chooseformDlg = new ManualDecChooseForm(decHead1.txtTrafName.Text);
                            bool isFixedChoice = false;

                            // For dataSource "45", the dialog is resized with only radioButton4
                            // selected and fixed, and its result is ignored, so the transport name
                            // stays unchanged.
                            if (dataSource == "45")
                            {
                                isFixedChoice = true;
                            }
                            if (isFixedChoice)
                            {
                                chooseformDlg.groupBox1.Width = 613;
                                chooseformDlg.Width = 646;
                                chooseformDlg.Height = 188;
                                chooseformDlg.buttonOK.Left = 282;
                                chooseformDlg.radioButton1.Enabled = false;
                                chooseformDlg.radioButton2.Enabled = false;
                                chooseformDlg.radioButton3.Enabled = false;
                                chooseformDlg.radioButton3.Checked = chooseformDlg.radioButton2.Checked = chooseformDlg.radioButton1.Checked = false;
                                chooseformDlg.radioButton4.Visible = true;
                                chooseformDlg.radioButton4.Checked = true;
                                chooseformDlg.buttonOK.Focus();
                            }
                            chooseformDlg.ShowDialog();
                            if (!isFixedChoice)
                            {
                                decHead1.txtTrafName.Text = chooseformDlg.GetResult();
                            }
                        }
                    }
                }
                else
                {
                    isCheckBeforeOper = true; //测试其他报关单上载时条件
                }
            }
            return true;
        }

        protected DstImgType[] ConvertExg2Img(DstExgType[] exgs)
        {
            // No rows gives null rather than an empty array, which the declare check reports as
            // missing body data.
            if (exgs == null || exgs.Length == 0) return null;
            DstImgType[] imgs = new DstImgType[exgs.Length];
            // One new DstImgType is created per row, and thirteen fields are copied across one by
            // one.
            for (int i = 0; i < exgs.Length; i++)
            {
                imgs[i] = new DstImgType();
                imgs[i].CodeTs = exgs[i].CodeTs;
                imgs[i].OrderNo = exgs[i].OrderNo;
                imgs[i].GNo = exgs[i].GNo;
                imgs[i].GName = exgs[i].GName;
                imgs[i].GModel = exgs[i].GModel;
                imgs[i].DeclPrice = exgs[i].DeclPrice;
                imgs[i].GQty = exgs[i].GQty;
                imgs[i].GUnit = exgs[i].GUnit;
                imgs[i].OriginCountry = exgs[i].OriginCountry;
                imgs[i].Qty1 = exgs[i].Qty1;
                imgs[i].Unit1 = exgs[i].Unit1;
                imgs[i].TradeCurr = exgs[i].TradeCurr;
                imgs[i].TradeTotal = exgs[i].TradeTotal;
            }

            return imgs;
        }

        protected bool CheckListValid(DstImgType[] dstImgs, DecListItemType[] list, out string ErrMsg)
        {
            bool isValid = true;
            ErrMsg = string.Empty;
            // A null or empty declaration list is valid; dstImgs must be non-null when the list
            // has rows.
            if (list == null) return true;
            if (list.Length > 0)
            {
                // Sheet item numbers are joined between '#' marks; for example, 1, 2 and 15 give
                // "#1#2#15#". Each row's ContrItem is searched as "#x#", so 5 fails while 15
                // matches, and no number matches inside another.
                string dst_conts = "#";
                foreach (DstImgType img in dstImgs)
                {
                    dst_conts += img.GNo + "#";
                }
                foreach (DecListItemType dec in list)
                {
                    if (dst_conts.IndexOf("#" + dec.ContrItem + "#") < 0)
                    {
                        ErrMsg = "表体备案序号" + dec.ContrItem + "不是加工贸易内销征税联系单内数据";
                        isValid = false;
                        // Checking stops at the first row not on the sheet, and ErrMsg names that
                        // row's item number.
                        break;
                    }
                }
            }
            return isValid;
        }
    }
}
