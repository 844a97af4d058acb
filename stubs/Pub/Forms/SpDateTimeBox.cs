// Stand-in for the maker's control library (TelraLia.Pub.Forms): the date box (yyyyMMdd text within MinDate..MaxDate).
using System;
using System.ComponentModel;
using System.Globalization;

namespace TelraLia.Pub.Forms
{
    /// <summary>日期框：内容为 yyyyMMdd，须在 MinDate 与 MaxDate 之间</summary>
    public class SpDateTimeBox : SpTextBox
    {
        private const string Format = "yyyyMMdd";

        public SpDateTimeBox(IContainer container) : base(container)
        {
        }

        public DateTime MinDate { get; set; } = new DateTime(1753, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);
        /// <summary>是否弹出日历（本替身不弹出）</summary>
        public bool ShowCalendar { get; set; }

        /// <summary>日期；为空或不是日期时为 null</summary>
        public object Value
        {
            get
            {
                DateTime d;
                if (DateTime.TryParseExact(this.Text.Trim(), Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                return null;
            }
            set
            {
                this.Text = value is DateTime ? ((DateTime)value).ToString(Format, CultureInfo.InvariantCulture) : Convert.ToString(value);
            }
        }

        protected override string CheckInput()
        {
            string error = base.CheckInput();
            if (error != null || this.Text.Trim().Length == 0) return error;
            object v = this.Value;
            if (v == null || (DateTime)v < this.MinDate || (DateTime)v > this.MaxDate)
                return this.Caption + "须为" + this.MinDate.ToString(Format) + "至" + this.MaxDate.ToString(Format) + "之间的日期（年月日8位）";
            return null;
        }
    }
}
