/*
 * Extends the customs declaration entry screen with three transit panels stacked under the
 * free-text panel. The constructor builds the panels and fills them from the inherited transit
 * data and the declaration item list. It then locks or unlocks them to match the save button.
 * Overrides of SetDecListDefault and SetHeadEnable keep the panels refreshed and enabled in step
 * with the base form, and SetTrnEntities copies the transit data into the outgoing message. The
 * container-goods panel edits TrnContaGoods through a one-item input buffer and a context menu,
 * writing the on-screen list back to TrnContaGoods after every add or delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIPresent;

namespace TelraLia.SuperPass.DEC.UIControl
{
	/// <summary>
	/// 转关报关单录入界面：在报关单录入界面下方加转关表头、商品信息和集装箱与商品关系三个面板
	/// </summary>
	public class DecTrnInput : DecInput
	{
		#region 成员变量
		public DecTrnSouthHead decTrnSouthHead1;
		public DecTrnGoods decTrnGoods1;
		public DecTrnGoodsConta decTrnGoodsConta1;
		/// <summary>
		/// 转关表头中可录入的框（载货清单号、中心统一编号保持设计器中的只读）
		/// </summary>
		private static readonly ArrayList trnHeadInputBoxes = new ArrayList(new string[] {
			"txtNoteS", "txtTrafCustomsNo", "txtNativeShipName", "txtNativeTrafMode", "txtNativeVoyageNo" });
		#endregion

		#region 构造
		/// <summary>
		/// 按界面标识（如 spDecInputTrnImForm）创建转关报关单录入界面
		/// </summary>
		public DecTrnInput(string objectId) : base(objectId)
		{
			// Order matters: the panels must exist before BindTrnData sets their data sources, and
			// SetTrnEnable uses controls created there.
			this.InitTrnPanels();
			this.BindTrnData();
			this.SetTrnEnable(this.toolStripButtonSave.Enabled);
		}

		/// <summary>
		/// 建立三个转关面板，放在自由文本面板之下
		/// </summary>
		private void InitTrnPanels()
		{
			this.decTrnSouthHead1 = new DecTrnSouthHead();
			this.decTrnGoods1 = new DecTrnGoods();
			this.decTrnGoodsConta1 = new DecTrnGoodsConta();
			this.decTrnSouthHead1.Name = "decTrnSouthHead1";
			// The Y offsets continue below the free-text panel at 719 in DecInput, so the
			// scrolling panelMain grows downward.
			this.decTrnSouthHead1.Location = new Point(0, 741);
			this.decTrnSouthHead1.TabIndex = 5;
			this.decTrnGoods1.Name = "decTrnGoods1";
			this.decTrnGoods1.Location = new Point(0, 829);
			this.decTrnGoods1.TabIndex = 6;
			this.decTrnGoodsConta1.Name = "decTrnGoodsConta1";
			this.decTrnGoodsConta1.Location = new Point(507, 829);
			this.decTrnGoodsConta1.TabIndex = 7;
			foreach (TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl panel in new TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl[] {
				this.decTrnSouthHead1, this.decTrnGoods1, this.decTrnGoodsConta1 })
			{
				// Each panel shares the host's message, status bar and tooltip handlers before it
				// is added to panelMain.
				panel.SetMessageHandler(this.ControlMessageHandler);
				panel.SetStatusBarInfo(this.StatusHandler);
				panel.SetToolTip(this.TipHandler);
				this.panelMain.Controls.Add(panel);
			}
			this.decTrnSouthHead1.SetCodeList();
			// 录入区只有一项：新增时把它加入列表，之后换一个新的空项
			this.decTrnGoodsConta1.bindingSourceTrnGoodsContaTemp.Add(new TrnContaGoodsType());
			this.decTrnGoodsConta1.contextMenuStripContaGoods.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripContaGoods_ItemClicked);
		}
		#endregion

		#region 转关数据与面板
		/// <summary>
		/// 把当前的转关表头、表体商品和集装箱货物显示到转关面板
		/// </summary>
		private void BindTrnData()
		{
			this.decTrnSouthHead1.bindingSourceTrnHead.DataSource = this.TrnHead;
			// Goods rows are rebuilt from the declaration items on every call, so edits made in
			// this grid are not kept. For example, an item with GNo 3 and GQty 10 becomes a row
			// with GNo 3 and GoodsAmount 10.
			List<DecTrnGoodsType> goods = new List<DecTrnGoodsType>();
			foreach (DecListItemType item in this.decList1.bindingSourceDecList.List)
			{
				DecTrnGoodsType row = new DecTrnGoodsType();
				row.RecordNumber = item.ContrItem;
				row.GNo = item.GNo;
				row.CodeTS = item.CodeTS;
				row.GName = item.GName;
				row.GoodsAmount = item.GQty;
				goods.Add(row);
			}
			this.decTrnGoods1.bindingSourceGoods.DataSource = goods;
			// Copying TrnContaGoods into a new BindingList means grid edits change only that list
			// until ContaGoodsOnScreen writes it back.
			this.decTrnGoodsConta1.bindingSourceTrnGoodsConta.DataSource = new BindingList<TrnContaGoodsType>(new List<TrnContaGoodsType>(this.TrnContaGoods));
		}

		/// <summary>
		/// 表体默认值设置之后（新建、载入、表体增删改），转关面板随之刷新
		/// </summary>
		protected override void SetDecListDefault()
		{
			base.SetDecListDefault();
			// 基类构造时也会调用，此时转关面板尚未建立
			if (this.decTrnSouthHead1 != null) this.BindTrnData();
		}

		/// <summary>
		/// 表头锁定或打开时，转关面板同样处理
		/// </summary>
		protected override void SetHeadEnable(bool enable)
		{
			base.SetHeadEnable(enable);
			if (this.decTrnSouthHead1 != null) this.SetTrnEnable(enable);
		}

		private void SetTrnEnable(bool enable)
		{
			// When enabled, only the boxes named in trnHeadInputBoxes become editable in the head
			// panel.
			if (enable)
			{
				this.decTrnSouthHead1.SetAllowInputTextbox(trnHeadInputBoxes);
				this.decTrnGoodsConta1.SetAllowInputTextbox();
			}
			else
			{
				this.decTrnSouthHead1.SetNotEditable();
				this.decTrnGoodsConta1.SetNotEditable();
			}
			this.decTrnSouthHead1.comboBoxESealFlag.Enabled = enable;
			this.decTrnGoodsConta1.contextMenuStripContaGoods.Enabled = enable;
		}

		/// <summary>
		/// 转关表头、清单、状态、集装箱及集装箱货物放入报文
		/// </summary>
		protected override void SetTrnEntities(DecMessage message)
		{
			// 录入框中尚未离开（未校验写回）的内容也写入转关表头
			WriteBoxes(this.decTrnSouthHead1);
			// 二次转关的标志，重新打开时据此选择界面
			if (this.ObjectId == "spDecTrn2Form" && string.IsNullOrEmpty(this.TrnHead.TransFlag)) this.TrnHead.TransFlag = "AA";
			// 转关集装箱即报关单的集装箱，序号从 1 起
			List<TrnContainerType> containers = new List<TrnContainerType>();
			foreach (DecContainerType conta in this.decContainer1.bindingSourceDecContainer.List)
			{
				TrnContainerType trnConta = new TrnContainerType();
				// Sequence numbers follow list order, so three containers get ContaSn 1, 2 and 3.
				// AddContaGoods accepts the same numbering.
				trnConta.ContaSn = (containers.Count + 1).ToString();
				trnConta.ContaNo = conta.ContainerId;
				containers.Add(trnConta);
			}
			// TrnContainers is rebuilt on every call, replacing any earlier array.
			this.TrnContainers = containers.ToArray();
			message.TrnHead = this.TrnHead;
			message.TrnList = this.TrnList;
			message.TrnState = this.TrnState;
			message.TrnContainers = this.TrnContainers;
			message.TrnContaGoodsList = this.TrnContaGoods;
		}
		#endregion

		#region 集装箱与商品关系
		private void contextMenuStripContaGoods_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			this.decTrnGoodsConta1.contextMenuStripContaGoods.Close();
			BindingSource list = this.decTrnGoodsConta1.bindingSourceTrnGoodsConta;
			switch (e.ClickedItem.Name)
			{
				case "ToolStripMenuItemNew":
					this.AddContaGoods();
					break;
				case "ToolStripMenuItemDelete":
					// Delete needs both a selected grid row and a current item. After removal, the
					// on-screen list replaces TrnContaGoods.
					if (this.decTrnGoodsConta1.gridViewContaGoods.SelectedRows.Count > 0 && list.Current != null)
					{
						list.RemoveCurrent();
						this.TrnContaGoods = this.ContaGoodsOnScreen();
					}
					break;
			}
		}

		/// <summary>
		/// 录入区的一项加入集装箱货物：商品序号须为表体商品之一，集装箱序号为集装箱列表中的序号或集装箱号
		/// </summary>
		private void AddContaGoods()
		{
			BindingSource temp = this.decTrnGoodsConta1.bindingSourceTrnGoodsContaTemp;
			// Pushes uncommitted text from the input boxes into the buffered item before it is
			// validated.
			WriteBoxes(this.decTrnGoodsConta1);
			TrnContaGoodsType item = temp.Current as TrnContaGoodsType;
			string gNo = (item.GNo ?? "").Trim();
			bool found = false;
			foreach (DecListItemType goods in this.decList1.bindingSourceDecList.List)
				if (goods.GNo == gNo) found = true;
			if (!found)
			{
				this.MessageHandler.Error("商品序号必须是表体中已有的商品序号！");
				this.decTrnGoodsConta1.txtGNo.Focus();
				return;
			}
			string conta = (item.ContaSn ?? "").Trim();
			IList containers = this.decContainer1.bindingSourceDecContainer.List;
			int index = -1;
			for (int i = 0; i < containers.Count; i++)
			{
				string id = ((DecContainerType)containers[i]).ContainerId;
				// A number matches by position and an ID matches ignoring case. The loop does not
				// stop early, so the last matching container wins. Typing either 2 or the second
				// container's ID gives index 1.
				if ((i + 1).ToString() == conta || string.Equals(id, conta, StringComparison.OrdinalIgnoreCase)) index = i;
			}
			if (index < 0)
			{
				this.MessageHandler.Error("集装箱序号必须是集装箱列表中的序号或集装箱号！");
				this.decTrnGoodsConta1.txtContaNo.Focus();
				return;
			}
			item.GNo = gNo;
			// The entry is normalized so that ContaSn stores the position, and ContaNo is taken
			// from the container list.
			item.ContaSn = (index + 1).ToString();
			item.ContaNo = ((DecContainerType)containers[index]).ContainerId;
			// The buffered object itself joins the list. For that reason the buffer is then
			// cleared and given a fresh empty item for the input boxes to bind to.
			this.decTrnGoodsConta1.bindingSourceTrnGoodsConta.Add(item);
			this.TrnContaGoods = this.ContaGoodsOnScreen();
			temp.Clear();
			temp.Add(new TrnContaGoodsType());
			this.decTrnGoodsConta1.txtGNo.Focus();
		}

		/// <summary>
		/// 把面板各录入框的内容写回所绑定的数据
		/// </summary>
		private static void WriteBoxes(Control panel)
		{
			// Only direct child controls are visited; bindings on controls nested deeper are not
			// written.
			foreach (Control box in panel.Controls)
				foreach (Binding binding in box.DataBindings) binding.WriteValue();
		}

		private TrnContaGoodsType[] ContaGoodsOnScreen()
		{
			List<TrnContaGoodsType> items = new List<TrnContaGoodsType>();
			foreach (TrnContaGoodsType item in this.decTrnGoodsConta1.bindingSourceTrnGoodsConta.List) items.Add(item);
			return items.ToArray();
		}
		#endregion
	}
}
