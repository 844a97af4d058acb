/*
 * Builds a panel for linking goods to containers: four entry boxes edit one record through a
 * temporary binding source, and a read-only grid lists records from a second binding source of the
 * same TrnContaGoodsType. The grid's context menu offers New and Delete items, and users cannot
 * add or delete rows directly.
 */
using System.Collections.Generic;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.Framework;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Biz;


namespace TelraLia.SuperPass.DEC.UIPresent
{
    public class DecTrnGoodsConta : BaseControl
    {
        public SpTextBox txtGNo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        public SpTextBox txtContaNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Whole-number entry: IntLength 9 with DecLength 0, so MaxLength 10 leaves one spare
        /// character beyond the nine digits.
        /// </summary>
        public SpNumberTextBox txtContaGoodsCount;
        /// <summary>
        /// Accepts up to 14 integer and 4 decimal digits; MaxLength 19 is 14 + 1 point + 4, for
        /// example 12345678901234.5678.
        /// </summary>
        public SpNumberTextBox txtContaGoodsWeight;
        private System.Windows.Forms.Label label4;
        public SpDataGridView gridViewContaGoods;
        public System.Windows.Forms.BindingSource bindingSourceTrnGoodsConta;
        /// <summary>
        /// Single-record source for the entry boxes, kept apart from the grid's list source.
        /// txtContaNo binds to ContaSn here, while the grid shows ContaNo.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceTrnGoodsContaTemp;
        public ContextMenuStrip contextMenuStripContaGoods;
        private ToolStripMenuItem ToolStripMenuItemNew;
        private ToolStripMenuItem ToolStripMenuItemDelete;
        private DataGridViewTextBoxColumn gNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contaNoDataGridViewTextBoxColumn;
        /// <summary>
        /// Binds the same ContaNo property as the hidden column before it; this is the visible
        /// copy.
        /// </summary>
        private DataGridViewTextBoxColumn ContaNo;
        private DataGridViewTextBoxColumn contaGoodsCountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contaGoodsWeightDataGridViewTextBoxColumn;
        private Label label6;

      #region 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.bindingSourceTrnGoodsContaTemp = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtContaNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtContaGoodsCount = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtContaGoodsWeight = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.gridViewContaGoods = new TelraLia.Pub.Forms.SpDataGridView(this.components);
            this.gNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaGoodsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaGoodsWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripContaGoods = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourceTrnGoodsConta = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrnGoodsContaTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContaGoods)).BeginInit();
            this.contextMenuStripContaGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrnGoodsConta)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 224;
            this.label6.Text = "集装箱与商品关系：";
            // 
            // txtGNo
            // 
            this.txtGNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.AllowChangeFocusOnError = true;
            this.txtGNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGNo.Caption = "商品序号";
            this.txtGNo.Comment = null;
            this.txtGNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnGoodsContaTemp, "GNo", true));
            this.txtGNo.EnterChangeFocus = true;
            this.txtGNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGNo.Location = new System.Drawing.Point(67, 19);
            this.txtGNo.MaxByteLength = 11;
            this.txtGNo.MaxLength = 11;
            this.txtGNo.MinLength = 0;
            this.txtGNo.Name = "txtGNo";
            this.txtGNo.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.Size = new System.Drawing.Size(63, 21);
            this.txtGNo.State = TelraLia.Pub.Forms.ControlState.Normal;
            this.txtGNo.TabIndex = 0;
            this.txtGNo.UpDownChangeFocus = true;
            this.txtGNo.UseDefaultControlStyle = true;
            this.txtGNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // bindingSourceTrnGoodsContaTemp
            // 
            this.bindingSourceTrnGoodsContaTemp.DataSource = typeof(TelraLia.SuperPass.DEC.Message.TrnContaGoodsType);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(1, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 21);
            this.label2.TabIndex = 229;
            this.label2.Text = "商品序号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContaNo
            // 
            this.txtContaNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContaNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaNo.AllowChangeFocusOnError = true;
            this.txtContaNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContaNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContaNo.Caption = "集装箱序号";
            this.txtContaNo.Comment = "";
            this.txtContaNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnGoodsContaTemp, "ContaSn", true));
            this.txtContaNo.EnterChangeFocus = true;
            this.txtContaNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContaNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContaNo.Location = new System.Drawing.Point(195, 19);
            this.txtContaNo.MaxByteLength = 11;
            this.txtContaNo.MaxLength = 11;
            this.txtContaNo.MinLength = 0;
            this.txtContaNo.Name = "txtContaNo";
            this.txtContaNo.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContaNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContaNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaNo.Size = new System.Drawing.Size(74, 21);
            this.txtContaNo.State = TelraLia.Pub.Forms.ControlState.Normal;
            this.txtContaNo.TabIndex = 1;
            this.txtContaNo.UpDownChangeFocus = true;
            this.txtContaNo.UseDefaultControlStyle = true;
            this.txtContaNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(129, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 21);
            this.label1.TabIndex = 228;
            this.label1.Text = "集装箱序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(268, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 21);
            this.label3.TabIndex = 230;
            this.label3.Text = "商品件数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContaGoodsCount
            // 
            this.txtContaGoodsCount.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContaGoodsCount.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsCount.AllowChangeFocusOnError = true;
            this.txtContaGoodsCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContaGoodsCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContaGoodsCount.Caption = "商品件数";
            this.txtContaGoodsCount.Comment = null;
            this.txtContaGoodsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnGoodsContaTemp, "ContaGoodsCount", true));
            this.txtContaGoodsCount.DecLength = 0;
            this.txtContaGoodsCount.EnterChangeFocus = true;
            this.txtContaGoodsCount.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContaGoodsCount.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsCount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContaGoodsCount.IntLength = 9;
            this.txtContaGoodsCount.Location = new System.Drawing.Point(334, 19);
            this.txtContaGoodsCount.MaxByteLength = 10;
            this.txtContaGoodsCount.MaxLength = 10;
            this.txtContaGoodsCount.MinLength = 0;
            this.txtContaGoodsCount.Name = "txtContaGoodsCount";
            this.txtContaGoodsCount.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContaGoodsCount.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsCount.NullValue = null;
            this.txtContaGoodsCount.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContaGoodsCount.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsCount.Size = new System.Drawing.Size(85, 21);
            this.txtContaGoodsCount.State = TelraLia.Pub.Forms.ControlState.Normal;
            this.txtContaGoodsCount.TabIndex = 2;
            this.txtContaGoodsCount.UpDownChangeFocus = true;
            this.txtContaGoodsCount.UseDefaultControlStyle = true;
            this.txtContaGoodsCount.Value = null;
            this.txtContaGoodsCount.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaGoodsCount.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtContaGoodsWeight
            // 
            this.txtContaGoodsWeight.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContaGoodsWeight.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsWeight.AllowChangeFocusOnError = true;
            this.txtContaGoodsWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContaGoodsWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContaGoodsWeight.Caption = "商品毛重";
            this.txtContaGoodsWeight.Comment = null;
            this.txtContaGoodsWeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnGoodsContaTemp, "ContaGoodsWeight", true));
            this.txtContaGoodsWeight.DecLength = 4;
            this.txtContaGoodsWeight.EnterChangeFocus = true;
            this.txtContaGoodsWeight.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContaGoodsWeight.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsWeight.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContaGoodsWeight.IntLength = 14;
            this.txtContaGoodsWeight.Location = new System.Drawing.Point(89, 39);
            this.txtContaGoodsWeight.MaxByteLength = 19;
            this.txtContaGoodsWeight.MaxLength = 19;
            this.txtContaGoodsWeight.MinLength = 0;
            this.txtContaGoodsWeight.Name = "txtContaGoodsWeight";
            this.txtContaGoodsWeight.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContaGoodsWeight.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsWeight.NullValue = null;
            this.txtContaGoodsWeight.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContaGoodsWeight.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContaGoodsWeight.Size = new System.Drawing.Size(107, 21);
            this.txtContaGoodsWeight.State = TelraLia.Pub.Forms.ControlState.Normal;
            this.txtContaGoodsWeight.TabIndex = 233;
            this.txtContaGoodsWeight.UpDownChangeFocus = true;
            this.txtContaGoodsWeight.UseDefaultControlStyle = true;
            this.txtContaGoodsWeight.Value = null;
            this.txtContaGoodsWeight.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaGoodsWeight.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(1, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 21);
            this.label4.TabIndex = 232;
            this.label4.Text = "商品毛重(KG)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridViewContaGoods
            // 
            this.gridViewContaGoods.AllowUserToAddRows = false;
            this.gridViewContaGoods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.gridViewContaGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewContaGoods.AutoGenerateColumns = false;
            this.gridViewContaGoods.AutoReSetColumnTitile = true;
            this.gridViewContaGoods.CheckBoxVisible = false;
            this.gridViewContaGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewContaGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gNoDataGridViewTextBoxColumn,
            this.contaNoDataGridViewTextBoxColumn,
            this.ContaNo,
            this.contaGoodsCountDataGridViewTextBoxColumn,
            this.contaGoodsWeightDataGridViewTextBoxColumn});
            this.gridViewContaGoods.ContextMenuStrip = this.contextMenuStripContaGoods;
            this.gridViewContaGoods.DataSource = this.bindingSourceTrnGoodsConta;
            this.gridViewContaGoods.DateFormat = "yyyy/MM/dd hh:mm:ss";
            this.gridViewContaGoods.Location = new System.Drawing.Point(4, 64);
            this.gridViewContaGoods.MultiSelect = false;
            this.gridViewContaGoods.Name = "gridViewContaGoods";
            this.gridViewContaGoods.ReadOnly = true;
            this.gridViewContaGoods.RowHeaderIndex = true;
            this.gridViewContaGoods.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.gridViewContaGoods.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewContaGoods.RowTemplate.Height = 23;
            this.gridViewContaGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewContaGoods.Size = new System.Drawing.Size(413, 141);
            this.gridViewContaGoods.TabIndex = 234;
            // 
            // gNoDataGridViewTextBoxColumn
            // 
            this.gNoDataGridViewTextBoxColumn.DataPropertyName = "GNo";
            this.gNoDataGridViewTextBoxColumn.HeaderText = "商品序号";
            this.gNoDataGridViewTextBoxColumn.Name = "gNoDataGridViewTextBoxColumn";
            this.gNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.gNoDataGridViewTextBoxColumn.Width = 90;
            // 
            // contaNoDataGridViewTextBoxColumn
            // 
            this.contaNoDataGridViewTextBoxColumn.DataPropertyName = "ContaNo";
            this.contaNoDataGridViewTextBoxColumn.HeaderText = "集装箱序号";
            this.contaNoDataGridViewTextBoxColumn.Name = "contaNoDataGridViewTextBoxColumn";
            this.contaNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.contaNoDataGridViewTextBoxColumn.Visible = false;
            this.contaNoDataGridViewTextBoxColumn.Width = 90;
            // 
            // ContaNo
            // 
            this.ContaNo.DataPropertyName = "ContaNo";
            this.ContaNo.HeaderText = "集装箱号";
            this.ContaNo.Name = "ContaNo";
            this.ContaNo.ReadOnly = true;
            this.ContaNo.Width = 90;
            // 
            // contaGoodsCountDataGridViewTextBoxColumn
            // 
            this.contaGoodsCountDataGridViewTextBoxColumn.DataPropertyName = "ContaGoodsCount";
            this.contaGoodsCountDataGridViewTextBoxColumn.HeaderText = "商品件数";
            this.contaGoodsCountDataGridViewTextBoxColumn.Name = "contaGoodsCountDataGridViewTextBoxColumn";
            this.contaGoodsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.contaGoodsCountDataGridViewTextBoxColumn.Width = 90;
            // 
            // contaGoodsWeightDataGridViewTextBoxColumn
            // 
            this.contaGoodsWeightDataGridViewTextBoxColumn.DataPropertyName = "ContaGoodsWeight";
            this.contaGoodsWeightDataGridViewTextBoxColumn.HeaderText = "商品毛重(KG)";
            this.contaGoodsWeightDataGridViewTextBoxColumn.Name = "contaGoodsWeightDataGridViewTextBoxColumn";
            this.contaGoodsWeightDataGridViewTextBoxColumn.ReadOnly = true;
            this.contaGoodsWeightDataGridViewTextBoxColumn.Width = 120;
            // 
            // contextMenuStripContaGoods
            // 
            this.contextMenuStripContaGoods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemNew,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripContaGoods.Name = "contextMenuStripContainer";
            this.contextMenuStripContaGoods.Size = new System.Drawing.Size(95, 48);
            // 
            // ToolStripMenuItemNew
            // 
            this.ToolStripMenuItemNew.Name = "ToolStripMenuItemNew";
            this.ToolStripMenuItemNew.Size = new System.Drawing.Size(94, 22);
            this.ToolStripMenuItemNew.Text = "新增";
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(94, 22);
            this.ToolStripMenuItemDelete.Text = "删除";
            // 
            // bindingSourceTrnGoodsConta
            // 
            this.bindingSourceTrnGoodsConta.DataSource = typeof(TelraLia.SuperPass.DEC.Message.TrnContaGoodsType);
            // 
            // DecTrnGoodsConta
            // 
            this.Controls.Add(this.gridViewContaGoods);
            this.Controls.Add(this.txtContaGoodsWeight);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtContaGoodsCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtGNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContaNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Name = "DecTrnGoodsConta";
            this.Size = new System.Drawing.Size(420, 207);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrnGoodsContaTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContaGoods)).EndInit();
            this.contextMenuStripContaGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrnGoodsConta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public DecTrnGoodsConta()
        {
            // This must run first, because the next lines overwrite designer values such as
            // RowHeaderIndex, which InitializeComponent sets to true.
            this.InitializeComponent();
            this.TestBoxEorR = TelraLia.SuperPass.AppFramework2.UIPresent.EnableOrReadonly.Enable;
            this.gridViewContaGoods.RowHeaderIndex = false;
        }
    }
}
