// Stand-in for the maker's control library (TelraLia.Pub.Forms): the text box checked against a regular expression as it is typed and on validation.
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace TelraLia.Pub.Forms
{
    /// <summary>正则录入框：录入与校验时内容须匹配 Pattern，否则为 Error，错误信息为 PatternDesc</summary>
    public class SpRegexTextBox : SpTextBox
    {
        public SpRegexTextBox(IContainer container) : base(container)
        {
        }

        /// <summary>正则表达式</summary>
        public string Pattern { get; set; }
        /// <summary>不匹配时的提示</summary>
        public string PatternDesc { get; set; }

        protected override string CheckInput()
        {
            string error = base.CheckInput();
            if (error == null && !string.IsNullOrEmpty(this.Pattern) && !Regex.IsMatch(this.Text, this.Pattern))
                error = string.IsNullOrEmpty(this.PatternDesc) ? this.Caption + "格式不正确" : this.PatternDesc;
            return error;
        }

        /// <summary>状态与错误信息随录入的内容变化（回车时不必先离开录入框）</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!this.ReadOnly && this.Enabled)
            {
                this.ErrorMessage = this.CheckInput();
                this.State = this.ErrorMessage == null ? ControlState.Normal : ControlState.Error;
            }
            base.OnTextChanged(e);
        }
    }
}
