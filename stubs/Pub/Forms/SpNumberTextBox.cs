// Stand-in for the maker's control library (TelraLia.Pub.Forms): the number boxes (integer and decimal digits limited), with Value null when empty.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace TelraLia.Pub.Forms
{
    /// <summary>数字框：只接受数字，整数位不超过 IntLength，小数位不超过 DecLength；Value 为空时为 NullValue</summary>
    public class SpNumberTextBox : SpTextBox
    {
        /// <summary>Value 改变（数据绑定用）</summary>
        public event EventHandler ValueChanged;

        public SpNumberTextBox(IContainer container) : base(container)
        {
            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(this.DataBindings_CollectionChanged);
        }

        /// <summary>
        /// An empty box writes an empty text, not DBNull, into a bound text field.
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Binding binding = e.Element as Binding;
            if (e.Action == CollectionChangeAction.Add && binding != null && binding.PropertyName == "Value")
                binding.Parse += delegate(object o, ConvertEventArgs args)
                {
                    if ((args.Value == null || args.Value is DBNull) && args.DesiredType == typeof(string)) args.Value = string.Empty;
                };
        }

        /// <summary>整数位数，0 为不限</summary>
        public int IntLength { get; set; }
        /// <summary>小数位数</summary>
        public int DecLength { get; set; }
        /// <summary>是否允许负数</summary>
        public bool AllowNegative { get; set; }
        /// <summary>内容为空时 Value 的值</summary>
        public object NullValue { get; set; }

        /// <summary>数值（decimal）；为空或不是数字时为 NullValue</summary>
        public object Value
        {
            get
            {
                decimal d;
                if (!decimal.TryParse(this.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return this.NullValue;
                return this.ToValue(d);
            }
            set
            {
                if (value == null || value is DBNull || value is string)
                    this.Text = value as string ?? string.Empty;
                else
                    this.Text = this.FromValue(Convert.ToDecimal(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
            }
        }

        protected virtual object ToValue(decimal number)
        {
            return number;
        }

        protected virtual decimal FromValue(decimal value)
        {
            return value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && !(c == '.' && this.DecLength > 0) && !(c == '-' && this.AllowNegative))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override string CheckInput()
        {
            string error = base.CheckInput();
            if (error != null || this.Text.Trim().Length == 0) return error;
            string text = this.Text.Trim();
            if (text.StartsWith("-") && this.AllowNegative) text = text.Substring(1);
            string[] parts = text.Split('.');
            bool ok = parts.Length <= 2 && parts[0].Length > 0 && IsDigits(parts[0])
                && (this.IntLength <= 0 || parts[0].Length <= this.IntLength)
                && (parts.Length == 1 || IsDigits(parts[1]) && parts[1].Length <= this.DecLength);
            if (ok) return null;
            return this.Caption + "须为数字，整数不超过" + this.IntLength + "位，小数不超过" + this.DecLength + "位";
        }

        private static bool IsDigits(string s)
        {
            foreach (char c in s)
                if (c < '0' || c > '9') return false;
            return true;
        }
    }

    /// <summary>比例框：Value = 输入的数 × ScaleValue</summary>
    public class SpScaleTextBox : SpNumberTextBox
    {
        public SpScaleTextBox(IContainer container) : base(container)
        {
        }

        /// <summary>比例</summary>
        public decimal ScaleValue { get; set; } = 1m;

        protected override object ToValue(decimal number)
        {
            return number * this.ScaleValue;
        }

        protected override decimal FromValue(decimal value)
        {
            return this.ScaleValue == 0 ? value : value / this.ScaleValue;
        }
    }
}
