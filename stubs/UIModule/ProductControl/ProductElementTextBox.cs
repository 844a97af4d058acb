// Stand-in for the maker's product controls (TelraLia.SuperPass.UIModule.ProductControl): the specification box that, under standard declaration, offers the commodity's declaration-element template.
using System;
using System.ComponentModel;
using TelraLia.Pub.Forms;

namespace TelraLia.SuperPass.UIModule.ProductControl
{
    /// <summary>
    /// 规格型号框：规范申报且打开方式为 Open 时，进入空框即填入商品（ProductNo，其次 GName）的申报要素模板。
    /// </summary>
    public class ProductElementTextBox : SpTextBox
    {
        public ProductElementTextBox(IContainer container) : base(container)
        {
        }

        /// <summary>打开方式：Open 时进入框填要素模板</summary>
        public ProductElementOperType OperType { get; set; }

        /// <summary>是否规范申报</summary>
        public bool IsStandardDeclare { get; set; }

        /// <summary>商品名称</summary>
        public string GName { get; set; }

        /// <summary>商品编码</summary>
        public string ProductNo { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!this.IsStandardDeclare || this.OperType != ProductElementOperType.Open || this.Text.Trim() != "") return;
            ProductRecord found = string.IsNullOrEmpty(this.ProductNo) ? null : ProductTable.FindByCode(this.ProductNo, true);
            if (found == null && !string.IsNullOrEmpty(this.GName)) found = ProductTable.FindByName(this.GName, true);
            if (found != null) this.Text = found.Param.type;
        }
    }
}
