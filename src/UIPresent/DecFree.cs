using TelraLia.SuperPass.AppFramework2.UIPresent;

namespace TelraLia.SuperPass.DEC.UIPresent
{
    /// <summary>
    /// 报关单自由文本：录入框绑定到 bindingSourceDecFree（DataSource 为一项 DecFreeTxtType）；
    /// 校验与回车处理由 DecInput 处理
    /// </summary>
    public partial class DecFree : TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl
    {
        public DecFree()
        {
            InitializeComponent();

            this.TestBoxEorR = EnableOrReadonly.Enable;
        }
    }
}
