// Stand-in for the maker's frame services (TelraLia.SuperPass.AppFramework2.UIPresent): the message sink and the status-bar sink that a frame hands to its panels.
using System;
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

        /// <summary>
        /// When set (by a test), messages go here instead of a message box: (kind, text) gives the
        /// answer; kind is "Error", "Warning", "Information" or "Confirm".
        /// </summary>
        public static Func<string, string, bool> Answer;

        public void Error(string message)
        {
            Show("Error", message, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Warning(string message)
        {
            Show("Warning", message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Information(string message)
        {
            Show("Information", message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool Confirm(string message)
        {
            return Show("Confirm", message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private bool Show(string kind, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Answer != null) return Answer(kind, message);
            DialogResult result = MessageBox.Show(this.owner, message, this.caption, buttons, icon);
            return result == DialogResult.Yes || result == DialogResult.OK;
        }
    }
}
