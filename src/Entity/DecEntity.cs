/*
 * Collects one customs declaration's print data in a DataSet: a head table that always holds
 * exactly one row, and a list table with one row per goods item, every column typed as string. The
 * constructor builds both schemas from HeadColumns and ListColumns, so those arrays are the only
 * column names that the row indexers and HeadText accept. Container numbers and accompanying
 * documents travel as separate text properties.
 */
using System;
using System.Data;

namespace TelraLia.SuperPass.DEC.Entity
{
    /// <summary>
    /// 报关单打印数据：表头一行、表体每项一行（代码栏目已转为名称），集装箱与随附单证为文本
    /// </summary>
    public class DecEntity
    {
        /// <summary>表头表名</summary>
        public const string HeadTableName = "DecHead";
        /// <summary>表体表名</summary>
        public const string ListTableName = "DecList";

        /// <summary>表头栏目（运费、保费、杂费为“币制/金额/标记”）</summary>
        public static readonly string[] HeadColumns = new string[] {
            "IEFlag", "CustomMaster", "SeqNo", "PreEntryId", "EntryId", "IEPort", "IEDate", "ManualNo", "ContrNo",
            "TradeCode", "TradeName", "OwnerCode", "OwnerName", "AgentCode", "AgentName",
            "TrafMode", "TrafName", "BillNo", "TradeMode", "CutMode", "PaymentMark", "PayWay", "LicenseNo",
            "TradeCountry", "DistinatePort", "DistrictCode", "ApprNo", "TransMode", "Fee", "Insur", "Other",
            "PackNo", "WrapType", "GrossWet", "NetWt", "NoteS", "InputerName", "CopName" };

        /// <summary>表体栏目</summary>
        public static readonly string[] ListColumns = new string[] {
            "GNo", "ContrItem", "CodeTS", "GName", "GModel", "GQty", "GUnit", "FirstQty", "FirstUnit",
            "SecondQty", "SecondUnit", "OriginCountry", "DeclPrice", "DeclTotal", "TradeCurr", "DutyMode", "WorkUsd" };

        private readonly DataSet dataSet = new DataSet("DecEntity");

        public DecEntity()
        {
            DataTable head = this.dataSet.Tables.Add(HeadTableName);
            foreach (string column in HeadColumns)
                head.Columns.Add(column, typeof(string));
            // The single empty head row is what lets Head read Rows[0] without a check; callers
            // fill this row rather than adding new ones.
            head.Rows.Add(head.NewRow());
            // The list table starts with no rows; a report over it prints one page with an empty
            // goods area.
            DataTable list = this.dataSet.Tables.Add(ListTableName);
            foreach (string column in ListColumns)
                list.Columns.Add(column, typeof(string));
            // Both start empty rather than null, so readers get text even when these are never
            // set.
            this.Containers = string.Empty;
            this.Documents = string.Empty;
        }

        /// <summary>全部数据</summary>
        public DataSet DataSet
        {
            get { return this.dataSet; }
        }

        /// <summary>表头（一行）</summary>
        public DataRow Head
        {
            get { return this.dataSet.Tables[HeadTableName].Rows[0]; }
        }

        /// <summary>表体商品</summary>
        public DataTable Lists
        {
            get { return this.dataSet.Tables[ListTableName]; }
        }

        /// <summary>集装箱号（以逗号分隔）</summary>
        public string Containers { get; set; }

        /// <summary>随附单证（代码:编号，以逗号分隔）</summary>
        public string Documents { get; set; }

        /// <summary>进出口标志（I/E）</summary>
        public string IEFlag
        {
            get { return this.HeadText("IEFlag"); }
        }

        /// <summary>表头栏目的文本，空值为空串</summary>
        public string HeadText(string column)
        {
            // Convert.ToString turns a DBNull cell into an empty string; a column name outside
            // HeadColumns makes the row indexer throw.
            return Convert.ToString(this.Head[column]);
        }
    }
}
