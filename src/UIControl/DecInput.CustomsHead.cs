/*
 * Reacts to the declaring customs office code on the declaration form. It looks the office up
 * through ParaServices.GetCustomInfo, then uses single characters of the returned flag string and
 * the code's first two digits to set the high-fidelity mode, lock or open the pre-entry,
 * unit-price and record-number boxes, and enable toolbar buttons by the user's rights.
 * CheckCustoms reapplies these rules while Save is enabled. CodeTextBoxCustoms_Validated applies
 * them when the office changes, tracking the last accepted code in lastCustoms. Head fields that
 * must stay read-only are kept by name in a lazily built list that SetHeadReadOnlyTextBox applies
 * after opening every box.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.UIModule.ProductControl;
using TelraLia.SuperPass.UIModule.Frame;

using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.SuperPass.DEC.Biz;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.Common;

using TelraLia.SuperPass.PubService.ParaServices;

using TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.FrameModule.CodeList;
using TelraLia.SuperPass.AppFramework2.Common;

namespace TelraLia.SuperPass.DEC.UIControl
{
	public partial class DecInput : BaseInfoFrame
	{
		/// <summary>
		/// 用于校验 主管海关的数值
		/// </summary>
		protected void CheckCustoms()
		{
            // Only runs while Save is enabled, so a form without save rights keeps its current
            // field and button states untouched.
            if (!toolStripButtonSave.Enabled)
                return;
            string errMsg = string.Empty;
            // With no office code every flag is cleared and the access flag dropped, so the
            // permission rules below never run; the unit price is locked and registered as a list
            // read-only field.
            if (string.IsNullOrEmpty(MasterCustoms))
            {
                customsFlagStatus = "";
                customsSystemFlag = "";
                this.masterCustomAccessFlag = false;
                SetStandardDeclare(true);
                CommonTools.SetTextBoxReadOnly(decList1, decList1.txtWorkUsd, true);
                AddListReadOnlyField(decList1.txtWorkUsd);
                
            }
            else
            {
                customsFlagStatus = "";
                customsSystemFlag = "";

                CustomInfoEntity customInfo;

                // errMsg is filled by the lookup but not read here; a null result simply leaves
                // both flags empty.
                customInfo = ParaServices.GetCustomInfo(this.MasterCustoms, ref errMsg);

                if (customInfo != null)
                {
                    customsFlagStatus = (customInfo.CustomFlagStatus == null ? "" : customInfo.CustomFlagStatus);
                    customsSystemFlag = (customInfo.CustomSysFlag == null ? "" : customInfo.CustomSysFlag);
                }
                else
                {
                }
                // Runs whether or not the lookup succeeded, before the empty-flag check below can
                // return.
                SetStandardDeclare(true);
                
                // If either flag came back empty or null, no office-specific rule is applied and
                // earlier box and button states stay as they were.
                if (customsFlagStatus == string.Empty || customsSystemFlag == string.Empty)
                {
                    return;
                }


                // The 12th character (index 11) is the access-control flag; the length test keeps
                // a short flag string from throwing, so an 8-character string simply gives false.
                if (customsFlagStatus.Length >= 12 && customsFlagStatus[11] == '1')
                    this.masterCustomAccessFlag = true;
                else
                    this.masterCustomAccessFlag = false;

                #region 高保真申报区域控制
                // The 2nd character selects the high-fidelity (GBF) mode. In TRN systems that mode
                // opens the transport name, and for exports also the voyage number.
                if (customsFlagStatus.Substring(1, 1) == "1")
                {
                    trnModel = enumTrnModel.GBF;
                    if (systemType == enumSystemType.TRN)
                    {
                        CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtTrafName, false);
                        if (ieFlag == "E")
                        {
                            CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtVOYAGE_NO, false);
                        }
                    }
                }
                else
                {
                    trnModel = enumTrnModel.NORMAL;
                    if (systemType == enumSystemType.TRN)
                    {
                        if (this.ieFlag == "E")
                        {
                            CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtVOYAGE_NO, true);
                        }
                    }
                }
                #endregion

                #region 设置预录入框的接收区域
                // The pre-entry box is locked when the office flag's 1st character is "1" or a
                // pre-entry number is already present. Otherwise it opens, except that four-character
                // codes starting with "31" lock it.
                if (customsFlagStatus.Substring(0, 1) == "1" || decHead1.txtPreEntryId.Text != string.Empty)
                {
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, true);
                }
                else
                {
                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, false);
                    // The null test guards the length check; only a code of exactly four
                    // characters is tested for the "31" prefix, so "3100" locks the box while a
                    // two-character "31" does not.
                    if (this.MasterCustoms!=null)
                    {
                        if (this.MasterCustoms.Length ==4)
                        {
                            if (this.MasterCustoms.Substring(0, 2) == "31")
                            {
                                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, true);
                            }
                        }	
                    }
                }
                #endregion

                #region 控制单价的状态
                string pre;
                // Substring(0, 2) throws for codes shorter than two characters; the catch turns
                // that into an empty prefix, which falls into the locked branch below.
                try
                {
                    pre = this.MasterCustoms.Substring(0, 2);
                }
                catch
                {
                    pre = string.Empty;
                }
                // For exports at codes starting with "51" the unit price is opened and taken off
                // the list read-only set. Everywhere else it is cleared, locked and put back in
                // that set.
                if (pre == "51" && this.ieFlag == "E")
                {
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtWorkUsd, false);
                    RemoveListReadOnlyField(decList1.txtWorkUsd);
                }
                else
                {
                    // The text is cleared before locking so a value typed under a previous office
                    // is not kept in a field the user can no longer edit.
                    this.decList1.txtWorkUsd.Clear();
                    CommonTools.SetTextBoxReadOnly(decList1, decList1.txtWorkUsd, true);
                    AddListReadOnlyField(decList1.txtWorkUsd);
                }
                #endregion

               
                #region 控制备案号的状态
                // Codes starting with "52" cap the record number at 12 in both the byte and the
                // character limit, all others at 32.
                if (this.MasterCustoms.Substring(0, 2) == "52")
                {
                    this.decFree1.txtBonno.MaxByteLength = 12;
                    this.decFree1.txtBonno.MaxLength = 12;
                    // Existing text is measured in UTF-8 bytes, so five three-byte CJK characters
                    // count 15 and exceed the cap though they are only five characters; focus
                    // moves there for correction and the text is left as it is.
                    if (System.Text.Encoding.UTF8.GetByteCount(this.decFree1.txtBonno.Text) >12)
                        this.decFree1.txtBonno.Focus();
                }
                else
                {
                    this.decFree1.txtBonno.MaxByteLength = 32;
                    this.decFree1.txtBonno.MaxLength = 32;
                }
                #endregion

                #region 根据权限情况设置系统状态
                // Applies when the office demands access control and the user lacks the
                // manual-input right.
                if (this.masterCustomAccessFlag && !OperAuthGranted(Operation.ManualInput))
                {
                    // For operation type "2" the office is rejected outright: code, lastCustoms
                    // and flag string are cleared and focus returns to the office box so another
                    // code can be chosen.
                    if (currOperType == "2")
                    {
                        MessageHandler.Error("申报地海关" + CodeListSet.Instance["Customs"].Code2Value(MasterCustoms) + "要求进行操作权限控制，您没有暂存（录入、修改、复制）权限！");
                        this.MasterCustoms=this.lastCustoms = string.Empty;
                        this.customsFlagStatus = string.Empty;
                        this.CodeTextBoxCustoms.Focus();
                        return;
                    }
                    //只有录入人员 才能 进行删除操作
                    toolStripButtonDelete.Enabled = false;
                    
                    // Otherwise the form becomes view-only: delete and save are off, while declare
                    // and upload each follow their own right.
                    toolStripButtonSave.Enabled = false;
                    if (OperAuthGranted(Operation.Declaration))
                        toolStripButtonDeclare.Enabled = true;
                    else
                        toolStripButtonDeclare.Enabled = false;

                    if (OperAuthGranted(Operation.DataUpload))
                        toolStripButtonUpload.Enabled = true;
                    else
                        toolStripButtonUpload.Enabled = false;

                    // SwitchEnable(false) is followed by reopening the office box, so the user can
                    // still pick another office and rerun these checks.
                    this.SwitchEnable(false);
                    this.CodeTextBoxCustoms.Enabled = true;
                    this.CodeTextBoxCustoms.ReadOnly = false;

                }
                else
                {
                    // Second gate: in TRN systems, operation type "2" with the 24th flag character
                    // (index 23) set needs the TransShop right; the length test guards short flag
                    // strings.
                    if (systemType == enumSystemType.TRN && currOperType == "2"
                        && customsFlagStatus.Length >= 24 && customsFlagStatus[23] == '1' && !OperAuthGranted(Operation.TransShop))
                    {
                        MessageHandler.Error("申报地海关" + CodeListSet.Instance["Customs"].Code2Value(MasterCustoms) + "要求进行操作权限控制，您没有转关运输申报单录入权限！");
                        this.MasterCustoms = this.lastCustoms = string.Empty;
                        this.customsFlagStatus = string.Empty;
                        this.CodeTextBoxCustoms.Focus();
                        return;
                    }

                    //只有录入才允许删除
                    if (decHead1.txtSeqNo.Text != "") 
                        toolStripButtonDelete.Enabled = true;
                    // Delete is only turned on when a sequence number exists and is not turned off
                    // in this branch, so without one it keeps its earlier state.
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonDeclare.Enabled = true;
                    // SwitchEnable(true) reopens the editing fields once save and declare are
                    // allowed.
                    this.SwitchEnable(true);
                }

                #endregion

            }
		}

		/// <summary>
		/// Reruns the office rules only when the code actually changed; the IsNullOrEmpty pair also
		/// treats null and empty as the same value.
		/// </summary>
		private void CodeTextBoxCustoms_Validated(object sender, EventArgs e)
		{
            if (this.lastCustoms == this.MasterCustoms || (string.IsNullOrEmpty(this.lastCustoms) && string.IsNullOrEmpty(this.MasterCustoms)))
                return;
            string errMsg = string.Empty;
            // Clearing the office resets flags and locks the unit price as CheckCustoms does, but
            // calls SetStandardDeclare without its argument and leaves lastCustoms unchanged.
            if (string.IsNullOrEmpty(MasterCustoms))
            {
                customsFlagStatus = "";
                customsSystemFlag = "";
                this.masterCustomAccessFlag = false;
                SetStandardDeclare();
                CommonTools.SetTextBoxReadOnly(decList1, decList1.txtWorkUsd, true);
                AddListReadOnlyField(decList1.txtWorkUsd);
            }
            else
            {
                // Partial codes are ignored until exactly four characters are entered; lastCustoms
                // is not updated, so the next validation still sees a change.
                if (this.MasterCustoms.Length != 4)
                    return;

                // lastCustoms is recorded before the lookup so the failure path below can clear it
                // and force the next entry to be checked again.
                this.lastCustoms = this.MasterCustoms;

                customsFlagStatus = "";
                customsSystemFlag = "";
                CustomInfoEntity customInfo;                
                customInfo = ParaServices.GetCustomInfo(this.MasterCustoms, ref errMsg);
                
                if (customInfo != null)
                {
                    customsFlagStatus = (customInfo.CustomFlagStatus == null ? "" : customInfo.CustomFlagStatus);
                    customsSystemFlag = (customInfo.CustomSysFlag == null ? "" : customInfo.CustomSysFlag);
                }
                else
                {
                    // A missing office record is reported, and both lastCustoms and the box's code
                    // are emptied so the rejected code is not kept.
                    MessageHandler.Error(this.MasterCustoms + "关区信息不完整，需要和数据中心联系，添加关区信息记录");
                    this.lastCustoms = this.CodeTextBoxCustoms.Code = "";
                    return;
                }
                
                
                if (customsFlagStatus == string.Empty || customsSystemFlag == string.Empty)
                {
                    return;
                }
                
                if (customsFlagStatus.Length >= 12 && customsFlagStatus[11] == '1')
                    this.masterCustomAccessFlag = true;
                else
                    this.masterCustomAccessFlag = false;

                #region 根据权限情况设置系统状态
                // Unlike CheckCustoms, this rejects the office for any operation type when access
                // control is demanded without manual-input rights; the else branch is then
                // skipped, so no other rule runs.
                if (this.masterCustomAccessFlag && !OperAuthGranted(Operation.ManualInput))
                {
                    MessageHandler.Error("申报地海关" + CodeListSet.Instance["Customs"].Code2Value(MasterCustoms) + "要求进行操作权限控制，您没有暂存（录入、修改、复制）权限！");
                    this.MasterCustoms = this.lastCustoms = string.Empty;
                    this.customsFlagStatus = string.Empty;
                    this.CodeTextBoxCustoms.Focus();
                }
                else
                {
                    // This TransShop check ignores the operation type: any TRN form at an office
                    // with the index-23 flag set needs that right.
                    if (systemType == enumSystemType.TRN && customsFlagStatus.Length >= 24 && customsFlagStatus[23] == '1' 
                        && !OperAuthGranted(Operation.TransShop))
                    {
                        MessageHandler.Error("申报地海关" + CodeListSet.Instance["Customs"].Code2Value(MasterCustoms) + "要求进行操作权限控制，您没有转关运输申报单录入权限！");
                        this.MasterCustoms = this.lastCustoms = string.Empty;
                        this.customsFlagStatus = string.Empty;
                        this.CodeTextBoxCustoms.Focus();
                        return;
                    }

                    {
                        // Fields are enabled before SetStandardDeclare and the per-office rules
                        // below, so those rules can relock individual boxes afterwards.
                        SwitchEnable(true);

                        //只有录入才允许删除
                        if (decHead1.txtSeqNo.Text != "")
                        toolStripButtonDelete.Enabled = true;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonDeclare.Enabled = true;


                        #region 高保真申报区域设置
                        SetStandardDeclare();
                        #endregion

                        #region 对E账册报关单的处理,v1.2.1.1升级为：E帐册报关单由清单生成
                        // An E-manual number is refused when the office's 19th flag character
                        // (index 18) is set and IsQD is false.
                        if (ManualTool.IsEEmsManualNo(decHead1.txtManualNo.Text) &&
                            customsFlagStatus.Length >= 19 && customsFlagStatus[18] == '1' && !this.IsQD())
                        {
                            MessageHandler.Error("该申报口岸不允许录入E帐册报关单，必须由清单生成");
                            // Rejection empties the manual number and resets the goods list to one
                            // blank row. The item number is locked and registered read-only, bound
                            // rows and TrnContaGoods are dropped, bindings are refreshed, the row
                            // number is set to "1", then defaults and list editing are reapplied.
                            this.decHead1.txtManualNo.Text = "";
                            this.decHead1.txtManualNo.Focus();

                            CommonTools.SetTextBoxReadOnly(this.decList1, this.decList1.txtContrItem, true);
                            AddListReadOnlyField(this.decList1.txtContrItem);
                            this.decList1.bindingSourceDecList.Clear();
                            this.TrnContaGoods = null;
                            this.decList1.ClearList();
                            this.decList1.bindingSourceDecList.ResetBindings(false);
                            this.decList1.txtGNo.Text = "1";
                            SetDecListDefault();
                            SetListEnable(true);
                        }
                        #endregion

                        #region 高保真申报区域控制
                        // Same high-fidelity rule as in CheckCustoms, applied after the E-manual
                        // check.
                        if (customsFlagStatus.Substring(1, 1) == "1")
                        {
                            trnModel = enumTrnModel.GBF;
                            if (systemType == enumSystemType.TRN)
                            {
                                CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtTrafName, false);
                                if (this.ieFlag == "E")
                                {
                                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtVOYAGE_NO, false);
                                }
                            }
                        }
                        else
                        {
                            trnModel = enumTrnModel.NORMAL;
                            if (systemType == enumSystemType.TRN)
                            {
                                if (this.ieFlag == "E")
                                {
                                    CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtVOYAGE_NO, true);
                                }
                            }
                        }
                        #endregion

                        #region 设置预录入框的接收区域
                        // Same pre-entry rule as in CheckCustoms: index 0 of the flags or an
                        // existing pre-entry number locks the box, and four-character codes
                        // beginning "31" lock it too.
                        if (customsFlagStatus.Substring(0, 1) == "1" || decHead1.txtPreEntryId.Text != string.Empty)
                        {
                            CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, true);
                        }
                        else
                        {
                            CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, false);
                            if (this.MasterCustoms != null)
                            {
                                if (this.MasterCustoms.Length == 4)
                                {
                                    if (this.MasterCustoms.Substring(0, 2) == "31")
                                    {
                                        CommonTools.SetTextBoxReadOnly(decHead1, decHead1.txtPreEntryId, true);
                                    }
                                }
                            }	
                        }
                        #endregion

                        #region 控制单价的状态
                        string pre;
                        try
                        {
                            pre = this.MasterCustoms.Substring(0, 2);
                        }
                        catch
                        {
                            pre = string.Empty;
                        }
                        // An export at a "51" office opens the unit price; every other case locks
                        // it.
                        if (pre == "51" && this.ieFlag=="E")
                        {
                            CommonTools.SetTextBoxReadOnly(decList1, decList1.txtWorkUsd, false);
                            RemoveListReadOnlyField(decList1.txtWorkUsd);
                        }
                        else
                        {
                            //单价待输入
                            decList1.txtWorkUsd.Clear();
                                  
                            CommonTools.SetTextBoxReadOnly(decList1,decList1.txtWorkUsd, true);
                            AddListReadOnlyField(decList1.txtWorkUsd);
                            // Unlike CheckCustoms, every bound list item also has its WorkUsd
                            // blanked, so rows entered earlier keep no unit price the locked box
                            // can no longer show.
                            foreach(DecListItemType t in decList1.bindingSourceDecList.List)
                            {
                                t.WorkUsd = "";
                            }
                        }
                        #endregion


                        #region 控制备案号的状态
                        // Same 12/32 record-number caps as in CheckCustoms.
                        if (this.MasterCustoms.Substring(0, 2) == "52")
                        {
                            this.decFree1.txtBonno.MaxByteLength = 12;
                            this.decFree1.txtBonno.MaxLength = 12;
                            // Here over-long text is erased rather than focused, so a 20-byte
                            // record number under a "52" office becomes empty.
                            if (System.Text.Encoding.UTF8.GetByteCount(this.decFree1.txtBonno.Text) >12)
                                this.decFree1.txtBonno.Text = "";
                        }
                        else
                        {
                            this.decFree1.txtBonno.MaxByteLength = 32;
                            this.decFree1.txtBonno.MaxLength = 32;
                        }
                        #endregion

                       
                        // Save was set enabled above, so this runs unless one of the calls in
                        // between turned it off; SwitchTGDList receives the isPDB state.
                        if (toolStripButtonSave.Enabled) //添加状态： Save 可用，切换状态无可用
                        {
                            SwitchTGDList(this.isPDB);  
                        }
                        
                    }
                    
                }


                #endregion
                
            }
		}

		/// <summary>
		/// Stores the box's Name, not the box itself, and skips names already present.
		/// </summary>
		internal void AddHeadReadOnlyField(TextBox box)
		{
			ArrayList list = GetHeadReadOnlyList();
			// 如果 不存在 就添加一个 item 
			if (!list.Contains(box.Name))
				list.Add(box.Name);
		}
		internal void RemoveHeadReadOnlyField(TextBox box)
		{
			// ArrayList.Remove drops only the first match, so the loop removes every copy;
			// GetHeadReadOnlyList can add txtIEDate twice for export forms with data source "67".
			ArrayList list = GetHeadReadOnlyList();
			// 如果 存在 就 删除 
			while ( list.Contains(box.Name))
				list.Remove(box.Name);
		}

		/// <summary>
		/// 返回 Head 界面上那些 必须 设置 只读的
		/// </summary>
		/// <returns></returns>
		internal ArrayList GetHeadReadOnlyList()
		{
			// Built lazily, and an empty list counts as unbuilt, so removing every name brings the
			// defaults back on the next call.
			if (this.headReadOnlyList==null || this.headReadOnlyList.Count==0)
			{
				headReadOnlyList = new ArrayList();
				// These seven fields are locked for every form.
				headReadOnlyList.Add(decHead1.txtSeqNo.Name);
				headReadOnlyList.Add(decHead1.txtEntryId.Name);
				headReadOnlyList.Add(decHead1.txtD_DATE.Name);
				headReadOnlyList.Add(decHead1.txtInRatio.Name);
				headReadOnlyList.Add(decHead1.txtCoOwner.Name);
				headReadOnlyList.Add(decHead1.txtCONTA_NUM.Name);
				headReadOnlyList.Add(decHead1.txtDOCU_CODE_COM.Name);
				// Export forms also lock txtIEDate.
				if (this.ieFlag== "E")
				{
					headReadOnlyList.Add(decHead1.txtIEDate.Name);
				}
				// 如果 是 海关下发数据 ，则 基本 上 都是 只读 的 
				if (this.dataSource== "45")
				{
					// Data source "45" locks ten more routing, party and trade fields.
					headReadOnlyList.Add(decHead1.txtIEPort.Name);
					headReadOnlyList.Add(decHead1.txtManualNo.Name);
					headReadOnlyList.Add(decHead1.txtTradeCode.Name);
					headReadOnlyList.Add(decHead1.txtTrafMode.Name);
					headReadOnlyList.Add(decHead1.txtOwnerCode.Name);
					headReadOnlyList.Add(decHead1.txtTrafName.Name);
					headReadOnlyList.Add(decHead1.txtBillNo.Name);
					headReadOnlyList.Add(decHead1.txtTradeMode.Name);
					headReadOnlyList.Add(decHead1.txtTradeCountry.Name);
					headReadOnlyList.Add(decHead1.txtDestinationPort.Name);					
				}
				else if (this.dataSource== "67")
				{
					// Data source "67" locks fourteen more fields, including txtIEDate again
					// whatever the direction.
					headReadOnlyList.Add(decHead1.txtTradeMode.Name);
					headReadOnlyList.Add(decHead1.txtCutMode.Name);
					headReadOnlyList.Add(decHead1.txtTransMode.Name);
					headReadOnlyList.Add(decHead1.txtBillNo.Name);
					headReadOnlyList.Add(decHead1.txtGrossWet.Name);
					headReadOnlyList.Add(decHead1.txtNetWt.Name);
					headReadOnlyList.Add(decHead1.txtPackNo.Name);
					headReadOnlyList.Add(decHead1.txtWrapType.Name);
					headReadOnlyList.Add(decHead1.txtLicenseNo.Name);
					headReadOnlyList.Add(decHead1.txtTradeCountry.Name);
					headReadOnlyList.Add(decHead1.txtTrafMode.Name);
					headReadOnlyList.Add(decHead1.txtManualNo.Name);
					headReadOnlyList.Add(decHead1.txtIEPort.Name);
					headReadOnlyList.Add(decHead1.txtIEDate.Name);
				}
			}
			return headReadOnlyList;
		}
		
		protected void ResetHeadReadOnlyTextBox()
		{
			if (headReadOnlyList==null)
			{
				headReadOnlyList = new ArrayList();
			}
			else
				this.headReadOnlyList.Clear();
			// The list is empty here, so GetHeadReadOnlyList rebuilds the defaults; names added
			// through AddHeadReadOnlyField since the last build are discarded.
			GetHeadReadOnlyList();
				
		}
		

		protected void ResetListReadOnlyTextBox ()
		{
			if (listReadOnlyList==null)
			{
				listReadOnlyList = new ArrayList();
			}
			else
				this.listReadOnlyList.Clear();
			// Same reset for the goods-list read-only names, cleared and then handed to
			// GetListReadOnlyList.
			GetListReadOnlyList();
		}

		internal virtual void SetHeadReadOnlyTextBox()
		{
			// Every head box is opened first so boxes locked for an earlier state do not stay
			// locked; only the names from GetHeadReadOnlyList are closed again at the end.
			decHead1.SetAllowInputTextbox();
			// Data sources "45" and "67" disable the office box so the office cannot be changed;
			// any other source enables it.
			if (this.dataSource== "45" ) // 海关下发
			{
				this.CodeTextBoxCustoms.Enabled =false;
			}
			else if (this.dataSource== "67" ) // 加工帐下发
			{
				this.CodeTextBoxCustoms.Enabled =false;
			}
			else
			{
				this.CodeTextBoxCustoms.Enabled =true;
			}
			this.decHead1.SetNotAllowTextbox(GetHeadReadOnlyList());

		}

		/// <summary>
		/// 初始化 报关单的 头部
		/// </summary>
		private void InitHead()
		{
            // Hands the form's message, status and tooltip handlers to the head control.
            decHead1.SetMessageHandler(ControlMessageHandler);
            decHead1.SetStatusBarInfo(this.StatusHandler);
            decHead1.SetToolTip(this.TipHandler);

            decHead1.IEFlag = this.ieFlag;


            decHead1.TestBoxEorR = EnableOrReadonly.EditEnable;


            decHead1.SetCodeList();



			// Handlers are attached with +=, so InitHead must run once per form; a second call
			// would make each handler fire twice.
			decHead1.txtTradeCode.Validated +=new EventHandler(txtTradeCode_Validated);
			decHead1.txtOwnerCode.Validated +=new EventHandler(txtOwnerCode_Validated);
			decHead1.txtAgentCode.Validated +=new EventHandler(txtAgentCode_Validated);
			decHead1.txtFeeRate.Validated +=new EventHandler(txtFeeRate_Validated);
			decHead1.txtInsureRate.Validated +=new EventHandler(txtInsurRate_Validated);
			decHead1.txtOtherRate.Validated +=new EventHandler(txtOtherRate_Validated);
			decHead1.txtNetWt.Validated +=new EventHandler(txtWt_Validated);
			decHead1.txtGrossWet.Validated +=new EventHandler(txtWt_Validated);
			decHead1.txtTransMode.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtTransMode_SelectIndexChanged);
			decHead1.txtFeeMark.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtFeeMark_SelectIndexChanged);
			decHead1.txtInsurMark.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtInsurMark_SelectIndexChanged);
			decHead1.txtOtherMark.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtOtherMark_SelectIndexChanged);
			decHead1.txtNetWt.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNetWt_KeyDown);
			decHead1.txtNoteS.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNoteS_KeyDown);
			decHead1.txtPreEntryId.Validating += new System.ComponentModel.CancelEventHandler(txtPreEntryId_Validating);

			// 录入区 字段 发生变化时 的处理
			decHead1.txtEntryType.KeyPress += new KeyPressEventHandler(txtEntryType_KeyPress);
			decHead1.txtLicenseNo.TextChanged +=new EventHandler(txtLicenseNo_TextChanged);
			decHead1.txtLicenseNo.Validating +=new CancelEventHandler(txtLicenseNo_Validating);
			decHead1.txtManualNo.Validating +=new CancelEventHandler(txtManualNo_Validating);
			decHead1.txtTradeMode.Validating +=new CancelEventHandler(txtTradeMode_Validating);
			decHead1.txtTrafMode.Validated +=new EventHandler(txtTrafMode_Validated);
			decHead1.menuItemBinding.Click += new EventHandler(menuItemBinding_Click);
			decHead1.menuItemUnbinding.Click += new EventHandler(menuItemUnbinding_Click);
			decHead1.txtTradeCode.ReadOnlyChanged += new EventHandler(txtTradeCode_ReadOnlyChanged);
			decHead1.txtTradeName.ReadOnlyChanged += new EventHandler(txtTradeName_ReadOnlyChanged);
			decHead1.txtAgentCode.ReadOnlyChanged += new EventHandler(txtAgentCode_ReadOnlyChanged);
			decHead1.txtAgentName.ReadOnlyChanged += new EventHandler(txtAgentName_ReadOnlyChanged);
			decHead1.txtManualNo.ReadOnlyChanged += new EventHandler(txtManualNo_ReadOnlyChanged);
			// A fresh DecHeadType gives the head bindings an empty record to edit.
			decHead1.bindingSourceDecHead.DataSource = new DecHeadType();

			
		}

		private void txtTrafMode_Validated(object sender, EventArgs e)
		{
			// Keeps the transit list's transport mode in step with the head after each edit.
			this.TrnList.TrafMode = decHead1.txtTrafMode.Code;
		}
		

		private void txtFeeRate_Validated(object sender, EventArgs e)
		{
			// Blank input is left alone, and nothing in this handler resets State, so a valid rate
			// keeps whatever state the box already had.
			if (decHead1.txtFeeRate.Text.Trim() != "")
			{
				try
				{

					// double.Parse uses the current culture; unparsable text lands in the catch
					// and marks a Warning.
					double rate = double.Parse( decHead1.txtFeeRate.Text );
					// With fee mark "1" a rate above 50 is an error: "60" gives Error, "50"
					// passes, and "60" under any other mark passes.
					if( decHead1.txtFeeMark.Code == "1"&&rate>50)
					{
						decHead1.txtFeeRate.State = ControlState.Error;
						CommonTools.Beep();
					}
				}
				catch
				{
					decHead1.txtFeeRate.State = ControlState.Warning;
					CommonTools.Beep();
				}
			}
		}

		private void txtOtherRate_Validated(object sender, EventArgs e)
		{
			if (decHead1.txtOtherRate.Text.Trim() != "")
			{
				try
				{
					double rate = System.Convert.ToDouble(decHead1.txtOtherRate.Text);
					if (decHead1.txtOtherMark.Code == "1"&&rate > 50)
					{
						decHead1.txtOtherRate.State = ControlState.Error;
						CommonTools.Beep();
					}
				}
				catch
				{
					decHead1.txtOtherRate.State = ControlState.Warning;
					CommonTools.Beep();
				}
			}
		}

		private void txtInsurRate_Validated(object sender, EventArgs e)
		{
			if (decHead1.txtInsureRate.Text.Trim() != "")
			{
				try
				{
					double rate= double.Parse(decHead1.txtInsureRate.Text);
					// The insurance limit is 1 rather than 50: with mark "1", "0.3" passes and
					// "1.5" gives Error.
					if( decHead1.txtInsurMark.Code == "1"&&rate > 1)
					{
						decHead1.txtInsureRate.State = ControlState.Error;
						CommonTools.Beep();
					}
				}
				catch
				{
					decHead1.txtInsureRate.State = ControlState.Warning;
					CommonTools.Beep();
				}
			}
		}
	}
}
