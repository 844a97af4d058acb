using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 集装箱
    /// </summary>
    [Serializable]
    public class DecContainerType
    {
        /// <summary>集装箱号</summary>
        public string ContainerId { get; set; }
        /// <summary>集装箱规格（S 小箱，L 大箱）</summary>
        public string ContainerMd { get; set; }
        /// <summary>集装箱自重</summary>
        public string ContainerWt { get; set; }
    }

    /// <summary>
    /// 随附单证
    /// </summary>
    [Serializable]
    public class DecLicenseType
    {
        /// <summary>单证代码（c 为加工贸易内销征税联系单）</summary>
        public string DocuCode { get; set; }
        /// <summary>单证编号</summary>
        public string CertCode { get; set; }
    }

    /// <summary>
    /// 自由文本
    /// </summary>
    [Serializable]
    public class DecFreeTxtType
    {
        /// <summary>航次号</summary>
        public string VoyNo { get; set; }
        /// <summary>关联报关单号</summary>
        public string RelId { get; set; }
        /// <summary>监管仓号</summary>
        public string Bonno { get; set; }
        /// <summary>报关员联系方式</summary>
        public string DecBpNo { get; set; }
        /// <summary>货场代码</summary>
        public string CusFie { get; set; }
        /// <summary>报关员号</summary>
        public string DecNo { get; set; }
    }
}
