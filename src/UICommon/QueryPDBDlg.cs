/*
 * Lets the operator pick one unbound customs clearance application (PDB) and downloads it. Loading
 * the form fills the grid from PdbStore.List for the entry unit code and import/export flag, but
 * only when an IC card number was set through IcCode before the form was shown. Confirming
 * downloads the selected row's sequence number through PdbStore.Download; this works by button,
 * Enter or double-click. Callers read detailResponse after a DialogResult of OK, and it is
 * assigned only when the download returns a non-null response.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.PubService.DataCentre;

namespace TelraLia.SuperPass.DEC.UICommon
{
    /// <summary>
    /// 选择通关申请单（PDB）：列出数据中心中本企业、本进出口标志下未绑定的申请单，
    /// 确定时下载所选申请单的表头和表体到 detailResponse
    /// </summary>
    public class QueryPDBDlg : Form
    {
        /// <summary>
        /// 下载的通关申请单（确定后有值）
        /// </summary>
        public PdbDownloadResponse detailResponse;

        /// <summary>
        /// These are set by the constructor and by IcCode. QueryPdb reads them as the query key and
        /// for the card check.
        /// </summary>
        private string ieFlag;
        private string copOrgCode;
        private string icCode;

        private Label labelInfo;
        private DataGridView gridPdb;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="ieFlag">进出口标志（I/E）</param>
        /// <param name="copOrgCode">录入单位组织机构代码</param>
        /// <param name="isManualList">是否为备案清单</param>
        public QueryPDBDlg(string ieFlag, string copOrgCode, bool isManualList)
        {
            InitializeComponent();
            this.ieFlag = ieFlag;
            this.copOrgCode = copOrgCode;
            this.Text = "选择通关申请单（" + (ieFlag == "I" ? "进口" : "出口") + (isManualList ? "备案清单" : "报关单") + "）";
        }

        /// <summary>
        /// 插卡员 IC 卡号：没有卡号时不查询
        /// </summary>
        public string IcCode
        {
            set { this.icCode = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.QueryPdb();
        }

        /// <summary>
        /// 查询未绑定的通关申请单并列入表格
        /// </summary>
        private void QueryPdb()
        {
            // Cleared first so that the card-missing and empty cases never show stale rows.
            this.gridPdb.Rows.Clear();
            if (string.IsNullOrEmpty(this.icCode))
            {
                this.labelInfo.Text = "未读到IC卡号，不能查询通关申请单。";
                return;
            }
            foreach (PdbHeadType head in PdbStore.List(this.copOrgCode, this.ieFlag))
            {
                // Column order must match the columns added in InitializeComponent, because
                // buttonOK_Click reads the sequence number from cell 0.
                this.gridPdb.Rows.Add(head.seqNo, head.entryId, head.tradeCode, head.tradeName, head.note);
            }
            this.labelInfo.Text = this.gridPdb.Rows.Count == 0
                ? "没有可绑定的通关申请单。"
                : "共 " + this.gridPdb.Rows.Count + " 份可绑定的通关申请单，请选择一份。";
        }

        /// <summary>
        /// 确定：下载所选申请单，成功后关闭
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.gridPdb.CurrentRow == null)
            {
                MessageBox.Show("请选择一份通关申请单。", this.Text);
                return;
            }
            // Cell 0 is the seqNo column, and Convert.ToString turns a null cell value into an
            // empty string.
            string seqNo = Convert.ToString(this.gridPdb.CurrentRow.Cells[0].Value);
            PdbDownloadResponse response = PdbStore.Download(seqNo);
            if (response == null)
            {
                MessageBox.Show("下载通关申请单 " + seqNo + " 失败。", this.Text);
                return;
            }
            // The response is kept before DialogResult is set, because setting DialogResult closes
            // the modal dialog.
            this.detailResponse = response;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 双击一行等同于确定
        /// </summary>
        private void gridPdb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) this.buttonOK.PerformClick();
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.gridPdb = new DataGridView();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridPdb)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(600, 20);
            // 
            // gridPdb
            // 
            this.gridPdb.AllowUserToAddRows = false;
            this.gridPdb.AllowUserToDeleteRows = false;
            this.gridPdb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridPdb.Columns.Add("seqNo", "统一编号");
            this.gridPdb.Columns.Add("entryId", "入库号");
            this.gridPdb.Columns.Add("tradeCode", "经营单位代码");
            this.gridPdb.Columns.Add("tradeName", "经营单位名称");
            this.gridPdb.Columns.Add("note", "备注");
            this.gridPdb.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPdb.Location = new Point(12, 32);
            this.gridPdb.MultiSelect = false;
            this.gridPdb.Name = "gridPdb";
            this.gridPdb.ReadOnly = true;
            this.gridPdb.RowHeadersVisible = false;
            this.gridPdb.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridPdb.Size = new Size(600, 240);
            this.gridPdb.CellDoubleClick += new DataGridViewCellEventHandler(this.gridPdb_CellDoubleClick);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(456, 282);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 25);
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(537, 282);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 25);
            this.buttonCancel.Text = "取消";
            // 
            // QueryPDBDlg
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(624, 319);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.gridPdb);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.Name = "QueryPDBDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridPdb)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
