/*
 * Holds the attached-document entry area: the code and number boxes bind to the single item in
 * bindingSourceDecLicenseTemp, ClearList resets that buffer to one fresh empty DecLicenseType, and
 * the ListChanged handler re-reads the boxes after that item changes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.DEC.Message;

namespace TelraLia.SuperPass.DEC.UIPresent
{
    /// <summary>
    /// 报关单随附单证：录入框绑定到 bindingSourceDecLicenseTemp 中唯一的一项，网格显示列表；录入与增删由 DecInput 处理
    /// </summary>
    public partial class DecDocu : TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl
    {
        public DecDocu()
        {
            InitializeComponent();

            this.TestBoxEorR = EnableOrReadonly.Enable;
            // Hooked after InitializeComponent, once the buffer and the boxes' bindings exist.
            this.bindingSourceDecLicenseTemp.ListChanged += new ListChangedEventHandler(bindingSourceDecLicenseTemp_ListChanged);
        }

        /// <summary>
        /// 清空录入区：录入缓冲换成一项新的空单证
        /// </summary>
        public void ClearList()
        {
            this.bindingSourceDecLicenseTemp.Clear();
            this.bindingSourceDecLicenseTemp.Add(new DecLicenseType());
        }

        /// <summary>
        /// 录入项被整体改写（ResetCurrentItem）后重读各录入框：Mono 的 BindingSource 对此不刷新绑定的框
        /// </summary>
        private void bindingSourceDecLicenseTemp_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Adds, deletes and resets return early, so only an in-place item change reloads the
            // boxes.
            if (e.ListChangedType != ListChangedType.ItemChanged) return;
            foreach (Control c in this.Controls)
                foreach (Binding b in c.DataBindings)
                    if (b.DataSource == this.bindingSourceDecLicenseTemp) b.ReadValue();
        }
    }
}
