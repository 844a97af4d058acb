/*
 * A WinForms panel for the goods rows of a declaration. Its entry boxes bind to one buffer item in
 * bindingSourceDecListTemp, and its grid shows bindingSourceDecList. IEFlag switches the country
 * and UseTo captions, and it chooses which of two boxes bound to UseTo is shown. Outside callers
 * set two flags, contextMenuEnabled and classifyEnabled, and their combination gives LimitEms and
 * LimitPts. When the buffer item is changed, the entry boxes are re-read. The classify menu opens
 * only while some box is editable, and its click unlocks the goods-code box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.DEC.Message;

namespace TelraLia.SuperPass.DEC.UIPresent
{
    /// <summary>
    /// 报关单表体（商品）：录入框绑定到 bindingSourceDecListTemp 中唯一的一项商品，
    /// 网格显示 bindingSourceDecList；录入、增删与校验由 DecInput 处理
    /// </summary>
    public partial class DecList : TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl
    {
        /// <summary>
        /// Null until IEFlag is first set; only that setter updates the captions and boxes.
        /// </summary>
        private string ieflag;
        /// <summary>
        /// Held for callers only; nothing in this panel reads it.
        /// </summary>
        private string classMark = "";
        private bool contextMenuEnabled = true;
        private bool classifyEnabled = true;

        public DecList()
        {
            // The handlers are attached after InitializeComponent, because the menus and binding
            // source they hook are created there.
            InitializeComponent();

            this.TestBoxEorR = EnableOrReadonly.Enable;
            this.contextMenuStripClassify.Opening += new CancelEventHandler(contextMenuStripClassify_Opening);
            this.ToolStripMenuItemClassify.Click += new EventHandler(ToolStripMenuItemClassify_Click);
            this.bindingSourceDecListTemp.ListChanged += new ListChangedEventHandler(bindingSourceDecListTemp_ListChanged);
        }

        #region 属性
        /// <summary>
        /// 进出口标志：只有 "I" 为进口（原产国、用途代码），其余为出口（最终目的国、生产厂家）
        /// </summary>
        public string IEFlag
        {
            get { return ieflag; }
            set
            {
                ieflag = value;
                // Only an exact, case-sensitive "I" counts as import. "i", "E" or null all give
                // the export captions and the producer box.
                bool import = ieflag == "I";
                string country = import ? "原产国(地区)" : "最终目的国(地区)";
                this.lblOriginCountry.Text = country;
                this.txtOriginCountry.Caption = country;
                this.gridViewList.Columns["OriginCountry"].HeaderText = country;

                // 用途（代码框）与生产厂家（文字框）共用一个位置、同绑 UseTo，只显示其中一个，
                // 隐藏的框不停留焦点
                this.lblUseTo.Text = import ? "用途" : "生产厂家";
                // Copies lblUseTo.Text, so it must come after that label is set.
                this.gridViewList.Columns["UseTo"].HeaderText = this.lblUseTo.Text;
                this.txtUseTo.Visible = import;
                // Visible and TabStop are switched together, so the hidden box is also skipped by
                // the Tab key.
                this.txtUseTo.TabStop = import;
                this.txtUseToTxt.Visible = !import;
                this.txtUseToTxt.TabStop = !import;
            }
        }

        /// <summary>
        /// 表体快捷菜单（新增、插入、复制、删除）是否可用，默认可用。
        /// DecInput 在表体可编辑时把它赋给 contextMenuStripBillList.Enabled；面板自己不改它
        /// </summary>
        public bool ContextMenuEnabled
        {
            get { return contextMenuEnabled; }
            set { contextMenuEnabled = value; }
        }

        /// <summary>
        /// 商品编号框的“重新归类”菜单是否可用（与 setClassifyEnable 同一开关）
        /// </summary>
        public bool ClassifyMenuEnabled
        {
            set { this.setClassifyEnable(value); }
        }

        /// <summary>
        /// 当前商品的归类标志："*" 为按商品库归类选定，"" 为未归类；保存商品时写入 ClassMark
        /// </summary>
        public string ClassMark
        {
            get { return classMark; }
            set { classMark = value; }
        }

        /// <summary>
        /// 表体受账册限制：商品菜单已关（不能增删商品）而归类仍开。
        /// DecInput.CheckManualNo 对 E 账册和预录入来源（42）的表体作完全相同的设置，
        /// 面板无从区分，LimitEms 与 LimitPts 取同一状态；调用方总是两者一起判断
        /// </summary>
        public bool LimitEms
        {
            get { return this.IsLimited; }
        }

        /// <summary>
        /// 表体受预录入来源限制，见 LimitEms
        /// </summary>
        public bool LimitPts
        {
            get { return this.IsLimited; }
        }

        private bool IsLimited
        {
            // With the defaults (true, true) this is false. With menu false and classify true it
            // is true. With both false it is false, so a fully locked body does not count as
            // limited.
            get { return !contextMenuEnabled && classifyEnabled; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 清空录入区：录入缓冲换成一项新的空商品
        /// </summary>
        public void ClearList()
        {
            // Clear followed by Add leaves exactly one fresh item, so the bound boxes always have
            // a current item. The Reset event this raises is ignored by the ListChanged handler.
            this.bindingSourceDecListTemp.Clear();
            this.bindingSourceDecListTemp.Add(new DecListItemType());
        }

        /// <summary>
        /// 打开或关闭商品编号框的“重新归类”菜单
        /// </summary>
        public void setClassifyEnable(bool enable)
        {
            // Kept in the field so IsLimited sees the same value the menu item has;
            // ClassifyMenuEnabled also lands here.
            classifyEnabled = enable;
            this.ToolStripMenuItemClassify.Enabled = enable;
        }

        /// <summary>
        /// 录入项被整体改写（ResetCurrentItem）后重读各录入框：Mono 的 BindingSource 对此不刷新绑定的框
        /// </summary>
        private void bindingSourceDecListTemp_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only ItemChanged triggers a re-read; adding, clearing and reset events are skipped.
            if (e.ListChangedType != ListChangedType.ItemChanged) return;
            // Only the panel's direct children are scanned; boxes nested inside another container
            // are not re-read here.
            foreach (Control c in this.Controls)
                foreach (Binding b in c.DataBindings)
                    if (b.DataSource == this.bindingSourceDecListTemp) b.ReadValue();
        }

        private void contextMenuStripClassify_Opening(object sender, CancelEventArgs e)
        {
            // 表体整体不可编辑（只读的报关单）时不弹出
            foreach (Control c in this.Controls)
            {
                // "as TextBox" also matches subclasses, and only direct children are checked.
                TextBox box = c as TextBox;
                // One visible, enabled, writable box is enough to let the menu open.
                if (box != null && box.Visible && box.Enabled && !box.ReadOnly) return;
            }
            // Reached only when no box qualified, so the menu does not appear on a read-only form.
            e.Cancel = true;
        }

        /// <summary>
        /// 重新归类：打开商品编号框并移入焦点，重新选择商品编号（选定后由 DecInput 重设归类标志）
        /// </summary>
        private void ToolStripMenuItemClassify_Click(object sender, EventArgs e)
        {
            // Unlocked before Focus so the caret lands in a box that accepts typing; nothing here
            // locks it again.
            CommonTools.SetTextBoxReadOnly(this, this.txtCodeTS, false);
            this.txtCodeTS.Focus();
        }
        #endregion
    }
}
