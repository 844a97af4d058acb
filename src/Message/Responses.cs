using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 保存报关单的应答
    /// </summary>
    [Serializable]
    public class DecSaveResponse
    {
        /// <summary>应答内容</summary>
        public DecResponseType DecResponseType { get; set; }
    }

    /// <summary>
    /// 申报报关单的应答
    /// </summary>
    [Serializable]
    public class DecDeclareResponse
    {
        /// <summary>应答内容</summary>
        public DecResponseType DecResponseType { get; set; }
    }

    /// <summary>
    /// 上载报关单的应答
    /// </summary>
    [Serializable]
    public class DecUploadResponse
    {
        /// <summary>应答内容</summary>
        public DecResponseType DecResponseType { get; set; }
    }

    /// <summary>
    /// 应答内容：报关单部分，及转关部分（无转关时为 null）
    /// </summary>
    [Serializable]
    public class DecResponseType
    {
        /// <summary>报关单的编号与状态</summary>
        public DecResponseDec Dec { get; set; }
        /// <summary>转关单的编号与状态（无转关时为 null）</summary>
        public DecResponseTrn Trn { get; set; }
    }

    /// <summary>
    /// 应答中的报关单部分
    /// </summary>
    [Serializable]
    public class DecResponseDec
    {
        /// <summary>统一编号</summary>
        public string SeqNo { get; set; }
        /// <summary>报关单状态</summary>
        public string Status { get; set; }
    }

    /// <summary>
    /// 应答中的转关部分
    /// </summary>
    [Serializable]
    public class DecResponseTrn
    {
        /// <summary>转关单预录入号</summary>
        public string PreId { get; set; }
        /// <summary>转关单状态</summary>
        public string Status { get; set; }
    }
}
