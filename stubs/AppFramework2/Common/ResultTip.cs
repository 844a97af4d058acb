// Stand-in for the maker's framework result type (TelraLia.SuperPass.AppFramework2.Common): the answer of a business call.
namespace TelraLia.SuperPass.AppFramework2.Common
{
    /// <summary>结果代码：0 为成功</summary>
    public enum OperateResult
    {
        Succeed = 0,
        Failed = 1,
        DataMissingFailed = 2
    }

    /// <summary>业务操作的返回结果</summary>
    public class ResultTip
    {
        public ResultTip() { }

        public ResultTip(OperateResult success, object data, string errorMessage)
        {
            this.Success = success;
            this.Data = data;
            this.ErrorMessage = errorMessage;
        }

        public OperateResult Success { get; set; }
        public object Data { get; set; }
        /// <summary>失败时为 "代码$说明[$附加]" 形式</summary>
        public string ErrorMessage { get; set; }
    }
}
