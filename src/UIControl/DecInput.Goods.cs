/*
 * Edits the goods rows of a declaration. The grid rows live in decList1.bindingSourceDecList, and
 * a single editing item lives in bindingSourceDecListTemp. Selecting a row copies it into the
 * editing item. Pressing Enter in the last input box writes it back: it overwrites the row with
 * the same GNo, inserts it at its GNo position, or appends it. Quantity, price and total boxes
 * recompute each other on validation, and lastGQty and lastDecTotal let them skip work when
 * nothing changed. Product lookups fill the code, units and model and set the class mark; deleting
 * a row renumbers rows and their container goods; binding and unbinding go through a dialog and a
 * service call that update isPDB.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using TelraLia.SuperPass.AppFramework2.UIControl;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.UICommon;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.Biz;

using TelraLia.SuperPass.UIModule.ProductControl;

namespace TelraLia.SuperPass.DEC.UIControl
{
	public partial class DecInput : TelraLia.SuperPass.AppFramework2.UIControl.BaseInfoFrame
	{
		/// <summary>
		/// Returns the cached names of item text boxes to lock. The list is rebuilt only when it is
		/// null or empty, so once filled it is returned unchanged even if dataSource or the manual
		/// number changes later.
		/// </summary>
		internal ArrayList GetListReadOnlyList()
		{
			if (listReadOnlyList == null || listReadOnlyList.Count == 0)
			{
				listReadOnlyList = new ArrayList();
				listReadOnlyList.Add(decList1.txtGNo.Name);
				listReadOnlyList.Add(decList1.txtCodeTS.Name);
				listReadOnlyList.Add(decList1.txtFirstUnit.Name);
				listReadOnlyList.Add(decList1.txtSecondUnit.Name);
				listReadOnlyList.Add(decList1.txtSecondQty.Name);
				listReadOnlyList.Add(decList1.txtWorkUsd.Name);
				// The contract item box is locked only while the head has no manual number.
				if (string.IsNullOrEmpty(decHead1.txtManualNo.Text)) 
					listReadOnlyList.Add(decList1.txtContrItem.Name);//2007-09-03 编码：清单与底帐同步，进口，出口非保总
				// Sources "45" and "67" add more locked fields; any other dataSource keeps only
				// the base set above.
				if (dataSource == "45")
				{
					listReadOnlyList.Add(decList1.txtGName.Name);
					listReadOnlyList.Add(decList1.txtGModel.Name);
					listReadOnlyList.Add(decList1.txtGQty.Name);
					listReadOnlyList.Add(decList1.txtGUnit.Name);
					listReadOnlyList.Add(decList1.txtDeclPrice.Name);
					listReadOnlyList.Add(decList1.txtDeclTotal.Name);
					listReadOnlyList.Add(decList1.txtOriginCountry.Name);
					listReadOnlyList.Add(decList1.txtTradeCurr.Name);
				}
				else if (dataSource == "67")
				{
					listReadOnlyList.Add(decList1.txtCodeTS.Name);
					listReadOnlyList.Add(decList1.txtGName.Name);
					listReadOnlyList.Add(decList1.txtGQty.Name);
					listReadOnlyList.Add(decList1.txtGUnit.Name);
					listReadOnlyList.Add(decList1.txtFirstQty.Name);
					listReadOnlyList.Add(decList1.txtFirstUnit.Name);
					listReadOnlyList.Add(decList1.txtSecondQty.Name);
					listReadOnlyList.Add(decList1.txtSecondUnit.Name);					
					listReadOnlyList.Add(decList1.txtOriginCountry.Name);
					listReadOnlyList.Add(decList1.txtDeclPrice.Name);
					listReadOnlyList.Add(decList1.txtDeclTotal.Name);
					listReadOnlyList.Add(decList1.txtTradeCurr.Name);
					listReadOnlyList.Add(decList1.txtDutyMode.Name);
					listReadOnlyList.Add(decList1.txtUseTo.Name);
				}
			}
			return listReadOnlyList;
		}

		/// <summary>
		/// 设置表体区相关文本框的默认只读状态
		/// </summary>
		internal virtual void SetListReadOnlyTextBox()
		{
			// First reopens the text boxes, then switches menus, and finally locks the boxes named
			// by GetListReadOnlyList. Because the lock comes last, those boxes end up read-only
			// whatever the earlier steps did.
			decList1.SetAllowInputTextbox();
			if (dataSource == "45"	//45清单只可修改分类标记的商品
				|| dataSource == "67")	//67清单只可修改两个单位的商品的海关企业自编号
			{
				decList1.ContextMenuEnabled = decList1.contextMenuStripBillList.Enabled = false;
			}
			// A 半成品 manual enables the classify menu even for the two sources whose context menu
			// was just turned off.
			if (manual.ManualType==enumManualType.半成品)
			{
				decList1.ClassifyMenuEnabled = true;
			}
			decList1.SetNotAllowTextbox(GetListReadOnlyList());
		}

		/// <summary>
		/// 表体切换
		/// </summary>
		private void bindingSourceDecList_PositionChanged(object sender, EventArgs e)
		{
			// List_RemoveCurrent sets listClear around RemoveCurrent, so a position change caused
			// by a deletion does not reload the editor.
			if (listClear) return;
			if (decList1.gridViewList.SelectedRows.Count>0&&decList1.bindingSourceDecList.Current != null)
			{
				CopyFromDecListCurrent();
				// In edit mode (save button enabled), the list view is switched according to
				// whether a PDB is bound.
				if(toolStripButtonSave.Enabled)
				{
					SwitchTGDList(isPDB);
				}
			}
		}

		/// <summary>
		/// 数据转换传送，显示更换
		/// </summary>
		private void CopyFromDecListCurrent()
		{
			// temp is the editor's single item, and the current grid row is copied into it. With
			// no current row, temp keeps its old values, yet the baselines below are still read
			// from it.
			DecListItemType temp = decList1.bindingSourceDecListTemp.Current as DecListItemType;
			DecListItemType current = decList1.bindingSourceDecList.Current as DecListItemType;			
			if (current != null)
				CommonTools.CopyObject(current, temp);
			decList1.bindingSourceDecListTemp.ResetCurrentItem();
			// These values are baselines for the Validated handlers: if a box still holds the same
			// text, no recalculation happens.
			lastContrItem = temp.ContrItem;
			lastDecTotal = temp.DeclTotal;
			lastGQty = temp.GQty;
			decList1.txtGModel.ProductNo = temp.CodeTS;//2007-08-04 编码:分类标记问题
			decList1.txtGModel.GName = temp.GName;
			decList1.txtGName.Prompt = false;//去掉提示
			// ClassMark comes from the grid row, not from temp, and is empty when no row is
			// current.
			decList1.ClassMark = current==null?"":current.ClassMark;//2007-08-05 编码：分类标记问题
			if (toolStripButtonSave.Enabled)
			{
				SetListEnable(true);
			}
		}

		private void txtContrItem_KeyDown(object sender, KeyEventArgs e)
		{
			// The Up arrow moves focus into the grid, or selects the first row when none is
			// selected.
			if (e.KeyCode == Keys.Up)
			{
				if (decList1.gridViewList.SelectedRows.Count>0)
				{
					decList1.gridViewList.Select();
				}
				else if (decList1.gridViewList.Rows.Count>0)
				{
					decList1.gridViewList.Rows[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// Commits the editing item. The goods name is required. Unless an insert is pending, the
		/// row with the same GNo is overwritten in place. Otherwise a new row is added, which needs
		/// the new-item menu to be enabled and fewer than 20 rows.
		/// </summary>
		private void AddList(System.Windows.Forms.KeyPressEventArgs e)
		{
			if (decList1.txtGName.Text.Trim()==string.Empty)
			{
				MessageHandler.Warning("商品名称不可为空");
				decList1.txtGName.Focus();
				e.Handled = true;
			}
			else
			{
				// The temp source holds exactly one item, the one bound to the editor boxes.
				DecListItemType srcItem = decList1.bindingSourceDecListTemp.List[0] as DecListItemType;
				srcItem.ClassMark = decList1.ClassMark;
				DecListItemType defItem = null;
				int i=0;
				if (!listIsInsert)
				{
					for (; i < decList1.bindingSourceDecList.List.Count; i++)
					{
						if (srcItem.GNo == (decList1.bindingSourceDecList.List[i]as DecListItemType).GNo)
						{
							defItem = decList1.bindingSourceDecList.List[i]as DecListItemType;
							CommonTools.CopyObject(srcItem, defItem);
							defItem.CodeTS = srcItem.CodeTS;//2007-08-06 编码：分类标记问题
							decList1.bindingSourceDecList.ResetItem(i); 	
							break;
						}
					}
				}
				if (defItem == null)
				{
					if (!decList1.contextMenuStripBillList.Enabled || !decList1.ToolStripMenuItemNew.Enabled)
					{
						MessageHandler.Warning("当前不可添加商品");
						e.Handled = true;
						return;
					}
					// Count > 19 means 20 rows already exist. In this case e.Handled is left
					// unset.
					if (decList1.bindingSourceDecList.List != null && decList1.bindingSourceDecList.List.Count > 19)
					{
                        MessageHandler.Error("最多添加20项商品");
						return;
					}
					// A clone is stored so the grid row and the editing item stay separate
					// objects.
					defItem = CommonTools.CloneObject(srcItem) as DecListItemType;
					if (listIsInsert)
					{
						// Insert example: with rows 1..5 and GNo "3", the item goes to index 2,
						// then indices 3..5 are renumbered "4".."6". GNo must parse as an integer
						// from 1 to Count+1, or Parse/Insert throws.
						int gNo = int.Parse(defItem.GNo);
						decList1.bindingSourceDecList.Insert(gNo - 1, defItem);
						for (i = gNo; i < decList1.bindingSourceDecList.List.Count; i++)
						{
							(decList1.bindingSourceDecList.List[i] as DecListItemType).GNo = Convert.ToString(i + 1);
						}
						listIsInsert = false;
					}
					else
					{
						decList1.bindingSourceDecList.Add(defItem);
					}
				}
				// Rows[0] is indexed even though the grid may have just received its first row;
				// the editor is then cleared for the next item and focus moves to the next
				// control.
				decList1.gridViewList.Rows[0].Selected = false;
				CleanAndInitList();
				decList1.SelectNextControl(decList1, true, true, true, false);
				SetListEnable(true);
			}
		}

		private void CleanAndInitList()
		{
			decList1.ClearList();
			decList1.ClassMark = "";//2007-08-05 编码：分类标记问题
			// Clearing the baselines makes the next Validated events recompute.
			lastGQty = lastDecTotal = lastContrItem = "";//清除记录
			// For example, with 4 rows the editor proposes GNo "5".
			decList1.txtGNo.Text = (decList1.bindingSourceDecList.List.Count + 1).ToString(); //序号自动加1
			SetDecListDefault();
		}

		private void txtWorkUsd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				AddList(e);
			}
		}

		private void txtDutyMode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter here commits only when the work USD box is not an open, editable field;
			// otherwise that box's own KeyPress handler commits. Either way, Enter commits from
			// whichever box is last in use.
			if (e.KeyChar == '\r' && !(decList1.txtWorkUsd.Visible && decList1.txtWorkUsd.Enabled && !decList1.txtWorkUsd.ReadOnly))
				AddList(e);
		}

		private void gridViewList_MouseClick(object sender, MouseEventArgs e)
		{
			// Hit-tests every row against the click point and deselects rows not under it.
			// CopyFromDecListCurrent reads the binding source's current item, not the clicked
			// index.
			int rowindex = -1;
			for (int i = 0; i < decList1.gridViewList.Rows.Count; i++)
			{
				if (decList1.gridViewList.GetRowDisplayRectangle(i, true).Contains(e.Location))
				{
					rowindex = i;
					CopyFromDecListCurrent();
				}
				else
				{
					decList1.gridViewList.Rows[i].Selected = false;
				}
			}
			if (rowindex > -1)
			{
				decList1.gridViewList.Rows[rowindex].Selected = true;
				if (toolStripButtonSave.Enabled)
				{
					SwitchTGDList(isPDB);
				}
			}
			else
			{
				// A click outside all rows clears the editor for a new item; outside edit mode the
				// editor boxes are disabled.
				CleanAndInitList();
				if (toolStripButtonSave.Enabled)
				{
					SetListEnable(true);
					if (toolStripButtonSave.Enabled)
					{
						SwitchTGDList(isPDB);
					}                    
				}
				else
					SetListEnable(false);
			}
		}

		private void txtSecondUnit_SelectIndexChanged(object sender, TelraLia.Pub.Forms.CodeSelectChangeEventArgs args)
		{
			// The second quantity is editable only while a second unit is chosen; clearing the
			// unit also empties the quantity.
			if (string.IsNullOrEmpty(decList1.txtSecondUnit.Code))
			{
				decList1.txtSecondQty.Text = "";
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, true);
			}
			else
			{
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, false);
			}
		}

		private void txtGUnit_SelectIndexChanged(object sender, TelraLia.Pub.Forms.CodeSelectChangeEventArgs args)
		{
            if (string.IsNullOrEmpty(decList1.txtGUnit.Code)) return;
			// When the deal unit equals a legal unit, the deal quantity is copied into that unit's
			// quantity.
			if (decList1.txtFirstUnit.Code==decList1.txtGUnit.Code) decList1.txtFirstQty.Text = decList1.txtGQty.Text;
			if (decList1.txtSecondUnit.Code==decList1.txtGUnit.Code) decList1.txtSecondQty.Text = decList1.txtGQty.Text;
		}

		private void txtGQty_Validated(object sender, EventArgs e)
		{
			// Runs only in edit mode with an editable quantity box. lastGQty is updated before
			// parsing, so even text that fails to parse counts as already handled.
			if (!toolStripButtonSave.Enabled || decList1.txtGQty.ReadOnly || !decList1.txtGQty.Enabled) return;
			if (lastGQty == decList1.txtGQty.Text.Trim()) return;//2007-08-12 数量没改，不重算
			lastGQty = decList1.txtGQty.Text.Trim();
			try
			{
				if (decList1.txtGUnit.Code==decList1.txtFirstUnit.Code && !string.IsNullOrEmpty(decList1.txtFirstUnit.Code))
				{
					decList1.txtFirstQty.Text = decList1.txtGQty.Text;
				}
				if (decList1.txtGUnit.Code==decList1.txtSecondUnit.Code && !string.IsNullOrEmpty(decList1.txtSecondUnit.Code))
				{
					decList1.txtSecondQty.Text = decList1.txtGQty.Text;
				}
				decimal GQty = Decimal.Parse(decList1.txtGQty.Text);
				decimal DecTotal = Decimal.Parse(decList1.txtDeclTotal.Text);
				decimal DecPrice = Decimal.Parse(decList1.txtDeclPrice.Text);
				// Example: quantity 10, price 2.5, total 20. Since 25 ≠ 20 the user is asked: Yes
				// gives total 25, rounded to the total box's DecLength; No gives price 20/10 = 2,
				// rounded to the price box's DecLength.
				if (DecTotal.Equals(GQty * DecPrice))
				{
					return;
				}
				if (MessageHandler.Confirm("是否修改成交总价？（点“否”将修改成交单价）"))
				{
					DecTotal = GQty * DecPrice;
					DecTotal = Math.Round(DecTotal, decList1.txtDeclTotal.DecLength);
				}
				else
				{
					// A zero quantity or unparsable text throws here or above; the empty catch
					// leaves price and total as they were.
					DecPrice = DecTotal / GQty;
					DecPrice = Math.Round(DecPrice, decList1.txtDeclPrice.DecLength);
				}			
				decList1.txtDeclPrice.Text = DecPrice.ToString();
				decList1.txtDeclTotal.Text = DecTotal.ToString();
				// Recording the new total stops txtDeclTotal_Validated from recomputing the price
				// from it.
				lastDecTotal = decList1.txtDeclTotal.Text;	//2007-08-12 数量发生了变化，要记下最新的成交总价
			}
			catch
			{}
		}		

		/// <summary>
		/// Recomputes price as total / quantity. Example: total 100, quantity 3, DecLength 4 gives
		/// 33.3333. A zero quantity or bad text is swallowed and the price stays as it was.
		/// </summary>
		private void txtDeclTotal_Validated(object sender, EventArgs e)
		{
			if (decList1.txtDeclPrice.ReadOnly || !decList1.txtDeclPrice.Enabled) return;
			if (lastDecTotal == decList1.txtDeclTotal.Text) return;
			lastDecTotal = decList1.txtDeclTotal.Text;
			try
			{
				decimal GQty = Decimal.Parse(decList1.txtGQty.Text);
				decimal DecTotal = Decimal.Parse(decList1.txtDeclTotal.Text);
				decimal DecPrice = DecTotal / GQty;
				DecPrice = Math.Round(DecPrice, decList1.txtDeclPrice.DecLength);
				decList1.txtDeclPrice.Text = DecPrice.ToString();				
			}
			catch
			{}
		}

		/// <summary>
		/// Recomputes total as quantity × price, unless the existing total already rounds to this
		/// price. Example: quantity 3, total 100, price 33.3333 at 4 places matches, so nothing
		/// changes.
		/// </summary>
		private void txtDeclPrice_Validated(object sender, EventArgs e)
		{
			if (decList1.txtDeclPrice.ReadOnly || !decList1.txtDeclPrice.Enabled || decList1.txtDeclPrice.ReadOnly)
			{
			}
			else
			{
				try
				{
					decimal GQty = Decimal.Parse(decList1.txtGQty.Text);
					decimal DecPrice = Decimal.Parse(decList1.txtDeclPrice.Text);
					if (decList1.txtDeclTotal.Text.Trim() != string.Empty)
					{
						decimal DecTotal = Decimal.Parse(decList1.txtDeclTotal.Text.Trim());
						if (GQty != 0)
						{
							if (Math.Round(DecTotal / GQty, decList1.txtDeclPrice.DecLength) == DecPrice)
							{
								return;
							}
						}
					}					
					decimal DecTotal2 = GQty * DecPrice;
					DecTotal2 = Math.Round(DecTotal2, decList1.txtDeclTotal.DecLength);
					// lastDecTotal is set together with the box, so the total's own Validated
					// handler does not then recompute the price.
					lastDecTotal = decList1.txtDeclTotal.Text = DecTotal2.ToString();					
				}
				catch
				{}
			}
		}

		#region 商品编码选择
		/// <summary>
		/// Handles a product code lookup result. For 料件 manuals it sets only the code and the two
		/// legal units and keeps the deal unit. Otherwise the deal unit is overwritten too, the
		/// model is filled, and the class mark is set. Either path warns and focuses the quantity
		/// when the new first unit differs from the deal unit already chosen.
		/// </summary>
		private void txtCodeTS_GotResult(object sender, EventArgs_Product_GotResult e)
		{
			bool changed = false;//单位改变标记
			//如果商品名称控件为空，就和要返回的商品名称一样
			decList1.txtGModel.GName = decList1.txtGName.Text.Trim() == ""?e.param.name:decList1.txtGName.Text.Trim();
			decList1.txtGModel.ProductNo = e.param.code;
			if (manual.ManualType == enumManualType.料件)
			{
				decList1.txtCodeTS.Text = e.param.code;
				// changed is worked out before the first unit is overwritten, because the
				// comparison needs the old deal unit.
				if (!string.IsNullOrEmpty(decList1.txtGUnit.Code) && decList1.txtGUnit.Code != e.param.unit1)
				{
					changed = true;
				}
				decList1.txtFirstUnit.Code = e.param.unit1;
				decList1.txtSecondUnit.Code = e.param.unit2;
				if (string.IsNullOrEmpty(decList1.txtSecondUnit.Code))
				{
					decList1.txtSecondQty.Text = "";
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, true);
				}
				else
				{
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, false);
				}
				if (changed)
				{
					MessageHandler.Warning("修改商品编号引起法定计量单位变化，请检查成交数量和单位");
					decList1.txtGQty.Focus();
				}
			}
			else
			{
				if (manual.ManualType != enumManualType.料件 && !dstFlag && !(ieFlag=="I"&&decHead1.txtCutMode.Code=="419"))
					decList1.txtGModel.Text = e.param.type;
				decList1.txtCodeTS.Text = e.param.code;
				if (!string.IsNullOrEmpty(decList1.txtGUnit.Code) && decList1.txtGUnit.Code != e.param.unit1)
				{
					changed = true;
				}
				decList1.txtFirstUnit.Code = e.param.unit1;
				decList1.txtGUnit.Code = e.param.unit1;
				decList1.txtSecondUnit.Code = e.param.unit2;
				if (string.IsNullOrEmpty(decList1.txtSecondUnit.Code))
				{
					decList1.txtSecondQty.Text = "";
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, true);
				}
				else
				{
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, false);
				}
				if (!decList1.LimitEms && !decList1.LimitPts)
				{
                    decList1.txtFirstUnit.Code = decList1.txtGUnit.Code;
				}
				decList1.txtGModel.Text = e.param.type;
				// The model box is locked only when customsFlagStatus has at least 17 characters,
				// index 16 is '1', and the result came from the type dialog.
				if (customsFlagStatus.Length >= 17 && customsFlagStatus[16] == '1' && e.isFromTypeDlg)
				{
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGModel, true);
				}
				else
				{
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGModel, false);
				}
				// A restricted non-classified product locks the code box and clears the class
				// mark; any other mode marks the item "*".
				if (e.classifyMode == ProductClassifyMode.限制使用的非归类商品)
				{
					CommonTools.SetTextBoxReadOnly(decList1, decList1.txtCodeTS, true);//2007-08-29 编码:使这个文本框只读
					decList1.ClassMark = "";	//2007-08-15 编码：分类标记问题
				}
				else
				{
					decList1.ClassMark = "*";	//2007-08-15 编码：分类标记问题
				}
				decList1.txtGModel.Focus();
				if (changed)
				{
					MessageHandler.Warning("修改商品编号引起法定计量单位变化，请检查成交数量和单位");
					decList1.txtGQty.Focus();
				}
			}
		}

		/// <summary>
		/// Handles a goods name lookup result. It fills the code, model and units, then opens or
		/// locks the model and code boxes, using the same rules as the code lookup.
		/// </summary>
		private void txtGName_GotResult(object sender, EventArgs_Product_GotResult e)
		{
			decList1.txtCodeTS.Text = e.param.code;
			decList1.txtGModel.Text = e.param.type;
			decList1.txtGModel.GName = e.param.name;
			decList1.txtGModel.ProductNo = e.param.code;
			decList1.txtGModel.Text = e.param.type;
			decList1.txtFirstUnit.Code = decList1.txtGUnit.Code = e.param.unit1;
			decList1.txtSecondUnit.Code = e.param.unit2;
			if (string.IsNullOrEmpty(decList1.txtSecondUnit.Code))
			{
				decList1.txtSecondQty.Text = "";
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, true);
			}
			else
			{
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtSecondQty, false);
			}
			ArrayList listTemp = new ArrayList();
			listTemp.Add(decList1.txtGModel.Name);
			if (customsFlagStatus.Length >= 17 && customsFlagStatus[16] == '1' && e.isFromTypeDlg)
			{				
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGModel, true);				
				decList1.txtGQty.Focus();
			}
			else
			{
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtGModel, false);				
				decList1.txtGModel.Focus();
			}
			// listTemp is reused to carry just the code box name to SetNotAllowTextbox or
			// SetAllowInputTextbox.
			listTemp.Clear();
			listTemp.Add(decList1.txtCodeTS.Name);
			if (e.classifyMode == ProductClassifyMode.限制使用的非归类商品)
			{
				decList1.SetNotAllowTextbox(listTemp);
				decList1.ClassMark = "";	//2007-08-15 编码：分类标记问题
			}
			else
			{
				decList1.SetAllowInputTextbox(listTemp);
				decList1.ClassMark = "*";	//2007-08-15 编码：分类标记问题
			}
			decList1.txtGName.Prompt = false;	//去掉提示
		}

		/// <summary>
		/// For items not marked "*", unlocks and focuses the code box if it is closed, or focuses
		/// it if it is empty.
		/// </summary>
		private void txtGName_GotoProductCode(object sender, EventArgs e)
		{
			//如果分类标记是 "*"，就直接退出函数了
			if (decList1.ClassMark == "*")
				return;
			if (decList1.txtCodeTS.ReadOnly || !decList1.txtCodeTS.Enabled)
			{
				CommonTools.SetTextBoxReadOnly(decList1, decList1.txtCodeTS, false);
				decList1.txtCodeTS.Focus();
			}
			else if (decList1.txtCodeTS.Text.Trim() == "")
			{
				decList1.txtCodeTS.Focus();
			}
		}

		private void txtCodeTS_Validated(object sender, EventArgs e)
		{
			// 分类标记为 "*" 时
			if (decList1.ClassMark == "*")
			{
			}
		}
		#endregion

		/// <summary>
		///删除表体中的当前商品
		/// </summary>
		protected void List_RemoveCurrent()
		{
			if (decList1.gridViewList.SelectedRows.Count > 0)
			{
				DecListItemType current = null;
				current = decList1.bindingSourceDecList.Current as DecListItemType;
				listClear = true;
				decList1.bindingSourceDecList.RemoveCurrent();
				listClear = false;

				//删除该商品关联的集装箱货物
				if (current != null)
				{
					// Matching container goods are gathered first and removed in a second pass,
					// outside the enumeration of TrnContaGoods.
					List<TrnContaGoodsType> trnContaGoodsList = new List<TrnContaGoodsType>();

					foreach (TrnContaGoodsType item in TrnContaGoods)
					{
						if (item.GNo == current.GNo)
						{
							trnContaGoodsList.Add(item);
						}
					}

					foreach (TrnContaGoodsType item in trnContaGoodsList)
					{
						trnContaGoods.Remove(item);
					}
				}
			}

			// Renumbering runs even when nothing was selected; in that case it rewrites the
			// current numbers in order.
			int i = 1;

			foreach (DecListItemType item in decList1.bindingSourceDecList.List)
			{
				foreach (TrnContaGoodsType contaGoods in TrnContaGoods)
				{
					if (contaGoods.GNo == item.GNo)
					{
						contaGoods.GNo = i.ToString();
					}
				}

				item.GNo = i.ToString();
				i++;
			}

			decList1.bindingSourceDecList.ResetBindings(false);

			if (decList1.gridViewList.Rows.Count > 0) decList1.gridViewList.Rows[0].Selected = false;
			decList1.ClearList();//清空List中的数据
			decList1.txtGNo.Text = System.Convert.ToString(decList1.gridViewList.Rows.Count + 1);//序号自动加1
			SetDecListDefault();
			// After a deletion, the editor's code box is locked and the baselines are cleared.
			AddListReadOnlyField(decList1.txtCodeTS);
			CommonTools.SetTextBoxReadOnly(decList1, decList1.txtCodeTS, true);//删除之后这个文本框只读
			lastContrItem = lastGQty = lastDecTotal = "";
		}
		/// <summary>
		/// 解除绑定菜单事件
		/// </summary>
		private void menuItemUnbinding_Click(object sender, System.EventArgs e)
		{
			// On success, both binding sources are emptied, the editor gets a fresh empty item,
			// numbering restarts at 1, the list leaves PDB mode, and the head's trade code, trade
			// name and co-owner are cleared.
			if (UnbindingDecPDB(tgdSeqNo))
			{
                MessageBox.Show("解除绑定成功");
				decList1.bindingSourceDecList.Clear();
				decList1.bindingSourceDecListTemp.Clear();
				decList1.bindingSourceDecListTemp.DataSource = new DecListItemType();
				decList1.txtGNo.Text = "1";
				SwitchTGDList(false);
				decHead1.txtTradeCode.Text = string.Empty;
				decHead1.txtTradeName.Text = string.Empty;
				decHead1.txtCoOwner.Code =null;
				DecStatus = DecStatus;
			}
			else
			{
				MessageBox.Show("解除绑定不成功");
			}
		}

		private void menuItemBinding_Click(object sender, System.EventArgs e)
		{
			// The manual number format check must pass before the dialog opens.
			if (!ManualNoFormatCheckForTgd(decHead1.txtManualNo.Text))
			{
				return;
			}
			// While the manual box has focus, focus is moved away and back, which raises its
			// focus-change events before the dialog appears.
			if (decHead1.txtManualNo.Text.Length > 0 && decHead1.txtManualNo.Focused)
			{
				decHead1.txtEntryId.Focus();
				decHead1.txtManualNo.Focus();
			}
			// The dialog gets the import/export flag, the organisation code, the manual-list flag
			// and the IC card code; on OK its detailResponse is bound.
			QueryPDBDlg form = new QueryPDBDlg(ieFlag, ApplicationContextTools.GetCopOrgCode(), isManualList);
			form.IcCode = TelraLia.SuperPass.Framework.ApplicationContext.Instance.CardInfo.IcCardCode;
			if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				BindingDecPDB(form.detailResponse);
            }
		}

		/// <summary>
		/// 解除绑定
		/// </summary>
		/// <param name="strTGDIndex">要解除绑定的通关单序号</param>
		/// <returns>成功返回True，失败返回False</returns>
		private bool UnbindingDecPDB(string strTGDIndex)
		{
			//操作解除绑定Biz
			UnBindPdbRequest request = new UnBindPdbRequest();
			// The request carries only the PDB sequence number passed in, normally tgdSeqNo.
			request.PdbSeqNo = strTGDIndex;
			UnBindPdbServiceBiz biz = new UnBindPdbServiceBiz();
			TelraLia.SuperPass.AppFramework2.Common.ResultTip ret = biz.Operate(request);
			// Success is 0 and clears both identifiers. Any other value keeps isPDB true and the
			// identifiers, so the unbind can be asked again.
			if (ret.Success == TelraLia.SuperPass.AppFramework2.Common.OperateResult.Succeed)
			{
				tgdEntryID = "";
				tgdSeqNo = "";
				isPDB = false;
				return true;
			}
			else
			{
				isPDB = true;
				return false;
			}
		}
	}
}
