// Stand-in for the maker's control library (TelraLia.Pub.Forms): the list grid that shows code names instead of codes, row numbers and formatted dates.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelraLia.SuperPass.FrameModule.CodeList;

namespace TelraLia.Pub.Forms
{
    /// <summary>列表：按列把代码显示为名称，行头显示行号，日期按 DateFormat 显示</summary>
    public class SpDataGridView : DataGridView
    {
        private readonly Dictionary<string, CodeRecord[]> convertors = new Dictionary<string, CodeRecord[]>();

        public SpDataGridView(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>行头是否显示行号</summary>
        public bool RowHeaderIndex { get; set; }
        /// <summary>日期列的显示格式</summary>
        public string DateFormat { get; set; }
        /// <summary>是否自动重设列标题（本替身按设计器的列标题显示）</summary>
        public bool AutoReSetColumnTitile { get; set; }
        /// <summary>是否显示选择框列（本替身不显示）</summary>
        public bool CheckBoxVisible { get; set; }

        /// <summary>让某列（列名或绑定字段名）显示代码的名称</summary>
        public void SetConvertor(string column, CodeRecord[] records)
        {
            this.convertors[column] = records;
            this.Invalidate();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.ColumnIndex < 0 || e.Value == null) return;
            DataGridViewColumn col = this.Columns[e.ColumnIndex];
            CodeRecord[] records;
            if (this.convertors.TryGetValue(col.Name, out records) || (col.DataPropertyName != null && this.convertors.TryGetValue(col.DataPropertyName, out records)))
            {
                string code = e.Value.ToString();
                foreach (CodeRecord r in records)
                {
                    if (r.Code == code)
                    {
                        e.Value = r.Value;
                        e.FormattingApplied = true;
                        return;
                    }
                }
            }
            else if (e.Value is DateTime && !string.IsNullOrEmpty(this.DateFormat))
            {
                e.Value = ((DateTime)e.Value).ToString(this.DateFormat);
                e.FormattingApplied = true;
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!this.RowHeaderIndex || !this.RowHeadersVisible) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.RowHeadersDefaultCellStyle.Font ?? this.Font, r,
                this.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }
}
