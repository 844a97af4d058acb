using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 报关单状态
    /// </summary>
    [Serializable]
    public class DecStateType
    {
        /// <summary>报关单状态（"0" 为暂存）</summary>
        public string Status { get; set; }
        /// <summary>申报日期</summary>
        public string DDATE { get; set; }
        /// <summary>录入单位代码</summary>
        public string CopCode { get; set; }
        /// <summary>原统一编号（首次保存时的编号）</summary>
        public string TempSeqNo { get; set; }
        /// <summary>扩展栏目</summary>
        public DecStateTypeExtendField ExtendField { get; set; }
    }

    /// <summary>
    /// 报关单状态扩展栏目
    /// </summary>
    [Serializable]
    public class DecStateTypeExtendField
    {
        /// <summary>转关系统类型（取申报地海关标志第二位，仅转关填写）</summary>
        public string TrnSysType { get; set; }
        /// <summary>申报系统标志（海关系统标志）</summary>
        public string DeclareSysType { get; set; }
    }

    /// <summary>
    /// 报关单签名
    /// </summary>
    [Serializable]
    public class DecSignType
    {
        /// <summary>操作员证书号</summary>
        public string Certificate { get; set; }
        /// <summary>操作员IC卡号</summary>
        public string ICCode { get; set; }
        /// <summary>操作员姓名</summary>
        public string OperName { get; set; }
        /// <summary>申报单位代码</summary>
        public string CopCode { get; set; }
        /// <summary>客户端数字证书号</summary>
        public string HostId { get; set; }
        /// <summary>签名时间（yyyyMMddHHmmss）</summary>
        public string SignDate { get; set; }
        /// <summary>操作类型（A/B/C/D）</summary>
        public string OperType { get; set; }
    }
}
