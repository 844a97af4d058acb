// Stand-in for the data centre's customs application forms (通关申请单, PDB): list, download and unbind, on the forms in stubs/data/pdb.txt and the declarations the data centre stores.
using System.Collections.Generic;
using TelraLia.SuperPass.DEC.Message;

namespace TelraLia.SuperPass.PubService.DataCentre
{
    /// <summary>
    /// 通关申请单（pdb.txt：H 行为表头，L 行为表体）。
    /// 已存报关单的 TgdNo 为某申请单的统一编号时，该申请单视为已绑定。
    /// </summary>
    public static class PdbStore
    {
        /// <summary>
        /// 某录入单位、某进出口标志下未绑定的通关申请单表头
        /// </summary>
        public static PdbHeadType[] List(string copCode, string ieFlag)
        {
            List<string> bound = BoundSeqNos();
            List<PdbHeadType> heads = new List<PdbHeadType>();
            foreach (string[] row in DataFile.Read("pdb.txt"))
            {
                if (DataFile.Field(row, 0) == "H" && DataFile.Field(row, 3) == copCode && DataFile.Field(row, 4) == ieFlag
                    && !bound.Contains(DataFile.Field(row, 1)))
                    heads.Add(Head(row));
            }
            return heads.ToArray();
        }

        /// <summary>
        /// 下载通关申请单的表头和表体；没有该申请单时为 null
        /// </summary>
        public static PdbDownloadResponse Download(string pdbSeqNo)
        {
            PdbDownloadResponse response = null;
            List<PdbListType> lines = new List<PdbListType>();
            foreach (string[] row in DataFile.Read("pdb.txt"))
            {
                if (DataFile.Field(row, 1) != pdbSeqNo) continue;
                if (DataFile.Field(row, 0) == "H")
                {
                    response = new PdbDownloadResponse();
                    response.PdbHeadData = Head(row);
                }
                else if (DataFile.Field(row, 0) == "L")
                {
                    lines.Add(Line(row));
                }
            }
            if (response != null) response.PdbListData = lines.ToArray();
            return response;
        }

        /// <summary>
        /// 解除绑定：清除已存报关单上该申请单的编号。没有该申请单时返回 false
        /// </summary>
        public static bool Unbind(string pdbSeqNo)
        {
            if (string.IsNullOrEmpty(pdbSeqNo) || Download(pdbSeqNo) == null) return false;
            foreach (DecMessage message in DecStore.All())
            {
                if (message.DecHead.TgdNo != pdbSeqNo) continue;
                message.DecHead.TgdNo = string.Empty;
                message.DecHead.TgdEntryNo = string.Empty;
                DecStore.Write(message);
            }
            return true;
        }

        private static List<string> BoundSeqNos()
        {
            List<string> bound = new List<string>();
            foreach (DecMessage message in DecStore.All())
            {
                if (!string.IsNullOrEmpty(message.DecHead.TgdNo)) bound.Add(message.DecHead.TgdNo);
            }
            return bound;
        }

        /// <summary>H 行：统一编号、入库号、录入单位、进出口标志、经营单位代码、经营单位名称、备注</summary>
        private static PdbHeadType Head(string[] row)
        {
            PdbHeadType head = new PdbHeadType();
            head.seqNo = DataFile.Field(row, 1);
            head.entryId = DataFile.Field(row, 2);
            head.tradeCode = DataFile.Field(row, 5);
            head.tradeName = DataFile.Field(row, 6);
            head.note = DataFile.Field(row, 7);
            return head;
        }

        /// <summary>
        /// L 行：统一编号之后依次为序号、备案序号、商品编号、品名、规格、数量、单位、单价、总价、币制、
        /// 法定数量、法定单位、用途、第二数量、第二单位、原产国、征免方式、归类标志、版本号、工缴费
        /// </summary>
        private static PdbListType Line(string[] row)
        {
            PdbListType line = new PdbListType();
            string[] values = new string[20];
            for (int i = 0; i < values.Length; i++) values[i] = DataFile.Field(row, i + 2);
            line.id = values[0]; line.mnuId = values[1]; line.codeTs = values[2]; line.gName = values[3];
            line.gModel = values[4]; line.gQty = values[5]; line.gUnit = values[6]; line.declPrice = values[7];
            line.declTotal = values[8]; line.tradeCurr = values[9]; line.qty1 = values[10]; line.unit1 = values[11];
            line.useTo = values[12]; line.qty2 = values[13]; line.unit2 = values[14]; line.originCountry = values[15];
            line.dutyMode = values[16]; line.classMark = values[17]; line.prdtNo = values[18]; line.workUsd = values[19];
            return line;
        }
    }
}
