/*
 * Draws a customs declaration through ReportPrinter: a title, a page-number line, eight rows of
 * labelled head cells, a goods grid and a signature footer, all measured in hundredths of an inch.
 * PrintPage is called once per page index and works out from the fixed layout heights how many
 * goods rows fit. Each page therefore repeats the whole head and shows only its own slice of
 * Lists. Subclasses change only Title and GoodsColumns. The fonts live in fields set by Print, so
 * drawing depends on happening inside that call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using TelraLia.SuperPass.DEC.Entity;
using TelraLia.SuperPass.Framework.Printing;

namespace TelraLia.SuperPass.DEC.PrintUI
{
    /// <summary>
    /// 报关单打印（通用格式）：A4 页，标题、表头栏目格、商品项；商品项一页放不下时续页，每页重印表头
    /// </summary>
    public class DecRpt
    {
        #region 版面（1/100 英寸）
        /// <summary>
        /// Left margin and printable width; the GoodsColumns widths and DrawRow both assume the row
        /// width is exactly 747.
        /// </summary>
        private const int Left = 40;
        private const int Width = 747;
        /// <summary>
        /// These heights feed the body-top calculation in PrintPage; changing one without the drawn
        /// rows shifting the same way misplaces the goods lines.
        /// </summary>
        private const int HeadRowHeight = 36;
        private const int NoteRowHeight = 48;
        private const int GoodsHeaderHeight = 30;
        private const int GoodsRowHeight = 56;
        private const int FooterHeight = 60;
        #endregion

        /// <summary>商品栏</summary>
        protected class Column
        {
            public string Header;
            public int Width;
            /// <summary>
            /// Builds the cell text for one goods row; a \n inside it starts a new line within the
            /// cell.
            /// </summary>
            public Func<DataRow, string> Text;

            public Column(string header, int width, Func<DataRow, string> text)
            {
                this.Header = header;
                this.Width = width;
                this.Text = text;
            }
        }

        /// <summary>
        /// Tried in this order, and the first one that is installed wins.
        /// </summary>
        private static readonly string[] CjkFamilies = new string[] { "SimSun", "WenQuanYi Zen Hei", "Noto Sans CJK SC", "AR PL UMing CN" };

        protected readonly DecEntity entity;
        private Font titleFont;
        private Font labelFont;
        private Font textFont;

        public DecRpt(DecEntity entity)
        {
            this.entity = entity;
        }

        /// <summary>最近一次打印的各页文件</summary>
        public string[] PageFiles { get; private set; }

        /// <summary>
        /// 打印报关单
        /// </summary>
        public void Print()
        {
            FontFamily family = ChineseFontFamily();
            // The three fonts are disposed when the using block ends, so the font fields are valid
            // only while ReportPrinter.Print is running.
            using (this.titleFont = new Font(family, 16f, FontStyle.Bold))
            using (this.labelFont = new Font(family, 7.5f))
            using (this.textFont = new Font(family, 9f))
            {
                // The runtime type name (DecRpt or DecRpt51) is passed along with PrintPage as the
                // per-page callback.
                this.PageFiles = ReportPrinter.Print(this.GetType().Name, this.PrintPage);
            }
        }

        #region 各格式不同之处
        /// <summary>是否出口</summary>
        protected bool IsExport
        {
            // Any flag other than "E", including an empty one, is treated as import.
            get { return this.entity.IEFlag == "E"; }
        }

        /// <summary>标题</summary>
        protected virtual string Title
        {
            get { return this.IsExport ? "中华人民共和国海关出口货物报关单" : "中华人民共和国海关进口货物报关单"; }
        }

        /// <summary>商品栏（宽度合计 747）</summary>
        protected virtual List<Column> GoodsColumns()
        {
            return new List<Column> {
                new Column("项号", 40, r => Text(r, "GNo") + "\n" + Text(r, "ContrItem")),
                new Column("商品编号", 80, r => Text(r, "CodeTS")),
                new Column("商品名称、规格型号", 190, r => Text(r, "GName") + "\n" + Text(r, "GModel")),
                new Column("数量及单位", 110, r => Quantity(r, "GQty", "GUnit") + "\n" + Quantity(r, "FirstQty", "FirstUnit") + "\n" + Quantity(r, "SecondQty", "SecondUnit")),
                new Column(this.IsExport ? "最终目的国（地区）" : "原产国（地区）", 80, r => Text(r, "OriginCountry")),
                new Column("单价", 65, r => Text(r, "DeclPrice")),
                new Column("总价", 72, r => Text(r, "DeclTotal")),
                new Column("币制", 50, r => Text(r, "TradeCurr")),
                new Column("征免", 60, r => Text(r, "DutyMode"))
            };
        }
        #endregion

        #region 画页
        private bool PrintPage(Graphics g, Rectangle page, int pageIndex)
        {
            bool e = this.IsExport;
            int y = 40;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            g.DrawString(this.Title, this.titleFont, Brushes.Black, new RectangleF(Left, y, Width, 32), center);
            y += 44;

            List<Column> columns = this.GoodsColumns();
            int footerTop = page.Height - 40 - FooterHeight;
            // The goods body top is the title offset plus the 24-unit number line, seven head
            // rows, the note row and the goods header, matching the DrawRow calls below. With a
            // page height of 1169 this is 84+24+252+48+30 = 438, footerTop is 1069, and
            // (1069-438)/56 gives 11 items per page.
            int bodyTop = y + 24 + 7 * HeadRowHeight + NoteRowHeight + GoodsHeaderHeight;
            int linesPerPage = (footerTop - bodyTop) / GoodsRowHeight;
            // Ceiling division with at least one page: 25 items give (25+10)/11 = 3 pages, and an
            // empty list still prints one page.
            int pageCount = Math.Max(1, (this.entity.Lists.Rows.Count + linesPerPage - 1) / linesPerPage);

            g.DrawString("预录入编号：" + this.Head("PreEntryId"), this.textFont, Brushes.Black, Left, y);
            g.DrawString("海关编号：" + this.Head("EntryId"), this.textFont, Brushes.Black, Left + 300, y);
            g.DrawString(string.Format("第 {0} 页 / 共 {1} 页", pageIndex + 1, pageCount), this.textFont, Brushes.Black,
                new RectangleF(Left, y, Width, 20), new StringFormat { Alignment = StringAlignment.Far });
            y += 24;

            // Labels and some fields swap between import and export wording over the same head
            // columns.
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell(e ? "出口口岸" : "进口口岸", this.Head("IEPort"), 1), Cell("备案号", this.Head("ManualNo"), 1),
                Cell(e ? "出口日期" : "进口日期", this.Head("IEDate"), 1), Cell("申报地海关", this.Head("CustomMaster"), 1));
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell("经营单位", this.Head("TradeCode") + " " + this.Head("TradeName"), 2), Cell("运输方式", this.Head("TrafMode"), 1),
                Cell("运输工具名称", this.Head("TrafName"), 1), Cell("提运单号", this.Head("BillNo"), 1));
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell(e ? "发货单位" : "收货单位", this.Head("OwnerCode") + " " + this.Head("OwnerName"), 2), Cell("贸易方式", this.Head("TradeMode"), 1),
                Cell("征免性质", this.Head("CutMode"), 1), e ? Cell("结汇方式", this.Head("PayWay"), 1) : Cell("纳税单位", this.Head("PaymentMark"), 1));
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell("许可证号", this.Head("LicenseNo"), 1), Cell(e ? "运抵国（地区）" : "起运国（地区）", this.Head("TradeCountry"), 1),
                Cell(e ? "指运港" : "装货港", this.Head("DistinatePort"), 1), Cell(e ? "境内货源地" : "境内目的地", this.Head("DistrictCode"), 1));
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell("批准文号", this.Head("ApprNo"), 1), Cell("成交方式", this.Head("TransMode"), 1), Cell("运费", this.Head("Fee"), 1),
                Cell("保费", this.Head("Insur"), 1), Cell("杂费", this.Head("Other"), 1));
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell("合同协议号", this.Head("ContrNo"), 1), Cell("件数", this.Head("PackNo"), 1), Cell("包装种类", this.Head("WrapType"), 1),
                Cell("毛重（千克）", this.Head("GrossWet"), 1), Cell("净重（千克）", this.Head("NetWt"), 1));
            // Three equal cells here, so each takes a third of the width rather than a quarter.
            y = this.DrawRow(g, y, HeadRowHeight,
                Cell("集装箱号", this.entity.Containers, 1), Cell("随附单证", this.entity.Documents, 1),
                Cell("申报单位", this.Head("AgentCode") + " " + this.Head("AgentName"), 1));
            y = this.DrawRow(g, y, NoteRowHeight, Cell("标记唛码及备注", this.Head("NoteS"), 1));

            // 商品栏：栏头、本页的商品项、竖线
            int x = Left;
            foreach (Column column in columns)
            {
                this.DrawText(g, column.Header, this.labelFont, new Rectangle(x, y, column.Width, GoodsHeaderHeight));
                // Each column's outline runs from the header down to footerTop, which draws the
                // vertical lines for the whole goods area even on a partly filled page.
                g.DrawRectangle(Pens.Black, x, y, column.Width, footerTop - y);
                x += column.Width;
            }
            // This line separates the column headers from the item rows at bodyTop.
            g.DrawLine(Pens.Black, Left, bodyTop, Left + Width, bodyTop);
            // Page pageIndex shows items first to last-1; with 11 per page and 25 items, page
            // index 2 shows items 22 to 24.
            int first = pageIndex * linesPerPage;
            int last = Math.Min(first + linesPerPage, this.entity.Lists.Rows.Count);
            for (int i = first; i < last; i++)
            {
                DataRow row = this.entity.Lists.Rows[i];
                x = Left;
                foreach (Column column in columns)
                {
                    this.DrawText(g, column.Text(row), this.textFont, new Rectangle(x, bodyTop + (i - first) * GoodsRowHeight, column.Width, GoodsRowHeight));
                    x += column.Width;
                }
            }

            // The footer is drawn at the fixed footerTop, so it closes the column outlines drawn
            // above.
            this.DrawRow(g, footerTop, FooterHeight,
                Cell("录入员", this.Head("InputerName"), 1), Cell("录入单位", this.Head("CopName"), 1),
                Cell("申报单位（签章）", this.Head("AgentName"), 1), Cell("海关审单批注及放行日期（签章）", string.Empty, 1));
            // Returning true asks for another page; the last page index is pageCount-1.
            return pageIndex + 1 < pageCount;
        }

        /// <summary>画一行栏目格（按权重分宽），返回下一行的纵坐标</summary>
        private int DrawRow(Graphics g, int y, int height, params string[][] cells)
        {
            int total = 0;
            foreach (string[] cell in cells)
                total += int.Parse(cell[2]);
            int x = Left;
            for (int i = 0; i < cells.Length; i++)
            {
                // Widths come from integer division by the total weight, and the last cell takes
                // whatever remains so the row always ends at Left + Width: four weight-1 cells
                // give 186, 186, 186 and 189.
                int w = i == cells.Length - 1 ? Left + Width - x : Width * int.Parse(cells[i][2]) / total;
                g.DrawRectangle(Pens.Black, x, y, w, height);
                // The label sits in the top-left corner, and the value box starts 14 units lower,
                // below it.
                g.DrawString(cells[i][0], this.labelFont, Brushes.Black, x + 2, y + 2);
                this.DrawText(g, cells[i][1], this.textFont, new Rectangle(x, y + 14, w, height - 14));
                x += w;
            }
            return y + height;
        }

        private void DrawText(Graphics g, string text, Font font, Rectangle box)
        {
            RectangleF inner = new RectangleF(box.X + 3, box.Y + 2, box.Width - 6, box.Height - 3);
            // Text is trimmed, kept 3 units in from each side, and cut with an ellipsis when it
            // overflows the box.
            g.DrawString(text.Trim(), font, Brushes.Black, inner, new StringFormat { Trimming = StringTrimming.EllipsisCharacter });
        }

        private static string[] Cell(string label, string value, int weight)
        {
            // The weight is stored as text so the cell fits one string array, and DrawRow parses
            // it back; a null value becomes empty.
            return new string[] { label, value ?? string.Empty, weight.ToString() };
        }

        private string Head(string column)
        {
            return this.entity.HeadText(column);
        }

        protected static string Text(DataRow row, string column)
        {
            return Convert.ToString(row[column]);
        }

        private static string Quantity(DataRow row, string qty, string unit)
        {
            // An empty quantity blanks the whole line, so a unit is never printed alone.
            return Text(row, qty) == string.Empty ? string.Empty : Text(row, qty) + " " + Text(row, unit);
        }

        /// <summary>能显示汉字的字体，没有时用无衬线字体</summary>
        private static FontFamily ChineseFontFamily()
        {
            // Compares exact family names; a match returns a new FontFamily, so no family from the
            // disposed collection is kept.
            using (InstalledFontCollection installed = new InstalledFontCollection())
            {
                foreach (string name in CjkFamilies)
                {
                    foreach (FontFamily family in installed.Families)
                    {
                        if (family.Name == name)
                            return new FontFamily(name);
                    }
                }
            }
            return FontFamily.GenericSansSerif;
        }
        #endregion
    }
}
