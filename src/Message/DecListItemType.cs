using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 报关单表体（商品项），属性名即表体网格与录入框的绑定名
    /// </summary>
    [Serializable]
    public class DecListItemType
    {
        /// <summary>商品序号</summary>
        public string GNo { get; set; }
        /// <summary>备案序号</summary>
        public string ContrItem { get; set; }
        /// <summary>商品编号</summary>
        public string CodeTS { get; set; }
        /// <summary>商品名称</summary>
        public string GName { get; set; }
        /// <summary>规格型号</summary>
        public string GModel { get; set; }
        /// <summary>成交数量</summary>
        public string GQty { get; set; }
        /// <summary>成交计量单位</summary>
        public string GUnit { get; set; }
        /// <summary>申报单价</summary>
        public string DeclPrice { get; set; }
        /// <summary>申报总价</summary>
        public string DeclTotal { get; set; }
        /// <summary>成交币制</summary>
        public string TradeCurr { get; set; }
        /// <summary>法定数量</summary>
        public string FirstQty { get; set; }
        /// <summary>法定计量单位</summary>
        public string FirstUnit { get; set; }
        /// <summary>用途</summary>
        public string UseTo { get; set; }
        /// <summary>第二数量</summary>
        public string SecondQty { get; set; }
        /// <summary>第二计量单位</summary>
        public string SecondUnit { get; set; }
        /// <summary>原产国（最终目的国）</summary>
        public string OriginCountry { get; set; }
        /// <summary>征免方式</summary>
        public string DutyMode { get; set; }
        /// <summary>归类标志（"*" 为已归类）</summary>
        public string ClassMark { get; set; }
        /// <summary>版本号（成品版本）</summary>
        public string ExgVersion { get; set; }
        /// <summary>工缴费</summary>
        public string WorkUsd { get; set; }
    }
}
