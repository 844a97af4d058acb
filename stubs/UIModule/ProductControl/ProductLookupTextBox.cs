// Stand-in for the maker's product controls (TelraLia.SuperPass.UIModule.ProductControl): what the name and code boxes share — one lookup per user edit, on Enter or on leaving the box.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.Pub.Forms;

namespace TelraLia.SuperPass.UIModule.ProductControl
{
    /// <summary>
    /// 商品查找框：用户改动内容后，回车或离开时查一次商品表；由程序写入的内容不触发查找
    /// </summary>
    public abstract class ProductLookupTextBox : SpTextBox
    {
        private bool typed;

        protected ProductLookupTextBox(IContainer container) : base(container)
        {
        }

        /// <summary>规范申报：须与商品表完全相同，规格型号取要素模板</summary>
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

        private void Search()
        {
            string text = this.Text.Trim();
            if (!this.typed || !this.LookupAllowed || this.ReadOnly || text == "") return;
            this.typed = false;
            this.Lookup(text);
            this.typed = false;
        }

        /// <summary>此时是否查找</summary>
        protected virtual bool LookupAllowed
        {
            get { return true; }
        }

        /// <summary>查找用户输入的内容</summary>
        protected abstract void Lookup(string text);
    }
}
