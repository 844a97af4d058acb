// Stand-in for the maker's control library (TelraLia.Pub.Forms): the code box, which keeps a code of a named code list and shows the code's name.
using System;
using System.ComponentModel;
using TelraLia.SuperPass.FrameModule.CodeList;

namespace TelraLia.Pub.Forms
{
    /// <summary>
    /// 代码框：Code 为代码，Text 显示代码的名称。校验时接受输入的代码（SearchValue 时也接受名称），
    /// 用户改变代码时引发 SelectIndexChanged；代码任何改变都引发 CodeChanged（供数据绑定）。
    /// </summary>
    public class SpCodeTextBox : SpTextBox
    {
        public delegate void SelectIndexChangedEventHandler(object sender, CodeSelectChangeEventArgs args);

        /// <summary>用户选定的代码改变</summary>
        public event SelectIndexChangedEventHandler SelectIndexChanged;
        /// <summary>代码改变（数据绑定用）</summary>
        public event EventHandler CodeChanged;

        private string code = string.Empty;
        private CodeList listSource;

        public SpCodeTextBox(IContainer container) : base(container)
        {
        }

        /// <summary>代码表名称</summary>
        public string CodeListName { get; set; }
        /// <summary>代码比较是否区分大小写</summary>
        public bool CaseSensitive { get; set; }
        /// <summary>是否也按名称查找</summary>
        public bool SearchValue { get; set; } = true;
        /// <summary>代码不在代码表中时是否显示代码本身（否则显示为空）</summary>
        public bool ShowErrorCode { get; set; }
        /// <summary>下拉列表的前缀长度（本替身不显示下拉列表）</summary>
        public int PrefixLength { get; set; }
        /// <summary>下拉列表行数（本替身不显示下拉列表）</summary>
        public int MaxLines { get; set; }

        /// <summary>代码表；为空时按 CodeListName 取</summary>
        public CodeList ListSource
        {
            get
            {
                if (this.listSource == null && !string.IsNullOrEmpty(this.CodeListName))
                    this.listSource = CodeListSet.Instance[this.CodeListName];
                return this.listSource;
            }
            set
            {
                this.listSource = value;
                if (this.State != ControlState.Error) this.Text = this.Display(this.code);
            }
        }

        /// <summary>代码；设置时显示其名称</summary>
        public string Code
        {
            get { return this.code; }
            set
            {
                if (this.State == ControlState.Error) this.State = ControlState.Normal;
                this.SetCode(value, true);
            }
        }

        private void SetCode(string value, bool showName)
        {
            string old = this.code;
            this.code = value ?? string.Empty;
            if (showName) this.Text = this.Display(this.code);
            if (old != this.code && this.CodeChanged != null) this.CodeChanged(this, EventArgs.Empty);
        }

        private string Display(string value)
        {
            if (value.Length == 0) return string.Empty;
            string name = this.ListSource == null ? string.Empty : this.ListSource.Code2Value(value);
            if (name.Length == 0 && this.ShowErrorCode) return value;
            return name;
        }

        /// <summary>按代码查找，其次不区分大小写的代码，再其次（SearchValue 时）按名称</summary>
        private CodeRecord Find(string text)
        {
            if (this.ListSource == null) return null;
            CodeRecord[] records = this.ListSource.EnumRecords();
            StringComparison cmp = this.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (CodeRecord r in records)
                if (r.Code == text) return r;
            foreach (CodeRecord r in records)
                if (string.Equals(r.Code, text, cmp)) return r;
            if (!this.SearchValue) return null;
            foreach (CodeRecord r in records)
                if (string.Equals(r.Value, text, cmp)) return r;
            return null;
        }

        protected override string CheckInput()
        {
            string text = this.Text.Trim();
            // 显示内容未变（包括代码表中没有的已存代码）时不改代码
            if (text == this.Display(this.code)) return null;
            string old = this.code;
            string error = null;
            if (text.Length == 0)
            {
                this.SetCode(string.Empty, false);
            }
            else
            {
                CodeRecord r = this.Find(text);
                if (r == null)
                {
                    this.SetCode(string.Empty, false);
                    error = this.Caption + "代码[" + text + "]不存在";
                }
                else
                {
                    this.SetCode(r.Code, true);
                }
            }
            if (old != this.code && this.SelectIndexChanged != null)
                this.SelectIndexChanged(this, new CodeSelectChangeEventArgs { Code = this.code });
            return error;
        }
    }
}
