/*
 * Strips a category mark from a transport name, lets the operator choose a category, and rebuilds
 * the name. The constructor removes the first trailing "/text" that matches one of the four marked
 * radio buttons and checks that button; if none matches, 普通 stays checked. GetResult appends the
 * checked marked button's text again. For example, "ABC/先期" opens with 先期 checked and trafName
 * "ABC", and returns "ABC/先期" unless the operator changes the choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelraLia.SuperPass.DEC.UIHint
{
    /// <summary>
    /// A/B/C/D 开头手册号的报关单：由操作员选择运输工具名称的类别
    /// （部分前程、普通、先期、部分后续、未知），GetResult 返回按所选类别改写后的运输工具名称。
    /// 普通不加标记；其余类别在名称后加“/类别”，与“/提前报关”的写法相同。
    /// 未知（radioButton4）默认隐藏，展览品报关单由调用方显示并固定选中。
    /// </summary>
    public class ManualDecChooseForm : Form
    {
        public GroupBox groupBox1;
        public Button buttonOK;
        /// <summary>部分前程</summary>
        public RadioButton radioButton1;
        /// <summary>普通</summary>
        public RadioButton radioButton2;
        /// <summary>先期</summary>
        public RadioButton radioButton3;
        /// <summary>未知（默认隐藏）</summary>
        public RadioButton radioButton4;
        /// <summary>部分后续</summary>
        private RadioButton radioButton5;

        /// <summary>
        /// 打开对话框时的运输工具名称（已去掉本对话框加的类别标记）
        /// </summary>
        private string trafName;

        /// <summary>
        /// 构造：去掉名称末尾已有的类别标记，并预先选中该类别（没有标记时选中“普通”）
        /// </summary>
        /// <param name="trafName">运输工具名称</param>
        public ManualDecChooseForm(string trafName)
        {
            InitializeComponent();
            // A null name becomes empty, and trimming lets a mark be found even when trailing
            // spaces follow it.
            this.trafName = (trafName ?? string.Empty).Trim();
            this.radioButton2.Checked = true;
            foreach (RadioButton rb in this.MarkedButtons())
            {
                // Marks are built from the button texts set in SetRadio, so changing a text
                // changes which names are recognized.
                string mark = "/" + rb.Text;
                if (this.trafName.EndsWith(mark))
                {
                    this.trafName = this.trafName.Substring(0, this.trafName.Length - mark.Length).Trim();
                    rb.Checked = true;
                    // Only one mark is removed; a name ending in two marks keeps the inner one.
                    break;
                }
            }
        }

        /// <summary>
        /// 带类别标记的选项（普通之外的四个）
        /// </summary>
        private RadioButton[] MarkedButtons()
        {
            return new RadioButton[] { this.radioButton1, this.radioButton3, this.radioButton5, this.radioButton4 };
        }

        /// <summary>
        /// 按所选类别改写的运输工具名称：普通为原名称，其余为“原名称/类别”
        /// </summary>
        public string GetResult()
        {
            foreach (RadioButton rb in this.MarkedButtons())
            {
                if (rb.Checked)
                {
                    return this.trafName + "/" + rb.Text;
                }
            }
            // If no marked button is checked, the name is returned without a mark.
            return this.trafName;
        }

        protected override void OnLoad(EventArgs e)
        {
            // 调用方禁用前三项时（展览品报关单），部分后续一并禁用
            this.radioButton5.Enabled = this.radioButton3.Enabled;
            // Set before base.OnLoad so that Load event handlers already see the copied state.
            base.OnLoad(e);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.buttonOK = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(493, 76);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请选择运输工具类别";
            // 
            // radioButton1 .. radioButton4
            // 
            this.SetRadio(this.radioButton1, "radioButton1", "部分前程", 16);
            this.SetRadio(this.radioButton2, "radioButton2", "普通", 134);
            this.SetRadio(this.radioButton3, "radioButton3", "先期", 252);
            this.SetRadio(this.radioButton5, "radioButton5", "部分后续", 370);
            this.SetRadio(this.radioButton4, "radioButton4", "未知", 488);
            this.radioButton4.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(221, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 25);
            this.buttonOK.Text = "确定";
            // 
            // ManualDecChooseForm
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(517, 137);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManualDecChooseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "运输工具名称";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void SetRadio(RadioButton rb, string name, string text, int left)
        {
            rb.Location = new Point(left, 32);
            rb.Name = name;
            rb.Size = new Size(110, 20);
            rb.Text = text;
        }

        #endregion
    }
}
