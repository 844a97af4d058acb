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
        }

        /// <summary>
        /// 清空录入区：录入缓冲换成一项新的空集装箱
        /// </summary>
        public void ClearList()
        {
            this.bindingSourceDecContaTemp.Clear();
            this.bindingSourceDecContaTemp.Add(new DecContainerType());
        }
    }
}
