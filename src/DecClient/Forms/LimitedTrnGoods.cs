/*
 * A modal confirmation dialog. It binds a caller-supplied DataTable to a read-only grid and
 * relabels known columns once binding completes. The buttons carry DialogResult values, so
 * ShowDialog returns OK or Cancel without click handlers, and Enter/Esc map to them through
 * AcceptButton and CancelButton.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelraLia.SuperPass.DecClient.Forms
{
    /// <summary>
    /// 限定企业的转关商品提示：只读列出限定转关的商品，“继续”返回 OK，“取消”返回 Cancel
    /// </summary>
    public class LimitedTrnGoods : Form
    {
        private Label labelInfo;
        private DataGridView gridGoods;
        private Button buttonContinue;
        private Button buttonCancel;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="goods">限定转关商品表</param>
        public LimitedTrnGoods(DataTable goods)
        {
            InitializeComponent();
            // The DataBindingComplete handler is wired inside InitializeComponent, so it is in
            // place before the table is bound here.
            this.gridGoods.DataSource = goods;
        }

        /// <summary>
        /// 参数服务给出的列名换成中文列标题
        /// </summary>
        private void gridGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in this.gridGoods.Columns)
            {
                // Columns other than these three keep the table's column names as headers.
                switch (column.DataPropertyName)
                {
                    case "CodeTS": column.HeaderText = "商品编号"; break;
                    case "GName": column.HeaderText = "商品名称"; break;
                    case "Note": column.HeaderText = "说明"; break;
                }
            }
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.gridGoods = new DataGridView();
            this.buttonContinue = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(560, 36);
            this.labelInfo.Text = "以下商品限定企业办理转关，请核对本报关单的商品。\r\n点击“继续”申报，点击“取消”返回修改。";
            // 
            // gridGoods
            // 
            this.gridGoods.AllowUserToAddRows = false;
            this.gridGoods.AllowUserToDeleteRows = false;
            this.gridGoods.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridGoods.Location = new Point(12, 48);
            this.gridGoods.Name = "gridGoods";
            this.gridGoods.ReadOnly = true;
            this.gridGoods.RowHeadersVisible = false;
            this.gridGoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridGoods.Size = new Size(560, 260);
            this.gridGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gridGoods_DataBindingComplete);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonContinue.DialogResult = DialogResult.OK;
            this.buttonContinue.Location = new Point(416, 318);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new Size(75, 25);
            this.buttonContinue.Text = "继续";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(497, 318);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 25);
            this.buttonCancel.Text = "取消";
            // 
            // LimitedTrnGoods
            // 
            this.AcceptButton = this.buttonContinue;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(584, 355);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.gridGoods);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.Name = "LimitedTrnGoods";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "限定转关商品";
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
