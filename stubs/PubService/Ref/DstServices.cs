// Stand-in for the maker's reference services (TelraLia.SuperPass.PubService.Ref): processing-trade domestic-sale contact sheets (联系单) and conveyances, read from stubs/data.
using System;
using System.Collections.Generic;
using TelraLia.SuperPass.PubService.Ref.Entity;

namespace TelraLia.SuperPass.PubService.Ref
{
    /// <summary>
    /// 加工贸易内销征税联系单服务（dst.txt）。
    /// 约定：返回 null 且 err 非空为查询失败，返回 null 且 err 为空为没有数据。sys 为调用系统（Dec），各系统共用一份数据。
    /// </summary>
    public static class DstServices
    {
        /// <summary>
        /// 取联系单表头（H 行：联系单编号、备案号、联系单类型）
        /// </summary>
        public static DstHeadType GetDstHeadEntityData(string sys, string certCode, ref string err)
        {
            err = string.Empty;
            if (string.IsNullOrEmpty(certCode))
            {
                err = "联系单编号不能为空";
                return null;
            }
            foreach (string[] row in DataFile.Read("dst.txt"))
            {
                if (DataFile.Field(row, 0) == "H" && DataFile.Field(row, 1) == certCode)
                {
                    DstHeadType head = new DstHeadType();
                    head.EmsNo = DataFile.Field(row, 2);
                    head.DsType = DataFile.Field(row, 3);
                    return head;
                }
            }
            return null;
        }

        /// <summary>
        /// 取联系单料件表体（I 行）；n 为最多取的行数，0 为全部
        /// </summary>
        public static DstImgType[] GetDstImgEntityData(string sys, string certCode, int n, ref string err)
        {
            List<DstImgType> lines = new List<DstImgType>();
            foreach (string[] row in ReadLines(sys, "I", certCode, n, ref err))
            {
                DstImgType line = new DstImgType();
                Fill(line, row);
                lines.Add(line);
            }
            return lines.Count == 0 ? null : lines.ToArray();
        }

        /// <summary>
        /// 取联系单成品表体（E 行）；n 为最多取的行数，0 为全部
        /// </summary>
        public static DstExgType[] GetDstExgEntityData(string sys, string certCode, int n, ref string err)
        {
            List<DstExgType> lines = new List<DstExgType>();
            foreach (string[] row in ReadLines(sys, "E", certCode, n, ref err))
            {
                DstExgType line = new DstExgType();
                Fill(line, row);
                lines.Add(line);
            }
            return lines.Count == 0 ? null : lines.ToArray();
        }

        /// <summary>
        /// 联系单的某类表体行；联系单不存在时给出说明
        /// </summary>
        private static List<string[]> ReadLines(string sys, string kind, string certCode, int n, ref string err)
        {
            List<string[]> lines = new List<string[]>();
            if (GetDstHeadEntityData(sys, certCode, ref err) == null)
            {
                if (err == string.Empty) err = "加工贸易内销征税联系单" + certCode + "不存在";
                return lines;
            }
            foreach (string[] row in DataFile.Read("dst.txt"))
            {
                if (DataFile.Field(row, 0) == kind && DataFile.Field(row, 1) == certCode && (n <= 0 || lines.Count < n))
                    lines.Add(row);
            }
            return lines;
        }

        /// <summary>
        /// 表体行的字段：联系单编号之后依次为序号、商品编号、订单号、品名、规格、单价、数量、单位、原产国、
        /// 法定数量、法定单位、币制、总价
        /// </summary>
        private static void Fill(DstLineType line, string[] row)
        {
            line.GNo = DataFile.Field(row, 2);
            line.CodeTs = DataFile.Field(row, 3);
            line.OrderNo = DataFile.Field(row, 4);
            line.GName = DataFile.Field(row, 5);
            line.GModel = DataFile.Field(row, 6);
            line.DeclPrice = DataFile.Field(row, 7);
            line.GQty = DataFile.Field(row, 8);
            line.GUnit = DataFile.Field(row, 9);
            line.OriginCountry = DataFile.Field(row, 10);
            line.Qty1 = DataFile.Field(row, 11);
            line.Unit1 = DataFile.Field(row, 12);
            line.TradeCurr = DataFile.Field(row, 13);
            line.TradeTotal = DataFile.Field(row, 14);
        }
    }

    /// <summary>
    /// 运输工具服务（trucks.txt：登记的简称、完整名称）
    /// </summary>
    public static class TruckServices
    {
        /// <summary>
        /// 按录入的名称取登记的运输工具（简称相同或完整名称以之开头）；没有时抛出异常
        /// </summary>
        public static GetTruckResponse GetTruckEntityData(string sys, string trafName, ref string err)
        {
            foreach (string[] row in DataFile.Read("trucks.txt"))
            {
                string shortName = DataFile.Field(row, 0), fullName = DataFile.Field(row, 1);
                if (!string.IsNullOrEmpty(trafName) && (shortName == trafName || fullName.StartsWith(trafName)))
                {
                    err = string.Empty;
                    GetTruckResponse response = new GetTruckResponse();
                    response.TruckVe = new TruckVeType();
                    response.TruckVe.VeName = fullName;
                    return response;
                }
            }
            err = "没有找到运输工具" + trafName;
            throw new InvalidOperationException(err);
        }
    }
}
