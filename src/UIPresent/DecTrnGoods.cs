/*
 * A WinForms user control that shows goods rows in a read-only, full-row-select grid under a
 * caption label, with the rows supplied through the public bindingSourceGoods.
 */
namespace TelraLia.SuperPass.DEC.UIPresent
{
    using TelraLia.Pub.Forms;
    using TelraLia.SuperPass.AppFramework2.UIPresent;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DecTrnGoods : BaseControl
    {
        private IContainer components = null;
        private DataGridViewTextBoxColumn codeTSDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn goodsAmountDataGridViewTextBoxColumn;
        private Label label6;
        private DataGridViewTextBoxColumn recordNumberDataGridViewTextBoxColumn;

        public DecTrnGoods()
        {
            this.InitializeComponent();
            this.spDataGridView1.RowHeaderIndex = false;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.label6 = new Label();
            this.spDataGridView1 = new SpDataGridView(this.components);
            this.recordNumberDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.gNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.codeTSDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.gNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.goodsAmountDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bindingSourceGoods = new BindingSource(this.components);
            ((ISupportInitialize)this.spDataGridView1).BeginInit();
            ((ISupportInitialize)this.bindingSourceGoods).BeginInit();
            base.SuspendLayout();
            this.label6.AutoSize = true;
            this.label6.Location = new Point(3, 4);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x41, 12);
            this.label6.TabIndex = 0xe0;
            this.label6.Text = "商品信息：";
            this.spDataGridView1.AllowUserToAddRows = false;
            this.spDataGridView1.AllowUserToDeleteRows = false;
            style.BackColor = Color.LightGray;
            this.spDataGridView1.AlternatingRowsDefaultCellStyle = style;
            this.spDataGridView1.AutoGenerateColumns = false;
            this.spDataGridView1.AutoReSetColumnTitile = true;
            this.spDataGridView1.CheckBoxVisible = false;
            this.spDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.spDataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.recordNumberDataGridViewTextBoxColumn, this.gNoDataGridViewTextBoxColumn, this.codeTSDataGridViewTextBoxColumn, this.gNameDataGridViewTextBoxColumn, this.goodsAmountDataGridViewTextBoxColumn });
            this.spDataGridView1.DataSource = this.bindingSourceGoods;
            this.spDataGridView1.DateFormat = "yyyy/MM/dd hh:mm:ss";
            this.spDataGridView1.Location = new Point(4, 0x13);
            this.spDataGridView1.MultiSelect = false;
            this.spDataGridView1.Name = "spDataGridView1";
            this.spDataGridView1.ReadOnly = true;
            this.spDataGridView1.RowHeaderIndex = false;
            this.spDataGridView1.RowHeadersVisible = false;
            style2.BackColor = Color.White;
            this.spDataGridView1.RowsDefaultCellStyle = style2;
            this.spDataGridView1.RowTemplate.Height = 0x17;
            this.spDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.spDataGridView1.Size = new Size(0x19d, 0xb9);
            this.spDataGridView1.TabIndex = 0xe1;
            this.recordNumberDataGridViewTextBoxColumn.DataPropertyName = "RecordNumber";
            this.recordNumberDataGridViewTextBoxColumn.HeaderText = "提运单序号";
            this.recordNumberDataGridViewTextBoxColumn.Name = "recordNumberDataGridViewTextBoxColumn";
            this.recordNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.recordNumberDataGridViewTextBoxColumn.Width = 90;
            this.gNoDataGridViewTextBoxColumn.DataPropertyName = "GNo";
            this.gNoDataGridViewTextBoxColumn.HeaderText = "商品序号";
            this.gNoDataGridViewTextBoxColumn.Name = "gNoDataGridViewTextBoxColumn";
            this.gNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.gNoDataGridViewTextBoxColumn.Width = 80;
            this.codeTSDataGridViewTextBoxColumn.DataPropertyName = "CodeTS";
            this.codeTSDataGridViewTextBoxColumn.HeaderText = "商品编码";
            this.codeTSDataGridViewTextBoxColumn.Name = "codeTSDataGridViewTextBoxColumn";
            this.codeTSDataGridViewTextBoxColumn.ReadOnly = true;
            this.gNameDataGridViewTextBoxColumn.DataPropertyName = "GName";
            this.gNameDataGridViewTextBoxColumn.HeaderText = "商品名称";
            this.gNameDataGridViewTextBoxColumn.Name = "gNameDataGridViewTextBoxColumn";
            this.gNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsAmountDataGridViewTextBoxColumn.DataPropertyName = "GoodsAmount";
            this.goodsAmountDataGridViewTextBoxColumn.HeaderText = "总数量";
            this.goodsAmountDataGridViewTextBoxColumn.Name = "goodsAmountDataGridViewTextBoxColumn";
            this.goodsAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.bindingSourceGoods.DataSource = typeof(DecTrnGoodsType);
            base.Controls.Add(this.spDataGridView1);
            base.Controls.Add(this.label6);
            base.Name = "DecTrnGoods";
            base.Size = new Size(420, 0xcf);
            ((ISupportInitialize)this.spDataGridView1).EndInit();
            ((ISupportInitialize)this.bindingSourceGoods).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public SpDataGridView spDataGridView1;
        /// <summary>
        /// It starts typed to DecTrnGoodsType; with column auto-generation off, the grid shows only
        /// the five columns bound by property name.
        /// </summary>
        public BindingSource bindingSourceGoods;
    }
}
