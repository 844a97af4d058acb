/*
 * Runs the customs declaration entry form. The constructor derives the import/export direction,
 * the system type and the declaration kind from the form identifier, then builds the head, list,
 * container, document and free-text panels once. BindData pushes a loaded DecMessage into those
 * panels' binding sources, keeps the loaded head values in the last* fields and picks a handbook
 * handler. The declaration status then decides, through ChangeStatus and SwitchEnable, which
 * panels accept input and which toolbar buttons work. New_2_ClearUserControl_Optional empties all
 * of this for a fresh entry, and SetStandardDeclare uses the customs flag string to switch the
 * specification field between free text and standardised input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.FrameModule.CodeList;
using TelraLia.SuperPass.Framework;
using TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.AppFramework2.BusinessInterface;
using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.PubService.ParaServices;
using TelraLia.SuperPass.UIModule.Frame;
using TelraLia.SuperPass.UIModule.ProductControl;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.Biz;

namespace TelraLia.SuperPass.DEC.UIControl
{
	public partial class DecInput : BaseInfoFrame
	{
		#region 成员变量
		/// <summary>
		/// Handbook handler. InitControl sets the no-handbook handler, ManualHandler replaces it
		/// when data is bound, and SetStandardDeclare reads its ManualType, so it must never be
		/// null once the form is built.
		/// </summary>
		private ManualBase manual;
		/// <summary>
		/// Either "E" or "I". The constructor sets it from the form identifier, and the IEFlag of
		/// each loaded head overwrites it in BindData.
		/// </summary>
		private string ieFlag;
		private enumSystemType systemType;
		private enumDecType decType;
		private bool isManualList;
		private bool isApanageDecl;
		private string formTitle;
		/// <summary>
		/// The head's DataSource code for the loaded declaration. The values "45" and "67" switch
		/// off the handbook row menu, the specification editor and several toolbar buttons.
		/// Clearing resets it to null.
		/// </summary>
		private string dataSource;
		/// <summary>
		/// Only the read-only branch of BindData sets this, from position 1 of customsFlagStatus.
		/// ChangeStatus combines it with systemType to decide whether Upload and Declare stay
		/// available.
		/// </summary>
		private enumTrnModel trnModel;
		/// <summary>
		/// Filled from the master customs info in BindData, with null turned into empty. While it
		/// is empty, the flag-dependent rules in BindData, SetListEnable and SetStandardDeclare are
		/// skipped.
		/// </summary>
		private string customsFlagStatus = string.Empty;
		private string customsSystemFlag = string.Empty;
		/// <summary>
		/// True only when customsFlagStatus has at least 12 characters and the character at index
		/// 11 is '1'.
		/// </summary>
		private bool masterCustomAccessFlag;
		private string lastErrorMessage;
		/// <summary>
		/// Raised while BindData or the clear routine writes into the binding sources. The clear
		/// routine saves the previous value and restores it afterwards.
		/// </summary>
		private bool bindFlag;
		/// <summary>
		/// Guards InitControl so that the panels are built and the Validated handler is attached
		/// only once.
		/// </summary>
		private bool initFlag;
		/// <summary>
		/// Follows the last value passed to SwitchEnable by ChangeStatus and by the clear routine.
		/// </summary>
		private bool enabled;
		/// <summary>
		/// Snapshot of head values as last bound. BindData fills the customs code and the code
		/// fields from the message, and clearing resets all of them except lastCustoms to empty.
		/// </summary>
		private string lastCustoms;
		private string lastPreEntryId;
		private string lastAgentCode;
		private string lastOwnerCode;
		private string lastTradeCode;
		private string lastTradeMode;
		private string lastTrafMode;
		private string lastManualNo;
		private string lastLicenseNo;
		private string lastContrItem;
		private string lastDecTotal;
		private string lastGQty;
		private string tgdSeqNo;
		private string tgdEntryID;
		private string tgdNote;
		private string additionInfo;
		/// <summary>
		/// True when the loaded head carries a TgdNo. The editable branch of BindData passes it to
		/// SwitchTGDList.
		/// </summary>
		private bool isPDB;
		/// <summary>
		/// Set when any attached document has DocuCode "c". SetStandardDeclare then turns off the
		/// specification element editor.
		/// </summary>
		private bool dstFlag;
		private bool isChannelRegister;
		/// <summary>
		/// Null for a new entry. DecStatus then returns null, which makes currOperType "2" and
		/// leaves the title without a status.
		/// </summary>
		private DecStateType decState;
		/// <summary>
		/// Read-only field lists. ManualHandler adds the handbook handler's fields to them, and the
		/// Reset/Set*ReadOnlyTextBox calls read them.
		/// </summary>
		private ArrayList headReadOnlyList;
		private ArrayList listReadOnlyList;
		private bool listClear;
		private bool listIsInsert;
		private TrnHeadType trnHead;
		private TrnListType trnList;
		private TrnStateType trnState;
		private List<TrnContainerType> trnContainers;
		private List<TrnContaGoodsType> trnContaGoods;
		/// <summary>
		/// Business objects for save, declare and upload. The upload hook returns bizUpload.
		/// </summary>
		private DecSave bizSave = new DecSave();
		private DecDeclare bizDeclare = new DecDeclare();
		private DecUpload bizUpload = new DecUpload();
		private bool isCheckBeforeOper = true;
		private bool isPreCheck = true;
		private string trafName_BeforeDeclare;
		private bool limitedGoodsDisplay = true;
		#endregion

		#region 构造
		/// <summary>
		/// 按界面标识（如 spDecInputGeneralImForm）创建报关单录入界面
		/// </summary>
		public DecInput(string objectId)
		{
			this.ObjectId = objectId;
			// For example, "spDecInputGeneralExForm" gives "E". "spDecTrn2Form" also gives "E"
			// even though it does not end in "ExForm". Every other identifier gives "I".
			this.ieFlag = objectId.EndsWith("ExForm") || objectId == "spDecTrn2Form" ? "E" : "I";
			// Any identifier containing "Trn" selects the logistics system type.
			this.systemType = objectId.Contains("Trn") ? enumSystemType.TRN : enumSystemType.Normal;
			// "Zone" is tested before "Bond", so an identifier that contains both gives ZoneDec.
			this.decType = objectId.Contains("Zone") ? enumDecType.ZoneDec
				: (objectId.Contains("Bond") ? enumDecType.BonderRecord : enumDecType.CommonDec);
			this.isApanageDecl = this.decType == enumDecType.ZoneDec;
			this.isManualList = this.decType == enumDecType.BonderRecord;
			// A temporary message whose TransFlag is "AA" only for spDecTrn2Form. It goes to
			// getObjectIdByParams together with the direction, kind and system type, and that call
			// produces the formTitle that ModifyTitle uses.
			DecMessage kind = new DecMessage();
			kind.TrnHead = new TrnHeadType();
			kind.TrnHead.TransFlag = objectId == "spDecTrn2Form" ? "AA" : "";
			this.getObjectIdByParams(this.ieFlag, this.decType, this.systemType, kind, out this.formTitle);
			// InitializeComponent has to run first because InitControl and the following lines
			// work on the panels created by the designer.
			InitializeComponent();
			this.InitControl();
			((DecListItemType)this.decList1.bindingSourceDecListTemp.Current).GNo = "1";
			// The title is set last. With no status yet, it is just formTitle.
			this.ClientButtonControl();
			this.ModifyTitle();
		}
		#endregion

		#region 状态与标题
		/// <summary>
		/// 报关单状态；赋值后重新设置界面状态
		/// </summary>
		public string DecStatus
		{
			// Returns null while no state object exists, which is the case for a new or cleared
			// entry.
			get { return this.decState == null ? null : this.decState.Status; }
			set
			{
				// The setter creates the state object on demand. Each assignment, including one
				// made from BindData, reruns ChangeStatus at once.
				if (this.decState == null) this.decState = new DecStateType();
				this.decState.Status = value;
				this.ChangeStatus();
			}
		}

		/// <summary>
		/// 当前操作："2" 为新建录入（尚无状态），"1" 为修改已有报关单
		/// </summary>
		private string currOperType
		{
			// For example, a null or empty status gives "2", and status "0" gives "1".
			get { return string.IsNullOrEmpty(this.DecStatus) ? "2" : "1"; }
		}

		/// <summary>
		/// 修改标题栏状态
		/// </summary>
		private void ModifyTitle()
		{
			// For example, status "2" turns title T into "T（状态：2）". An empty status leaves just T.
			this.Title = string.IsNullOrEmpty(this.DecStatus) ? this.formTitle : this.formTitle + "（状态：" + this.DecStatus + "）";
		}

		/// <summary>
		/// 海关已审结、部分审结、已通过、已放行的报关单不能直接再申报
		/// </summary>
		private bool isCanDeclareStatus(string status)
		{
			// True when the status is not in the list. Null and empty strings match nothing, so
			// they return true.
			return Array.IndexOf(new string[] { "7", "A", "E", "H", "L", "N" }, status) < 0;
		}

		/// <summary>
		/// 卡中的企业信息
		/// </summary>
		private string[] Cop_Info
		{
			get { return Instance.CardInfo.CopInfoFields; }
		}

		/// <summary>
		/// 由集报清单生成的报关单
		/// </summary>
		private bool IsQD()
		{
			return this.dataSource == "45";
		}

		/// <summary>
		/// 申报单位是否报关企业（十位编码第 6 位企业性质为 8）
		/// </summary>
		private bool IsAgentCop(string agentCode)
		{
			// For example, "3101980001" has '8' at index 5, so it counts as an agent. Null codes
			// and codes that are not 10 characters long return false.
			return agentCode != null && agentCode.Length == 10 && agentCode[5] == '8';
		}

		/// <summary>
		/// 申报单位与经营单位：非报关企业只能申报本单位（经营单位）的报关单
		/// </summary>
		private bool judgeAgentAndTrade(out string msg)
		{
			msg = string.Empty;
			// An agent code passes at once. Any other code must match the trade code text exactly,
			// without trimming.
			if (IsAgentCop(this.decHead1.txtAgentCode.Text)) return true;
			if (this.decHead1.txtAgentCode.Text != this.decHead1.txtTradeCode.Text)
			{
				msg = "：申报单位不是报关企业，必须与经营单位一致！";
				return false;
			}
			return true;
		}

		/// <summary>
		/// 申报、上载前的数据校验
		/// </summary>
		private bool CheckBeforeSave(out string msg)
		{
			msg = string.Empty;
			// An empty goods list fails before CheckBillData runs. CheckBillData reports its own
			// errors through MessageHandler and leaves msg empty.
			if (this.decList1.bindingSourceDecList.Count == 0)
			{
				msg = "报关单没有表体商品，不能申报！";
				return false;
			}
			return this.CheckBillData();
		}

		/// <summary>
		/// 预录入号：数字或字母，前 4 位为申报地海关
		/// </summary>
		private bool CheckPreEntryId(out string message)
		{
			message = string.Empty;
			string preEntryId = this.decHead1.txtPreEntryId.Text.Trim();
			// The pattern needs at least one character, so an empty ID gets the letters-and-digits
			// message.
			if (!CommonTools.CheckStringIsMatch("^[0-9A-Za-z]+$", preEntryId))
				message = "预录入号只能由数字或字母组成";
			else if (preEntryId.Length == 18 && preEntryId.Substring(0, 4) != this.MasterCustoms)
				message = "预录入号前4位应为申报地海关" + this.MasterCustoms;
			// Success means that neither check wrote a message.
			return message == string.Empty;
		}
		#endregion

		#region 表体默认值与清空
		/// <summary>
		/// 设置表体默认值：币制、原产国、征免方式沿用上一项商品，首项征免方式为照章征税
		/// </summary>
		protected virtual void SetDecListDefault()
		{
			// The temp binding source holds the row being edited. Without it, nothing is
			// defaulted.
			DecListItemType item = this.decList1.bindingSourceDecListTemp.Current as DecListItemType;
			if (item == null) return;
			// The last row already committed to the list, or null when the list is empty.
			DecListItemType last = this.decList1.bindingSourceDecList.Count > 0
				? this.decList1.bindingSourceDecList[this.decList1.bindingSourceDecList.Count - 1] as DecListItemType : null;
			if (string.IsNullOrEmpty(item.TradeCurr) && last != null) item.TradeCurr = last.TradeCurr;
			if (string.IsNullOrEmpty(item.OriginCountry) && last != null) item.OriginCountry = last.OriginCountry;
			// The first item gets DutyMode "1" and keeps an empty currency and origin. Later items
			// copy all three from the previous row when they are empty.
			if (string.IsNullOrEmpty(item.DutyMode)) item.DutyMode = last != null ? last.DutyMode : "1";
			// Pushes the changed defaults from the item back into the bound controls.
			this.decList1.bindingSourceDecListTemp.ResetCurrentItem();
		}

		/// <summary>
		/// 清空五个面板、表体、集装箱、单证、物流数据及本单变量
		/// </summary>
		protected override void New_2_ClearUserControl_Optional()
		{
			// The base clear runs first, then this form's panels are reset.
			base.New_2_ClearUserControl_Optional();
			// bindFlag is forced true while the binding sources are replaced, as BindData does
			// while loading, and is put back to its earlier value afterwards.
			bool oldBindFlag = this.bindFlag;
			this.bindFlag = true;
			this.decHead1.bindingSourceDecHead.DataSource = new DecHeadType();
			this.decHead1.txtCoOwner.Code = this.decHead1.txtD_DATE.Text = string.Empty;
			this.decHead1.txtCONTA_NUM.Text = this.decHead1.txtDOCU_CODE_COM.Text = this.decHead1.txtVOYAGE_NO.Text = string.Empty;
			// Both the binding source and the panel's own display list are cleared.
			this.decList1.bindingSourceDecList.Clear();
			this.decList1.ClearList();
			this.decList1.ContextMenuEnabled = true;
			this.decContainer1.bindingSourceDecContainer.Clear();
			this.decContainer1.ClearList();
			this.decDocu1.bindingSourceDecLicense.Clear();
			this.decDocu1.ClearList();
			this.decFree1.bindingSourceDecFree.DataSource = new DecFreeTxtType();
			// The logistics head, list, state, containers and container goods are dropped, so a
			// later save starts without them.
			this.TrnHead = null;
			this.TrnList = null;
			this.TrnState = null;
			this.TrnContainers = null;
			this.TrnContaGoods = null;
			// Dropping the state makes DecStatus null, so the title and currOperType go back to
			// the new-entry form.
			this.decState = null;
			this.dataSource = this.tgdSeqNo = this.tgdEntryID = this.tgdNote = this.additionInfo = null;
			this.isPDB = this.dstFlag = this.isChannelRegister = false;
			this.lastPreEntryId = this.lastAgentCode = this.lastOwnerCode = this.lastTradeCode = string.Empty;
			this.lastTradeMode = this.lastTrafMode = this.lastManualNo = this.lastLicenseNo = string.Empty;
			this.lastContrItem = this.lastDecTotal = this.lastGQty = string.Empty;
			// Item numbering restarts at 1 for the empty list.
			this.decList1.txtGNo.Text = "1";
			this.ResetHeadReadOnlyTextBox();
			this.ResetListReadOnlyTextBox();
			this.bindFlag = oldBindFlag;
			// 新单没有状态：申报或上载锁住的界面在此重新开放，并回到未绑定通关申请单（备案规则随之重置）
			this.SwitchEnable(true);
			this.enabled = true;
			this.SwitchTGDList(false);
			this.ModifyTitle();
			// With the list empty, the first item gets DutyMode "1".
			this.SetDecListDefault();
		}
		#endregion

		#region 上载
		/// <summary>
		/// 上载处理
		/// </summary>
		protected override IBizOperate Upload_3_GetBizUpload_Required()
		{
			return this.bizUpload;
		}

		/// <summary>
		/// 上载时，发生异常之后的处理
		/// </summary>
		protected override void Upload_10_AfterExceptionMessage_Required(string errorMessage)
		{
			base.MessageHandler.Error(errorMessage);
		}
		#endregion

		#region 自由文本
		/// <summary>
		/// 自定义字段回车跳到报关员联系方式
		/// </summary>
		private void txtCusFie_KeyDown(object sender, KeyEventArgs e)
		{
			// Return and Down both move focus. Setting Handled stops any further processing of the
			// key.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				this.decFree1.txtDecBpNo.Focus();
				e.Handled = true;
			}
		}

		/// <summary>
		/// 关联报关单号为 18 位海关编号
		/// </summary>
		private void txtRelId_Validating(object sender, CancelEventArgs e)
		{
			string relId = this.decFree1.txtRelId.Text.Trim();
			// An empty value is allowed. A 17-character value marks the box as an error and
			// cancels validation, which keeps focus in the box.
			if (relId != string.Empty && relId.Length != 18)
			{
				this.decFree1.txtRelId.State = ControlState.Error;
				this.MessageHandler.Warning("关联报关单号应为18位");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 备案号超过申报地海关允许的字节数时清空
		/// </summary>
		private void txtBonno_Validating(object sender, CancelEventArgs e)
		{
			int maxByteLength = this.decFree1.txtBonno.MaxByteLength;
			// Counts UTF-8 bytes, not characters. For example, with a limit of 10, four Chinese
			// characters are 12 bytes and are cleared. A limit of 0 or less disables the check.
			if (maxByteLength > 0 && Encoding.UTF8.GetByteCount(this.decFree1.txtBonno.Text) > maxByteLength)
			{
				this.MessageHandler.Warning("备案号超过" + maxByteLength + "个字节，已清空");
				this.decFree1.txtBonno.Text = string.Empty;
				this.decFree1.txtBonno.State = ControlState.Normal;
			}
		}

		/// <summary>
		/// 报关员联系方式回车回到表头预录入号
		/// </summary>
		private void txtDecBpNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is the carriage return that Enter produces.
			if (e.KeyChar == (char)13)
			{
				this.decHead1.txtPreEntryId.Focus();
				e.Handled = true;
			}
		}
		#endregion

		#region 绑定数据
		private void ManualHandler(DecMessage message)
		{
			// The handler is chosen from the handbook number in the head, and its read-only head
			// and list fields are added to the lists that the read-only routines apply.
			this.manual = ManualBase.GetManualInstance(this, this.decHead1, this.decList1, this.decHead1.txtManualNo.Text);

			foreach (TextBox txt in this.manual.GetHeadReadOnlyFields())
				AddHeadReadOnlyField(txt);
			foreach (TextBox txt in this.manual.GetListReadOnlyFields())
				AddListReadOnlyField(txt);

			// Rows from the "45" and "67" sources keep the list menu as it was and skip the
			// handbook's own context menu setup.
			if(this.dataSource!="45" && this.dataSource!="67")//档案导入单
				this.manual.SetListContextMenuControl();
		}

		/// <summary>
		/// 将数据绑定到窗体上
		/// </summary>
		/// <param name="message"></param>
		private void BindData(DecMessage message)
		{
			// A null message returns before bindFlag is raised, so nothing changes.
			if (message == null) return;
			this.bindFlag = true;
			#region 表头/表体/集装箱/随附单证
			// The ratio is taken off the head before binding and held locally. It is written back
			// only for import forms under the length rules further down; otherwise the bound head
			// keeps null.
			string inRatio = message.DecHead.InRatio;//国内比例不存到数据库，只存inratiodown,downupflag
			message.DecHead.InRatio = null;
			this.decHead1.bindingSourceDecHead.DataSource = message.DecHead;
			// Both the form's master customs code and lastCustoms come from the loaded head.
			this.MasterCustoms = this.lastCustoms = message.DecHead.CustomMaster;
            this.tgdSeqNo = message.DecHead.TgdNo;
            this.additionInfo = message.DecHead.AdditionInfo;
            // A declaration loaded with a TgdNo is treated as bound to a clearance application.
            if (!string.IsNullOrEmpty(message.DecHead.TgdNo))
                this.isPDB = true;
            else
                this.isPDB = false;

            this.dataSource = message.DecHead.DataSource;
			// The read-only sets are reset before ManualHandler adds the loaded handbook's fields.
			ResetHeadReadOnlyTextBox();

			ResetListReadOnlyTextBox();

			this.lastPreEntryId = message.DecHead.PreEntryId;
			this.lastAgentCode = message.DecHead.AgentCode;
			this.lastManualNo=message.DecHead.ManualNo;
			this.lastOwnerCode=message.DecHead.OwnerCode;
			this.lastTradeCode=message.DecHead.TradeCode;
			this.lastLicenseNo = message.DecHead.LicenseNo;
			this.lastTradeMode=message.DecHead.TradeMode;
			this.lastTrafMode=message.DecHead.TrafMode;

			// The loaded direction replaces the one the constructor derived, and both panels are
			// given it.
			this.decHead1.IEFlag = this.ieFlag = message.DecHead.IEFlag;
			this.decList1.IEFlag = this.ieFlag;
			// The co-owner code is the sixth character of the trade code. For example,
			// "3101980001" gives "8". Codes of five characters or fewer leave it unchanged.
			if (!string.IsNullOrEmpty(message.DecHead.TradeCode) && message.DecHead.TradeCode.Length > 5)
                this.decHead1.txtCoOwner.Code = message.DecHead.TradeCode.Substring(5, 1);
            //有手册时，先从表体只读字段中移除备案序号
			if (!string.IsNullOrEmpty(message.DecHead.ManualNo))
			{
				RemoveListReadOnlyField(this.decList1.txtContrItem);
			}
			if (message.DecLists != null && message.DecLists.Length > 0)
			{
				foreach (DecListItemType decList in message.DecLists)
				{
					this.decList1.bindingSourceDecList.Add(decList);
				}
				// The first row is deselected, and the next item number is the row count plus one.
				// For example, three bound rows give "4".
				this.decList1.gridViewList.Rows[0].Selected = false;
				this.decList1.txtGNo.Text = Convert.ToString(this.decList1.gridViewList.Rows.Count + 1);
			}
			else
			{
				this.decList1.txtGNo.Text = "1";
			}
			if (message.DecContainers != null && message.DecContainers.Length > 0)
			{
				// Counts containers for the head total, where ContainerMd "L" counts twice. For
				// example, two containers, one of them "L", give 3.
				int nCount = 0;
				this.decHead1.txtCONTA_NUM.Text = "";
				foreach (DecContainerType decConta in message.DecContainers)
				{
					nCount++;
					if (decConta.ContainerMd == "L") nCount++;
					this.decContainer1.bindingSourceDecContainer.Add(decConta);
				}
				if (nCount > 0) this.decHead1.txtCONTA_NUM.Text = nCount.ToString();
				this.decContainer1.gridViewConta.Rows[0].Selected = false;
			}
			if (message.DecLicenseDocus != null && message.DecLicenseDocus.Length > 0)
			{
				// Document codes are joined in order into one head field. For example, codes "A"
				// and "c" give "Ac" and set dstFlag.
				string strDstCode = "c";
				dstFlag = false;
				this.decHead1.txtDOCU_CODE_COM.Text = "";
				foreach (DecLicenseType decLicense in message.DecLicenseDocus)
				{
					this.decHead1.txtDOCU_CODE_COM.Text += decLicense.DocuCode;
					this.decDocu1.bindingSourceDecLicense.Add(decLicense);
					if (strDstCode == decLicense.DocuCode) dstFlag = true;
				}
				this.decDocu1.gridViewDocu.Rows[0].Selected = false;
			}
			// The free-text source is bound even when null. The voyage number is copied only when
			// free text exists.
			this.decFree1.bindingSourceDecFree.DataSource = message.DecFreeTxt;
            if (message.DecFreeTxt != null)
            {
                #region 同时设置手册的航次号
                this.decHead1.txtVOYAGE_NO.Text = message.DecFreeTxt.VoyNo;
                #endregion
            }
			this.decState = message.DecState;
			// This assignment already runs ChangeStatus, before ManualHandler has replaced the
			// handbook handler.
			this.DecStatus = message.DecState != null ? message.DecState.Status : null;
			if (message.DecState != null && !string.IsNullOrEmpty(message.DecState.DDATE))
			{
				// The declaration date is filled only when the state carries a non-empty DDATE.
				// Otherwise it keeps the text it had before.
				this.decHead1.txtD_DATE.Text = message.DecState.DDATE;
			}
			#endregion

            #region 物流专用文件内容
            this.ManualHandler(message);
            #endregion

			#region 表头控件行为变更
			// ChangeStatus runs again after ManualHandler, so the editability rules now see the
			// loaded handbook handler and its read-only fields.
			this.ChangeStatus();
			this.ModifyTitle();
			#endregion

			#region 载入数据后验证海关代码及手册
			// The Save button state that ChangeStatus has just set chooses between the editable
			// and read-only follow-up.
			if (this.toolStripButtonSave.Enabled)
			{
                // An editable load gets a declaration number from the application context and
                // re-checks the customs code and the handbook.
                this.decFree1.txtDecNo.Text = ApplicationContextTools.GetDecNo();
				this.CheckCustoms();
				this.CheckManualNo();
                if (this.ieFlag == "I" && message.DecHead.TradeMode=="0715")
                {
                    // Applies only to import forms with trade mode "0715". A ratio longer than
                    // IntLength is dropped. For example, with IntLength 3, "1000" becomes null.
                    if (inRatio != null && inRatio.Length > this.decHead1.txtInRatio.IntLength) inRatio = null;
                    this.decHead1.txtInRatio.Text = inRatio;
                    message.DecHead.InRatio = inRatio;
                }
                // The clearance-application list is shown only when the loaded head carried a
                // TgdNo.
                this.SwitchTGDList(this.isPDB);
			}
			else
			{
                // For a read-only form, the ratio is restored when it fits IntLength, as in the
                // editable branch. A longer value leaves the field empty.
                if(this.ieFlag == "I" && !string.IsNullOrEmpty(inRatio) && 
                    inRatio.Length <= this.decHead1.txtInRatio.IntLength)
				{
					this.decHead1.txtInRatio.Text = inRatio;
					message.DecHead.InRatio = inRatio;
				}

				// When the lookup fails, lastErrorMessage is filled through ref and shown below.
				CustomInfoEntity customInfoEntity = DecParaServices.Instance.GetCustomInfo(this.MasterCustoms,ref this.lastErrorMessage);
				if (customInfoEntity != null)
				{
					// Null flags become empty strings, which switches off the flag-dependent
					// rules.
					this.customsFlagStatus	= customInfoEntity.CustomFlagStatus==null?"":customInfoEntity.CustomFlagStatus;
					this.customsSystemFlag	= customInfoEntity.CustomSysFlag==null?"":customInfoEntity.CustomSysFlag;
				}
				else
				{
					// The load goes on to the transaction-mode and fee-mark cascades and the Trn*
					// assignments, and bindFlag is cleared at its end.
					this.MessageHandler.Error(this.lastErrorMessage);
				}
                // OnInit true applies the standard-declaration settings without clearing the
                // GModel values just loaded.
                this.SetStandardDeclare(true);
                // The specification element editor is always turned off in read-only mode.
                this.decList1.txtGModel.OperType = ProductElementOperType.None;
                
				// If either flag is empty, masterCustomAccessFlag and trnModel are not set. They
				// keep the values from an earlier load, and the rest of the load still runs.
				if (this.customsFlagStatus != string.Empty && this.customsSystemFlag != string.Empty )
				{
					// For example, with "1100000000010", index 11 is '1', so access is true, and
					// index 1 is '1', so the model is Normal. A string shorter than 12 gives
					// false.
					if (this.customsFlagStatus.Length >= 12 && this.customsFlagStatus[11] =='1')
						this.masterCustomAccessFlag = true;
					else
						this.masterCustomAccessFlag = false;
					if(this.customsFlagStatus .Substring(1,1)=="1")
					{
						this.trnModel = enumTrnModel.Normal;
					}
					else
					{
						this.trnModel = enumTrnModel.SpeedEdi;
					}
				}
			}
			#endregion

			#region 触发成交方式及费用标记联动，保存物流数据
            // The change handlers are called directly with the loaded codes, so dependent fields
            // react as if the user had picked these values. One argument object is reused for the
            // three marks in turn.
            CodeSelectChangeEventArgs e = new CodeSelectChangeEventArgs();
            e.Code = message.DecHead.TransMode;
            this.txtTransMode_SelectIndexChanged(this, e);
            CodeSelectChangeEventArgs eA = new CodeSelectChangeEventArgs();
            eA.Code = message.DecHead.FeeMark;
            this.txtFeeMark_SelectIndexChanged(this, eA);
            eA.Code = message.DecHead.InsurMark;
            this.txtInsurMark_SelectIndexChanged(this, eA);
            eA.Code = message.DecHead.OtherMark;
            this.txtOtherMark_SelectIndexChanged(this, eA);

            // The logistics parts of the message are kept exactly as loaded, after the status
            // rules above have run.
            this.TrnHead = message.TrnHead;
            this.TrnList = message.TrnList;
            this.TrnState = message.TrnState;
            this.TrnContainers = message.TrnContainers;
            this.TrnContaGoods = message.TrnContaGoodsList;

			#endregion

			// 加载档案单证的处理
			if(dataSource=="45")
			{
			}
			else if (dataSource == "67") //设置ID NO
			{
                // For "67" rows the related declaration number is locked, and copy, upload,
                // delete, batch and new are switched off, overriding what ChangeStatus enabled.
                CommonTools.SetTextBoxReadOnly(this.decFree1, this.decFree1.txtRelId, true);
				this.toolStripButtonCopy.Enabled   = false;
				this.toolStripButtonUpload.Enabled = false;
				this.toolStripButtonDelete.Enabled = false;
				this.toolStripButtonBatch.Enabled  = false;
                this.toolStripButtonNew.Enabled    = false;
			}
			#region 物流转进口，比例征税  添加判断
            // Import declarations with cut mode "419" lock the handbook number, cut mode and trade
            // mode, and make the list non-editable, whatever their status.
            if (ieFlag == "I" && message.DecHead.CutMode=="419")
            {
                CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtManualNo, true);
                CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtCutMode, true);
                CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtTradeMode, true);
                this.decList1.SetNotEditable();
            }
			#endregion

			// bindFlag is lowered only here, so everything above ran with it raised.
			this.bindFlag = false;

			// Fills defaults into the row being edited from the last loaded item.
			SetDecListDefault();
		}
		#endregion

		#region 改变窗口标题以及设置菜单是否可用
		private void ChangeStatus()
		{
			// Only "0" disables Delete and Print. Any other value, including null, enables them,
			// and the switch below may override that.
			if (this.DecStatus == "0")
			{
				this.toolStripButtonDelete.Enabled = false;
				this.toolStripButtonPrint.Enabled = false;
			}
			else
			{
				this.toolStripButtonDelete.Enabled = true;
				this.toolStripButtonPrint.Enabled = true;
			}
			// A null or unlisted status goes to default and leaves panel editability as it was.
			switch (this.DecStatus)
			{
				case "0":	//报关申报状态：(PreDec)报关单暂存
				case "1":	//报关申报状态：(DecDeclaring0)Dec申报海关中
				case "3":	//报关申报状态：(DecChecking)报关业务审核中
				case "4":	//报关申报状态：(DecChecked)报关业务审核通过
				case "8":	//报关申报状态：(CertiCheckFail)发证业务审核不通过
				case "9":	//报关申报状态：(CertiChecking)发证业务审核中
				case "B":	//报关申报状态：(TrnProcessing)物流处理中
				case "D":	//报关申报状态：(DecCheckFail)报关业务审核不通过
				case "G":	//报关申报状态：(TrnProcessFail)物流处理不通过
				case "K":	//报关申报状态：(TrnProcessOK)物流处理通过
					this.SwitchEnable(true);
					this.enabled = true;
					this.toolStripButtonSave.Enabled = true;
					this.toolStripButtonDelete.Enabled = false;
					this.toolStripButtonUpload.Enabled = true;
					this.toolStripButtonDeclare.Enabled = true;
                    this.toolStripButtonAnnotate.Enabled = true;
					break;

				// Status "2" locks the form but still leaves Delete enabled.
				case "2":	//报关申报状态：(DecDeclared)Dec申报成功待回退
					this.SwitchEnable(false);
					this.enabled = false;
					this.toolStripButtonSave.Enabled = false;
					this.toolStripButtonDelete.Enabled = true;
					this.toolStripButtonUpload.Enabled = false;
					this.toolStripButtonDeclare.Enabled = false;

					this.decHead1.menuItemBinding.Enabled = false;
					this.decHead1.menuItemUnbinding.Enabled = false;
					break;

				case "5":	//报关申报状态：(DecChecked)报关预录通过待回退
				case "6":	//报关申报状态：(DecUnusual)报关预录异常待回退
				case "M":	//报关申报状态：(CertiCheated)发证撤销成功待回退
				case "O":	//报关申报状态：(DecRevoked)报关撤销成功待回退
				case "I":
				case "J":
					this.SwitchEnable(false);
					this.enabled = false;
					this.toolStripButtonSave.Enabled = false;
					this.toolStripButtonDelete.Enabled = false;
					this.toolStripButtonUpload.Enabled = false;
					this.toolStripButtonDeclare.Enabled = false;

					this.decHead1.menuItemBinding.Enabled = false;
					this.decHead1.menuItemUnbinding.Enabled = false;
					break;

				// These statuses lock the form. Upload and Declare stay available only for
				// logistics forms in the Normal model.
				case "7":	//报关申报状态：(DecPassed)报关审核通过已回退
				case "A":	//报关申报状态：(DecChecked)报关审核通过待发证处理
				case "F":	//报关申报状态：(TrnDispatching)物流分批下送中
				case "L":	//报关申报状态：(DecChecked)报关审核通过发证撤销
					this.SwitchEnable(false);
					this.enabled = false;
					this.toolStripButtonSave.Enabled = false;
					this.toolStripButtonDelete.Enabled = false;

					this.decHead1.menuItemBinding.Enabled = false;
					this.decHead1.menuItemUnbinding.Enabled = false;

					//根据物流模式确定上传、申报是否可用
					if (this.systemType == enumSystemType.TRN && this.trnModel == enumTrnModel.Normal)
					{
						this.toolStripButtonUpload.Enabled = true;
						this.toolStripButtonDeclare.Enabled = true;
					}
					else
					{
						this.toolStripButtonUpload.Enabled = false;
						this.toolStripButtonDeclare.Enabled = false;
					}

					break;

				case "E":	//报关申报状态：(DecStopDisplatch)报关单开始分批(终止下送)
				case "H":	//报关申报状态：(DecPassConfirm)报关审核通过(确认结案)
				case "N":	//报关申报状态：(DecDispatched)报关分批完成
				case "P":	//报关申报状态：(CuttedConfirm)分批物流确认完成
				case "Q":	//报关申报状态：(TrnDispatched)物流分批下送完成
					// There are three outcomes. Logistics in SpeedEdi with logistics state stays
					// fully editable. Logistics in Normal is locked but can upload and declare.
					// Anything else is locked completely.
					if (this.systemType == enumSystemType.TRN &&
						this.trnModel == enumTrnModel.SpeedEdi &&
						this.TrnState != null)
					{
						this.SwitchEnable(true);
						this.enabled = true;
						this.toolStripButtonSave.Enabled = true;
						this.toolStripButtonDelete.Enabled = false;
						this.toolStripButtonUpload.Enabled = true;
						this.toolStripButtonAnnotate.Enabled = true;
						this.toolStripButtonDeclare.Enabled = true;
					}
					else if (this.systemType == enumSystemType.TRN &&
						this.trnModel == enumTrnModel.Normal)
					{
						this.SwitchEnable(false);
						this.enabled = false;
						this.toolStripButtonSave.Enabled = false;
						this.toolStripButtonDelete.Enabled = false;
						this.toolStripButtonUpload.Enabled = true;
						this.toolStripButtonDeclare.Enabled = true;

						this.decHead1.menuItemBinding.Enabled = false;
						this.decHead1.menuItemUnbinding.Enabled = false;
					}
					else
					{
						this.SwitchEnable(false);
						this.enabled = false;
						this.toolStripButtonSave.Enabled = false;
						this.toolStripButtonDelete.Enabled = false;
						this.toolStripButtonUpload.Enabled = false;
						this.toolStripButtonDeclare.Enabled = false;

						this.decHead1.menuItemBinding.Enabled = false;
						this.decHead1.menuItemUnbinding.Enabled = false;
					}
					break;

				// Locks the form. Upload and Declare follow the same logistics Normal rule as the
				// audited statuses.
				case "C":	//物流申报状态：(TrnChecking)物流处理待联网
					this.SwitchEnable(false);
					this.enabled = false;
					this.toolStripButtonSave.Enabled = false;
					this.toolStripButtonDelete.Enabled = false;
					if (this.systemType == enumSystemType.TRN && this.trnModel == enumTrnModel.Normal)
					{
						this.toolStripButtonUpload.Enabled = true;
						this.toolStripButtonDeclare.Enabled = true;
					}
					else
					{
						this.toolStripButtonUpload.Enabled = false;
						this.toolStripButtonDeclare.Enabled = false;
					}
					this.decHead1.menuItemBinding.Enabled = false;
					this.decHead1.menuItemUnbinding.Enabled = false;
					break;
				default:
					break;
			}
		}
		#endregion

		private bool CheckBillData()
		{
			StringBuilder strBuild = new StringBuilder();
			if (strBuild.Length > 0)
			{
				this.MessageHandler.Error(strBuild.ToString());
				return false;
			}

			try
			{
				// Substring throws when the trade code is shorter than six characters, and the
				// catch then clears the co-owner code.
				this.decHead1.txtCoOwner.Code = this.decHead1.txtTradeCode.Text.Substring(5, 1);      //企业性质代码
			}
			catch
			{
				this.decHead1.txtCoOwner.Code = string.Empty;
			}

			#region  表头货主单位与十位编码、货主地区与十位编码前5位地区联动
			// The co-owner box stays editable only when no code could be derived.
			if(this.decHead1.txtCoOwner.Text == string.Empty)
				CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtCoOwner, false);
			else
				CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtCoOwner, true);

			// The district takes the first five characters of owner codes longer than five. For
			// example, "3101980001" gives "31019".
			if(this.decHead1.txtOwnerCode.TextLength > 5 )
			{
				this.decHead1.txtDistrictCode.Code = this.decHead1.txtOwnerCode.Text.Substring(0,5);
			}
			else
			{
				this.decHead1.txtDistrictCode.Code = string.Empty;
			}
			#endregion
            
			// Owner and trade names are looked up from their codes only when the name is blank, so
			// typed names are kept.
			if (this.decHead1.txtOwnerName.Text.Trim() == string.Empty)
			{
				this.SetEntName(this.decHead1.txtOwnerCode, this.decHead1.txtOwnerName);
			}
			if (this.decHead1.txtTradeName.Text.Trim() == string.Empty)
			{
				this.SetEntName(this.decHead1.txtTradeCode, this.decHead1.txtTradeName);
			}
			// Trade-mode checks append their errors to the builder. Any text fails the check,
			// shows every message at once and re-enables Delete.
			this.txtTradeMode_Validating(strBuild);
			if (strBuild.Length > 0)
			{
				this.MessageHandler.Error("报关单校验错误，不能申报：\n"+strBuild);
				this.toolStripButtonDelete.Enabled = true;
				return false;
			}

			return true;
		}
		#region 设置界面是否允许编辑
		/// <summary>
		/// 设置界面是否允许编辑
		/// </summary>
		/// <param name="enable"></param>
		protected virtual void SetHeadEnable(bool enable)
		{
			// Enabling opens all head boxes and then reapplies the read-only list. Disabling also
			// disables the customs code box.
			if (enable)
			{
				this.decHead1.SetAllowInputTextbox();

                #region 保存控制
                this.SetHeadReadOnlyTextBox();
                #endregion
            }
			else
			{
				this.decHead1.SetNotEditable();
				this.CodeTextBoxCustoms.Enabled = false;
			}
		}

		/// <summary>
		/// 设置表体是否允许编辑
		/// </summary>
		/// <param name="enable"></param>
		protected virtual void SetListEnable(bool enable)
		{
			if (enable)
			{
				#region 是否保税仓库
				// The pre-entry ID rules apply only when the flag string has more than one
				// character. Otherwise the box keeps its current state.
				if (!string.IsNullOrEmpty(this.customsFlagStatus) && this.customsFlagStatus.Length > 1)
				{
					// The pre-entry ID is locked when flag position 0 is "1" or when a value is
					// already present. Otherwise it opens, except that a 4-character master
					// customs code starting with "31" locks it.
					if (this.customsFlagStatus.Substring(0, 1) == "1" || this.decHead1.txtPreEntryId.Text != string.Empty)
					{
						CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtPreEntryId, true);
					}
					else
					{
						CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtPreEntryId, false);
                        if (this.MasterCustoms != null && this.MasterCustoms.Length==4)
                        {
                            if (this.MasterCustoms.Substring(0, 2) == "31") CommonTools.SetTextBoxReadOnly(this.decHead1, this.decHead1.txtPreEntryId, true);
                        }
					}
				}
				#endregion
                // List read-only fields are reapplied after the head rules above.
                this.SetListReadOnlyTextBox();
				#region 保存控制
				// Called with OnInit false, so moving to a customs code that needs standard
				// declaration can clear the list's specifications.
				this.SetStandardDeclare();
				this.decList1.contextMenuStripBillList.Enabled = this.decList1.ContextMenuEnabled;
				// When there is no second unit, the second quantity is cleared and locked.
				// Otherwise it is made editable.
				if (string.IsNullOrEmpty(this.decList1.txtSecondUnit.Code))
				{
					this.decList1.txtSecondQty.Text = "";
					CommonTools.SetTextBoxReadOnly(this.decList1, this.decList1.txtSecondQty, true);
				}
				else
				{
					CommonTools.SetTextBoxReadOnly(this.decList1, this.decList1.txtSecondQty, false);
				}
				#endregion
			}
			else
			{
				// Disabling also turns off the specification editor and the list menu, and records
				// that the menu is off so that a later enable keeps it off until it is cleared.
				this.decList1.SetNotEditable();
				this.decList1.txtGModel.OperType = ProductElementOperType.None;
				this.decList1.ContextMenuEnabled = false;
				this.decList1.contextMenuStripBillList.Enabled = false;
			}
		}

		/// <summary>
		/// 设置集装箱是否允许编辑
		/// </summary>
		/// <param name="enable"></param>
		private void SetContainerEnable(bool enable)
		{
			if (enable)
			{
				this.decContainer1.SetAllowInputTextbox();
				this.decContainer1.contextMenuStripContainer.Enabled = true;
			}
			else
			{
				this.decContainer1.contextMenuStripContainer.Enabled = false;
				this.decContainer1.SetNotEditable();
			}
		}

		/// <summary>
		/// 设置单证许可证是否允许编辑
		/// </summary>
		/// <param name="enable"></param>
		private void SetDocuEnable(bool enable)
		{
			if (enable)
			{
				this.decDocu1.SetAllowInputTextbox();
				this.decDocu1.contextMenuStripDocu.Enabled = true;
			}
			else
			{
				this.decDocu1.SetNotEditable();
				this.decDocu1.contextMenuStripDocu.Enabled = false;
			}
		}

		/// <summary>
		/// 设置自由备注是否允许编辑
		/// </summary>
		/// <param name="enable"></param>
		private void SetFreeTxtEnable(bool enable)
		{
			if (enable)
			{
				this.decFree1.SetAllowInputTextbox();
                // The true passed here is the read-only setting, so the declaration number filled
                // from the context cannot be typed over even in editable mode.
                CommonTools.SetTextBoxReadOnly(this.decFree1, this.decFree1.txtDecNo, enable);
			}
			else
			{
				this.decFree1.SetNotEditable();
			}
		}
		#endregion
		#region 设置各部分是否允许编辑
		/// <summary>
		/// 设置表头、表体、集装箱、单证及备注是否允许编辑
		/// </summary>
		/// <param name="isEnabled"></param>
		private void SwitchEnable(bool isEnabled)
		{
			// All five panels take the same flag, with the head first and the list second.
			this.SetHeadEnable(isEnabled);
			this.SetListEnable(isEnabled);
			this.SetContainerEnable(isEnabled);
			this.SetDocuEnable(isEnabled);
			this.SetFreeTxtEnable(isEnabled);
		}
		#endregion
		#region 初始化表体和表头

		/// <summary>
		/// 初始化界面控件
		/// </summary>
		protected virtual void InitControl()
		{
			////只初始化一次
			if (!this.initFlag)
			{
				this.InitHead();
				// A no-handbook handler is in place from the start, so SetStandardDeclare can read
				// ManualType before any data is bound.
				this.manual = ManualBase.GetManualNone(this, this.decHead1, this.decList1);
				this.InitList();
				this.InitContainer();
				this.InitDocu();
				this.InitFree();
				this.initFlag = true;
		        // Attached inside the initFlag guard, so the handler is never added twice.
		        this.CodeTextBoxCustoms.Validated += new EventHandler(CodeTextBoxCustoms_Validated);
			}
		}
		#endregion

		protected void SetStandardDeclare()
		{
			// The editability path uses this overload, which may clear existing specifications.
			this.SetStandardDeclare(false);
		}

		protected void SetStandardDeclare(bool OnInit)
		{
			#region
			// Whether standard declaration is needed is judged from the customs flag string. When
			// that string is empty, this depends on NeedStandardDeclare.
			if (CustomsFlagTool.NeedStandardDeclare(this.customsFlagStatus))
			{
              // Clears only outside initialisation, when the box was not yet in standard mode and
              // the list has rows. This is the move from a free-text customs code to one that
              // needs standard declaration.
              if(!OnInit && !this.decList1.txtGModel.IsStandardDeclare 
                   && decList1.bindingSourceDecList.List.Count>0)
              {
                foreach (DecListItemType detailItem in this.decList1.bindingSourceDecList.List)
                {
                  detailItem.GModel = "";
                }
                // ResetBindings refreshes the grid so that it shows the cleared GModel values.
                // Under Mono the reset raises PositionChanged, which comes back here: the box is
                // marked standard first so that the clearing runs once.
                this.decList1.txtGModel.IsStandardDeclare = true;
                this.decList1.bindingSourceDecList.ResetBindings(false);
                this.MessageHandler.Information("申报地海关被修改，表体规格型号将被清空！请及时录入规格型号。");
                this.decList1.txtGModel.Clear();
              }
              // The specification element editor is turned off for QYD handbooks, for documents
              // with code "c", when Save is disabled, for "419" imports and for "45" rows.
              // Otherwise it opens.
              if (this.manual.ManualType == enumManualType.QYD || 
                       this.dstFlag ||
                       !this.toolStripButtonSave.Enabled ||
                       (ieFlag == "I" && decHead1.txtCutMode.Code == "419")||	//物流转进口
                       this.dataSource=="45")
                      this.decList1.txtGModel.OperType = ProductElementOperType.None;
              else
                      this.decList1.txtGModel.OperType = ProductElementOperType.Open;
              this.decList1.txtGModel.IsStandardDeclare = true;
              this.decList1.txtGModel.ReadOnly = true;
              this.decList1.txtGName.IsStandardized = true;
              // Under a QWD handbook the commodity code is not standardised, while the goods name
              // still is.
              if (this.manual.ManualType == enumManualType.QWD )
              {
                this.decList1.txtCodeTS.IsStandardized = false;
              }
              else
              {
                this.decList1.txtCodeTS.IsStandardized = true;
              }
			}
			else
			{
				// Without standard declaration, all three standardisation switches are turned off,
				// and the specification editor's OperType is left as it was.
				this.decList1.txtGName.IsStandardized = false;
				this.decList1.txtCodeTS.IsStandardized = false;
                this.decList1.txtGModel.IsStandardDeclare = false;
			}
			#endregion
		}
	}
}
