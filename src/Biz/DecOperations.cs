/*
 * Save, declare and upload share one template. DecSendBiz.Operate rejects an empty message, hands
 * it to DecStore.Store with a subclass-chosen status and the check flags, and builds the
 * subclass's response from the stored copy. The three public flags are state shared between the
 * caller and successive Operate calls: a flag cleared before a retry stays cleared while failures
 * continue, and a successful store resets all three to true. Delete, query and unbind stand alone;
 * they forward a key to the data centre stores and map a false or null result to a Failed or
 * DataMissingFailed tip.
 */
using System.Collections;
using TelraLia.SuperPass.AppFramework2.BusinessInterface;
using TelraLia.SuperPass.AppFramework2.Common;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.PubService.DataCentre;

namespace TelraLia.SuperPass.DEC.Biz
{
    /// <summary>
    /// 把报关单送数据中心存储（暂存、申报、上载共用）。
    /// 三个检查开关缺省为 true，供失败后的重试关闭一次；每次操作后恢复为 true。
    /// </summary>
    public abstract class DecSendBiz : IBizOperate
    {
        #region 检查开关
        /// <summary>是否调用接口前置机（检查海关编号是否重复，-181003）</summary>
        public bool NeedWebInvoke { get; set; } = true;
        /// <summary>是否检查商品要求的随附单证（-181001）</summary>
        public bool NeedCertCheck { get; set; } = true;
        /// <summary>是否做执行检查（数据中心目前没有此项检查，开关只随存储成功复位）</summary>
        public bool NeedExecuteCheck { get; set; } = true;
        #endregion

        /// <summary>存储后的报关单状态</summary>
        protected abstract string Status { get; }

        /// <summary>此操作是否检查随附单证</summary>
        protected abstract bool ChecksDocuments { get; }

        /// <summary>由应答内容生成此操作的应答</summary>
        protected abstract object CreateResponse(DecResponseType content);

        /// <summary>
        /// 存储报关单。成功时 Data 为应答（统一编号、状态，及转关单预录入号、状态）；
        /// 失败时 ErrorMessage 为 "代码$说明"
        /// </summary>
        public ResultTip Operate(object entity)
        {
            DecMessage message = entity as DecMessage;
            // A message without a header is refused before anything reaches the store.
            if (message == null || message.DecHead == null)
            {
                return new ResultTip(OperateResult.Failed, null, "-1$报关单报文为空");
            }
            string error;
            // The certificate check is requested only when the subclass opts in and the caller
            // hasn't switched it off, so DecSave never asks for it, whatever NeedCertCheck says.
            // NeedExecuteCheck is not passed to the store at all.
            DecMessage stored = DecStore.Store(message, this.Status, this.NeedWebInvoke,
                this.ChecksDocuments && this.NeedCertCheck, out error);
            // A null stored copy signals failure, and error carries the store's message unchanged
            // into the tip.
            if (stored == null)
            {
                // 失败后确认重试时关掉的检查在本次操作的各次重试中保持关闭
                return new ResultTip(OperateResult.Failed, null, error);
            }
            // The reset happens only after success, so the next operation starts with every check
            // enabled again.
            this.NeedWebInvoke = this.NeedCertCheck = this.NeedExecuteCheck = true;

            DecResponseType content = new DecResponseType();
            content.Dec = new DecResponseDec();
            content.Dec.SeqNo = stored.DecHead.SeqNo;
            content.Dec.Status = stored.DecState.Status;
            // Transit fields are filled only when the stored declaration has a transit header;
            // otherwise Trn stays null in the response.
            if (stored.TrnHead != null)
            {
                content.Trn = new DecResponseTrn();
                content.Trn.PreId = stored.TrnHead.TrnPreId;
                content.Trn.Status = stored.TrnState.TrnStatus;
            }
            // The subclass wraps the shared content in its own response type, so the caller
            // receives a type specific to the operation.
            return new ResultTip(OperateResult.Succeed, this.CreateResponse(content), null);
        }
    }

    /// <summary>
    /// 暂存：状态 "0"，不检查随附单证
    /// </summary>
    public class DecSave : DecSendBiz
    {
        protected override string Status
        {
            // Passed to DecStore.Store as the status the saved copy is stored with.
            get { return "0"; }
        }

        protected override bool ChecksDocuments
        {
            // Because this is false, Operate ignores NeedCertCheck for saves.
            get { return false; }
        }

        protected override object CreateResponse(DecResponseType content)
        {
            DecSaveResponse response = new DecSaveResponse();
            response.DecResponseType = content;
            return response;
        }
    }

    /// <summary>
    /// 申报：状态 "1"
    /// </summary>
    public class DecDeclare : DecSendBiz
    {
        protected override string Status
        {
            get { return "1"; }
        }

        protected override bool ChecksDocuments
        {
            // Declaring requests the certificate check unless NeedCertCheck has been cleared for a
            // retry.
            get { return true; }
        }

        protected override object CreateResponse(DecResponseType content)
        {
            DecDeclareResponse response = new DecDeclareResponse();
            response.DecResponseType = content;
            return response;
        }
    }

    /// <summary>
    /// 上载：状态 "1"
    /// </summary>
    public class DecUpload : DecSendBiz
    {
        protected override string Status
        {
            // Upload stores with the same status and checks as declare; only the response type
            // below differs.
            get { return "1"; }
        }

        protected override bool ChecksDocuments
        {
            get { return true; }
        }

        protected override object CreateResponse(DecResponseType content)
        {
            // The response type is the only thing that distinguishes an upload result from a
            // declare result.
            DecUploadResponse response = new DecUploadResponse();
            response.DecResponseType = content;
            return response;
        }
    }

    /// <summary>
    /// 删除：条件为 Hashtable {"SeqNo"}
    /// </summary>
    public class DecDelete : IBizOperate
    {
        public ResultTip Operate(object entity)
        {
            Hashtable cond = entity as Hashtable;
            // No emptiness test is made here; whenever DecStore.Delete returns false, the message
            // reports the declaration as not found.
            string seqNo = cond == null ? null : cond["SeqNo"] as string;
            if (DecStore.Delete(seqNo))
            {
                // On success the payload is the SeqNo that was deleted.
                return new ResultTip(OperateResult.Succeed, seqNo, null);
            }
            return new ResultTip(OperateResult.Failed, null, "统一编号为" + seqNo + "的报关单不存在");
        }
    }

    /// <summary>
    /// 按录入单位、预录入编号和进出口标志查询已存的报关单
    /// </summary>
    public class DecQueryBiz
    {
        /// <summary>
        /// 找到时 Succeed，Data 为报关单；没有时 DataMissingFailed
        /// </summary>
        public object Operate(object request)
        {
            // A request of any other type is treated like a missing one.
            DecQueryDetailRequest query = request as DecQueryDetailRequest;
            if (query == null)
            {
                return new ResultTip(OperateResult.Failed, null, "-1$查询条件为空");
            }
            // All three keys go to the store together, although the message below names only
            // DecEntryId.
            DecMessage message = DecStore.Find(query.CopCode, query.DecEntryId, query.IEFlag);
            if (message == null)
            {
                // DataMissingFailed, rather than Failed, lets callers tell "not found" apart from
                // an empty request.
                return new ResultTip(OperateResult.DataMissingFailed, null, "-1$没有预录入编号为" + query.DecEntryId + "的报关单");
            }
            return new ResultTip(OperateResult.Succeed, message, null);
        }
    }

    /// <summary>
    /// 解除通关申请单的绑定
    /// </summary>
    public class UnBindPdbServiceBiz
    {
        public ResultTip Operate(UnBindPdbRequest request)
        {
            // A null request passes a null key to PdbStore.Unbind, and any false result is
            // reported as a nonexistent application.
            string seqNo = request == null ? null : request.PdbSeqNo;
            if (PdbStore.Unbind(seqNo))
            {
                return new ResultTip(OperateResult.Succeed, seqNo, null);
            }
            return new ResultTip(OperateResult.Failed, null, "-1$通关申请单" + seqNo + "不存在");
        }
    }
}
