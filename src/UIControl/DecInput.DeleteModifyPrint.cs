/*
 * Implements the delete, modify and print steps of a customs declaration input form, plus toolbar
 * button hiding and a read-only lock on some header fields. Delete runs as a chain of numbered
 * hooks: confirm, build a SeqNo condition, supply the check and delete operations, then report
 * success, failure or exception. Modify opens a query form using parameters taken from the form's
 * flags. Print picks a report class from the first two characters of the declaring customs code.
 * CheckChannelRegister sets a flag that the ReadOnlyChanged handlers read to keep five header
 * fields locked.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.BusinessInterface;
using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.DEC.Biz;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.PrintUI;
using TelraLia.SuperPass.DEC.PrintUI.Report51;
using TelraLia.SuperPass.PubService.ParaServices;
using TelraLia.SuperPass.UIModule.Frame;

namespace TelraLia.SuperPass.DEC.UIControl
{
    /// <summary>
    /// 报关单申报
    /// </summary>
    public partial class DecInput : BaseInfoFrame
    {
        /// <summary>
        /// Returns true only for an upload whose manual number passes one of two tests. Either it
        /// has at least 12 characters and starts with 'E' (for example "E12345678901"), or
        /// ManualTool.IsPtsManualNo accepts it. Every other operation type returns false without
        /// looking at the number.
        /// </summary>
        private bool uploadNoCheck(enumOperationType operType, string manualNo)
        {
            if (operType == enumOperationType.upload)
            {
                // The length test comes before the index, so a number shorter than 12 characters
                // never reaches manualNo[0].
                if ((manualNo.Length >= 12 && manualNo[0] == 'E') || ManualTool.IsPtsManualNo(manualNo))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// 报关时，发生异常之后的处理
        /// </summary>
        /// <param name="errorMessage"></param>
        protected override void Declare_10_AfterExceptionMessage_Required(string errorMessage)
        {
            base.MessageHandler.Error(errorMessage);
        }

        /// <summary>
        /// 判断客户端是否禁用此按钮
        /// </summary>
        /// <param name="btn">按钮</param>
        /// <returns></returns>
        private bool IsHide(ToolStripButton btn)
        {
            //如果启客户端禁用设置
            if (btn.Tag != null)
            {
                // ClientAuthCodeParse sets the "hide" tag on each button it hides, so that tag is
                // how this method recognises them.
                if (btn.Tag.ToString() == "hide")
                {
                    // The result is false for a button hidden by the client setting and true for
                    // every other button, including one with no Tag at all.
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// DEC客户端根据客户端数据字段控制按钮是否显示
        /// </summary>
        private void ClientButtonControl()
        {
            string authCode = string.Empty;
            // Each character of this per-client code switches one toolbar button. A '0' at a
            // position hides the button mapped to that position, and any other character leaves
            // the button as it is.
            string clientAuthCode = TelraLia.SuperPass.Framework.ApplicationContext.Instance.ClientAuthCode;
            try
            {
                if (clientAuthCode != null)
                {
                    if (clientAuthCode != string.Empty)
                    {
                        authCode = clientAuthCode.Trim();
                    }
                }
            }
            catch
            {
                return;
            }


            // A missing or blank code leaves every button in its current state.
            if (authCode == string.Empty)
            {
                //如果此参数为空表示报关单客户端所有功能按钮均可见
                return;
            }
            else
            {
                for (int i = 0; i < authCode.Length; i++)
                {
                    // For example, with the code "1101" only position 2 holds '0', so only the
                    // upload button is hidden.
                    if (authCode.Substring(i, 1) == "0")
                    {
                        //处理此位是否显示
                        ClientAuthCodeParse(i);

                    }
                }
            }
        }

        /// <summary>
        /// 处理此位是否显示
        /// </summary>
        /// <param name="pos"></param>
        private void ClientAuthCodeParse(int pos)
        {
            // Position 5 and any position above 9 match no button and change nothing. Each hidden
            // button is also tagged "hide", so that IsHide can later detect it.
            switch (pos)
            {
                case 0:
                    toolStripButtonSave.Visible = false;
                    toolStripButtonSave.Tag = "hide";
                    break;
                case 1:
                    toolStripButtonDeclare.Visible = false;
                    toolStripButtonDeclare.Tag = "hide";
                    break;
                case 2:
                    toolStripButtonUpload.Visible = false;
                    toolStripButtonUpload.Tag = "hide";
                    break;
                case 3:
                    toolStripButtonBatch.Visible = false;
                    toolStripButtonBatch.Tag = "hide";
                    break;
                case 4:
                    toolStripButtonPrint.Visible = false;
                    toolStripButtonPrint.Tag = "hide";
                    break;
                case 5:
                    break;
                case 6:
                    toolStripButtonNew.Visible = false;
                    toolStripButtonNew.Tag = "hide";
                    break;
                case 7:
                    toolStripButtonCopy.Visible = false;
                    toolStripButtonCopy.Tag = "hide";
                    break;
                case 8:
                    toolStripButtonDelete.Visible = false;
                    toolStripButtonDelete.Tag = "hide";
                    break;
                case 9:
                    toolStripButtonModify.Visible = false;
                    toolStripButtonModify.Tag = "hide";
                    break;
            }
        }

        /// <summary>
        /// 删除时的确认提示
        /// </summary>
        /// <returns></returns>
        protected override bool Delete_1_ConfirmAlterte_Required()
        {
            // Declarations whose data source is "45" or "67" are refused here with a warning, and
            // false is returned without asking the user. For any other source, the user's answer
            // to the confirmation prompt becomes the result.
            if (this.dataSource == "45")
            {
                base.MessageHandler.Warning("此报关单由集报清单生成，请到集报系统中进行删除");
                return false;
            }
            else if (this.dataSource == "67")
            {
                base.MessageHandler.Warning("本单证为展览品报关单，不允许删除");
                return false;
            }
            return base.MessageHandler.Confirm("是否确认删除？");
        }


        /// <summary>
        /// 删除的条件
        /// </summary>
        /// <returns></returns>
        protected override Hashtable Delete_2_GetDeleteCond_Required()
        {
            Hashtable cond = new Hashtable();
            // The delete condition holds a single "SeqNo" key, read from the sequence number text
            // box in the declaration header.
            cond.Add("SeqNo", this.decHead1.txtSeqNo.Text);
            return cond;
        }

        /// <summary>
        /// 删除前置校验(能否删除)
        /// </summary>
        /// <returns></returns>
        protected override IBizCheck Delete_3_GetBizCheck_Optional()
        {
            return new DecDeleteCheck();
        }

        /// <summary>
        /// 删除处理
        /// </summary>
        /// <returns></returns>
        protected override IBizOperate Delete_3_GetBizDelete_Required()
        {
            return new DecDelete();
        }

        /// <summary>
        /// 删除成功之后的提示
        /// </summary>
        protected override void Delete_4_AfterSuccessMessage_Required()
        {
            base.MessageHandler.Information("删除成功");
            // After a successful delete, New() is called so that the form does not keep showing
            // the deleted declaration.
            New();
        }

        /// <summary>
        /// 删除失败之后的提示
        /// </summary>
        /// <param name="errorMessage"></param>
        protected override void Delete_5_AfterFailMessage_Required(string errorMessage)
        {
            base.MessageHandler.Warning(errorMessage);
        }

        /// <summary>
        /// 删除发生异常的提示
        /// </summary>
        /// <param name="errorMessage"></param>
        protected override void Delete_6_AfterExceptionMessage_Required(string errorMessage)
        {
            base.MessageHandler.Error(errorMessage);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        protected override void Modify()
        {
            LoadControlArgs page = new LoadControlArgs();
            // The query form receives four parameters in this order: query type "1", the system
            // type's hash code as a string, the declaration flag and ieFlag.
            page.ObjectId = "spSubDecQueryForm";
            //查询方式
            string queryType = "1"; 
            //报关标记
            string queryInputBill = "0";
            // The declaration flag is "1" when isManualList is set. Otherwise it is "2" when
            // isApanageDecl is set, and "0" when neither flag is set. isManualList is tested
            // first, so it wins when both flags are set.
            if (this.isManualList)
                queryInputBill = "1";
            else
            {
                if (this.isApanageDecl)
                    queryInputBill = "2";
            }
            page.Parameter = new object[]{queryType,this.systemType.GetHashCode().ToString(),queryInputBill,this.ieFlag};

            base.LoadControlHandler.LoadControl(page);
        }

        protected override void Print()
        {
            //取单据信息
            DecMessage entityMessage = this.GetMessage(true);
            //转换为Entity取商品信息
            DecEntity entity = DataSetConvertor.Message2Entity(entityMessage);
            // The declaring customs code must be exactly four characters long. Otherwise printing
            // stops with an error, even though the message and entity above have already been
            // built.
            if (string.IsNullOrEmpty(base.MasterCustoms) || base.MasterCustoms.Length != 4)
            {
                base.MessageHandler.Error("本票数据的申报地海关为空或者不正确，无法进行打印！");
                return;
            }

            string masterCustomsFirstTwoWord = string.Empty;
            try
            {
                masterCustomsFirstTwoWord = base.MasterCustoms.Substring(0, 2);
            }
            catch
            {              
            }
            // A code starting with "51", such as "5100", prints with DecRpt51. Any other code,
            // such as "2200", prints with DecRpt.
            if (masterCustomsFirstTwoWord == "51")
            {
                new DecRpt51(entity).Print();
            }
            else
            {
                new DecRpt(entity).Print();
            }
        }

        #region 香港直通车专属方法
        /// <summary>
        /// 判断是否为直通车备案企业
        /// </summary>
        /// <param name="entity"></param>
        private void CheckChannelRegister(DecMessage entity)
        {
            // The flag is cleared first, so each early return below leaves the entity marked as
            // not registered.
            this.isChannelRegister = false;

            if (entity == null)
            {
                return;
            }
            if (entity.DecSign == null)
            {
                return;
            }
            if (entity.DecSign.HostId == string.Empty)
            {
                return;
            }
            string guid = entity.DecSign.HostId;
            string msg;
            // Registration is looked up by the signature's HostId under the "DEC" system code.
            string[] result = ParaServices.QueryChannelRegister("DEC", guid, out msg);
            if (result == null)
            {
                return;
            }
            // The decision rests on the fifth element (index 4). A result with fewer than five
            // elements is treated as not registered.
            if (result.Length < 5)
            {
                return;
            }
            if (result[4] != null)
            {
                // When that element trims to "1", the entity is registered. Trade code and name,
                // agent code and name, and the manual number then become read-only. The handlers
                // below keep these fields locked.
                if (result[4].Trim() == "1")
                {
                    this.isChannelRegister = true;
                    this.decHead1.txtTradeCode.ReadOnly = true;
                    this.decHead1.txtTradeName.ReadOnly = true;
                    this.decHead1.txtAgentCode.ReadOnly = true;
                    this.decHead1.txtAgentName.ReadOnly = true;
                    this.decHead1.txtManualNo.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// While the registration flag is set, any change that makes the field editable is reversed
        /// at once. Setting ReadOnly back to true raises this event again, but the field is then
        /// read-only, so no further change follows.
        /// </summary>
        private void txtTradeCode_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (this.isChannelRegister)
            {
                if (!this.decHead1.txtTradeCode.ReadOnly)
                {
                    this.decHead1.txtTradeCode.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// This handler applies the same reversal to the trade name field.
        /// </summary>
        private void txtTradeName_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (this.isChannelRegister)
            {
                if (!this.decHead1.txtTradeName.ReadOnly)
                {
                    this.decHead1.txtTradeName.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// This handler applies the same reversal to the agent code field.
        /// </summary>
        private void txtAgentCode_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (this.isChannelRegister)
            {
                if (!this.decHead1.txtAgentCode.ReadOnly)
                {
                    this.decHead1.txtAgentCode.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// This handler applies the same reversal to the agent name field.
        /// </summary>
        private void txtAgentName_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (this.isChannelRegister)
            {
                if (!this.decHead1.txtAgentName.ReadOnly)
                {
                    this.decHead1.txtAgentName.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// This handler applies the same reversal to the manual number field.
        /// </summary>
        private void txtManualNo_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (this.isChannelRegister)
            {
                if (!this.decHead1.txtManualNo.ReadOnly)
                {
                    this.decHead1.txtManualNo.ReadOnly = true;
                }
            }
        }
        #endregion
    }
}
