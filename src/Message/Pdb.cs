using System;

namespace TelraLia.SuperPass.DEC.Message
{
    /// <summary>
    /// 下载通关申请单（PDB）的应答：表头与表体
    /// </summary>
    [Serializable]
    public class PdbDownloadResponse
    {
        /// <summary>通关申请单表头</summary>
        public PdbHeadType PdbHeadData { get; set; }
        /// <summary>通关申请单表体</summary>
        public PdbListType[] PdbListData { get; set; }
    }

    /// <summary>
    /// 通关申请单表头
    /// </summary>
    [Serializable]
    public class PdbHeadType
    {
        /// <summary>统一编号</summary>
        public string seqNo;
        /// <summary>入库号</summary>
        public string entryId;
        /// <summary>备注</summary>
        public string note;
        /// <summary>经营单位代码</summary>
        public string tradeCode;
        /// <summary>经营单位名称</summary>
        public string tradeName;
    }

    /// <summary>
    /// 通关申请单表体（一项商品）
    /// </summary>
    [Serializable]
    public class PdbListType
    {
        /// <summary>商品序号</summary>
        public string id;
        /// <summary>备案序号</summary>
        public string mnuId;
        /// <summary>商品编号</summary>
        public string codeTs;
        /// <summary>商品名称</summary>
        public string gName;
        /// <summary>规格型号</summary>
        public string gModel;
        /// <summary>成交数量</summary>
        public string gQty;
        /// <summary>成交计量单位</summary>
        public string gUnit;
        /// <summary>申报单价</summary>
        public string declPrice;
        /// <summary>申报总价</summary>
        public string declTotal;
        /// <summary>成交币制</summary>
        public string tradeCurr;
        /// <summary>法定数量</summary>
        public string qty1;
        /// <summary>法定计量单位</summary>
        public string unit1;
        /// <summary>用途</summary>
        public string useTo;
        /// <summary>第二数量</summary>
        public string qty2;
        /// <summary>第二计量单位</summary>
        public string unit2;
        /// <summary>原产国</summary>
        public string originCountry;
        /// <summary>征免方式</summary>
        public string dutyMode;
        /// <summary>归类标志</summary>
        public string classMark;
        /// <summary>成品版本号</summary>
        public string prdtNo;
        /// <summary>工缴费</summary>
        public string workUsd;
    }
}
