// Stand-in for the data centre's manuals (备案手册/账册): manual heads and items from stubs/data/manuals.txt.
namespace TelraLia.SuperPass.PubService.DataCentre
{
    /// <summary>
    /// 备案（manuals.txt：H 行为手册表头，I 行为备案商品）
    /// </summary>
    public static class ManualStore
    {
        /// <summary>
        /// 取手册表头；没有该手册时为 null。
        /// H 行：备案号、手册类型（enumManualType 的名称）、经营单位代码、经营单位名称、收发货单位代码、
        /// 收发货单位名称、贸易方式、征免性质、合同协议号
        /// </summary>
        public static ManualHead GetHead(string manualNo)
        {
            foreach (string[] row in DataFile.Read("manuals.txt"))
            {
                if (DataFile.Field(row, 0) != "H" || DataFile.Field(row, 1) != manualNo) continue;
                ManualHead head = new ManualHead();
                head.ManualNo = manualNo;
                head.ManualType = DataFile.Field(row, 2);
                head.TradeCode = DataFile.Field(row, 3);
                head.TradeName = DataFile.Field(row, 4);
                head.OwnerCode = DataFile.Field(row, 5);
                head.OwnerName = DataFile.Field(row, 6);
                head.TradeMode = DataFile.Field(row, 7);
                head.CutMode = DataFile.Field(row, 8);
                head.ContrNo = DataFile.Field(row, 9);
                return head;
            }
            return null;
        }

        /// <summary>
        /// 取手册的一项备案商品；没有时为 null。
        /// I 行：备案号、备案序号、商品编号、品名、规格、单位、单价、币制、原产国、法定单位、第二单位、征免方式
        /// </summary>
        public static ManualItem GetItem(string manualNo, string contrItem)
        {
            foreach (string[] row in DataFile.Read("manuals.txt"))
            {
                if (DataFile.Field(row, 0) != "I" || DataFile.Field(row, 1) != manualNo || DataFile.Field(row, 2) != contrItem) continue;
                ManualItem item = new ManualItem();
                item.ContrItem = contrItem;
                item.CodeTS = DataFile.Field(row, 3);
                item.GName = DataFile.Field(row, 4);
                item.GModel = DataFile.Field(row, 5);
                item.GUnit = DataFile.Field(row, 6);
                item.DeclPrice = DataFile.Field(row, 7);
                item.TradeCurr = DataFile.Field(row, 8);
                item.OriginCountry = DataFile.Field(row, 9);
                item.FirstUnit = DataFile.Field(row, 10);
                item.SecondUnit = DataFile.Field(row, 11);
                item.DutyMode = DataFile.Field(row, 12);
                return item;
            }
            return null;
        }
    }

    /// <summary>
    /// 手册表头（栏目名与报关单表头相同）
    /// </summary>
    public class ManualHead
    {
        public string ManualNo { get; set; }
        /// <summary>手册类型（enumManualType 的名称，如 EMS、ProcEntry）</summary>
        public string ManualType { get; set; }
        public string TradeCode { get; set; }
        public string TradeName { get; set; }
        public string OwnerCode { get; set; }
        public string OwnerName { get; set; }
        public string TradeMode { get; set; }
        public string CutMode { get; set; }
        public string ContrNo { get; set; }
    }

    /// <summary>
    /// 备案商品（栏目名与报关单表体相同）
    /// </summary>
    public class ManualItem
    {
        public string ContrItem { get; set; }
        public string CodeTS { get; set; }
        public string GName { get; set; }
        public string GModel { get; set; }
        public string GUnit { get; set; }
        public string DeclPrice { get; set; }
        public string TradeCurr { get; set; }
        public string OriginCountry { get; set; }
        public string FirstUnit { get; set; }
        public string SecondUnit { get; set; }
        public string DutyMode { get; set; }
    }
}
