namespace TelraLia.SuperPass.DEC.UIPresent
{
    partial class DecList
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSourceDecList = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDecListTemp = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripBillList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripClassify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemClassify = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewList = new TelraLia.Pub.Forms.SpDataGridView(this.components);
            this.gNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrItemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeTSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gModelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gQtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TradeCurr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstQtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondQtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DutyMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workUsdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exgVersionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblUseTo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblOriginCountry = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtGNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtContrItem = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtCodeTS = new TelraLia.SuperPass.UIModule.ProductControl.ProductCodeTextBox(this.components);
            this.txtGName = new TelraLia.SuperPass.UIModule.ProductControl.ProductNameTextBox(this.components);
            this.txtGModel = new TelraLia.SuperPass.UIModule.ProductControl.ProductElementTextBox(this.components);
            this.txtGQty = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtGUnit = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtDeclPrice = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtDeclTotal = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtTradeCurr = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtFirstQty = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtFirstUnit = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtSecondQty = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtSecondUnit = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtUseTo = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtExgNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtUseToTxt = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtOriginCountry = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtDutyMode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtWorkUsd = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecListTemp)).BeginInit();
            this.contextMenuStripBillList.SuspendLayout();
            this.contextMenuStripClassify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceDecList
            // 
            this.bindingSourceDecList.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecListItemType);
            // 
            // bindingSourceDecListTemp
            // 
            this.bindingSourceDecListTemp.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecListItemType);
            // 
            // contextMenuStripBillList
            // 
            this.contextMenuStripBillList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemNew,
            this.ToolStripMenuItemInsert,
            this.ToolStripMenuItemCopy,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripBillList.Name = "contextMenuStripBillList";
            this.contextMenuStripBillList.Size = new System.Drawing.Size(95, 92);
            // 
            // ToolStripMenuItemNew
            // 
            this.ToolStripMenuItemNew.Name = "ToolStripMenuItemNew";
            this.ToolStripMenuItemNew.Size = new System.Drawing.Size(94, 22);
            this.ToolStripMenuItemNew.Text = "新增";
            // 
            // ToolStripMenuItemInsert
            // 
            this.ToolStripMenuItemInsert.Name = "ToolStripMenuItemInsert";
            this.ToolStripMenuItemInsert.Size = new System.Drawing.Size(94, 22);
            this.ToolStripMenuItemInsert.Text = "插入";
            // 
            // ToolStripMenuItemCopy
            // 
            this.ToolStripMenuItemCopy.Name = "ToolStripMenuItemCopy";
            this.ToolStripMenuItemCopy.Size = new System.Drawing.Size(94, 22);
            this.ToolStripMenuItemCopy.Text = "复制";
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(94, 22);
            this.ToolStripMenuItemDelete.Text = "删除";
            // 
            // contextMenuStripClassify
            // 
            this.contextMenuStripClassify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemClassify});
            this.contextMenuStripClassify.Name = "contextMenuStripClassify";
            this.contextMenuStripClassify.Size = new System.Drawing.Size(119, 26);
            // 
            // ToolStripMenuItemClassify
            // 
            this.ToolStripMenuItemClassify.Name = "ToolStripMenuItemClassify";
            this.ToolStripMenuItemClassify.Size = new System.Drawing.Size(118, 22);
            this.ToolStripMenuItemClassify.Text = "重新归类";
            // 
            // gridViewList
            // 
            this.gridViewList.AllowUserToAddRows = false;
            this.gridViewList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.gridViewList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewList.AutoGenerateColumns = false;
            this.gridViewList.AutoReSetColumnTitile = true;
            this.gridViewList.CheckBoxVisible = false;
            this.gridViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gNoDataGridViewTextBoxColumn,
            this.contrItemDataGridViewTextBoxColumn,
            this.codeTSDataGridViewTextBoxColumn,
            this.gNameDataGridViewTextBoxColumn,
            this.gModelDataGridViewTextBoxColumn,
            this.gQtyDataGridViewTextBoxColumn,
            this.GUnit,
            this.declPriceDataGridViewTextBoxColumn,
            this.declTotalDataGridViewTextBoxColumn,
            this.TradeCurr,
            this.firstQtyDataGridViewTextBoxColumn,
            this.FirstUnit,
            this.secondQtyDataGridViewTextBoxColumn,
            this.SecondUnit,
            this.OriginCountry,
            this.UseTo,
            this.DutyMode,
            this.workUsdDataGridViewTextBoxColumn,
            this.exgVersionDataGridViewTextBoxColumn});
            this.gridViewList.ContextMenuStrip = this.contextMenuStripBillList;
            this.gridViewList.DataSource = this.bindingSourceDecList;
            this.gridViewList.DateFormat = "yyyy/MM/dd hh:mm:ss";
            this.gridViewList.Location = new System.Drawing.Point(0, 104);
            this.gridViewList.MultiSelect = false;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.ReadOnly = true;
            this.gridViewList.RowHeaderIndex = false;
            this.gridViewList.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.gridViewList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewList.RowTemplate.Height = 23;
            this.gridViewList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewList.Size = new System.Drawing.Size(997, 150);
            this.gridViewList.TabIndex = 20;
            // 
            // gNoDataGridViewTextBoxColumn
            // 
            this.gNoDataGridViewTextBoxColumn.DataPropertyName = "GNo";
            this.gNoDataGridViewTextBoxColumn.HeaderText = "商品序号";
            this.gNoDataGridViewTextBoxColumn.Name = "gNoDataGridViewTextBoxColumn";
            this.gNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.gNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // contrItemDataGridViewTextBoxColumn
            // 
            this.contrItemDataGridViewTextBoxColumn.DataPropertyName = "ContrItem";
            this.contrItemDataGridViewTextBoxColumn.HeaderText = "备案序号";
            this.contrItemDataGridViewTextBoxColumn.Name = "contrItemDataGridViewTextBoxColumn";
            this.contrItemDataGridViewTextBoxColumn.ReadOnly = true;
            this.contrItemDataGridViewTextBoxColumn.Width = 70;
            // 
            // codeTSDataGridViewTextBoxColumn
            // 
            this.codeTSDataGridViewTextBoxColumn.DataPropertyName = "CodeTS";
            this.codeTSDataGridViewTextBoxColumn.HeaderText = "商品编号";
            this.codeTSDataGridViewTextBoxColumn.Name = "codeTSDataGridViewTextBoxColumn";
            this.codeTSDataGridViewTextBoxColumn.ReadOnly = true;
            this.codeTSDataGridViewTextBoxColumn.Width = 80;
            // 
            // gNameDataGridViewTextBoxColumn
            // 
            this.gNameDataGridViewTextBoxColumn.DataPropertyName = "GName";
            this.gNameDataGridViewTextBoxColumn.HeaderText = "商品名称";
            this.gNameDataGridViewTextBoxColumn.Name = "gNameDataGridViewTextBoxColumn";
            this.gNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.gNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // gModelDataGridViewTextBoxColumn
            // 
            this.gModelDataGridViewTextBoxColumn.DataPropertyName = "GModel";
            this.gModelDataGridViewTextBoxColumn.HeaderText = "规格型号";
            this.gModelDataGridViewTextBoxColumn.Name = "gModelDataGridViewTextBoxColumn";
            this.gModelDataGridViewTextBoxColumn.ReadOnly = true;
            this.gModelDataGridViewTextBoxColumn.Width = 150;
            // 
            // gQtyDataGridViewTextBoxColumn
            // 
            this.gQtyDataGridViewTextBoxColumn.DataPropertyName = "GQty";
            this.gQtyDataGridViewTextBoxColumn.HeaderText = "成交数量";
            this.gQtyDataGridViewTextBoxColumn.Name = "gQtyDataGridViewTextBoxColumn";
            this.gQtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.gQtyDataGridViewTextBoxColumn.Width = 80;
            // 
            // GUnit
            // 
            this.GUnit.DataPropertyName = "GUnit";
            this.GUnit.HeaderText = "成交单位";
            this.GUnit.Name = "GUnit";
            this.GUnit.ReadOnly = true;
            this.GUnit.Width = 70;
            // 
            // declPriceDataGridViewTextBoxColumn
            // 
            this.declPriceDataGridViewTextBoxColumn.DataPropertyName = "DeclPrice";
            this.declPriceDataGridViewTextBoxColumn.HeaderText = "申报单价";
            this.declPriceDataGridViewTextBoxColumn.Name = "declPriceDataGridViewTextBoxColumn";
            this.declPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.declPriceDataGridViewTextBoxColumn.Width = 80;
            // 
            // declTotalDataGridViewTextBoxColumn
            // 
            this.declTotalDataGridViewTextBoxColumn.DataPropertyName = "DeclTotal";
            this.declTotalDataGridViewTextBoxColumn.HeaderText = "申报总价";
            this.declTotalDataGridViewTextBoxColumn.Name = "declTotalDataGridViewTextBoxColumn";
            this.declTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.declTotalDataGridViewTextBoxColumn.Width = 90;
            // 
            // TradeCurr
            // 
            this.TradeCurr.DataPropertyName = "TradeCurr";
            this.TradeCurr.HeaderText = "币制";
            this.TradeCurr.Name = "TradeCurr";
            this.TradeCurr.ReadOnly = true;
            this.TradeCurr.Width = 60;
            // 
            // firstQtyDataGridViewTextBoxColumn
            // 
            this.firstQtyDataGridViewTextBoxColumn.DataPropertyName = "FirstQty";
            this.firstQtyDataGridViewTextBoxColumn.HeaderText = "法定数量";
            this.firstQtyDataGridViewTextBoxColumn.Name = "firstQtyDataGridViewTextBoxColumn";
            this.firstQtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstQtyDataGridViewTextBoxColumn.Width = 80;
            // 
            // FirstUnit
            // 
            this.FirstUnit.DataPropertyName = "FirstUnit";
            this.FirstUnit.HeaderText = "法定单位";
            this.FirstUnit.Name = "FirstUnit";
            this.FirstUnit.ReadOnly = true;
            this.FirstUnit.Width = 70;
            // 
            // secondQtyDataGridViewTextBoxColumn
            // 
            this.secondQtyDataGridViewTextBoxColumn.DataPropertyName = "SecondQty";
            this.secondQtyDataGridViewTextBoxColumn.HeaderText = "第二数量";
            this.secondQtyDataGridViewTextBoxColumn.Name = "secondQtyDataGridViewTextBoxColumn";
            this.secondQtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondQtyDataGridViewTextBoxColumn.Width = 80;
            // 
            // SecondUnit
            // 
            this.SecondUnit.DataPropertyName = "SecondUnit";
            this.SecondUnit.HeaderText = "第二单位";
            this.SecondUnit.Name = "SecondUnit";
            this.SecondUnit.ReadOnly = true;
            this.SecondUnit.Width = 70;
            // 
            // OriginCountry
            // 
            this.OriginCountry.DataPropertyName = "OriginCountry";
            this.OriginCountry.HeaderText = "原产国(地区)";
            this.OriginCountry.Name = "OriginCountry";
            this.OriginCountry.ReadOnly = true;
            this.OriginCountry.Width = 100;
            // 
            // UseTo
            // 
            this.UseTo.DataPropertyName = "UseTo";
            this.UseTo.HeaderText = "用途";
            this.UseTo.Name = "UseTo";
            this.UseTo.ReadOnly = true;
            this.UseTo.Width = 80;
            // 
            // DutyMode
            // 
            this.DutyMode.DataPropertyName = "DutyMode";
            this.DutyMode.HeaderText = "征免";
            this.DutyMode.Name = "DutyMode";
            this.DutyMode.ReadOnly = true;
            this.DutyMode.Width = 70;
            // 
            // workUsdDataGridViewTextBoxColumn
            // 
            this.workUsdDataGridViewTextBoxColumn.DataPropertyName = "WorkUsd";
            this.workUsdDataGridViewTextBoxColumn.HeaderText = "工缴费";
            this.workUsdDataGridViewTextBoxColumn.Name = "workUsdDataGridViewTextBoxColumn";
            this.workUsdDataGridViewTextBoxColumn.ReadOnly = true;
            this.workUsdDataGridViewTextBoxColumn.Width = 70;
            // 
            // exgVersionDataGridViewTextBoxColumn
            // 
            this.exgVersionDataGridViewTextBoxColumn.DataPropertyName = "ExgVersion";
            this.exgVersionDataGridViewTextBoxColumn.HeaderText = "版本号";
            this.exgVersionDataGridViewTextBoxColumn.Name = "exgVersionDataGridViewTextBoxColumn";
            this.exgVersionDataGridViewTextBoxColumn.ReadOnly = true;
            this.exgVersionDataGridViewTextBoxColumn.Width = 60;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 101;
            this.label1.Text = "商品序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(108, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 21);
            this.label2.TabIndex = 102;
            this.label2.Text = "备案序号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(251, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 21);
            this.label3.TabIndex = 103;
            this.label3.Text = "商品编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(414, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 104;
            this.label4.Text = "商品名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(0, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 105;
            this.label5.Text = "规格型号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(0, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 106;
            this.label6.Text = "成交数量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(183, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 21);
            this.label7.TabIndex = 107;
            this.label7.Text = "成交单位";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(346, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 21);
            this.label8.TabIndex = 108;
            this.label8.Text = "申报单价";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(529, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 21);
            this.label9.TabIndex = 109;
            this.label9.Text = "申报总价";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(722, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 21);
            this.label10.TabIndex = 110;
            this.label10.Text = "币制";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(0, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 21);
            this.label11.TabIndex = 111;
            this.label11.Text = "法定数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(183, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 21);
            this.label12.TabIndex = 112;
            this.label12.Text = "法定单位";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(346, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 21);
            this.label13.TabIndex = 113;
            this.label13.Text = "第二数量";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(529, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 21);
            this.label14.TabIndex = 114;
            this.label14.Text = "第二单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUseTo
            // 
            this.lblUseTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUseTo.Location = new System.Drawing.Point(692, 60);
            this.lblUseTo.Name = "lblUseTo";
            this.lblUseTo.Size = new System.Drawing.Size(65, 21);
            this.lblUseTo.TabIndex = 115;
            this.lblUseTo.Text = "用途";
            this.lblUseTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(0, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 21);
            this.label15.TabIndex = 116;
            this.label15.Text = "版本号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOriginCountry
            // 
            this.lblOriginCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOriginCountry.Location = new System.Drawing.Point(163, 80);
            this.lblOriginCountry.Name = "lblOriginCountry";
            this.lblOriginCountry.Size = new System.Drawing.Size(100, 21);
            this.lblOriginCountry.TabIndex = 117;
            this.lblOriginCountry.Text = "原产国(地区)";
            this.lblOriginCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(361, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 21);
            this.label16.TabIndex = 118;
            this.label16.Text = "征免";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(524, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 21);
            this.label17.TabIndex = 119;
            this.label17.Text = "工缴费";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGNo
            // 
            this.txtGNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.AllowChangeFocusOnError = true;
            this.txtGNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGNo.Caption = "商品序号";
            this.txtGNo.Comment = "商品序号，自动编号";
            this.txtGNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "GNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGNo.EnterChangeFocus = true;
            this.txtGNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGNo.Location = new System.Drawing.Point(64, 0);
            this.txtGNo.MaxByteLength = 2;
            this.txtGNo.MaxLength = 2;
            this.txtGNo.MinLength = 0;
            this.txtGNo.Name = "txtGNo";
            this.txtGNo.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNo.Size = new System.Drawing.Size(45, 21);
            this.txtGNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtGNo.TabIndex = 0;
            this.txtGNo.UpDownChangeFocus = true;
            this.txtGNo.UseDefaultControlStyle = true;
            this.txtGNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtContrItem
            // 
            this.txtContrItem.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContrItem.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrItem.AllowChangeFocusOnError = true;
            this.txtContrItem.BackColor = System.Drawing.SystemColors.Window;
            this.txtContrItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContrItem.Caption = "备案序号";
            this.txtContrItem.Comment = "输入备案序号，带出备案的商品信息";
            this.txtContrItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "ContrItem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContrItem.EnterChangeFocus = true;
            this.txtContrItem.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContrItem.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrItem.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContrItem.Location = new System.Drawing.Point(172, 0);
            this.txtContrItem.MaxByteLength = 9;
            this.txtContrItem.MaxLength = 9;
            this.txtContrItem.MinLength = 0;
            this.txtContrItem.Name = "txtContrItem";
            this.txtContrItem.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtContrItem.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrItem.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContrItem.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrItem.Size = new System.Drawing.Size(80, 21);
            this.txtContrItem.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtContrItem.TabIndex = 1;
            this.txtContrItem.UpDownChangeFocus = true;
            this.txtContrItem.UseDefaultControlStyle = true;
            this.txtContrItem.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContrItem.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtCodeTS
            // 
            this.txtCodeTS.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtCodeTS.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodeTS.AllowChangeFocusOnError = true;
            this.txtCodeTS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtCodeTS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeTS.Caption = "商品编号";
            this.txtCodeTS.Comment = "输入商品编号";
            this.txtCodeTS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "CodeTS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodeTS.EnterChangeFocus = true;
            this.txtCodeTS.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCodeTS.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodeTS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodeTS.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCodeTS.Location = new System.Drawing.Point(315, 0);
            this.txtCodeTS.MaxByteLength = 10;
            this.txtCodeTS.MaxLength = 10;
            this.txtCodeTS.MinLength = 0;
            this.txtCodeTS.Name = "txtCodeTS";
            this.txtCodeTS.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtCodeTS.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodeTS.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtCodeTS.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodeTS.Size = new System.Drawing.Size(100, 21);
            this.txtCodeTS.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtCodeTS.TabIndex = 2;
            this.txtCodeTS.UpDownChangeFocus = true;
            this.txtCodeTS.UseDefaultControlStyle = true;
            this.txtCodeTS.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodeTS.WarningForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodeTS.ContextMenuStrip = this.contextMenuStripClassify;
            // 
            // txtGName
            // 
            this.txtGName.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGName.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGName.AllowChangeFocusOnError = true;
            this.txtGName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGName.Caption = "商品名称";
            this.txtGName.Comment = "输入商品名称，可选择对应的商品";
            this.txtGName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "GName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGName.EnterChangeFocus = true;
            this.txtGName.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGName.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGName.Location = new System.Drawing.Point(478, 0);
            this.txtGName.MaxByteLength = 100;
            this.txtGName.MaxLength = 100;
            this.txtGName.MinLength = 0;
            this.txtGName.Name = "txtGName";
            this.txtGName.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGName.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGName.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGName.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGName.Size = new System.Drawing.Size(519, 21);
            this.txtGName.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtGName.TabIndex = 3;
            this.txtGName.UpDownChangeFocus = true;
            this.txtGName.UseDefaultControlStyle = true;
            this.txtGName.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGName.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtGModel
            // 
            this.txtGModel.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGModel.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGModel.AllowChangeFocusOnError = true;
            this.txtGModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGModel.Caption = "规格型号";
            this.txtGModel.Comment = "输入规格型号（申报要素）";
            this.txtGModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "GModel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGModel.EnterChangeFocus = true;
            this.txtGModel.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGModel.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGModel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGModel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGModel.Location = new System.Drawing.Point(64, 20);
            this.txtGModel.MaxByteLength = 255;
            this.txtGModel.MaxLength = 255;
            this.txtGModel.MinLength = 0;
            this.txtGModel.Name = "txtGModel";
            this.txtGModel.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGModel.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGModel.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGModel.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGModel.Size = new System.Drawing.Size(933, 21);
            this.txtGModel.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtGModel.TabIndex = 4;
            this.txtGModel.UpDownChangeFocus = true;
            this.txtGModel.UseDefaultControlStyle = true;
            this.txtGModel.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGModel.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtGQty
            // 
            this.txtGQty.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGQty.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGQty.AllowChangeFocusOnError = true;
            this.txtGQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGQty.Caption = "成交数量";
            this.txtGQty.Comment = null;
            this.txtGQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "GQty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGQty.DecLength = 5;
            this.txtGQty.EnterChangeFocus = true;
            this.txtGQty.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGQty.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGQty.IntLength = 14;
            this.txtGQty.Location = new System.Drawing.Point(64, 40);
            this.txtGQty.MaxByteLength = 20;
            this.txtGQty.MaxLength = 20;
            this.txtGQty.MinLength = 0;
            this.txtGQty.Name = "txtGQty";
            this.txtGQty.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGQty.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGQty.NullValue = null;
            this.txtGQty.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGQty.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGQty.Size = new System.Drawing.Size(120, 21);
            this.txtGQty.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtGQty.TabIndex = 5;
            this.txtGQty.UpDownChangeFocus = true;
            this.txtGQty.UseDefaultControlStyle = true;
            this.txtGQty.Value = null;
            this.txtGQty.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGQty.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtGUnit
            // 
            this.txtGUnit.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGUnit.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGUnit.AllowChangeFocusOnError = true;
            this.txtGUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGUnit.Caption = "成交单位";
            this.txtGUnit.CaseSensitive = false;
            this.txtGUnit.Code = "";
            this.txtGUnit.CodeListName = "Unit";
            this.txtGUnit.Comment = null;
            this.txtGUnit.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "GUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGUnit.EnterChangeFocus = true;
            this.txtGUnit.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGUnit.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGUnit.ListSource = null;
            this.txtGUnit.Location = new System.Drawing.Point(247, 40);
            this.txtGUnit.MaxByteLength = 0;
            this.txtGUnit.MaxLines = 10;
            this.txtGUnit.MinLength = 0;
            this.txtGUnit.Name = "txtGUnit";
            this.txtGUnit.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGUnit.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGUnit.PrefixLength = 0;
            this.txtGUnit.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGUnit.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGUnit.SearchValue = true;
            this.txtGUnit.ShowErrorCode = false;
            this.txtGUnit.Size = new System.Drawing.Size(100, 21);
            this.txtGUnit.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtGUnit.TabIndex = 6;
            this.txtGUnit.UpDownChangeFocus = true;
            this.txtGUnit.UseDefaultControlStyle = true;
            this.txtGUnit.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGUnit.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDeclPrice
            // 
            this.txtDeclPrice.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDeclPrice.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclPrice.AllowChangeFocusOnError = true;
            this.txtDeclPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDeclPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeclPrice.Caption = "申报单价";
            this.txtDeclPrice.Comment = null;
            this.txtDeclPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "DeclPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDeclPrice.DecLength = 4;
            this.txtDeclPrice.EnterChangeFocus = true;
            this.txtDeclPrice.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDeclPrice.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDeclPrice.IntLength = 14;
            this.txtDeclPrice.Location = new System.Drawing.Point(410, 40);
            this.txtDeclPrice.MaxByteLength = 19;
            this.txtDeclPrice.MaxLength = 19;
            this.txtDeclPrice.MinLength = 0;
            this.txtDeclPrice.Name = "txtDeclPrice";
            this.txtDeclPrice.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDeclPrice.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclPrice.NullValue = null;
            this.txtDeclPrice.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDeclPrice.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclPrice.Size = new System.Drawing.Size(120, 21);
            this.txtDeclPrice.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDeclPrice.TabIndex = 7;
            this.txtDeclPrice.UpDownChangeFocus = true;
            this.txtDeclPrice.UseDefaultControlStyle = true;
            this.txtDeclPrice.Value = null;
            this.txtDeclPrice.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDeclPrice.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDeclTotal
            // 
            this.txtDeclTotal.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDeclTotal.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclTotal.AllowChangeFocusOnError = true;
            this.txtDeclTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDeclTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeclTotal.Caption = "申报总价";
            this.txtDeclTotal.Comment = null;
            this.txtDeclTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "DeclTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDeclTotal.DecLength = 2;
            this.txtDeclTotal.EnterChangeFocus = true;
            this.txtDeclTotal.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDeclTotal.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclTotal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDeclTotal.IntLength = 14;
            this.txtDeclTotal.Location = new System.Drawing.Point(593, 40);
            this.txtDeclTotal.MaxByteLength = 17;
            this.txtDeclTotal.MaxLength = 17;
            this.txtDeclTotal.MinLength = 0;
            this.txtDeclTotal.Name = "txtDeclTotal";
            this.txtDeclTotal.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDeclTotal.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclTotal.NullValue = null;
            this.txtDeclTotal.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDeclTotal.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeclTotal.Size = new System.Drawing.Size(130, 21);
            this.txtDeclTotal.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDeclTotal.TabIndex = 8;
            this.txtDeclTotal.UpDownChangeFocus = true;
            this.txtDeclTotal.UseDefaultControlStyle = true;
            this.txtDeclTotal.Value = null;
            this.txtDeclTotal.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDeclTotal.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTradeCurr
            // 
            this.txtTradeCurr.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTradeCurr.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCurr.AllowChangeFocusOnError = true;
            this.txtTradeCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTradeCurr.Caption = "币制";
            this.txtTradeCurr.CaseSensitive = false;
            this.txtTradeCurr.Code = "";
            this.txtTradeCurr.CodeListName = "Currency";
            this.txtTradeCurr.Comment = null;
            this.txtTradeCurr.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "TradeCurr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTradeCurr.EnterChangeFocus = true;
            this.txtTradeCurr.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTradeCurr.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCurr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCurr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTradeCurr.ListSource = null;
            this.txtTradeCurr.Location = new System.Drawing.Point(786, 40);
            this.txtTradeCurr.MaxByteLength = 0;
            this.txtTradeCurr.MaxLines = 10;
            this.txtTradeCurr.MinLength = 0;
            this.txtTradeCurr.Name = "txtTradeCurr";
            this.txtTradeCurr.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeCurr.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCurr.PrefixLength = 0;
            this.txtTradeCurr.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTradeCurr.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCurr.SearchValue = true;
            this.txtTradeCurr.ShowErrorCode = false;
            this.txtTradeCurr.Size = new System.Drawing.Size(100, 21);
            this.txtTradeCurr.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTradeCurr.TabIndex = 9;
            this.txtTradeCurr.UpDownChangeFocus = true;
            this.txtTradeCurr.UseDefaultControlStyle = true;
            this.txtTradeCurr.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTradeCurr.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtFirstQty
            // 
            this.txtFirstQty.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtFirstQty.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstQty.AllowChangeFocusOnError = true;
            this.txtFirstQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtFirstQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstQty.Caption = "法定数量";
            this.txtFirstQty.Comment = null;
            this.txtFirstQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "FirstQty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFirstQty.DecLength = 5;
            this.txtFirstQty.EnterChangeFocus = true;
            this.txtFirstQty.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtFirstQty.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFirstQty.IntLength = 14;
            this.txtFirstQty.Location = new System.Drawing.Point(64, 60);
            this.txtFirstQty.MaxByteLength = 20;
            this.txtFirstQty.MaxLength = 20;
            this.txtFirstQty.MinLength = 0;
            this.txtFirstQty.Name = "txtFirstQty";
            this.txtFirstQty.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtFirstQty.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstQty.NullValue = null;
            this.txtFirstQty.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtFirstQty.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstQty.Size = new System.Drawing.Size(120, 21);
            this.txtFirstQty.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtFirstQty.TabIndex = 10;
            this.txtFirstQty.UpDownChangeFocus = true;
            this.txtFirstQty.UseDefaultControlStyle = true;
            this.txtFirstQty.Value = null;
            this.txtFirstQty.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFirstQty.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtFirstUnit
            // 
            this.txtFirstUnit.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtFirstUnit.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstUnit.AllowChangeFocusOnError = true;
            this.txtFirstUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtFirstUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstUnit.Caption = "法定单位";
            this.txtFirstUnit.CaseSensitive = false;
            this.txtFirstUnit.Code = "";
            this.txtFirstUnit.CodeListName = "Unit";
            this.txtFirstUnit.Comment = null;
            this.txtFirstUnit.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "FirstUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFirstUnit.EnterChangeFocus = true;
            this.txtFirstUnit.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtFirstUnit.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFirstUnit.ListSource = null;
            this.txtFirstUnit.Location = new System.Drawing.Point(247, 60);
            this.txtFirstUnit.MaxByteLength = 0;
            this.txtFirstUnit.MaxLines = 10;
            this.txtFirstUnit.MinLength = 0;
            this.txtFirstUnit.Name = "txtFirstUnit";
            this.txtFirstUnit.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtFirstUnit.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstUnit.PrefixLength = 0;
            this.txtFirstUnit.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtFirstUnit.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFirstUnit.SearchValue = true;
            this.txtFirstUnit.ShowErrorCode = false;
            this.txtFirstUnit.Size = new System.Drawing.Size(100, 21);
            this.txtFirstUnit.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtFirstUnit.TabIndex = 11;
            this.txtFirstUnit.UpDownChangeFocus = true;
            this.txtFirstUnit.UseDefaultControlStyle = true;
            this.txtFirstUnit.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFirstUnit.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtSecondQty
            // 
            this.txtSecondQty.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtSecondQty.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondQty.AllowChangeFocusOnError = true;
            this.txtSecondQty.BackColor = System.Drawing.SystemColors.Window;
            this.txtSecondQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecondQty.Caption = "第二数量";
            this.txtSecondQty.Comment = null;
            this.txtSecondQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "SecondQty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSecondQty.DecLength = 5;
            this.txtSecondQty.EnterChangeFocus = true;
            this.txtSecondQty.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtSecondQty.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSecondQty.IntLength = 14;
            this.txtSecondQty.Location = new System.Drawing.Point(410, 60);
            this.txtSecondQty.MaxByteLength = 20;
            this.txtSecondQty.MaxLength = 20;
            this.txtSecondQty.MinLength = 0;
            this.txtSecondQty.Name = "txtSecondQty";
            this.txtSecondQty.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtSecondQty.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondQty.NullValue = null;
            this.txtSecondQty.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtSecondQty.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondQty.Size = new System.Drawing.Size(120, 21);
            this.txtSecondQty.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtSecondQty.TabIndex = 12;
            this.txtSecondQty.UpDownChangeFocus = true;
            this.txtSecondQty.UseDefaultControlStyle = true;
            this.txtSecondQty.Value = null;
            this.txtSecondQty.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSecondQty.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtSecondUnit
            // 
            this.txtSecondUnit.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtSecondUnit.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondUnit.AllowChangeFocusOnError = true;
            this.txtSecondUnit.BackColor = System.Drawing.SystemColors.Window;
            this.txtSecondUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecondUnit.Caption = "第二单位";
            this.txtSecondUnit.CaseSensitive = false;
            this.txtSecondUnit.Code = "";
            this.txtSecondUnit.CodeListName = "Unit";
            this.txtSecondUnit.Comment = null;
            this.txtSecondUnit.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "SecondUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSecondUnit.EnterChangeFocus = true;
            this.txtSecondUnit.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtSecondUnit.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSecondUnit.ListSource = null;
            this.txtSecondUnit.Location = new System.Drawing.Point(593, 60);
            this.txtSecondUnit.MaxByteLength = 0;
            this.txtSecondUnit.MaxLines = 10;
            this.txtSecondUnit.MinLength = 0;
            this.txtSecondUnit.Name = "txtSecondUnit";
            this.txtSecondUnit.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtSecondUnit.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondUnit.PrefixLength = 0;
            this.txtSecondUnit.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtSecondUnit.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSecondUnit.SearchValue = true;
            this.txtSecondUnit.ShowErrorCode = false;
            this.txtSecondUnit.Size = new System.Drawing.Size(100, 21);
            this.txtSecondUnit.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtSecondUnit.TabIndex = 13;
            this.txtSecondUnit.UpDownChangeFocus = true;
            this.txtSecondUnit.UseDefaultControlStyle = true;
            this.txtSecondUnit.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSecondUnit.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtUseTo
            // 
            this.txtUseTo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtUseTo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseTo.AllowChangeFocusOnError = true;
            this.txtUseTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtUseTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUseTo.Caption = "用途";
            this.txtUseTo.CaseSensitive = false;
            this.txtUseTo.Code = "";
            this.txtUseTo.CodeListName = "UseTo";
            this.txtUseTo.Comment = null;
            this.txtUseTo.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "UseTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUseTo.EnterChangeFocus = true;
            this.txtUseTo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtUseTo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseTo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtUseTo.ListSource = null;
            this.txtUseTo.Location = new System.Drawing.Point(756, 60);
            this.txtUseTo.MaxByteLength = 0;
            this.txtUseTo.MaxLines = 10;
            this.txtUseTo.MinLength = 0;
            this.txtUseTo.Name = "txtUseTo";
            this.txtUseTo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtUseTo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseTo.PrefixLength = 0;
            this.txtUseTo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtUseTo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseTo.SearchValue = true;
            this.txtUseTo.ShowErrorCode = false;
            this.txtUseTo.Size = new System.Drawing.Size(241, 21);
            this.txtUseTo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtUseTo.TabIndex = 14;
            this.txtUseTo.UpDownChangeFocus = true;
            this.txtUseTo.UseDefaultControlStyle = true;
            this.txtUseTo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUseTo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtExgNo
            // 
            this.txtExgNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtExgNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExgNo.AllowChangeFocusOnError = true;
            this.txtExgNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtExgNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExgNo.Caption = "版本号";
            this.txtExgNo.Comment = null;
            this.txtExgNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "ExgVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtExgNo.EnterChangeFocus = true;
            this.txtExgNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtExgNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExgNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExgNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtExgNo.Location = new System.Drawing.Point(64, 80);
            this.txtExgNo.MaxByteLength = 8;
            this.txtExgNo.MaxLength = 8;
            this.txtExgNo.MinLength = 0;
            this.txtExgNo.Name = "txtExgNo";
            this.txtExgNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtExgNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExgNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtExgNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExgNo.Size = new System.Drawing.Size(100, 21);
            this.txtExgNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtExgNo.TabIndex = 15;
            this.txtExgNo.UpDownChangeFocus = true;
            this.txtExgNo.UseDefaultControlStyle = true;
            this.txtExgNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExgNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtUseToTxt
            // 
            this.txtUseToTxt.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtUseToTxt.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseToTxt.AllowChangeFocusOnError = true;
            this.txtUseToTxt.BackColor = System.Drawing.SystemColors.Window;
            this.txtUseToTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUseToTxt.Caption = "生产厂家";
            this.txtUseToTxt.Comment = null;
            this.txtUseToTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "UseTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUseToTxt.EnterChangeFocus = true;
            this.txtUseToTxt.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtUseToTxt.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseToTxt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseToTxt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtUseToTxt.Location = new System.Drawing.Point(756, 60);
            this.txtUseToTxt.MaxByteLength = 100;
            this.txtUseToTxt.MaxLength = 100;
            this.txtUseToTxt.MinLength = 0;
            this.txtUseToTxt.Name = "txtUseToTxt";
            this.txtUseToTxt.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtUseToTxt.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseToTxt.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtUseToTxt.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUseToTxt.Size = new System.Drawing.Size(241, 21);
            this.txtUseToTxt.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtUseToTxt.TabIndex = 16;
            this.txtUseToTxt.TabStop = false;
            this.txtUseToTxt.UpDownChangeFocus = true;
            this.txtUseToTxt.UseDefaultControlStyle = true;
            this.txtUseToTxt.Visible = false;
            this.txtUseToTxt.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUseToTxt.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtOriginCountry
            // 
            this.txtOriginCountry.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtOriginCountry.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOriginCountry.AllowChangeFocusOnError = true;
            this.txtOriginCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtOriginCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOriginCountry.Caption = "原产国(地区)";
            this.txtOriginCountry.CaseSensitive = false;
            this.txtOriginCountry.Code = "";
            this.txtOriginCountry.CodeListName = "Country";
            this.txtOriginCountry.Comment = null;
            this.txtOriginCountry.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "OriginCountry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtOriginCountry.EnterChangeFocus = true;
            this.txtOriginCountry.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtOriginCountry.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOriginCountry.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOriginCountry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOriginCountry.ListSource = null;
            this.txtOriginCountry.Location = new System.Drawing.Point(262, 80);
            this.txtOriginCountry.MaxByteLength = 0;
            this.txtOriginCountry.MaxLines = 10;
            this.txtOriginCountry.MinLength = 0;
            this.txtOriginCountry.Name = "txtOriginCountry";
            this.txtOriginCountry.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtOriginCountry.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOriginCountry.PrefixLength = 0;
            this.txtOriginCountry.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtOriginCountry.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOriginCountry.SearchValue = true;
            this.txtOriginCountry.ShowErrorCode = false;
            this.txtOriginCountry.Size = new System.Drawing.Size(100, 21);
            this.txtOriginCountry.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtOriginCountry.TabIndex = 17;
            this.txtOriginCountry.UpDownChangeFocus = true;
            this.txtOriginCountry.UseDefaultControlStyle = true;
            this.txtOriginCountry.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOriginCountry.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDutyMode
            // 
            this.txtDutyMode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDutyMode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDutyMode.AllowChangeFocusOnError = true;
            this.txtDutyMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDutyMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDutyMode.Caption = "征免";
            this.txtDutyMode.CaseSensitive = false;
            this.txtDutyMode.Code = "";
            this.txtDutyMode.CodeListName = "DutyMode";
            this.txtDutyMode.Comment = null;
            this.txtDutyMode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecListTemp, "DutyMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDutyMode.EnterChangeFocus = true;
            this.txtDutyMode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDutyMode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDutyMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDutyMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDutyMode.ListSource = null;
            this.txtDutyMode.Location = new System.Drawing.Point(425, 80);
            this.txtDutyMode.MaxByteLength = 0;
            this.txtDutyMode.MaxLines = 10;
            this.txtDutyMode.MinLength = 0;
            this.txtDutyMode.Name = "txtDutyMode";
            this.txtDutyMode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDutyMode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDutyMode.PrefixLength = 0;
            this.txtDutyMode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDutyMode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDutyMode.SearchValue = true;
            this.txtDutyMode.ShowErrorCode = false;
            this.txtDutyMode.Size = new System.Drawing.Size(100, 21);
            this.txtDutyMode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDutyMode.TabIndex = 18;
            this.txtDutyMode.UpDownChangeFocus = true;
            this.txtDutyMode.UseDefaultControlStyle = true;
            this.txtDutyMode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDutyMode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtWorkUsd
            // 
            this.txtWorkUsd.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtWorkUsd.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkUsd.AllowChangeFocusOnError = true;
            this.txtWorkUsd.BackColor = System.Drawing.SystemColors.Window;
            this.txtWorkUsd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWorkUsd.Caption = "工缴费";
            this.txtWorkUsd.Comment = "输入工缴费（美元）";
            this.txtWorkUsd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecListTemp, "WorkUsd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtWorkUsd.DecLength = 2;
            this.txtWorkUsd.EnterChangeFocus = true;
            this.txtWorkUsd.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtWorkUsd.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkUsd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkUsd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtWorkUsd.IntLength = 14;
            this.txtWorkUsd.Location = new System.Drawing.Point(588, 80);
            this.txtWorkUsd.MaxByteLength = 17;
            this.txtWorkUsd.MaxLength = 17;
            this.txtWorkUsd.MinLength = 0;
            this.txtWorkUsd.Name = "txtWorkUsd";
            this.txtWorkUsd.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtWorkUsd.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkUsd.NullValue = null;
            this.txtWorkUsd.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtWorkUsd.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkUsd.Size = new System.Drawing.Size(100, 21);
            this.txtWorkUsd.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtWorkUsd.TabIndex = 19;
            this.txtWorkUsd.UpDownChangeFocus = true;
            this.txtWorkUsd.UseDefaultControlStyle = true;
            this.txtWorkUsd.Value = null;
            this.txtWorkUsd.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtWorkUsd.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // DecList
            // 
            this.Controls.Add(this.gridViewList);
            this.Controls.Add(this.txtWorkUsd);
            this.Controls.Add(this.txtDutyMode);
            this.Controls.Add(this.txtOriginCountry);
            this.Controls.Add(this.txtUseToTxt);
            this.Controls.Add(this.txtExgNo);
            this.Controls.Add(this.txtUseTo);
            this.Controls.Add(this.txtSecondUnit);
            this.Controls.Add(this.txtSecondQty);
            this.Controls.Add(this.txtFirstUnit);
            this.Controls.Add(this.txtFirstQty);
            this.Controls.Add(this.txtTradeCurr);
            this.Controls.Add(this.txtDeclTotal);
            this.Controls.Add(this.txtDeclPrice);
            this.Controls.Add(this.txtGUnit);
            this.Controls.Add(this.txtGQty);
            this.Controls.Add(this.txtGModel);
            this.Controls.Add(this.txtGName);
            this.Controls.Add(this.txtCodeTS);
            this.Controls.Add(this.txtContrItem);
            this.Controls.Add(this.txtGNo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblOriginCountry);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblUseTo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DecList";
            this.Size = new System.Drawing.Size(1000, 256);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecListTemp)).EndInit();
            this.contextMenuStripBillList.ResumeLayout(false);
            this.contextMenuStripClassify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 表体商品列表，网格显示
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecList;
        /// <summary>
        /// 录入缓冲：只放一项正在录入的商品，录入框都绑定到它
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecListTemp;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripBillList;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNew;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemInsert;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCopy;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripClassify;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClassify;
        public TelraLia.Pub.Forms.SpDataGridView gridViewList;
        private System.Windows.Forms.DataGridViewTextBoxColumn gNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contrItemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeTSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gModelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gQtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn declPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn declTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TradeCurr;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstQtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondQtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DutyMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn workUsdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exgVersionDataGridViewTextBoxColumn;
        public TelraLia.Pub.Forms.SpTextBox txtGNo;
        public TelraLia.Pub.Forms.SpTextBox txtContrItem;
        public TelraLia.SuperPass.UIModule.ProductControl.ProductCodeTextBox txtCodeTS;
        public TelraLia.SuperPass.UIModule.ProductControl.ProductNameTextBox txtGName;
        public TelraLia.SuperPass.UIModule.ProductControl.ProductElementTextBox txtGModel;
        public TelraLia.Pub.Forms.SpNumberTextBox txtGQty;
        public TelraLia.Pub.Forms.SpCodeTextBox txtGUnit;
        public TelraLia.Pub.Forms.SpNumberTextBox txtDeclPrice;
        public TelraLia.Pub.Forms.SpNumberTextBox txtDeclTotal;
        public TelraLia.Pub.Forms.SpCodeTextBox txtTradeCurr;
        public TelraLia.Pub.Forms.SpNumberTextBox txtFirstQty;
        public TelraLia.Pub.Forms.SpCodeTextBox txtFirstUnit;
        public TelraLia.Pub.Forms.SpNumberTextBox txtSecondQty;
        public TelraLia.Pub.Forms.SpCodeTextBox txtSecondUnit;
        public TelraLia.Pub.Forms.SpCodeTextBox txtUseTo;
        public TelraLia.Pub.Forms.SpTextBox txtExgNo;
        public TelraLia.Pub.Forms.SpTextBox txtUseToTxt;
        public TelraLia.Pub.Forms.SpCodeTextBox txtOriginCountry;
        public TelraLia.Pub.Forms.SpCodeTextBox txtDutyMode;
        public TelraLia.Pub.Forms.SpNumberTextBox txtWorkUsd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblUseTo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblOriginCountry;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
    }
}
