// Stand-in for the maker's reference-service entities (TelraLia.SuperPass.PubService.Ref.Entity): contact-sheet head and lines, conveyance answer.
namespace TelraLia.SuperPass.PubService.Ref.Entity
{
    /// <summary>
    /// 加工贸易内销征税联系单表头
    /// </summary>
    public class DstHeadType
    {
        /// <summary>备案号</summary>
        public string EmsNo { get; set; }
        /// <summary>联系单类型：1、2、4 料件内销，3 成品内销</summary>
        public string DsType { get; set; }
    }

    /// <summary>
    /// 联系单表体行（料件与成品共用的栏目）
    /// </summary>
    public abstract class DstLineType
    {
        /// <summary>商品编号</summary>
        public string CodeTs { get; set; }
        /// <summary>订单号</summary>
        public string OrderNo { get; set; }
        /// <summary>备案序号</summary>
        public string GNo { get; set; }
        /// <summary>商品名称</summary>
        public string GName { get; set; }
        /// <summary>规格型号</summary>
        public string GModel { get; set; }
        /// <summary>申报单价</summary>
        public string DeclPrice { get; set; }
        /// <summary>申报数量</summary>
        public string GQty { get; set; }
        /// <summary>申报计量单位</summary>
        public string GUnit { get; set; }
        /// <summary>原产国</summary>
        public string OriginCountry { get; set; }
        /// <summary>法定数量</summary>
        public string Qty1 { get; set; }
        /// <summary>法定计量单位</summary>
        public string Unit1 { get; set; }
        /// <summary>币制</summary>
        public string TradeCurr { get; set; }
        /// <summary>总价</summary>
        public string TradeTotal { get; set; }
    }

    /// <summary>
    /// 联系单料件行
    /// </summary>
    public class DstImgType : DstLineType
    {
    }

    /// <summary>
    /// 联系单成品行
    /// </summary>
    public class DstExgType : DstLineType
    {
    }

    /// <summary>
    /// 运输工具查询的应答
    /// </summary>
    public class GetTruckResponse
    {
        /// <summary>运输工具</summary>
        public TruckVeType TruckVe { get; set; }
    }

    /// <summary>
    /// 登记的运输工具
    /// </summary>
    public class TruckVeType
    {
        /// <summary>运输工具完整名称</summary>
        public string VeName { get; set; }
    }
}
