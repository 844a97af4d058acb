namespace TelraLia.SuperPass.DEC.UIControl
{
    partial class DecInput
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.decHead1 = new TelraLia.SuperPass.DEC.UIPresent.DecHead();
            this.decList1 = new TelraLia.SuperPass.DEC.UIPresent.DecList();
            this.decContainer1 = new TelraLia.SuperPass.DEC.UIPresent.DecContainer();
            this.decDocu1 = new TelraLia.SuperPass.DEC.UIPresent.DecDocu();
            this.decFree1 = new TelraLia.SuperPass.DEC.UIPresent.DecFree();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.decHead1);
            this.panelMain.Controls.Add(this.decList1);
            this.panelMain.Controls.Add(this.decContainer1);
            this.panelMain.Controls.Add(this.decDocu1);
            this.panelMain.Controls.Add(this.decFree1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1010, 740);
            this.panelMain.TabIndex = 0;
            // 
            // decHead1
            // 
            this.decHead1.Location = new System.Drawing.Point(0, 0);
            this.decHead1.Name = "decHead1";
            this.decHead1.TabIndex = 0;
            // 
            // decList1
            // 
            this.decList1.Location = new System.Drawing.Point(0, 303);
            this.decList1.Name = "decList1";
            this.decList1.TabIndex = 1;
            // 
            // decContainer1
            // 
            this.decContainer1.Location = new System.Drawing.Point(0, 561);
            this.decContainer1.Name = "decContainer1";
            this.decContainer1.TabIndex = 2;
            // 
            // decDocu1
            // 
            this.decDocu1.Location = new System.Drawing.Point(507, 561);
            this.decDocu1.Name = "decDocu1";
            this.decDocu1.TabIndex = 3;
            // 
            // decFree1
            // 
            this.decFree1.Location = new System.Drawing.Point(0, 719);
            this.decFree1.Name = "decFree1";
            this.decFree1.TabIndex = 4;
            // 
            // DecInput
            // 
            this.Controls.Add(this.panelMain);
            this.panelMain.BringToFront();
            this.Name = "DecInput";
            this.Size = new System.Drawing.Size(1010, 800);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Panel panelMain;
        public TelraLia.SuperPass.DEC.UIPresent.DecHead decHead1;
        public TelraLia.SuperPass.DEC.UIPresent.DecList decList1;
        public TelraLia.SuperPass.DEC.UIPresent.DecContainer decContainer1;
        public TelraLia.SuperPass.DEC.UIPresent.DecDocu decDocu1;
        public TelraLia.SuperPass.DEC.UIPresent.DecFree decFree1;
    }
}
