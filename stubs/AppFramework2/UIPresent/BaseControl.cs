// Stand-in for the maker's frame services (TelraLia.SuperPass.AppFramework2.UIPresent): the base of the entry panels (locking and opening boxes, code lists, field checks, status-bar and tooltip hints).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.FrameModule.CodeList;

namespace TelraLia.SuperPass.AppFramework2.UIPresent
{
    /// <summary>面板锁定录入框的方式</summary>
    public enum EnableOrReadonly
    {
        /// <summary>以 Enabled = false 锁定</summary>
        Enable = 0,
        // 别名：与 Enable 同值
        EditEnable = Enable,
        /// <summary>以 ReadOnly = true 锁定</summary>
        ReadOnly = 1,
        // 别名：与 ReadOnly 同值
        OnlyReadOne = ReadOnly
    }

    /// <summary>录入面板的基类</summary>
    public class BaseControl : UserControl
    {
        private bool hintsHooked;

        /// <summary>消息提示</summary>
        protected FrameMessageHandler MessageHandler { get; private set; }
        /// <summary>状态栏提示</summary>
        protected StatusBarInfoHandler StatusHandler { get; private set; }
        /// <summary>提示框</summary>
        protected ToolTip TipHandler { get; private set; }

        /// <summary>锁定录入框的方式</summary>
        public EnableOrReadonly TestBoxEorR { get; set; }

        public void SetMessageHandler(FrameMessageHandler handler)
        {
            this.MessageHandler = handler;
        }

        /// <summary>录入框获得焦点时在状态栏显示其说明（Comment，没有时为 Caption）</summary>
        public void SetStatusBarInfo(StatusBarInfoHandler handler)
        {
            this.StatusHandler = handler;
            if (this.hintsHooked) return;
            this.hintsHooked = true;
            foreach (SpTextBox box in this.Boxes<SpTextBox>())
            {
                box.Enter += delegate
                {
                    if (this.StatusHandler != null) this.StatusHandler(Hint(box));
                };
            }
        }

        /// <summary>录入框的说明作为提示</summary>
        public void SetToolTip(ToolTip tip)
        {
            this.TipHandler = tip;
            if (tip == null) return;
            foreach (SpTextBox box in this.Boxes<SpTextBox>())
                tip.SetToolTip(box, Hint(box));
        }

        /// <summary>各代码框按 CodeListName 取代码表</summary>
        public void SetCodeList()
        {
            foreach (SpCodeTextBox box in this.Boxes<SpCodeTextBox>())
                box.ListSource = CodeListSet.Instance[box.CodeListName];
        }

        /// <summary>打开全部录入框</summary>
        public void SetAllowInputTextbox()
        {
            foreach (TextBox box in this.Boxes<TextBox>())
                this.Lock(box, false);
        }

        /// <summary>打开名称在列表中的录入框</summary>
        public void SetAllowInputTextbox(ArrayList names)
        {
            foreach (TextBox box in this.Boxes<TextBox>())
                if (names.Contains(box.Name)) this.Lock(box, false);
        }

        /// <summary>锁定名称在列表中的录入框</summary>
        public void SetNotAllowTextbox(ArrayList names)
        {
            foreach (TextBox box in this.Boxes<TextBox>())
                if (names.Contains(box.Name)) this.Lock(box, true);
        }

        /// <summary>锁定全部录入框</summary>
        public void SetNotEditable()
        {
            foreach (TextBox box in this.Boxes<TextBox>())
                this.Lock(box, true);
        }

        /// <summary>
        /// 检查可录入的各框：长度、字节数与校验状态。有错时返回 false，errMsg 为第一处错误，焦点移到该框。
        /// </summary>
        public bool FieldCheck(ref string errMsg)
        {
            foreach (SpTextBox box in this.Boxes<SpTextBox>())
            {
                if (box.ReadOnly || !box.Enabled) continue;
                string caption = string.IsNullOrEmpty(box.Caption) ? box.Name : box.Caption;
                string error = null;
                if (box.State == ControlState.Error)
                    error = string.IsNullOrEmpty(box.ErrorMessage) ? caption + "输入有误" : box.ErrorMessage;
                else if (box.Text.Length < box.MinLength)
                    error = caption + "至少需要" + box.MinLength + "位";
                else if (box.MaxByteLength > 0 && Encoding.UTF8.GetByteCount(box.Text) > box.MaxByteLength)
                    error = caption + "不能超过" + box.MaxByteLength + "个字节";
                if (error != null)
                {
                    errMsg = error;
                    box.Focus();
                    return false;
                }
            }
            return true;
        }

        private void Lock(TextBox box, bool locked)
        {
            if (!locked)
            {
                box.Enabled = true;
                box.ReadOnly = false;
            }
            else if (this.TestBoxEorR == EnableOrReadonly.Enable)
                box.Enabled = false;
            else
                box.ReadOnly = true;
        }

        private static string Hint(SpTextBox box)
        {
            return string.IsNullOrEmpty(box.Comment) ? box.Caption : box.Comment;
        }

        /// <summary>面板内（含嵌套容器，不含列表内部）的某类控件</summary>
        private List<T> Boxes<T>() where T : Control
        {
            List<T> found = new List<T>();
            Collect(this, found);
            return found;
        }

        private static void Collect<T>(Control parent, List<T> found) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) found.Add((T)c);
                else if (!(c is DataGridView)) Collect(c, found);
            }
        }
    }
}
