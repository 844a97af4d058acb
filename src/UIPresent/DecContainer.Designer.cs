namespace TelraLia.SuperPass.DEC.UIPresent
{
    partial class DecContainer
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
            this.bindingSourceDecContainer = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDecContaTemp = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripContainer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewConta = new TelraLia.Pub.Forms.SpDataGridView(this.components);
            this.containerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.containerMdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.containerWtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtContainerId = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtContainerMd = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtContainerWt = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecContaTemp)).BeginInit();
            this.contextMenuStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConta)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceDecContainer
            // 
            this.bindingSourceDecContainer.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecContainerType);
            // 
            // bindingSourceDecContaTemp
            // 
            this.bindingSourceDecContaTemp.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecContainerType);
            // 
            // contextMenuStripContainer
            // 
            this.contextMenuStripContainer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemNew,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripContainer.Name = "contextMenuStripContainer";
            this.contextMenuStripContainer.Size = new System.Drawing.Size(95, 48);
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
            // gridViewConta
            // 
            this.gridViewConta.AllowUserToAddRows = false;
            this.gridViewConta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.gridViewConta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewConta.AutoGenerateColumns = false;
            this.gridViewConta.AutoReSetColumnTitile = true;
            this.gridViewConta.CheckBoxVisible = false;
            this.gridViewConta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewConta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.containerIdDataGridViewTextBoxColumn,
            this.containerMdDataGridViewTextBoxColumn,
            this.containerWtDataGridViewTextBoxColumn});
            this.gridViewConta.ContextMenuStrip = this.contextMenuStripContainer;
            this.gridViewConta.DataSource = this.bindingSourceDecContainer;
            this.gridViewConta.DateFormat = "yyyy/MM/dd hh:mm:ss";
            this.gridViewConta.Location = new System.Drawing.Point(0, 24);
            this.gridViewConta.MultiSelect = false;
            this.gridViewConta.Name = "gridViewConta";
            this.gridViewConta.ReadOnly = true;
            this.gridViewConta.RowHeaderIndex = false;
            this.gridViewConta.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.gridViewConta.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewConta.RowTemplate.Height = 23;
            this.gridViewConta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewConta.Size = new System.Drawing.Size(490, 130);
            this.gridViewConta.TabIndex = 3;
            // 
            // containerIdDataGridViewTextBoxColumn
            // 
            this.containerIdDataGridViewTextBoxColumn.DataPropertyName = "ContainerId";
            this.containerIdDataGridViewTextBoxColumn.HeaderText = "集装箱号";
            this.containerIdDataGridViewTextBoxColumn.Name = "containerIdDataGridViewTextBoxColumn";
            this.containerIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.containerIdDataGridViewTextBoxColumn.Width = 120;
            // 
            // containerMdDataGridViewTextBoxColumn
            // 
            this.containerMdDataGridViewTextBoxColumn.DataPropertyName = "ContainerMd";
            this.containerMdDataGridViewTextBoxColumn.HeaderText = "规格";
            this.containerMdDataGridViewTextBoxColumn.Name = "containerMdDataGridViewTextBoxColumn";
            this.containerMdDataGridViewTextBoxColumn.ReadOnly = true;
            this.containerMdDataGridViewTextBoxColumn.Width = 60;
            // 
            // containerWtDataGridViewTextBoxColumn
            // 
            this.containerWtDataGridViewTextBoxColumn.DataPropertyName = "ContainerWt";
            this.containerWtDataGridViewTextBoxColumn.HeaderText = "自重(KG)";
            this.containerWtDataGridViewTextBoxColumn.Name = "containerWtDataGridViewTextBoxColumn";
            this.containerWtDataGridViewTextBoxColumn.ReadOnly = true;
            this.containerWtDataGridViewTextBoxColumn.Width = 100;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 101;
            this.label1.Text = "集装箱号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(163, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 21);
            this.label2.TabIndex = 102;
            this.label2.Text = "规格";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(236, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 21);
            this.label3.TabIndex = 103;
            this.label3.Text = "自重(KG)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContainerId
            // 
            this.txtContainerId.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContainerId.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerId.AllowChangeFocusOnError = true;
            this.txtContainerId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContainerId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContainerId.Caption = "集装箱号";
            this.txtContainerId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerId.Comment = "输入集装箱号";
            this.txtContainerId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecContaTemp, "ContainerId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContainerId.EnterChangeFocus = true;
            this.txtContainerId.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContainerId.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContainerId.Location = new System.Drawing.Point(64, 0);
            this.txtContainerId.MaxByteLength = 11;
            this.txtContainerId.MaxLength = 11;
            this.txtContainerId.MinLength = 0;
            this.txtContainerId.Name = "txtContainerId";
            this.txtContainerId.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContainerId.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerId.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContainerId.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerId.Size = new System.Drawing.Size(100, 21);
            this.txtContainerId.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtContainerId.TabIndex = 0;
            this.txtContainerId.UpDownChangeFocus = true;
            this.txtContainerId.UseDefaultControlStyle = true;
            this.txtContainerId.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContainerId.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtContainerMd
            // 
            this.txtContainerMd.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContainerMd.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerMd.AllowChangeFocusOnError = true;
            this.txtContainerMd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContainerMd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContainerMd.Caption = "集装箱规格";
            this.txtContainerMd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerMd.Comment = "输入集装箱规格：S-小箱；L-大箱";
            this.txtContainerMd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecContaTemp, "ContainerMd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContainerMd.EnterChangeFocus = true;
            this.txtContainerMd.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContainerMd.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerMd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerMd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContainerMd.Location = new System.Drawing.Point(207, 0);
            this.txtContainerMd.MaxByteLength = 1;
            this.txtContainerMd.MaxLength = 1;
            this.txtContainerMd.MinLength = 0;
            this.txtContainerMd.Name = "txtContainerMd";
            this.txtContainerMd.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtContainerMd.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerMd.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContainerMd.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerMd.Size = new System.Drawing.Size(30, 21);
            this.txtContainerMd.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtContainerMd.TabIndex = 1;
            this.txtContainerMd.UpDownChangeFocus = true;
            this.txtContainerMd.UseDefaultControlStyle = true;
            this.txtContainerMd.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContainerMd.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtContainerWt
            // 
            this.txtContainerWt.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContainerWt.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerWt.AllowChangeFocusOnError = true;
            this.txtContainerWt.BackColor = System.Drawing.SystemColors.Window;
            this.txtContainerWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContainerWt.Caption = "集装箱自重";
            this.txtContainerWt.Comment = "输入集装箱自重（千克）";
            this.txtContainerWt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecContaTemp, "ContainerWt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContainerWt.DecLength = 0;
            this.txtContainerWt.EnterChangeFocus = true;
            this.txtContainerWt.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContainerWt.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerWt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerWt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContainerWt.IntLength = 9;
            this.txtContainerWt.Location = new System.Drawing.Point(300, 0);
            this.txtContainerWt.MaxByteLength = 9;
            this.txtContainerWt.MaxLength = 9;
            this.txtContainerWt.MinLength = 0;
            this.txtContainerWt.Name = "txtContainerWt";
            this.txtContainerWt.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtContainerWt.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerWt.NullValue = null;
            this.txtContainerWt.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContainerWt.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContainerWt.Size = new System.Drawing.Size(90, 21);
            this.txtContainerWt.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtContainerWt.TabIndex = 2;
            this.txtContainerWt.UpDownChangeFocus = true;
            this.txtContainerWt.UseDefaultControlStyle = true;
            this.txtContainerWt.Value = null;
            this.txtContainerWt.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContainerWt.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // DecContainer
            // 
            this.Controls.Add(this.gridViewConta);
            this.Controls.Add(this.txtContainerWt);
            this.Controls.Add(this.txtContainerMd);
            this.Controls.Add(this.txtContainerId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DecContainer";
            this.Size = new System.Drawing.Size(493, 156);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecContaTemp)).EndInit();
            this.contextMenuStripContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 集装箱列表，网格显示
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecContainer;
        /// <summary>
        /// 录入缓冲：只放一项正在录入的集装箱，录入框都绑定到它
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecContaTemp;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripContainer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNew;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        public TelraLia.Pub.Forms.SpDataGridView gridViewConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerMdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerWtDataGridViewTextBoxColumn;
        public TelraLia.Pub.Forms.SpTextBox txtContainerId;
        public TelraLia.Pub.Forms.SpTextBox txtContainerMd;
        public TelraLia.Pub.Forms.SpNumberTextBox txtContainerWt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
