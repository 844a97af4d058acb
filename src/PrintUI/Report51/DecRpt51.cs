/*
 * Prints the 51 form as the general layout with a suffixed title and, for exports only, an extra
 * processing-fee goods column.
 */
using System.Collections.Generic;
using TelraLia.SuperPass.DEC.Entity;

namespace TelraLia.SuperPass.DEC.PrintUI.Report51
{
    /// <summary>
    /// 报关单打印（申报地海关 51 关区格式）：标题注明“（51关区格式）”，出口时另印工缴费栏
    /// </summary>
    public class DecRpt51 : DecRpt
    {
        public DecRpt51(DecEntity entity)
            : base(entity)
        {
        }

        /// <summary>标题</summary>
        protected override string Title
        {
            get { return base.Title + "（51关区格式）"; }
        }

        /// <summary>商品栏：出口时在总价后加工缴费，名称栏相应收窄</summary>
        protected override List<Column> GoodsColumns()
        {
            // base.GoodsColumns builds a new list on each call, so the width change below never
            // accumulates across pages.
            List<Column> columns = base.GoodsColumns();
            if (this.IsExport)
            {
                // Columns are found by header text, so the base headers must match exactly; 190-55
                // leaves 135, and the added 55-wide column keeps the total at 747.
                Column name = columns.Find(c => c.Header == "商品名称、规格型号");
                name.Width -= 55;
                int totalIndex = columns.FindIndex(c => c.Header == "总价");
                columns.Insert(totalIndex + 1, new Column("工缴费", 55, r => Text(r, "WorkUsd")));
            }
            return columns;
        }
    }
}
