/*
 * Loads a downloaded PDB response into the declaration form, then runs the container and
 * attached-document grids of the declaration input form. BindingDecPDB copies head and item data
 * into decHead1 and decList1, and SwitchTGDList then locks or unlocks the fields tied to that
 * binding. The container and document sections work the same way. A one-item temp binding source
 * is the edit buffer for the entry fields, and clicks or position changes copy the chosen
 * committed row into it. Enter in the last field validates the buffer and either updates the
 * selected row or appends a clone. Changes to either committed list recompute a head field, and
 * InitContainer, InitDocu and InitFree must run first because they add the buffer items and attach
 * the handlers.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.FrameModule.CodeList;
using TelraLia.SuperPass.AppFramework2.Common;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.UIModule.ProductControl;
using TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.PubService.ParaServices;


namespace TelraLia.SuperPass.DEC.UIControl
{
	public partial class DecInput : TelraLia.SuperPass.AppFramework2.UIControl.BaseInfoFrame
	{
        /// <summary>
        /// Maps a PDB download onto the form. Head data sets the seq/entry/note fields and the
        /// trade code and name, and each list item becomes one DecListItemType row. isPDB ends up
        /// true if either head data or list data is present.
        /// </summary>
        private void BindingDecPDB(PdbDownloadResponse detailResponse)
        {
            if (detailResponse != null)
            {
                //绑定提单信息
                
                if (detailResponse.PdbHeadData != null)
                {
                    isPDB = true;
                    tgdSeqNo = detailResponse.PdbHeadData.seqNo;
                    tgdEntryID = detailResponse.PdbHeadData.entryId;
                    tgdNote = detailResponse.PdbHeadData.note; 
                    this.decHead1.txtTradeCode.Text = detailResponse.PdbHeadData.tradeCode;
                    this.decHead1.txtTradeName.Text = detailResponse.PdbHeadData.tradeName;
                }
                // This runs even when PdbHeadData is null, so it uses whatever trade code the text
                // box already holds.
                if (this.decHead1.txtTradeCode.Text.Length > 5)
                {
                    // The co-owner code is the sixth character of the trade code. For example,
                    // "1234567890" gives Substring(5, 1) = "6". Codes of five characters or fewer
                    // clear it.
                    this.decHead1.txtCoOwner.Code = this.decHead1.txtTradeCode.Text.Substring(5, 1);
                }
                else
                {
                    this.decHead1.txtCoOwner.Code = null;
                }
                //绑定表体信息
                this.decList1.bindingSourceDecList.Clear();
                if (detailResponse.PdbListData != null && detailResponse.PdbListData.Length > 0)
                {
                    isPDB = true;
                    // Response fields map one to one onto item properties. Some map under
                    // different names: id to GNo, mnuId to ContrItem, prdtNo to ExgVersion, and
                    // qty1/unit1 and qty2/unit2 to the first and second quantity and unit.
                    for (int j = 0; j < detailResponse.PdbListData.Length; j++)
                    {
                        DecListItemType item = new DecListItemType();
                        item.GNo = detailResponse.PdbListData[j].id;
                        item.ContrItem = detailResponse.PdbListData[j].mnuId;
                        item.CodeTS = detailResponse.PdbListData[j].codeTs;
                        item.GName = detailResponse.PdbListData[j].gName;
                        item.GModel = detailResponse.PdbListData[j].gModel;
                        item.GQty = detailResponse.PdbListData[j].gQty;
                        item.GUnit = detailResponse.PdbListData[j].gUnit;
                        item.DeclPrice = detailResponse.PdbListData[j].declPrice;
                        item.DeclTotal = detailResponse.PdbListData[j].declTotal;
                        item.TradeCurr = detailResponse.PdbListData[j].tradeCurr;
                        item.FirstQty = detailResponse.PdbListData[j].qty1;
                        item.FirstUnit = detailResponse.PdbListData[j].unit1;
                        item.UseTo = detailResponse.PdbListData[j].useTo;
                        item.SecondQty = detailResponse.PdbListData[j].qty2;
                        item.SecondUnit = detailResponse.PdbListData[j].unit2;
                        item.OriginCountry = detailResponse.PdbListData[j].originCountry;
                        item.DutyMode = detailResponse.PdbListData[j].dutyMode;
                        item.ClassMark = detailResponse.PdbListData[j].classMark;
                        item.ExgVersion = detailResponse.PdbListData[j].prdtNo;
                        item.WorkUsd = detailResponse.PdbListData[j].workUsd;
                        this.decList1.bindingSourceDecList.Add(item);
                        decList1.gridViewList.Rows[0].Selected=false;
                        // After each add, the next item number is set to the grid row count plus
                        // one. With three items loaded it ends as "4".
                        decList1.txtGNo.Text = Convert.ToString(decList1.gridViewList.Rows.Count + 1); 
                    }
                }
                else
                {
                    // With no list data the item-number field restarts at "1".
                    decList1.txtGNo.Text = "1";
                }
            }
            else
            {
                // A null response only clears isPDB. The lock below and the status refresh still
                // run.
                isPDB = false;
            }
            // Called with true on every path, so the list and the bound head fields end up
            // read-only whatever the response held.
            SwitchTGDList(true);
            // Assigning the property to itself runs its setter again with the current value, so
            // whatever that setter applies is redone after the lock.
            DecStatus = DecStatus;
        }
        /// <summary>
        /// true locks the item list and its add/insert/copy/delete menu items, makes the manual no,
        /// trade code and trade name read-only, and disables classification. false undoes all of
        /// that and calls ManualHandler(null).
        /// </summary>
        private void SwitchTGDList(bool isTGD)
        {
            if (isTGD)
            {
                decList1.SetNotEditable();
                this.decList1.ToolStripMenuItemNew.Enabled = false;
                this.decList1.ToolStripMenuItemInsert.Enabled = false;
                this.decList1.ToolStripMenuItemCopy.Enabled = false;
                this.decList1.ToolStripMenuItemDelete.Enabled = false;
                this.decList1.ToolStripMenuItemNew.Enabled = false;
                this.decList1.ToolStripMenuItemNew.Enabled = false;
            }
            else
            {
                decList1.SetAllowInputTextbox();
                this.decList1.ToolStripMenuItemNew.Enabled = true;
                this.decList1.ToolStripMenuItemInsert.Enabled = true;
                this.decList1.ToolStripMenuItemCopy.Enabled = true;
                this.decList1.ToolStripMenuItemDelete.Enabled = true;
                this.decList1.ToolStripMenuItemNew.Enabled = true;
                this.decList1.ToolStripMenuItemNew.Enabled = true;
            }
            if (isTGD)
            {
                this.decHead1.txtManualNo.ReadOnly = true;
                this.decHead1.txtTradeCode.ReadOnly = true;
                this.decHead1.txtTradeName.ReadOnly = true;
                this.decHead1.menuItemBinding.Enabled = false;
                // Unbinding is offered only while saving is possible, so this reads
                // toolStripButtonSave.Enabled at call time. The save button's state must be set
                // before this method is called.
                this.decHead1.menuItemUnbinding.Enabled = this.toolStripButtonSave.Enabled;
                this.decList1.setClassifyEnable(false);
            }
            else
            {
                this.decHead1.txtManualNo.ReadOnly = false;
                this.decHead1.txtTradeCode.ReadOnly = false;
                this.decHead1.txtTradeName.ReadOnly = false;
                // Binding is likewise tied to the save button's enabled state, and unbinding is
                // switched off.
                this.decHead1.menuItemBinding.Enabled = this.toolStripButtonSave.Enabled;
                this.decHead1.menuItemUnbinding.Enabled = false;
                this.decList1.setClassifyEnable(true);
                //解除绑定备案号后,报关单规则重置
                this.ManualHandler(null);

            }
        }
        /// <summary>
        /// 绑定备案时检查备案号码是否合法
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private bool ManualNoFormatCheckForTgd(string text)
        {
            string message = string.Empty;
            // An empty string passes. Any other length must be exactly 12.
            if (text.Length > 0 && text.Length != 12)
            {
                message = "备案号格式非法,请录入正确的备案号后再进行绑定!";
            }
            else if (text.Length > 0)
            {
                // For import ("I") the first character must be A–T, Y or Z. For example,
                // "B12345678901" passes and "X12345678901" fails.
                if (ieFlag == "I")
                {
                    if ((text[0] >= 'A' && text[0] <= 'T') || text[0] == 'Z' || text[0] == 'Y')
                    {
                        //正确格式
                    }
                    else
                    {
                        message = "备案号格式非法,请录入正确的备案号后再进行绑定!";
                    }
                }
                // For export ("E") Y is not accepted, only A–T or Z. Any other ieFlag value gets
                // only the length check.
                if (ieFlag == "E")
                {
                    if ((text[0] >= 'A' && text[0] <= 'T') || text[0] == 'Z')
                    {
                        //正确格式
                    }
                    else
                    {
                        message = "备案号格式非法,请录入正确的备案号后再进行绑定!";
                    }
                }
            }
            // Failure shows a message box and returns false, so callers only need the return value
            // to abort binding.
            if (message.Length > 0)
            {
                MessageBox.Show(message);
                return false;
            } return true;
        }

		#region 集装箱事件区

		/// <summary>
		/// Wires the container section. It connects the message, status and tooltip handlers, loads
		/// code lists and attaches the grid, field and list-change handlers.
		/// </summary>
		private void InitContainer()
		{
			this.decContainer1.SetMessageHandler(this.ControlMessageHandler);
			this.decContainer1.SetStatusBarInfo(this.StatusHandler);
			this.decContainer1.SetToolTip(this.TipHandler);
            this.decContainer1.TestBoxEorR = TelraLia.SuperPass.AppFramework2.UIPresent.EnableOrReadonly.Enable; 
			this.decContainer1.SetCodeList();

            // Every add, delete or in-place change of a committed container row recomputes the
            // head's container count.
            this.decContainer1.bindingSourceDecContainer.ListChanged += new System.ComponentModel.ListChangedEventHandler(bindingSourceDecContainer_ListChanged);

            this.decContainer1.txtContainerId.Validated += new EventHandler(txtContainerId_Validated);

            this.decContainer1.txtContainerWt.KeyPress += new KeyPressEventHandler(txtContainerWt_KeyPress);
            this.decContainer1.bindingSourceDecContainer.PositionChanged += new EventHandler(bindingSourceDecContainer_PositionChanged);
            this.decContainer1.contextMenuStripContainer.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripContainer_ItemClicked);
            this.decContainer1.txtContainerMd.TextChanged += new EventHandler(txtContainerMd_TextChanged);
            this.decContainer1.gridViewConta.MouseClick += new MouseEventHandler(gridViewConta_MouseClick);
            // This single item is the edit buffer. The Enter handler reads List[0] and the click
            // and position handlers copy into Current, so it must exist before those events fire.
            this.decContainer1.bindingSourceDecContaTemp.Add(new DecContainerType());
         
        }

        /// <summary>
        /// Keeps the container type field limited to "S", "L" or empty.
        /// </summary>
        private void txtContainerMd_TextChanged(object sender, EventArgs e)
        {
            string txtValue=this.decContainer1.txtContainerMd.Text;
            if(txtValue=="")
                return ;
            if(txtValue=="S" ||txtValue=="L")
            {
            }
            else
            {
                // Clearing the text raises TextChanged again. That call returns at the empty check
                // above, so there is no loop.
                this.decContainer1.txtContainerMd.Text ="";
            }
        }

        /// <summary>
        /// The menu is closed before acting so it is gone while focus moves to the entry fields.
        /// </summary>
        private void contextMenuStripContainer_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.decContainer1.contextMenuStripContainer.Close();
            switch (e.ClickedItem.Name)
            {
                // "New" clears the entry fields and drops the first row's selection. With no
                // selected row, the next Enter appends instead of overwriting.
                case "ToolStripMenuItemNew":
                    this.decContainer1.ClearList();
                    this.decContainer1.txtContainerId.Focus();
                    if (this.decContainer1.gridViewConta.Rows.Count > 0) this.decContainer1.gridViewConta.Rows[0].Selected = false;
                    break;
                // "Delete" removes the current row only when a grid row is selected, then clears
                // the entry fields either way.
                case "ToolStripMenuItemDelete":
                    if (this.decContainer1.gridViewConta.SelectedRows.Count > 0) this.decContainer1.bindingSourceDecContainer.RemoveCurrent();
                    this.decContainer1.ClearList();
                    break;
            }
        }

        /// <summary>
        /// When a row is selected, copies the committed row into the edit buffer and refreshes the
        /// buffer's bindings so the entry fields show that row. A null Current skips the copy.
        /// </summary>
        private void bindingSourceDecContainer_PositionChanged(object sender, EventArgs e)
        {
            if (this.decContainer1.gridViewConta.SelectedRows.Count > 0)
            {
                DecContainerType tempObj = this.decContainer1.bindingSourceDecContaTemp.Current as DecContainerType;
                DecContainerType sourceCurrent = this.decContainer1.bindingSourceDecContainer.Current as DecContainerType;
                if (sourceCurrent != null) CommonTools.CopyObject(sourceCurrent, tempObj);
                this.decContainer1.bindingSourceDecContaTemp.ResetCurrentItem();
            }
        }

        

        /// <summary>
        /// Hit-tests each row's display rectangle against the click point. The hit row's data is
        /// copied from the binding source's Current into the buffer, and every other row is
        /// deselected.
        /// </summary>
        private void gridViewConta_MouseClick(object sender, MouseEventArgs e)
        {
            int selected = -1;
            for (int i = 0; i < this.decContainer1.gridViewConta.Rows.Count; i++)
            {
                Rectangle r = this.decContainer1.gridViewConta.GetRowDisplayRectangle(i, true);
                if (r.Contains(e.Location))
                {
                    selected = i;
                    DecContainerType obj = this.decContainer1.bindingSourceDecContaTemp.Current as DecContainerType;
                    DecContainerType sourceCurrent = this.decContainer1.bindingSourceDecContainer.Current as DecContainerType;
                    CommonTools.CopyObject(sourceCurrent, obj);
                    this.decContainer1.bindingSourceDecContaTemp.ResetCurrentItem();
                }
                else
                {
                    this.decContainer1.gridViewConta.Rows[i].Selected = false;
                }
            }
            if (selected > -1)
            {
                this.decContainer1.gridViewConta.Rows[selected].Selected = true;
            }
            else
            {
                // A click outside every row clears the entry fields. It enables them only while
                // saving is allowed, so a read-only form stays read-only.
                this.decContainer1.ClearList();
                if (this.toolStripButtonSave.Enabled == true)
                {
                    this.SetContainerEnable(true);
                }
                else this.SetContainerEnable(false);
            }
        }

        /// <summary>
        /// Enter in the weight field commits the buffer. A selected grid row means edit that row,
        /// and no selection means append a new row.
        /// </summary>
        private void txtContainerWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The limit applies only to appends. Count > 499 means 500 rows already exist,
                // while editing an existing row is still allowed at 500.
                if (this.decContainer1.bindingSourceDecContainer.List != null && this.decContainer1.bindingSourceDecContainer.List.Count > 499 && this.decContainer1.gridViewConta.SelectedRows.Count == 0)
                {
                    this.MessageHandler.Error("最多添加500项集装箱");
                    return;
                }
                //检查集装箱编码				
                DecContainerType obj = this.decContainer1.bindingSourceDecContaTemp.List[0] as DecContainerType;
                if (string.IsNullOrEmpty(obj.ContainerId))
                {
                    this.MessageHandler.Error("集装箱编号不可为空");
                    this.decContainer1.txtContainerId.Focus();
                    return;
                }
                // Length is measured in bytes of the trimmed text under Encoding.Default, not in
                // characters.
                int byteCount = Encoding.Default.GetByteCount(this.decContainer1.txtContainerId.Text.Trim());
                // Customs codes beginning with "51" accept 6, 7, 10 or 11 bytes, and all others
                // need exactly 11. For example, a 10-byte number passes only under a "51" customs
                // code.
                if (!string.IsNullOrEmpty(base.MasterCustoms) && base.MasterCustoms.StartsWith("51"))
                {
                    bool checkValid = byteCount == 11 || byteCount == 10 || byteCount == 7 || byteCount == 6;
                     if (!checkValid)
                    {
                        this.MessageHandler.Error("集装箱编号必须是6，7，10，11位");
                        this.decContainer1.txtContainerId.Focus();
                        return;
                    }
                }
                else
                {
                    if (byteCount != 11)
                    {
                        this.MessageHandler.Error("集装箱编号必须是11位");
                        this.decContainer1.txtContainerId.Focus();
                        return;
                    }
                }

                //检查集装箱号是否重复

                DecContainerType current;
                int i;
                // In edit mode the duplicate check skips the row being edited, so saving a row
                // under its own number is not a duplicate.
                if (this.decContainer1.gridViewConta.SelectedRows.Count > 0)
                {
                    current = this.decContainer1.bindingSourceDecContainer.Current as DecContainerType;
                    foreach (DecContainerType ct in this.decContainer1.bindingSourceDecContainer.List)
                    {
                        if (ct != current && ct.ContainerId == this.decContainer1.txtContainerId.Text)
                        {
                            this.MessageHandler.Error("集装箱号不可重复");
                            this.decContainer1.txtContainerId.Focus();
                            return;
                        }
                    }
                    // The edited row takes its values straight from the three text boxes.
                    // ResetItem then raises ItemChanged, which recounts containers.
                    current.ContainerId = this.decContainer1.txtContainerId.Text;
                    current.ContainerMd = this.decContainer1.txtContainerMd.Text;
                    current.ContainerWt = this.decContainer1.txtContainerWt.Text;
                    this.decContainer1.bindingSourceDecContainer.ResetItem(this.decContainer1.bindingSourceDecContainer.IndexOf(current));
                }
                else
                {
                    // In append mode the buffer's ContainerId is compared against every committed
                    // row.
                    for (i = 0; i < this.decContainer1.bindingSourceDecContainer.List.Count; i++)
                    {
                        if (obj.ContainerId == (this.decContainer1.bindingSourceDecContainer.List[i] as DecContainerType).ContainerId)
                        {
                            this.MessageHandler.Error("集装箱号不可重复");
                            this.decContainer1.txtContainerId.Focus();
                            return;
                        }
                    }
                    // A clone is added so that clearing or reusing the buffer afterwards does not
                    // change the committed row.
                    this.decContainer1.bindingSourceDecContainer.Add(CommonTools.CloneObject(obj));
                }
                //调整光标位置
                this.decContainer1.gridViewConta.Rows[0].Selected = false;
                this.decContainer1.txtContainerId.Focus();
                //清除临时记录
                this.decContainer1.ClearList();
            }
        }

        /// <summary>
        /// After the number field is left, counts committed rows that already carry the trimmed
        /// number.
        /// </summary>
        private void txtContainerId_Validated(object sender, EventArgs e)
        {
            string text = this.decContainer1.txtContainerId.Text.Trim();
            if (text != "")
            {
                int countNum = 0;
                foreach (DecContainerType dct in this.decContainer1.bindingSourceDecContainer.List)
                {
                    if (dct.ContainerId == text)
                    {
                        countNum++;
                    }
                    if (countNum > 2)
                    {
                        break;
                    }
                }
                // A single match is tolerated, since it can be the selected row itself. Two or
                // more means the number is already duplicated. The loop stops once more than two
                // matches are found.
                if (countNum > 1)
                {
                    this.MessageHandler.Error("集装箱号不可重复");
                    this.decContainer1.txtContainerId.Focus();
                }

            }
        }

        private void bindingSourceDecContainer_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded ||
                e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted ||
                e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                // Adds, deletes and in-place edits recount, so changing a row's type between S
                // and L updates the count.
                this.CalculateContainerNum();
            }
        }
        /// <summary>
        /// Each row counts one container and each "L" row counts one extra. Rows S, L, S give 4. An
        /// empty list blanks the head field.
        /// </summary>
        private void CalculateContainerNum()
        {
            if (this.decContainer1.bindingSourceDecContainer.List != null && this.decContainer1.bindingSourceDecContainer.List.Count > 0)
            {
                int num = 0;
                foreach (DecContainerType obj in this.decContainer1.bindingSourceDecContainer.List)
                {
                    num++;
                    if (obj.ContainerMd == "L") num++;
                }
                this.decHead1.txtCONTA_NUM.Text = num.ToString();
            }
            else this.decHead1.txtCONTA_NUM.Text = "";
        }

        /// <summary>
        /// Removes the current container only while a grid row is selected, then clears the entry
        /// fields in every case.
        /// </summary>
        private void Container_RemoveCurrent()
        {
            if (this.decContainer1.gridViewConta.SelectedRows.Count > 0)
            {
                this.decContainer1.bindingSourceDecContainer.RemoveCurrent();
            }
            this.decContainer1.ClearList();
        }


		#endregion

		#region 随附单证
		/// <summary>
		/// Wires the attached-document section the same way as containers, with
		/// bindingSourceDecLicenseTemp as the one-item edit buffer.
		/// </summary>
		private void InitDocu()
		{
			this.decDocu1.SetMessageHandler(this.ControlMessageHandler);
			this.decDocu1.SetStatusBarInfo(this.StatusHandler);
			this.decDocu1.SetToolTip(this.TipHandler);

			this.decDocu1.TestBoxEorR = TelraLia.SuperPass.AppFramework2.UIPresent.EnableOrReadonly.Enable;
			this.decDocu1.SetCodeList();
            this.decDocu1.bindingSourceDecLicense.ListChanged += new System.ComponentModel.ListChangedEventHandler(bindingSourceDecLicense_ListChanged);

            this.decDocu1.bindingSourceDecLicense.PositionChanged += new EventHandler(bindingSourceDecLicense_PositionChanged);
            this.decDocu1.txtDocuCode.SelectIndexChanged += new SpCodeTextBox.SelectIndexChangedEventHandler(txtDocuCode_SelectIndexChanged);
            this.decDocu1.gridViewDocu.MouseClick += new MouseEventHandler(gridViewDocu_MouseClick);
            // The buffer item must exist before txtCertCode_KeyPress reads List[0].
            this.decDocu1.bindingSourceDecLicenseTemp.Add(new DecLicenseType());
            this.decDocu1.txtCertCode.KeyPress += new KeyPressEventHandler(txtCertCode_KeyPress);
            this.decDocu1.contextMenuStripDocu.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripDocu_ItemClicked);
           
        }

        /// <summary>
        /// Same as the container menu, except Delete goes through the virtual Docu_RemoveCurrent so
        /// a subclass can change removal.
        /// </summary>
        private void contextMenuStripDocu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.decDocu1.contextMenuStripDocu.Close();
            switch (e.ClickedItem.Name)
            {
                case "ToolStripMenuItemNew":
                    this.decDocu1.ClearList();
                    if (this.decDocu1.gridViewDocu.RowCount > 0) this.decDocu1.gridViewDocu.Rows[0].Selected = false;
                    this.decDocu1.txtDocuCode.Focus();
                    break;
                case "ToolStripMenuItemDelete":
                    this.Docu_RemoveCurrent();
                    break;
            }
        }

        /// <summary>
        /// When a row is selected, copies that document into the buffer so the entry fields show
        /// it. A null Current skips the copy.
        /// </summary>
        private void bindingSourceDecLicense_PositionChanged(object sender, EventArgs e)
        {
            if (this.decDocu1.gridViewDocu.SelectedRows.Count > 0)
            {
                DecLicenseType obj = this.decDocu1.bindingSourceDecLicenseTemp.Current as DecLicenseType;
                DecLicenseType sourceCurrent = this.decDocu1.bindingSourceDecLicense.Current as DecLicenseType;
                if (sourceCurrent != null) CommonTools.CopyObject(sourceCurrent, obj);
                this.decDocu1.bindingSourceDecLicenseTemp.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Enter in the certificate field validates the buffer and hands it to InsertDocu.
        /// </summary>
        private void txtCertCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // 检查证件代码
                DecLicenseType obj = this.decDocu1.bindingSourceDecLicenseTemp.List[0] as DecLicenseType;
                if (string.IsNullOrEmpty(obj.DocuCode))
                {
                    this.MessageHandler.Error("随附单证代码不可为空");
                    this.decDocu1.txtDocuCode.Focus();
                    return;
                }
                // The certificate control's own validation must pass, and its error message is
                // shown as-is.
                if (this.decDocu1.txtCertCode.State != ControlState.Valid)
                {
                    this.MessageHandler.Error(this.decDocu1.txtCertCode.ErrorMessage);
                    this.decDocu1.txtCertCode.Focus();
                    return;
                }
                // At most 7 documents may be appended. With a row selected, editing is still
                // allowed at 7.
                if (this.decDocu1.gridViewDocu.SelectedRows.Count == 0 && this.decDocu1.bindingSourceDecLicense.List.Count == 7)
                {
                    this.MessageHandler.Error("最多只准添加7项随附单证");
                    this.decDocu1.txtDocuCode.Focus();
                    return;
                }
                // A blank certificate number is stored as "NA" in the buffer before insertion.
                if (this.decDocu1.txtCertCode.Text.Trim() == "") obj.CertCode = "NA";
                this.InsertDocu(obj);
            }
        }

        /// <summary>
        /// Checks duplicate codes and the A/B exclusion, then either updates the selected row or
        /// appends a clone of the buffer. The lowercase code "c" is refused first.
        /// </summary>
        protected virtual void InsertDocu(DecLicenseType doc)
        {
            //检查随附单证代码是否重复。
            if (doc.DocuCode == "c")
            {
                this.MessageHandler.Warning("随附单证代码不能为c");
                return;
            }
            // Edit mode: the outer loop checks other rows, and when it reaches the selected row
            // the inner loop checks every other row against the new code.
            if (this.decDocu1.gridViewDocu.SelectedRows.Count > 0)
            {
                DecLicenseType current = this.decDocu1.bindingSourceDecLicense.Current as DecLicenseType;
                foreach (object c in this.decDocu1.bindingSourceDecLicense.List)
                {
                    DecLicenseType old = (DecLicenseType)c;
                    if (old != current)
                    {
                        if (old.DocuCode == doc.DocuCode)
                        {
                            this.MessageHandler.Warning("随附单证代码不可重复");
                            return;
                        }
                        // This pair check uses the row's stored code (current), not the newly typed
                        // code, so changing a row to A or B is only caught by the inner loop
                        // below.
                        if ((current.DocuCode == "A" && old.DocuCode == "B") || (current.DocuCode == "B" && old.DocuCode == "A"))
                        {
                            this.MessageHandler.Warning("不能同时录入A证和B证");
                            return;
                        }
                    }
                    else
                    {
                        if (old == current)
                        {
                            foreach (DecLicenseType item in this.decDocu1.bindingSourceDecLicense.List)
                            {
                                if (item == old)
                                {
                                    // If the inner loop reaches the selected row and the code is
                                    // unchanged, it stops without scanning the rows after it.
                                    if (item.DocuCode == doc.DocuCode)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    if (item.DocuCode == doc.DocuCode)
                                    {
                                        this.MessageHandler.Warning("随附单证代码不可重复");
                                        return;
                                    }
                                    // Example: rows [A, X, Y] with X selected and changed to B.
                                    // The inner loop meets A first and rejects B alongside A.
                                    if ((item.DocuCode == "A" && doc.DocuCode == "B") || (item.DocuCode == "B" && doc.DocuCode == "A"))
                                    {
                                        this.MessageHandler.Warning("不能同时录入A证和B证");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // Edit mode writes the values back from the code and certificate controls rather
                // than from doc, then refreshes the row. This raises ItemChanged and rejoins the
                // codes.
                current.DocuCode = this.decDocu1.txtDocuCode.Code;
                current.CertCode = this.decDocu1.txtCertCode.Text;

                this.decDocu1.bindingSourceDecLicense.ResetCurrentItem();
            }
            else
            {
                // Append mode compares doc against every committed row for a duplicate code or an
                // A/B pair.
                foreach (object c in this.decDocu1.bindingSourceDecLicense.List)
                {
                    DecLicenseType olddoc = (DecLicenseType)c;
                    if (olddoc.DocuCode == doc.DocuCode)
                    {
                        this.MessageHandler.Warning("随附单证代码不可重复");
                        return;
                    }
                    if ((doc.DocuCode == "A" && olddoc.DocuCode == "B") || (doc.DocuCode == "B" && olddoc.DocuCode == "A"))
                    {
                        this.MessageHandler.Warning("不能同时录入A证和B证");
                        return;
                    }
                }
                // A clone of the buffer is added so later clearing of the buffer leaves the
                // committed row intact.
                this.decDocu1.bindingSourceDecLicense.Add(CommonTools.CloneObject(this.decDocu1.bindingSourceDecLicenseTemp.Current));
            }
            //调整光标位置
            this.decDocu1.gridViewDocu.Rows[0].Selected = false;
            this.decDocu1.txtDocuCode.Focus();
            //清除临时记录
            this.decDocu1.ClearList();
        }

        /// <summary>
        /// Same hit-testing as the container grid: the clicked row is loaded into the buffer, and a
        /// click on empty space clears the fields and sets their enabled state from the save
        /// button.
        /// </summary>
        private void gridViewDocu_MouseClick(object sender, MouseEventArgs e)
        {
            int selected = -1;
            for (int i = 0; i < this.decDocu1.gridViewDocu.Rows.Count; i++)
            {
                Rectangle r = this.decDocu1.gridViewDocu.GetRowDisplayRectangle(i, true);
                if (r.Contains(e.Location))
                {
                    selected = i;
                    DecLicenseType temp = this.decDocu1.bindingSourceDecLicenseTemp.Current as DecLicenseType;
                    DecLicenseType dt = this.decDocu1.bindingSourceDecLicense.Current as DecLicenseType;
                    CommonTools.CopyObject(dt, temp);
                    this.decDocu1.bindingSourceDecLicenseTemp.ResetCurrentItem();
                }
                else
                {
                    this.decDocu1.gridViewDocu.Rows[i].Selected = false;
                }

            }
            if (selected > -1)
            {
                this.decDocu1.gridViewDocu.Rows[selected].Selected = true;
            }
            else
            {
                this.decDocu1.ClearList();
                if (this.toolStripButtonSave.Enabled == true)
                {
                    this.SetDocuEnable(true);
                }
                else
                {
                    this.SetDocuEnable(false);
                }
            }
        }


		/// <summary>
		/// When a code is picked, counts committed rows with the same code and rows whose code is A
		/// or C.
		/// </summary>
		private void txtDocuCode_SelectIndexChanged(object sender, CodeSelectChangeEventArgs args)
		{
			string text = this.decDocu1.txtDocuCode.Code;
            if (!string.IsNullOrEmpty(text))
            {
                int countNum = 0;
                int aCountNum = 0;
                foreach (DecLicenseType dct in this.decDocu1.bindingSourceDecLicense.List)
                {
                    if (dct.DocuCode == text)
                    {
                        countNum++;
                    }
                    // aCountNum counts only committed rows, not the picked code. Committed rows
                    // [A, C] raise the A/C error whatever is picked, unless the duplicate check
                    // fires first.
                    if (dct.DocuCode == "A" || dct.DocuCode == "C") aCountNum++;
                    if (countNum > 2 || aCountNum > 1)
                    {
                        break;
                    }
                }
                // One match is allowed, since the selected row can hold the code itself. The
                // duplicate error takes precedence over the A/C error.
                if (countNum > 1)
                {
                    this.MessageHandler.Error("随附单证代码不可重复");
                    this.decDocu1.txtDocuCode.Focus();
                }
                else if (aCountNum > 1)
                {
                    this.MessageHandler.Error("不能同时录入A证和C证");
                    this.decDocu1.txtDocuCode.Focus();
                }
            }
		}

		private void bindingSourceDecLicense_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded || 
				e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted ||
                e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
			{
                this.JoinDocuCodes();
			}
		}

		/// <summary>
		/// Rebuilds the head's combined document field by concatenating every code in list order.
		/// Codes "A" and "1" give "A1", and an empty list gives "".
		/// </summary>
		private void JoinDocuCodes()
		{
			this.decHead1.txtDOCU_CODE_COM.Text = "";
			foreach (DecLicenseType dct in this.decDocu1.bindingSourceDecLicense.List)
			{
				this.decHead1.txtDOCU_CODE_COM.Text += dct.DocuCode;
			}
		}
        /// <summary>
        /// Fits a name to exactly 10 bytes in the GB18030 code page (54936), then appends a fixed
        /// suffix.
        /// </summary>
        private string GetNewTrafName(string oldTrafName)
        {
            byte[] sourceByte = null;
            Encoding en = Encoding.GetEncoding(54936);
            sourceByte = en.GetBytes(oldTrafName);
            int length = sourceByte.Length;
            string tempStr = string.Empty;
            // Names under 10 bytes are padded with one space per missing byte. For example, "ABC"
            // is 3 bytes, so 7 spaces are added.
            if (length < 10)
            {
               tempStr  = oldTrafName;
                for (int i = length; i < 10; i++)
                {
                    tempStr = tempStr + " ";
                }
            }
            else
            {
                // Longer names keep only their first 10 encoded bytes, which are decoded back to a
                // string.
                byte[] temp = new byte[10];
                for (int i = 0; i < 10; i++)
                {
                    temp[i] = sourceByte[i];
                }
                tempStr = en.GetString(temp);
            }
            tempStr += "/提前报关";
            return tempStr;
        }
        /// <summary>
        /// Removes the current document only while a grid row is selected, then clears the entry
        /// fields either way. It is virtual so a derived form can change deletion.
        /// </summary>
        protected virtual void Docu_RemoveCurrent()
        {
            if (this.decDocu1.gridViewDocu.SelectedRows.Count > 0)
            {
                this.decDocu1.bindingSourceDecLicense.RemoveCurrent();
            }
            this.decDocu1.ClearList();
        }

		#endregion

		#region 自由文本
		/// <summary>
		/// Wires the free-text section's handlers and code lists.
		/// </summary>
		private void InitFree()
		{
			this.decFree1.SetMessageHandler(this.ControlMessageHandler);
			this.decFree1.SetStatusBarInfo(this.StatusHandler);
			this.decFree1.SetToolTip(this.TipHandler);
			this.decFree1.TestBoxEorR = TelraLia.SuperPass.AppFramework2.UIPresent.EnableOrReadonly.Enable;
			this.decFree1.SetCodeList(); 
            decFree1.txtCusFie.KeyDown += new KeyEventHandler(txtCusFie_KeyDown);
            this.decFree1.txtRelId.Validating += new System.ComponentModel.CancelEventHandler(txtRelId_Validating);
            this.decFree1.txtBonno.Validating += new System.ComponentModel.CancelEventHandler(txtBonno_Validating);
            decFree1.txtDecBpNo.KeyPress += new KeyPressEventHandler(txtDecBpNo_KeyPress);
            DecFreeTxtType decFreeTxt = new DecFreeTxtType();
            // The free-text fields bind to one fresh DecFreeTxtType, so they start empty each time
            // this runs.
            this.decFree1.bindingSourceDecFree.DataSource = decFreeTxt;
		}
        #endregion
    }
}
