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
    public class ProductNameTextBox : SpTextBox
    {
        public delegate void EventHandler_Product_GotResult(object sender, EventArgs_Product_GotResult e);

        /// <summary>查到商品</summary>
        public event EventHandler_Product_GotResult GotResult;
        /// <summary>名称查不到，转到编码框</summary>
        public event EventHandler GotoProductCode;

        private bool typed;

        public ProductNameTextBox(IContainer container) : base(container)
        {
            this.Prompt = true;
        }

        /// <summary>是否查找（选中商品后由模块关闭，名称改动后重新打开）</summary>
        public bool Prompt { get; set; }

        /// <summary>规范申报：名称须与商品表完全相同，规格型号取要素模板</summary>
        public bool IsStandardized { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            this.typed = false;
            base.OnEnter(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (this.Focused) this.typed = true;
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Search();
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            this.Search();
        }

        /// <summary>查找用户输入的名称（只在输入改动后查一次）</summary>
        private void Search()
        {
            string name = this.Text.Trim();
            if (!this.typed || !this.Prompt || this.ReadOnly || name == "") return;
            this.typed = false;
            ProductRecord found = ProductTable.FindByName(name, this.IsStandardized);
            if (found == null)
            {
                if (this.GotoProductCode != null) this.GotoProductCode(this, EventArgs.Empty);
                return;
            }
            this.Text = found.Param.name;
            this.typed = false;
            if (this.GotResult != null) this.GotResult(this, found.ToEventArgs(this.IsStandardized));
        }
    }
}
