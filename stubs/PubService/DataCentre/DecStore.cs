// Stand-in for the data centre (the server that stores declarations): one XML file per declaration in StubSettings.DataCentreFolder, with the server's own duplicate-entry and document checks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.Framework;

namespace TelraLia.SuperPass.PubService.DataCentre
{
    /// <summary>
    /// 报关单存储：每份报关单存为 "统一编号.xml"
    /// </summary>
    public static class DecStore
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(DecMessage));

        /// <summary>
        /// 存储报关单并置状态（暂存 "0"，申报、上载 "1"）。没有统一编号或编号不在库中时分配新的 18 位编号；
        /// 有转关单表头时一并分配转关单预录入号、置转关状态。
        /// checkEntryId：检查海关编号是否已被另一份报关单使用（-181003）；
        /// checkDocuments：检查商品要求的随附单证是否齐全（-181001）。
        /// 失败时返回 null，error 为 "代码$说明"。
        /// </summary>
        public static DecMessage Store(DecMessage message, string status, bool checkEntryId, bool checkDocuments, out string error)
        {
            DecHeadType head = message.DecHead;
            error = checkEntryId ? CheckEntryId(head) : null;
            if (error == null && checkDocuments) error = CheckDocuments(message);
            if (error != null) return null;

            if (string.IsNullOrEmpty(head.SeqNo) || !File.Exists(FileOf(head.SeqNo))) head.SeqNo = NewSeqNo();
            if (message.DecState == null) message.DecState = new DecStateType();
            message.DecState.Status = status;
            if (message.TrnHead != null)
            {
                if (string.IsNullOrEmpty(message.TrnHead.TrnPreId)) message.TrnHead.TrnPreId = "T" + head.SeqNo.Substring(1);
                if (message.TrnState == null) message.TrnState = new TrnStateType();
                message.TrnState.TrnStatus = status;
            }
            Write(message);
            return message;
        }

        /// <summary>
        /// 按录入单位、预录入编号（或海关编号）和进出口标志查找已存的报关单；没有时为 null
        /// </summary>
        public static DecMessage Find(string copCode, string preEntryId, string ieFlag)
        {
            if (string.IsNullOrEmpty(preEntryId)) return null;
            foreach (DecMessage message in All())
            {
                DecHeadType head = message.DecHead;
                if (Same(head.CopCode, copCode) && Same(head.IEFlag, ieFlag)
                    && (head.PreEntryId == preEntryId || head.EntryId == preEntryId))
                    return message;
            }
            return null;
        }

        /// <summary>按统一编号读取报关单；没有时为 null</summary>
        public static DecMessage Load(string seqNo)
        {
            if (string.IsNullOrEmpty(seqNo) || !File.Exists(FileOf(seqNo))) return null;
            using (FileStream stream = File.OpenRead(FileOf(seqNo)))
            {
                return (DecMessage)serializer.Deserialize(stream);
            }
        }

        /// <summary>按统一编号删除报关单；没有该报关单时返回 false</summary>
        public static bool Delete(string seqNo)
        {
            if (Load(seqNo) == null) return false;
            File.Delete(FileOf(seqNo));
            return true;
        }

        /// <summary>库中全部报关单</summary>
        public static List<DecMessage> All()
        {
            List<DecMessage> messages = new List<DecMessage>();
            if (!Directory.Exists(StubSettings.DataCentreFolder)) return messages;
            foreach (string file in Directory.GetFiles(StubSettings.DataCentreFolder, "*.xml"))
            {
                messages.Add(Load(Path.GetFileNameWithoutExtension(file)));
            }
            return messages;
        }

        /// <summary>写入（覆盖）报关单文件</summary>
        internal static void Write(DecMessage message)
        {
            Directory.CreateDirectory(StubSettings.DataCentreFolder);
            using (FileStream stream = File.Create(FileOf(message.DecHead.SeqNo)))
            {
                serializer.Serialize(stream, message);
            }
        }

        /// <summary>
        /// 海关编号重复：另一份报关单已有相同的海关编号
        /// </summary>
        private static string CheckEntryId(DecHeadType head)
        {
            if (string.IsNullOrEmpty(head.EntryId)) return null;
            foreach (DecMessage other in All())
            {
                if (other.DecHead.EntryId == head.EntryId && other.DecHead.SeqNo != head.SeqNo)
                {
                    return "-181003$<ENTRY_ID>" + head.EntryId + "</ENTRY_ID><DESCRIPT>海关编号" + head.EntryId
                        + "已被统一编号为" + other.DecHead.SeqNo + "的报关单使用！</DESCRIPT>";
                }
            }
            return null;
        }

        /// <summary>
        /// 缺少证件：商品表（products.txt 第 7 栏，每个字符一种单证代码）要求的单证不在随附单证中；A、B 证只按进出口方向要求
        /// </summary>
        private static string CheckDocuments(DecMessage message)
        {
            if (message.DecLists == null) return null;
            Dictionary<string, string> required = new Dictionary<string, string>();
            foreach (string[] row in DataFile.Read("products.txt"))
            {
                required[DataFile.Field(row, 0)] = DataFile.Field(row, 6);
            }
            List<string> missing = new List<string>();
            foreach (DecListItemType item in message.DecLists)
            {
                string codes;
                if (item == null || item.CodeTS == null || !required.TryGetValue(item.CodeTS, out codes)) continue;
                List<string> lacks = new List<string>();
                foreach (char code in codes)
                {
                    // A 证为进口所需，B 证为出口所需
                    if (code == 'A' && message.DecHead.IEFlag != "I" || code == 'B' && message.DecHead.IEFlag != "E") continue;
                    if (!HasDocument(message, code.ToString())) lacks.Add(code.ToString());
                }
                if (lacks.Count > 0) missing.Add("第" + item.GNo + "项商品缺少" + string.Join(",", lacks) + "证");
            }
            return missing.Count == 0 ? null : "-181001$" + string.Join("；", missing);
        }

        private static bool HasDocument(DecMessage message, string docuCode)
        {
            if (message.DecLicenseDocus == null) return false;
            foreach (DecLicenseType docu in message.DecLicenseDocus)
            {
                if (docu != null && docu.DocuCode == docuCode) return true;
            }
            return false;
        }

        /// <summary>
        /// 新的 18 位统一编号：年月日时分秒（12 位）加 6 位顺序号，不与库中已有的重复
        /// </summary>
        private static string NewSeqNo()
        {
            string stamp = DateTime.Now.ToString("yyMMddHHmmss");
            int n = 1;
            while (File.Exists(FileOf(stamp + n.ToString("D6")))) n++;
            return stamp + n.ToString("D6");
        }

        private static string FileOf(string seqNo)
        {
            return Path.Combine(StubSettings.DataCentreFolder, seqNo + ".xml");
        }

        private static bool Same(string a, string b)
        {
            return (a ?? string.Empty) == (b ?? string.Empty);
        }
    }
}
