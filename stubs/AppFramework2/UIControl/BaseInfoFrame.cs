// Stand-in for the maker's entry-screen frame (TelraLia.SuperPass.AppFramework2.UIControl.BaseInfoFrame): toolbar, declaring-customs box, message/status/tip services, rights, and the numbered Save/Declare/Upload/Delete/New templates.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.AppFramework2.BusinessInterface;
using TelraLia.SuperPass.AppFramework2.Common;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.UIModule.Frame;

namespace TelraLia.SuperPass.AppFramework2.UIControl
{
    /// <summary>
    /// 录入界面框架：上方工具栏与申报地海关，下方状态栏，中间由派生界面停靠其面板。
    /// 暂存、申报、上载、删除、新建按编号钩子的顺序执行。
    /// </summary>
    public class BaseInfoFrame : UserControl
    {
        #region 控件
        private IContainer components;
        private ToolStrip toolStripMain;
        public ToolStripButton toolStripButtonSave;
        public ToolStripButton toolStripButtonDeclare;
        public ToolStripButton toolStripButtonUpload;
        public ToolStripButton toolStripButtonDelete;
        public ToolStripButton toolStripButtonNew;
        public ToolStripButton toolStripButtonModify;
        public ToolStripButton toolStripButtonPrint;
        public ToolStripButton toolStripButtonCopy;
        public ToolStripButton toolStripButtonBatch;
        public ToolStripButton toolStripButtonAnnotate;
        private Panel panelCustoms;
        private Label labelCustoms;
        private Label labelTitle;
        /// <summary>申报地海关</summary>
        public SpCodeTextBox CodeTextBoxCustoms;
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel statusLabel;
        private ToolTip toolTip;
        #endregion

        private string title = "";
        private FrameMessageHandler messageHandler;

        public BaseInfoFrame()
        {
            this.InitializeComponent();
            this.messageHandler = new FrameMessageHandler(this, this.title);
            this.StatusHandler = new StatusBarInfoHandler(this.ShowStatus);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolStripMain = new ToolStrip();
            this.toolStripButtonSave = NewButton("toolStripButtonSave", "暂存", new EventHandler(this.toolStripButtonSave_Click));
            this.toolStripButtonDeclare = NewButton("toolStripButtonDeclare", "申报", new EventHandler(this.toolStripButtonDeclare_Click));
            this.toolStripButtonUpload = NewButton("toolStripButtonUpload", "上载", new EventHandler(this.toolStripButtonUpload_Click));
            this.toolStripButtonDelete = NewButton("toolStripButtonDelete", "删除", new EventHandler(this.toolStripButtonDelete_Click));
            this.toolStripButtonNew = NewButton("toolStripButtonNew", "新建", new EventHandler(this.toolStripButtonNew_Click));
            this.toolStripButtonModify = NewButton("toolStripButtonModify", "修改", new EventHandler(this.toolStripButtonModify_Click));
            this.toolStripButtonPrint = NewButton("toolStripButtonPrint", "打印", new EventHandler(this.toolStripButtonPrint_Click));
            this.toolStripButtonCopy = NewButton("toolStripButtonCopy", "复制", null);
            this.toolStripButtonBatch = NewButton("toolStripButtonBatch", "批量", null);
            this.toolStripButtonAnnotate = NewButton("toolStripButtonAnnotate", "批注", null);
            this.panelCustoms = new Panel();
            this.labelCustoms = new Label();
            this.labelTitle = new Label();
            this.CodeTextBoxCustoms = new SpCodeTextBox(this.components);
            this.statusStripMain = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.toolTip = new ToolTip(this.components);
            this.toolStripMain.SuspendLayout();
            this.panelCustoms.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStripMain
            //
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Dock = DockStyle.Top;
            this.toolStripMain.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new ToolStripItem[] {
                this.toolStripButtonSave, this.toolStripButtonDeclare, this.toolStripButtonUpload,
                this.toolStripButtonDelete, this.toolStripButtonNew, this.toolStripButtonModify,
                this.toolStripButtonPrint, this.toolStripButtonCopy, this.toolStripButtonBatch,
                this.toolStripButtonAnnotate });
            //
            // labelCustoms
            //
            this.labelCustoms.Name = "labelCustoms";
            this.labelCustoms.Text = "申报地海关";
            this.labelCustoms.AutoSize = true;
            this.labelCustoms.Location = new Point(8, 8);
            //
            // CodeTextBoxCustoms
            //
            this.CodeTextBoxCustoms.Name = "CodeTextBoxCustoms";
            this.CodeTextBoxCustoms.CodeListName = "Customs";
            this.CodeTextBoxCustoms.Caption = "申报地海关";
            this.CodeTextBoxCustoms.Location = new Point(84, 4);
            this.CodeTextBoxCustoms.Size = new Size(160, 21);
            this.CodeTextBoxCustoms.TabIndex = 0;
            //
            // labelTitle
            //
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.labelTitle.Location = new Point(264, 8);
            //
            // panelCustoms
            //
            this.panelCustoms.Name = "panelCustoms";
            this.panelCustoms.Dock = DockStyle.Top;
            this.panelCustoms.Height = 30;
            this.panelCustoms.Controls.Add(this.labelCustoms);
            this.panelCustoms.Controls.Add(this.CodeTextBoxCustoms);
            this.panelCustoms.Controls.Add(this.labelTitle);
            //
            // statusStripMain
            //
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Dock = DockStyle.Bottom;
            this.statusStripMain.AutoSize = false;
            this.statusStripMain.Height = 22;
            this.statusStripMain.Items.Add(this.statusLabel);
            this.statusLabel.Name = "statusLabel";
            //
            // BaseInfoFrame
            //
            this.Name = "BaseInfoFrame";
            this.Size = new Size(800, 600);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.panelCustoms);
            this.Controls.Add(this.toolStripMain);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.panelCustoms.ResumeLayout(false);
            this.panelCustoms.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static ToolStripButton NewButton(string name, string caption, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton();
            button.Name = name;
            button.Text = caption;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            if (click != null)
                button.Click += click;
            return button;
        }

        /// <summary>
        /// 派生界面停靠进来的面板排在框架的工具栏、海关栏与状态栏之内：
        /// 框架自己的三条始终位于停靠次序的最外层。
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != this.toolStripMain && e.Control != this.panelCustoms && e.Control != this.statusStripMain)
            {
                this.statusStripMain.SendToBack();
                this.panelCustoms.SendToBack();
                this.toolStripMain.SendToBack();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region 按钮事件
        private void toolStripButtonSave_Click(object sender, EventArgs e) { this.Save(); }
        private void toolStripButtonDeclare_Click(object sender, EventArgs e) { this.Declare(); }
        private void toolStripButtonUpload_Click(object sender, EventArgs e) { this.Upload(); }
        private void toolStripButtonDelete_Click(object sender, EventArgs e) { this.Delete(); }
        private void toolStripButtonNew_Click(object sender, EventArgs e) { this.New(); }
        private void toolStripButtonModify_Click(object sender, EventArgs e) { this.Modify(); }
        private void toolStripButtonPrint_Click(object sender, EventArgs e) { this.Print(); }
        #endregion

        #region 框架服务
        /// <summary>界面标题（消息框标题）</summary>
        public string Title
        {
            get { return this.title; }
            set
            {
                this.title = value ?? "";
                this.labelTitle.Text = this.title;
                this.messageHandler = new FrameMessageHandler(this, this.title);
            }
        }

        /// <summary>界面编号（宿主打开界面时设置）</summary>
        public string ObjectId { get; set; }

        /// <summary>本界面的界面编号</summary>
        public string getObjectId()
        {
            return this.ObjectId;
        }

        /// <summary>申报地海关代码</summary>
        public string MasterCustoms
        {
            get { return this.CodeTextBoxCustoms.Code; }
            set { this.CodeTextBoxCustoms.Code = value; }
        }

        /// <summary>消息提示</summary>
        public FrameMessageHandler MessageHandler
        {
            get { return this.messageHandler; }
        }

        /// <summary>交给各面板的消息提示（与 MessageHandler 相同）</summary>
        public FrameMessageHandler ControlMessageHandler
        {
            get { return this.messageHandler; }
        }

        /// <summary>状态栏提示；宿主可替换，默认写入本界面的状态栏</summary>
        public StatusBarInfoHandler StatusHandler { get; set; }

        /// <summary>控件提示</summary>
        public ToolTip TipHandler
        {
            get { return this.toolTip; }
        }

        /// <summary>宿主：按界面编号打开其他界面</summary>
        public ILoadControlHandler LoadControlHandler { get; set; }

        /// <summary>操作员姓名（IC卡）</summary>
        public string OperatorName
        {
            get { return Instance.CardInfo.OperName; }
        }

        /// <summary>操作员是否拥有该权限（权限名可用别名）</summary>
        public bool OperAuthGranted(Operation op)
        {
            foreach (string right in Instance.CardInfo.Rights)
            {
                string name = right.Trim();
                if (Enum.IsDefined(typeof(Operation), name) && (Operation)Enum.Parse(typeof(Operation), name) == op)
                    return true;
            }
            return false;
        }

        /// <summary>是否进行操作权限检查</summary>
        public bool OperationAuthorityCheckEnabled()
        {
            return Instance.CardInfo.RightsCheckEnabled;
        }

        private void ShowStatus(string info)
        {
            this.statusLabel.Text = info;
        }

        /// <summary>
        /// 结束编辑：取数据之前把各输入框的文字写回其绑定的数据，
        /// 包括由程序写入、未经离开校验的文字（如暂存后写回的统一编号）
        /// </summary>
        private void EndEdit(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.IsBinding && binding.PropertyName == "Text" && binding.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                        binding.WriteValue();
                }
                this.EndEdit(control);
            }
        }

        private void NotOffered(string operation)
        {
            this.MessageHandler.Information("本界面不提供" + operation + "功能");
        }

        /// <summary>按钮状态：editable 为可继续编辑（暂存后、新建），否则为已发送</summary>
        private void SetButtonStat(bool editable, bool saved)
        {
            this.toolStripButtonSave.Enabled = editable;
            this.toolStripButtonDeclare.Enabled = editable;
            this.toolStripButtonUpload.Enabled = editable;
            this.toolStripButtonDelete.Enabled = saved && editable;
            this.toolStripButtonPrint.Enabled = saved;
        }
        #endregion

        #region 暂存
        /// <summary>暂存：_2 取数据、_3 检查与保存，成功 _4~_8，失败 _9，异常 _10</summary>
        public void Save()
        {
            try
            {
                this.EndEdit(this);
                object entity = this.Save_2_GetSaveEntity_Required();
                if (entity == null) return;
                IBizCheck check = this.Save_3_GetBizCheck_Optional();
                if (check != null)
                {
                    ResultTip checkTip = check.Check(entity);
                    if (checkTip.Success != OperateResult.Succeed)
                    {
                        this.Save_9_AfterFailMessage_Required(checkTip.ErrorMessage);
                        return;
                    }
                }
                IBizOperate operate = this.Save_3_GetBizSave_Required();
                if (operate == null) { this.NotOffered("暂存"); return; }
                ResultTip result = operate.Operate(entity);
                if (result.Success == OperateResult.Succeed)
                {
                    this.Save_4_AfterSetButtonStat_Optional();
                    this.Save_5_AfterSetCommonControlStat_Optional();
                    this.Save_6_AfterSetUserControlStat_Optional();
                    this.Save_7_AfterSetData_Optional(result.Data);
                    this.Save_8_AfterSuccessMessage_Required();
                }
                else
                {
                    this.Save_9_AfterFailMessage_Required(result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                this.Save_10_AfterExceptionMessage_Required(ex.Message);
            }
        }

        protected virtual object Save_2_GetSaveEntity_Required() { this.NotOffered("暂存"); return null; }
        protected virtual IBizCheck Save_3_GetBizCheck_Optional() { return null; }
        protected virtual IBizOperate Save_3_GetBizSave_Required() { return null; }
        protected virtual void Save_4_AfterSetButtonStat_Optional() { this.SetButtonStat(true, true); }
        protected virtual void Save_5_AfterSetCommonControlStat_Optional() { this.StatusHandler("已暂存 " + DateTime.Now.ToString("HH:mm:ss")); }
        /// <summary>暂存后申报地海关仍可修改（随暂存按钮）</summary>
        protected virtual void Save_6_AfterSetUserControlStat_Optional() { this.CodeTextBoxCustoms.ReadOnly = !this.toolStripButtonSave.Enabled; }
        protected virtual void Save_7_AfterSetData_Optional(object data) { if (data != null) this.StatusHandler("暂存返回：" + data); }
        protected virtual void Save_8_AfterSuccessMessage_Required() { this.MessageHandler.Information("暂存成功"); }
        protected virtual void Save_9_AfterFailMessage_Required(string errorMessage) { this.MessageHandler.Error("暂存失败：" + errorMessage); }
        protected virtual void Save_10_AfterExceptionMessage_Required(string errorMessage) { this.MessageHandler.Error("暂存出错：" + errorMessage); }
        #endregion

        #region 申报
        /// <summary>申报：_1 检查、_2 取数据、_3 检查与申报，成功 _4~_8，失败 _9，异常 _10</summary>
        public void Declare()
        {
            try
            {
                if (!this.Declare_1_BeforeCheck_Optional()) return;
                this.EndEdit(this);
                object entity = this.Declare_2_GetDeclareEntity_Required();
                if (entity == null) return;
                IBizCheck check = this.Declare_3_GetBizCheck_Optional();
                if (check != null)
                {
                    ResultTip checkTip = check.Check(entity);
                    if (checkTip.Success != OperateResult.Succeed)
                    {
                        this.Declare_9_AfterFailMessage_Required(checkTip.ErrorMessage);
                        return;
                    }
                }
                IBizOperate operate = this.Declare_3_GetBizDeclare_Required();
                if (operate == null) { this.NotOffered("申报"); return; }
                ResultTip result = operate.Operate(entity);
                if (result.Success == OperateResult.Succeed)
                {
                    this.Declare_4_AfterSetButtonStat_Optional();
                    this.Declare_5_AfterSetCommonControlStat_Optional();
                    this.Declare_6_AfterSetUserControlStat_Optional();
                    this.Declare_7_AfterSetData_Optional(result.Data);
                    this.Declare_8_AfterSuccessMessage_Required();
                }
                else
                {
                    this.Declare_9_AfterFailMessage_Required(result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                this.Declare_10_AfterExceptionMessage_Required(ex.Message);
            }
        }

        protected virtual bool Declare_1_BeforeCheck_Optional() { return this.toolStripButtonDeclare.Enabled; }
        protected virtual object Declare_2_GetDeclareEntity_Required() { this.NotOffered("申报"); return null; }
        protected virtual IBizCheck Declare_3_GetBizCheck_Optional() { return null; }
        protected virtual IBizOperate Declare_3_GetBizDeclare_Required() { return null; }
        protected virtual void Declare_4_AfterSetButtonStat_Optional() { this.SetButtonStat(false, true); }
        protected virtual void Declare_5_AfterSetCommonControlStat_Optional() { this.StatusHandler("已申报 " + DateTime.Now.ToString("HH:mm:ss")); }
        /// <summary>申报后申报地海关不可再改</summary>
        protected virtual void Declare_6_AfterSetUserControlStat_Optional() { this.CodeTextBoxCustoms.ReadOnly = true; }
        protected virtual void Declare_7_AfterSetData_Optional(object data) { if (data != null) this.StatusHandler("申报返回：" + data); }
        protected virtual void Declare_8_AfterSuccessMessage_Required() { this.MessageHandler.Information("申报成功"); }
        protected virtual void Declare_9_AfterFailMessage_Required(string errorMessage) { this.MessageHandler.Error("申报失败：" + errorMessage); }
        protected virtual void Declare_10_AfterExceptionMessage_Required(string errorMessage) { this.MessageHandler.Error("申报出错：" + errorMessage); }
        #endregion

        #region 上载
        /// <summary>上载：与申报相同的顺序，钩子 Upload_1 ~ Upload_10</summary>
        public void Upload()
        {
            try
            {
                if (!this.Upload_1_BeforeCheck_Optional()) return;
                this.EndEdit(this);
                object entity = this.Upload_2_GetDeclareEntity_Required();
                if (entity == null) return;
                IBizCheck check = this.Upload_3_GetBizCheck_Optional();
                if (check != null)
                {
                    ResultTip checkTip = check.Check(entity);
                    if (checkTip.Success != OperateResult.Succeed)
                    {
                        this.Upload_9_AfterFailMessage_Required(checkTip.ErrorMessage);
                        return;
                    }
                }
                IBizOperate operate = this.Upload_3_GetBizUpload_Required();
                if (operate == null) { this.NotOffered("上载"); return; }
                ResultTip result = operate.Operate(entity);
                if (result.Success == OperateResult.Succeed)
                {
                    this.Upload_4_AfterSetButtonStat_Optional();
                    this.Upload_5_AfterSetCommonControlStat_Optional();
                    this.Upload_6_AfterSetUserControlStat_Optional();
                    this.Upload_7_AfterSetData_Optional(result.Data);
                    this.Upload_8_AfterSuccessMessage_Required();
                }
                else
                {
                    this.Upload_9_AfterFailMessage_Required(result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                this.Upload_10_AfterExceptionMessage_Required(ex.Message);
            }
        }

        protected virtual bool Upload_1_BeforeCheck_Optional() { return this.toolStripButtonUpload.Enabled; }
        protected virtual object Upload_2_GetDeclareEntity_Required() { this.NotOffered("上载"); return null; }
        /// <summary>上载是报关单的另一种发送：默认做申报的检查</summary>
        protected virtual IBizCheck Upload_3_GetBizCheck_Optional() { return this.Declare_3_GetBizCheck_Optional(); }
        protected virtual IBizOperate Upload_3_GetBizUpload_Required() { return null; }
        protected virtual void Upload_4_AfterSetButtonStat_Optional() { this.SetButtonStat(false, true); }
        protected virtual void Upload_5_AfterSetCommonControlStat_Optional() { this.StatusHandler("已上载 " + DateTime.Now.ToString("HH:mm:ss")); }
        /// <summary>上载后申报地海关不可再改</summary>
        protected virtual void Upload_6_AfterSetUserControlStat_Optional() { this.CodeTextBoxCustoms.ReadOnly = true; }
        protected virtual void Upload_7_AfterSetData_Optional(object data) { if (data != null) this.StatusHandler("上载返回：" + data); }
        protected virtual void Upload_8_AfterSuccessMessage_Required() { this.MessageHandler.Information("上载成功"); }
        protected virtual void Upload_9_AfterFailMessage_Required(string errorMessage) { this.MessageHandler.Error("上载失败：" + errorMessage); }
        protected virtual void Upload_10_AfterExceptionMessage_Required(string errorMessage) { this.MessageHandler.Error("上载出错：" + errorMessage); }
        #endregion

        #region 删除
        /// <summary>删除：_1 确认、_2 条件、_3 检查与删除，成功 _4，失败 _5，异常 _6</summary>
        public void Delete()
        {
            try
            {
                if (!this.Delete_1_ConfirmAlterte_Required()) return;
                Hashtable cond = this.Delete_2_GetDeleteCond_Required();
                if (cond == null) return;
                IBizCheck check = this.Delete_3_GetBizCheck_Optional();
                if (check != null)
                {
                    ResultTip checkTip = check.Check(cond);
                    if (checkTip.Success != OperateResult.Succeed)
                    {
                        this.Delete_5_AfterFailMessage_Required(checkTip.ErrorMessage);
                        return;
                    }
                }
                IBizOperate operate = this.Delete_3_GetBizDelete_Required();
                if (operate == null) { this.NotOffered("删除"); return; }
                ResultTip result = operate.Operate(cond);
                if (result.Success == OperateResult.Succeed)
                    this.Delete_4_AfterSuccessMessage_Required();
                else
                    this.Delete_5_AfterFailMessage_Required(result.ErrorMessage);
            }
            catch (Exception ex)
            {
                this.Delete_6_AfterExceptionMessage_Required(ex.Message);
            }
        }

        protected virtual bool Delete_1_ConfirmAlterte_Required() { return this.MessageHandler.Confirm("是否确认删除？"); }
        protected virtual Hashtable Delete_2_GetDeleteCond_Required() { this.NotOffered("删除"); return null; }
        protected virtual IBizCheck Delete_3_GetBizCheck_Optional() { return null; }
        protected virtual IBizOperate Delete_3_GetBizDelete_Required() { return null; }
        protected virtual void Delete_4_AfterSuccessMessage_Required() { this.MessageHandler.Information("删除成功"); }
        protected virtual void Delete_5_AfterFailMessage_Required(string errorMessage) { this.MessageHandler.Error("删除失败：" + errorMessage); }
        protected virtual void Delete_6_AfterExceptionMessage_Required(string errorMessage) { this.MessageHandler.Error("删除出错：" + errorMessage); }
        #endregion

        #region 新建、修改、打印
        /// <summary>新建：清空界面，按钮恢复为新单状态</summary>
        public void New()
        {
            // 先恢复新单的按钮状态：清空界面时按它开放录入与菜单
            this.SetButtonStat(true, false);
            this.New_2_ClearUserControl_Optional();
            this.StatusHandler("新建");
        }

        /// <summary>清空界面数据；框架本身只需重新开放申报地海关</summary>
        protected virtual void New_2_ClearUserControl_Optional() { this.CodeTextBoxCustoms.ReadOnly = false; }

        protected virtual void Modify() { this.NotOffered("修改"); }

        protected virtual void Print() { this.NotOffered("打印"); }
        #endregion
    }
}
