// Stand-in for the maker's control library (TelraLia.Pub.Forms): the entry text box with a validation state, state colours, a byte limit and Enter/arrow focus moves.
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TelraLia.Pub.Forms
{
    /// <summary>
    /// 录入框：校验状态决定颜色（获得焦点时为 Active 色，只读或禁用时为 ReadOnly 色），
    /// 按 UTF-8 字节数限制输入，回车与上下键切换焦点。
    /// </summary>
    public class SpTextBox : TextBox
    {
        private ControlState state = ControlState.Normal;

        public SpTextBox(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>字段名称，用于提示与校验信息</summary>
        public string Caption { get; set; }
        /// <summary>输入提示，获得焦点时显示在状态栏</summary>
        public string Comment { get; set; }
        /// <summary>最少字符数</summary>
        public int MinLength { get; set; }
        /// <summary>最大字节数（UTF-8），0 为不限</summary>
        public int MaxByteLength { get; set; }
        /// <summary>校验出错时是否允许离开</summary>
        public bool AllowChangeFocusOnError { get; set; } = true;
        /// <summary>回车移到下一个控件（模块自己处理了回车时不移）</summary>
        public bool EnterChangeFocus { get; set; } = true;
        /// <summary>上下键移到上/下一个控件</summary>
        public bool UpDownChangeFocus { get; set; } = true;
        /// <summary>颜色是否随状态变化</summary>
        public bool UseDefaultControlStyle { get; set; } = true;
        /// <summary>最近一次校验的错误信息</summary>
        public string ErrorMessage { get; protected set; }

        public Color NormalBackColor { get; set; } = SystemColors.Window;
        public Color NormalForeColor { get; set; } = SystemColors.WindowText;
        public Color ActiveBackColor { get; set; } = SystemColors.Window;
        public Color ActiveForeColor { get; set; } = SystemColors.WindowText;
        public Color ErrorBackColor { get; set; } = Color.FromArgb(255, 192, 192);
        public Color ErrorForeColor { get; set; } = SystemColors.WindowText;
        public Color WarningBackColor { get; set; } = Color.FromArgb(255, 255, 192);
        public Color WarningForeColor { get; set; } = SystemColors.WindowText;
        public Color ReadOnlyBackColor { get; set; } = Color.LightGray;
        public Color ReadOnlyForeColor { get; set; } = SystemColors.WindowText;

        /// <summary>校验状态；设置后按状态着色</summary>
        public ControlState State
        {
            get { return this.state; }
            set
            {
                this.state = value;
                this.ApplyStyle();
            }
        }

        /// <summary>按只读、状态、焦点设置颜色</summary>
        protected void ApplyStyle()
        {
            if (!this.UseDefaultControlStyle) return;
            if (this.ReadOnly || !this.Enabled || this.state == ControlState.ReadOnly)
                this.SetColors(this.ReadOnlyBackColor, this.ReadOnlyForeColor);
            else if (this.state == ControlState.Error)
                this.SetColors(this.ErrorBackColor, this.ErrorForeColor);
            else if (this.state == ControlState.Warning)
                this.SetColors(this.WarningBackColor, this.WarningForeColor);
            else if (this.Focused)
                this.SetColors(this.ActiveBackColor, this.ActiveForeColor);
            else
                this.SetColors(this.NormalBackColor, this.NormalForeColor);
        }

        private void SetColors(Color back, Color fore)
        {
            this.BackColor = back;
            this.ForeColor = fore;
        }

        /// <summary>校验当前内容，返回错误信息，无错返回 null</summary>
        protected virtual string CheckInput()
        {
            if (this.Text.Length < this.MinLength)
                return this.Caption + "至少需要" + this.MinLength + "位";
            if (this.MaxByteLength > 0 && Encoding.UTF8.GetByteCount(this.Text) > this.MaxByteLength)
                return this.Caption + "不能超过" + this.MaxByteLength + "个字节";
            return null;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            bool check = !this.ReadOnly && this.Enabled;
            if (check)
            {
                this.ErrorMessage = this.CheckInput();
                this.State = this.ErrorMessage == null ? ControlState.Normal : ControlState.Error;
            }
            base.OnValidating(e);
            // 在处理程序（含数据绑定）之后设置，出错时不许离开
            if (check && this.State == ControlState.Error && !this.AllowChangeFocusOnError) e.Cancel = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 超过字节上限的字符不接收（选中的文字会被替换，不计入）
            if (this.MaxByteLength > 0 && !char.IsControl(e.KeyChar))
            {
                string rest = this.Text.Remove(this.SelectionStart, this.SelectionLength);
                if (Encoding.UTF8.GetByteCount(rest + e.KeyChar) > this.MaxByteLength) e.Handled = true;
            }
            base.OnKeyPress(e);
            // 模块的处理程序没有移走焦点时，回车移到下一个控件
            if (e.KeyChar == '\r' && !e.Handled && this.EnterChangeFocus && this.Focused)
            {
                e.Handled = true;
                this.MoveFocus(true);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !e.Handled && this.UpDownChangeFocus && this.Focused)
            {
                e.Handled = true;
                this.MoveFocus(e.KeyCode == Keys.Down);
            }
        }

        private void MoveFocus(bool forward)
        {
            Control top = this.FindForm() ?? this.Parent;
            if (top != null) top.SelectNextControl(this, forward, true, true, true);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            this.ApplyStyle();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            this.ApplyStyle();
        }

        /// <summary>
        /// A box given a context menu shows that menu, not the built-in edit menu.
        /// </summary>
        protected override void OnContextMenuStripChanged(System.EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            if (this.ContextMenuStrip != null) this.ContextMenu = null;
        }

        protected override void OnReadOnlyChanged(System.EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            this.ApplyStyle();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.ApplyStyle();
        }
    }
}
