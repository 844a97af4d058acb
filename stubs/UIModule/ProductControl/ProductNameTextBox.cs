// Stand-in for the maker's product controls (TelraLia.SuperPass.UIModule.ProductControl): the goods-name box that looks the typed name up in the commodity table.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.Pub.Forms;

namespace TelraLia.SuperPass.UIModule.ProductControl
{
    /// <summary>
    /// 商品名称框：用户输入名称后回车或离开时查商品表，查到则补全名称并发出 GotResult，
    /// 查不到则发出 GotoProductCode（转到商品编码框）。
    /// </summary>
    public class ProductNameTextBox : ProductLookupTextBox
    {
        public delegate void EventHandler_Product_GotResult(object sender, EventArgs_Product_GotResult e);

        /// <summary>查到商品</summary>
        public event EventHandler_Product_GotResult GotResult;
        /// <summary>名称查不到，转到编码框</summary>
        public event EventHandler GotoProductCode;

        public ProductNameTextBox(IContainer container) : base(container)
        {
            this.Prompt = true;
        }

        /// <summary>是否查找（选中商品后由模块关闭，名称改动后重新打开）</summary>
        public bool Prompt { get; set; }

        protected override bool LookupAllowed
        {
            get { return this.Prompt; }
        }

        /// <summary>查找用户输入的名称（只在输入改动后查一次）</summary>
        protected override void Lookup(string name)
        {
            ProductRecord found = ProductTable.FindByName(name, this.IsStandardized);
            if (found == null)
            {
                if (this.GotoProductCode != null) this.GotoProductCode(this, EventArgs.Empty);
                return;
            }
            this.Text = found.Param.name;
            if (this.GotResult != null) this.GotResult(this, found.ToEventArgs(this.IsStandardized));
        }
    }
}
