/*
 * Wraps one record-number (manual/account book) lookup for the declaration input form. A factory
 * method fetches the ManualHead from ManualStore once, and the instance then uses that record to
 * decide three things: which header and goods-line text boxes to lock, whether the goods-line
 * context menu is usable, and which values to copy into the bound header and current goods line.
 * Each lock goes through CommonTools.SetTextBoxReadOnly and is mirrored in the owner's read-only
 * field lists. Reset walks the same field lists as FillData and undoes exactly those locks, so an
 * instance without a record has nothing to lock or release. FillListByContrItem then fills one
 * goods line at a time, through the contract-item box that FillData opens.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIControl;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.PubService.DataCentre;

namespace TelraLia.SuperPass.DEC.Biz
{
    /// <summary>
    /// 备案号（手册/账册）的处理：按备案类型决定只读字段与表体菜单，并从数据中心取备案数据填写表头表体
    /// </summary>
    public class ManualBase
    {
        /// <summary>
        /// The form that keeps the read-only field lists, the message handler and the save button
        /// consulted below.
        /// </summary>
        private readonly DecInput owner;
        private readonly DecHead head;
        private readonly DecList list;
        private readonly string manualNo;
        /// <summary>
        /// Null when there is no manual number or the data centre has no record for it; most
        /// members then do nothing.
        /// </summary>
        private readonly ManualHead record;

        private ManualBase(DecInput owner, DecHead head, DecList list, string manualNo, ManualHead record)
        {
            this.owner = owner;
            this.head = head;
            this.list = list;
            this.manualNo = manualNo;
            this.record = record;
            this.ManualType = enumManualType.None;
            // ManualType stays None unless the record's type string is the name of an
            // enumManualType member; the IsDefined test keeps Enum.Parse from throwing on an
            // unknown name.
            if (record != null && Enum.IsDefined(typeof(enumManualType), record.ManualType))
                this.ManualType = (enumManualType)Enum.Parse(typeof(enumManualType), record.ManualType);
        }

        /// <summary>
        /// 按备案号取数据中心的备案
        /// </summary>
        public static ManualBase GetManualInstance(DecInput owner, DecHead head, DecList list, string manualNo)
        {
            // An empty number skips the store lookup entirely; the result differs from
            // GetManualNone only in keeping the manualNo value passed in.
            ManualHead record = string.IsNullOrEmpty(manualNo) ? null : ManualStore.GetHead(manualNo);
            return new ManualBase(owner, head, list, manualNo, record);
        }

        /// <summary>
        /// 没有备案号时的处理：不改变界面
        /// </summary>
        public static ManualBase GetManualNone(DecInput owner, DecHead head, DecList list)
        {
            return new ManualBase(owner, head, list, string.Empty, null);
        }

        /// <summary>
        /// 备案类型
        /// </summary>
        public enumManualType ManualType { get; private set; }

        /// <summary>
        /// 由备案决定、必须只读的表头字段
        /// </summary>
        public IEnumerable GetHeadReadOnlyFields()
        {
            // Without a record nothing is locked, which makes the field loops in Reset and
            // FillData do nothing.
            if (this.record == null) return new TextBox[0];
            // 贸易方式、征免性质随业务而变（如进料料件内销），只作默认值；合同协议号框留给比例系数的自动抓取
            return new TextBox[] { this.head.txtTradeCode, this.head.txtTradeName };
        }

        /// <summary>
        /// 由备案商品决定、必须只读的表体字段
        /// </summary>
        public IEnumerable GetListReadOnlyFields()
        {
            if (this.record == null) return new TextBox[0];
            // Commodity code, name and declared unit come from the manual item, so they are locked
            // whenever a record applies.
            return new TextBox[] { this.list.txtCodeTS, this.list.txtGName, this.list.txtGUnit };
        }

        /// <summary>
        /// 表体右键菜单：E账册的表体由清单生成，不能增删
        /// </summary>
        public void SetListContextMenuControl()
        {
            // Only EMS-type records disable adding and removing goods lines; None and every other
            // type keep the menu.
            this.list.ContextMenuEnabled = this.ManualType != enumManualType.EMS;
            // The strip itself is enabled only if the menu is allowed and saving is currently
            // possible, so a form whose save button is disabled also disables it.
            this.list.contextMenuStripBillList.Enabled = this.list.ContextMenuEnabled && this.owner.toolStripButtonSave.Enabled;
        }

        /// <summary>
        /// 放开本备案锁定的字段
        /// </summary>
        public void Reset()
        {
            // Each box is removed from the owner's list and then unlocked, mirroring FillData's
            // lock-then-add order.
            foreach (TextBox box in this.GetHeadReadOnlyFields())
            {
                this.owner.RemoveHeadReadOnlyField(box);
                CommonTools.SetTextBoxReadOnly(this.head, box, false);
            }
            foreach (TextBox box in this.GetListReadOnlyFields())
            {
                this.owner.RemoveListReadOnlyField(box);
                CommonTools.SetTextBoxReadOnly(this.list, box, false);
            }
        }

        /// <summary>
        /// 用备案表头填写报关单表头并锁定这些字段
        /// </summary>
        public bool FillData()
        {
            // A record-less instance returns false; the warning appears only when a number was
            // actually entered, so an empty number fails silently.
            if (this.record == null)
            {
                if (!string.IsNullOrEmpty(this.manualNo))
                    this.owner.MessageHandler.Warning("备案号" + this.manualNo + "在数据中心不存在");
                return false;
            }
            // Values are written to the DecHeadType behind the binding source, not to the text
            // boxes; the boxes show them only after the ResetBindings call below.
            DecHeadType decHead = this.head.bindingSourceDecHead.Current as DecHeadType;
            decHead.TradeCode = this.record.TradeCode;
            decHead.TradeName = this.record.TradeName;
            decHead.OwnerCode = this.record.OwnerCode;
            decHead.OwnerName = this.record.OwnerName;
            decHead.TradeMode = this.record.TradeMode;
            decHead.CutMode = this.record.CutMode;
            // 备案号框正在校验，尚未写回：一并写入，再刷新全部绑定（Mono 下 ResetCurrentItem 不刷新文本框）
            decHead.ManualNo = this.manualNo;
            this.head.bindingSourceDecHead.ResetBindings(false);
            foreach (TextBox box in this.GetHeadReadOnlyFields())
            {
                CommonTools.SetTextBoxReadOnly(this.head, box, true);
                this.owner.AddHeadReadOnlyField(box);
            }
            foreach (TextBox box in this.GetListReadOnlyFields())
            {
                CommonTools.SetTextBoxReadOnly(this.list, box, true);
                this.owner.AddListReadOnlyField(box);
            }
            // 有备案时按备案序号录入表体
            CommonTools.SetTextBoxReadOnly(this.list, this.list.txtContrItem, false);
            this.owner.RemoveListReadOnlyField(this.list.txtContrItem);
            return true;
        }

        /// <summary>
        /// 按备案序号用备案商品填写当前表体
        /// </summary>
        public bool FillListByContrItem()
        {
            // The contract item number is trimmed before the lookup, but the warning quotes the
            // untrimmed text.
            ManualItem item = ManualStore.GetItem(this.manualNo, this.list.txtContrItem.Text.Trim());
            if (item == null)
            {
                this.owner.MessageHandler.Warning("备案序号" + this.list.txtContrItem.Text + "在备案" + this.manualNo + "中不存在");
                return false;
            }
            // Values are copied into the temporary line behind bindingSourceDecListTemp;
            // quantities and the declared total are not touched.
            DecListItemType line = this.list.bindingSourceDecListTemp.Current as DecListItemType;
            line.CodeTS = item.CodeTS;
            line.GName = item.GName;
            line.GModel = item.GModel;
            line.GUnit = item.GUnit;
            line.DeclPrice = item.DeclPrice;
            line.TradeCurr = item.TradeCurr;
            line.OriginCountry = item.OriginCountry;
            line.FirstUnit = item.FirstUnit;
            line.SecondUnit = item.SecondUnit;
            line.DutyMode = item.DutyMode;
            // ResetBindings(false) refreshes values without rereading the schema, so the
            // goods-line boxes show the copied fields.
            this.list.bindingSourceDecListTemp.ResetBindings(false);
            return true;
        }
    }
}
