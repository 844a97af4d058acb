// Stand-in for the maker's control library (TelraLia.Pub.Forms): the validation state of an entry box and the arguments of a code box's selection event.
using System;

namespace TelraLia.Pub.Forms
{
    /// <summary>录入框的校验状态，每种状态有各自的前景色与背景色</summary>
    public enum ControlState
    {
        Normal = 0,
        // 别名：设计器以 Valid 作为初始状态，与 Normal 同值
        Valid = Normal,
        Error = 1,
        Warning = 2,
        ReadOnly = 3,
        UnChanged = 4
    }

    /// <summary>代码框选中代码改变时的参数</summary>
    public class CodeSelectChangeEventArgs : EventArgs
    {
        /// <summary>选中的代码</summary>
        public string Code { get; set; }
    }
}
