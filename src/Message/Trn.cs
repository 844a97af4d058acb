using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 转关单表头（转关表头面板按属性名绑定）
    /// </summary>
    [Serializable]
    public class TrnHeadType
    {
        /// <summary>备注</summary>
        public string Notes { get; set; }
        /// <summary>载货清单号</summary>
        public string TransNo { get; set; }
        /// <summary>境内运输工具编号</summary>
        public string TrafCustomsNo { get; set; }
        /// <summary>境内运输工具名称</summary>
        public string NativeShipName { get; set; }
        /// <summary>境内运输工具航次</summary>
        public string NativeVoyageNo { get; set; }
        /// <summary>境内运输方式</summary>
        public string NativeTrafMode { get; set; }
        /// <summary>转关申报单号（中心统一编号）</summary>
        public string TurnNo { get; set; }
        /// <summary>是否启用电子关锁（N/Y）</summary>
        public string ESealFlag { get; set; }
        /// <summary>转关标志</summary>
        public string TransFlag { get; set; }
        /// <summary>转关单预录入号</summary>
        public string TrnPreId { get; set; }
    }

    /// <summary>
    /// 转关清单
    /// </summary>
    [Serializable]
    public class TrnListType
    {
        /// <summary>运输方式</summary>
        public string TrafMode { get; set; }
    }

    /// <summary>
    /// 转关集装箱
    /// </summary>
    [Serializable]
    public class TrnContainerType
    {
        /// <summary>集装箱序号</summary>
        public string ContaSn { get; set; }
        /// <summary>集装箱号</summary>
        public string ContaNo { get; set; }
    }

    /// <summary>
    /// 转关状态
    /// </summary>
    [Serializable]
    public class TrnStateType
    {
        /// <summary>转关单状态</summary>
        public string TrnStatus { get; set; }
    }

    /// <summary>
    /// 集装箱货物（集装箱与商品项的对应）
    /// </summary>
    [Serializable]
    public class TrnContaGoodsType
    {
        /// <summary>商品序号</summary>
        public string GNo { get; set; }
        /// <summary>集装箱序号</summary>
        public string ContaSn { get; set; }
        /// <summary>集装箱号</summary>
        public string ContaNo { get; set; }
        /// <summary>商品件数</summary>
        public string ContaGoodsCount { get; set; }
        /// <summary>商品毛重（千克）</summary>
        public string ContaGoodsWeight { get; set; }
    }
}
