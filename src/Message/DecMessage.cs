using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 报关单报文：数据中心按此保存为一个 XML 文件
    /// </summary>
    [Serializable]
    public class DecMessage
    {
        /// <summary>表头</summary>
        public DecHeadType DecHead { get; set; }
        /// <summary>表体商品</summary>
        public DecListItemType[] DecLists { get; set; }
        /// <summary>集装箱</summary>
        public DecContainerType[] DecContainers { get; set; }
        /// <summary>随附单证</summary>
        public DecLicenseType[] DecLicenseDocus { get; set; }
        /// <summary>自由文本</summary>
        public DecFreeTxtType DecFreeTxt { get; set; }
        /// <summary>状态</summary>
        public DecStateType DecState { get; set; }
        /// <summary>签名</summary>
        public DecSignType DecSign { get; set; }
        /// <summary>转关单表头</summary>
        public TrnHeadType TrnHead { get; set; }
        /// <summary>转关清单</summary>
        public TrnListType TrnList { get; set; }
        /// <summary>转关状态</summary>
        public TrnStateType TrnState { get; set; }
        /// <summary>转关集装箱</summary>
        public TrnContainerType[] TrnContainers { get; set; }
        /// <summary>集装箱货物</summary>
        public TrnContaGoodsType[] TrnContaGoodsList { get; set; }
    }
}
