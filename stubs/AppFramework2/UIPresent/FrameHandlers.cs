// Stand-in for the maker's frame services (TelraLia.SuperPass.AppFramework2.UIPresent): the message sink and the status-bar sink that a frame hands to its panels.
using System.Windows.Forms;

namespace TelraLia.SuperPass.AppFramework2.UIPresent
{
    /// <summary>状态栏提示</summary>
    public delegate void StatusBarInfoHandler(string info);

    /// <summary>消息提示：错误、警告、信息与确认，经消息框显示</summary>
    public class FrameMessageHandler
    {
        private readonly IWin32Window owner;
        private readonly string caption;

        public FrameMessageHandler(IWin32Window owner, string caption)
        {
            this.owner = owner;
            this.caption = caption;
        }

        public virtual void Error(string message)
        {
            MessageBox.Show(this.owner, message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public virtual void Warning(string message)
        {
            MessageBox.Show(this.owner, message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public virtual void Information(string message)
        {
            MessageBox.Show(this.owner, message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public virtual bool Confirm(string message)
        {
            return MessageBox.Show(this.owner, message, this.caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
