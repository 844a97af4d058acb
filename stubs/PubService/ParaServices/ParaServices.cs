// Stand-in for the maker's parameter services (TelraLia.SuperPass.PubService.ParaServices): customs office records, contract ratios, limited transit goods and channel registration, read from stubs/data.
using System;
using System.Data;
using TelraLia.SuperPass.PubService.ParaServices.Entity;

namespace TelraLia.SuperPass.PubService.ParaServices
{
    /// <summary>
    /// 参数服务
    /// </summary>
    public static class ParaServices
    {
        /// <summary>
        /// 取关区参数（customs.txt：关区代码、标志串、系统标志、名称）；没有记录时返回 null 并给出说明
        /// </summary>
        public static CustomInfoEntity GetCustomInfo(string customs, ref string err)
        {
            if (string.IsNullOrEmpty(customs))
            {
                err = "申报地海关不能为空";
                return null;
            }
            foreach (string[] row in DataFile.Read("customs.txt"))
            {
                if (DataFile.Field(row, 0) == customs)
                {
                    CustomInfoEntity entity = new CustomInfoEntity();
                    entity.CustomsCode = customs;
                    entity.CustomFlagStatus = DataFile.Field(row, 1);
                    entity.CustomSysFlag = DataFile.Field(row, 2);
                    entity.CustomsName = DataFile.Field(row, 3);
                    err = string.Empty;
                    return entity;
                }
            }
            err = "没有关区" + customs + "的参数记录";
            return null;
        }

        /// <summary>
        /// 取贸易方式、运输方式对应的比例系数（contrno.txt：贸易方式、运输方式、进出口标志、备案号首字母、
        /// 取值对象、进口比例、出口比例；* 表示任意）。没有对应记录时返回 null，contr 为空；
        /// 找到时 contr 为取值对象所指的比例（3 取进口，4 取出口）
        /// </summary>
        public static ControNoEntity GetControNo(string tradeMode, string trafMode, string ieFlag, string manualNo, ref string contr)
        {
            string prefix = string.IsNullOrEmpty(manualNo) ? string.Empty : manualNo.Substring(0, 1);
            foreach (string[] row in DataFile.Read("contrno.txt"))
            {
                if (DataFile.Field(row, 0) == tradeMode && Matches(DataFile.Field(row, 1), trafMode)
                    && DataFile.Field(row, 2) == ieFlag && Matches(DataFile.Field(row, 3), prefix))
                {
                    ControNoEntity entity = new ControNoEntity();
                    entity.DuObject = DataFile.Field(row, 4);
                    entity.ContrIn = DataFile.Field(row, 5);
                    entity.ContrOut = DataFile.Field(row, 6);
                    contr = entity.DuObject == "3" ? entity.ContrIn : entity.DuObject == "4" ? entity.ContrOut : string.Empty;
                    return entity;
                }
            }
            contr = string.Empty;
            return null;
        }

        /// <summary>
        /// 取限定企业的转关商品（trngoods.txt：商品编号、商品名称、限制说明）；没有时返回 null
        /// </summary>
        public static DataTable GetTranCheckGoodsInfo(ref string err)
        {
            DataTable table = new DataTable("TranCheckGoods");
            table.Columns.Add("CodeTS");
            table.Columns.Add("GName");
            table.Columns.Add("Note");
            foreach (string[] row in DataFile.Read("trngoods.txt"))
            {
                table.Rows.Add(DataFile.Field(row, 0), DataFile.Field(row, 1), DataFile.Field(row, 2));
            }
            err = string.Empty;
            return table.Rows.Count == 0 ? null : table;
        }

        /// <summary>
        /// 查询客户端的直通车登记（channel.txt：系统、客户端证书号、企业代码、企业名称、登记标志）。
        /// 返回该行的各字段（第 5 项为 "1" 表示已登记）；没有登记时返回 null 并给出说明
        /// </summary>
        public static string[] QueryChannelRegister(string sys, string hostGuid, out string msg)
        {
            foreach (string[] row in DataFile.Read("channel.txt"))
            {
                if (DataFile.Field(row, 0) == sys && DataFile.Field(row, 1) == hostGuid && row.Length >= 5)
                {
                    msg = string.Empty;
                    return Array.ConvertAll(row, s => s.Trim());
                }
            }
            msg = "客户端" + hostGuid + "没有直通车登记";
            return null;
        }

        private static bool Matches(string pattern, string value)
        {
            return pattern == "*" || pattern == value;
        }
    }

    /// <summary>
    /// 报关单参数服务（单例），关区参数转交 ParaServices
    /// </summary>
    public class DecParaServices
    {
        private static readonly DecParaServices instance = new DecParaServices();

        private DecParaServices() { }

        public static DecParaServices Instance
        {
            get { return instance; }
        }

        /// <summary>取关区参数</summary>
        public CustomInfoEntity GetCustomInfo(string customs, ref string err)
        {
            return ParaServices.GetCustomInfo(customs, ref err);
        }
    }

    /// <summary>
    /// 关区参数
    /// </summary>
    public class CustomInfoEntity
    {
        /// <summary>关区代码</summary>
        public string CustomsCode { get; set; }
        /// <summary>关区名称</summary>
        public string CustomsName { get; set; }
        /// <summary>关区标志串（各位为 '0'/'1'，位置从 0 起算）</summary>
        public string CustomFlagStatus { get; set; }
        /// <summary>海关系统标志</summary>
        public string CustomSysFlag { get; set; }
    }
}
