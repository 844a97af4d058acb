using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 报关单表头（表头面板按属性名绑定，属性名须与绑定名一致，如 DistinatePort、InsurRate）
    /// </summary>
    [Serializable]
    public class DecHeadType
    {
        #region 绑定到表头面板的栏目
        /// <summary>统一编号（数据中心保存后分配）</summary>
        public string SeqNo { get; set; }
        /// <summary>预录入编号</summary>
        public string PreEntryId { get; set; }
        /// <summary>海关编号</summary>
        public string EntryId { get; set; }
        /// <summary>进出口岸</summary>
        public string IEPort { get; set; }
        /// <summary>进出口日期</summary>
        public string IEDate { get; set; }
        /// <summary>备案号</summary>
        public string ManualNo { get; set; }
        /// <summary>合同协议号</summary>
        public string ContrNo { get; set; }
        /// <summary>经营单位代码</summary>
        public string TradeCode { get; set; }
        /// <summary>经营单位名称</summary>
        public string TradeName { get; set; }
        /// <summary>收发货单位代码</summary>
        public string OwnerCode { get; set; }
        /// <summary>收发货单位名称</summary>
        public string OwnerName { get; set; }
        /// <summary>申报单位代码</summary>
        public string AgentCode { get; set; }
        /// <summary>申报单位名称</summary>
        public string AgentName { get; set; }
        /// <summary>运输方式</summary>
        public string TrafMode { get; set; }
        /// <summary>运输工具名称</summary>
        public string TrafName { get; set; }
        /// <summary>提运单号</summary>
        public string BillNo { get; set; }
        /// <summary>贸易方式</summary>
        public string TradeMode { get; set; }
        /// <summary>征免性质</summary>
        public string CutMode { get; set; }
        /// <summary>许可证号</summary>
        public string LicenseNo { get; set; }
        /// <summary>起运国（运抵国）</summary>
        public string TradeCountry { get; set; }
        /// <summary>装货港（指运港）</summary>
        public string DistinatePort { get; set; }
        /// <summary>境内目的地（境内货源地）</summary>
        public string DistrictCode { get; set; }
        /// <summary>批准文号</summary>
        public string ApprNo { get; set; }
        /// <summary>成交方式</summary>
        public string TransMode { get; set; }
        /// <summary>运费标记</summary>
        public string FeeMark { get; set; }
        /// <summary>运费</summary>
        public string FeeRate { get; set; }
        /// <summary>运费币制</summary>
        public string FeeCurr { get; set; }
        /// <summary>保险费标记</summary>
        public string InsurMark { get; set; }
        /// <summary>保险费</summary>
        public string InsurRate { get; set; }
        /// <summary>保险费币制</summary>
        public string InsurCurr { get; set; }
        /// <summary>杂费标记</summary>
        public string OtherMark { get; set; }
        /// <summary>杂费</summary>
        public string OtherRate { get; set; }
        /// <summary>杂费币制</summary>
        public string OtherCurr { get; set; }
        /// <summary>件数</summary>
        public string PackNo { get; set; }
        /// <summary>包装种类</summary>
        public string WrapType { get; set; }
        /// <summary>毛重（千克）</summary>
        public string GrossWet { get; set; }
        /// <summary>净重（千克）</summary>
        public string NetWt { get; set; }
        /// <summary>备注</summary>
        public string NoteS { get; set; }
        /// <summary>报关单类型</summary>
        public string EntryType { get; set; }
        /// <summary>纳税单位</summary>
        public string PaymentMark { get; set; }
        /// <summary>结汇方式</summary>
        public string PayWay { get; set; }
        /// <summary>内销比例</summary>
        public string InRatio { get; set; }
        #endregion

        #region 由程序填写的栏目
        /// <summary>申报地海关</summary>
        public string CustomMaster { get; set; }
        /// <summary>进出口标志（I/E）</summary>
        public string IEFlag { get; set; }
        /// <summary>数据来源（42 预录入，45 清单生成，67 展览品）</summary>
        public string DataSource { get; set; }
        /// <summary>附加栏目</summary>
        public string AdditionInfo { get; set; }
        /// <summary>报关/转关关系（enumSystemType 的整数值）</summary>
        public string DeclTrnRel { get; set; }
        /// <summary>报关单种类（enumDecType 的整数值）</summary>
        public string Type { get; set; }
        /// <summary>原始提货单号（通关申请单统一编号）</summary>
        public string TgdNo { get; set; }
        /// <summary>原始提货单入库号</summary>
        public string TgdEntryNo { get; set; }
        /// <summary>录入单位代码</summary>
        public string CopCode { get; set; }
        /// <summary>录入单位名称</summary>
        public string CopName { get; set; }
        /// <summary>录入员IC卡号</summary>
        public string TypistNo { get; set; }
        /// <summary>录入员姓名</summary>
        public string InputerName { get; set; }
        /// <summary>客户端编号</summary>
        public string ClientID { get; set; }
        /// <summary>报关标志（EDI 方式）</summary>
        public string EdiId { get; set; }
        #endregion
    }
}
