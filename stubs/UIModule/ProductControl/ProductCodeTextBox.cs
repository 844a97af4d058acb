// Stand-in for the maker's product controls (TelraLia.SuperPass.UIModule.ProductControl): the commodity-code box that looks the typed code up in the commodity table.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.Pub.Forms;

namespace TelraLia.SuperPass.UIModule.ProductControl
{
    /// <summary>
    /// 商品编码框：用户输入编码后回车或离开时查商品表，查到则补全编码并发出 GotResult；
    /// 查不到时标为警告（规范申报时为错误）。
    /// </summary>
    public class ProductCodeTextBox : ProductLookupTextBox
    {
        public delegate void EventHandler_Product_GotResult(object sender, EventArgs_Product_GotResult e);

        /// <summary>查到商品</summary>
        public event EventHandler_Product_GotResult GotResult;

        public ProductCodeTextBox(IContainer container) : base(container)
        {
        }

        /// <summary>查找用户输入的编码（只在输入改动后查一次）</summary>
        protected override void Lookup(string code)
        {
            ProductRecord found = ProductTable.FindByCode(code, this.IsStandardized);
            if (found == null)
            {
                this.State = this.IsStandardized ? ControlState.Error : ControlState.Warning;
                return;
            }
            this.State = ControlState.Normal;
            this.Text = found.Param.code;
            if (this.GotResult != null) this.GotResult(this, found.ToEventArgs(this.IsStandardized));
        }
    }
}
