/*
 * Holds the container entry area: the input boxes bind to the single item in
 * bindingSourceDecContaTemp, ClearList resets that buffer to one fresh empty DecContainerType, and
 * the ListChanged handler re-reads the boxes after that item changes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.DEC.Message;

namespace TelraLia.SuperPass.DEC.UIPresent
{
    /// <summary>
    /// 报关单集装箱：录入框绑定到 bindingSourceDecContaTemp 中唯一的一项，网格显示列表；录入与增删由 DecInput 处理
    /// </summary>
    public partial class DecContainer : TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl
    {
        public DecContainer()
        {
            InitializeComponent();

            this.TestBoxEorR = EnableOrReadonly.Enable;
            this.bindingSourceDecContaTemp.ListChanged += new ListChangedEventHandler(bindingSourceDecContaTemp_ListChanged);
        }

        /// <summary>
        /// 清空录入区：录入缓冲换成一项新的空集装箱
        /// </summary>
        public void ClearList()
        {
            this.bindingSourceDecContaTemp.Clear();
            // Clear then Add keeps the buffer at exactly one item for the boxes to bind to.
            this.bindingSourceDecContaTemp.Add(new DecContainerType());
        }

        /// <summary>
        /// 录入项被整体改写（ResetCurrentItem）后重读各录入框：Mono 的 BindingSource 对此不刷新绑定的框
        /// </summary>
        private void bindingSourceDecContaTemp_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) return;
            // Only direct child controls are scanned, and only bindings to the entry buffer are
            // re-read from it.
            foreach (Control c in this.Controls)
                foreach (Binding b in c.DataBindings)
                    if (b.DataSource == this.bindingSourceDecContaTemp) b.ReadValue();
        }
    }
}
