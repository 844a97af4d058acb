using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 按预录入编号查询已保存报关单的请求
    /// </summary>
    [Serializable]
    public class DecQueryDetailRequest
    {
        /// <summary>录入单位代码</summary>
        public string CopCode { get; set; }
        /// <summary>预录入编号</summary>
        public string DecEntryId { get; set; }
        /// <summary>进出口标志（I/E）</summary>
        public string IEFlag { get; set; }
    }

    /// <summary>
    /// 解除通关申请单绑定的请求
    /// </summary>
    [Serializable]
    public class UnBindPdbRequest
    {
        /// <summary>通关申请单统一编号</summary>
        public string PdbSeqNo { get; set; }
    }
}
