namespace TelraLia.SuperPass.DEC.UIPresent
{
    partial class DecDocu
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
            this.bindingSourceDecLicense = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDecLicenseTemp = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripDocu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewDocu = new TelraLia.Pub.Forms.SpDataGridView(this.components);
            this.docuCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.certCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDocuCode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtCertCode = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecLicenseTemp)).BeginInit();
            this.contextMenuStripDocu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocu)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceDecLicense
            // 
            this.bindingSourceDecLicense.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecLicenseType);
            // 
            // bindingSourceDecLicenseTemp
            // 
            this.bindingSourceDecLicenseTemp.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecLicenseType);
            // 
            // contextMenuStripDocu
            // 
            this.contextMenuStripDocu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemNew,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripDocu.Name = "contextMenuStripDocu";
            this.contextMenuStripDocu.Size = new System.Drawing.Size(95, 48);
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
            // gridViewDocu
            // 
            this.gridViewDocu.AllowUserToAddRows = false;
            this.gridViewDocu.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.gridViewDocu.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewDocu.AutoGenerateColumns = false;
            this.gridViewDocu.AutoReSetColumnTitile = true;
            this.gridViewDocu.CheckBoxVisible = false;
            this.gridViewDocu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDocu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.docuCodeDataGridViewTextBoxColumn,
            this.certCodeDataGridViewTextBoxColumn});
            this.gridViewDocu.ContextMenuStrip = this.contextMenuStripDocu;
            this.gridViewDocu.DataSource = this.bindingSourceDecLicense;
            this.gridViewDocu.DateFormat = "yyyy/MM/dd hh:mm:ss";
            this.gridViewDocu.Location = new System.Drawing.Point(0, 24);
            this.gridViewDocu.MultiSelect = false;
            this.gridViewDocu.Name = "gridViewDocu";
            this.gridViewDocu.ReadOnly = true;
            this.gridViewDocu.RowHeaderIndex = false;
            this.gridViewDocu.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.gridViewDocu.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewDocu.RowTemplate.Height = 23;
            this.gridViewDocu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewDocu.Size = new System.Drawing.Size(490, 130);
            this.gridViewDocu.TabIndex = 2;
            // 
            // docuCodeDataGridViewTextBoxColumn
            // 
            this.docuCodeDataGridViewTextBoxColumn.DataPropertyName = "DocuCode";
            this.docuCodeDataGridViewTextBoxColumn.HeaderText = "单证代码";
            this.docuCodeDataGridViewTextBoxColumn.Name = "docuCodeDataGridViewTextBoxColumn";
            this.docuCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.docuCodeDataGridViewTextBoxColumn.Width = 100;
            // 
            // certCodeDataGridViewTextBoxColumn
            // 
            this.certCodeDataGridViewTextBoxColumn.DataPropertyName = "CertCode";
            this.certCodeDataGridViewTextBoxColumn.HeaderText = "单证编号";
            this.certCodeDataGridViewTextBoxColumn.Name = "certCodeDataGridViewTextBoxColumn";
            this.certCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.certCodeDataGridViewTextBoxColumn.Width = 220;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 101;
            this.label1.Text = "单证代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(213, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 21);
            this.label2.TabIndex = 102;
            this.label2.Text = "单证编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocuCode
            // 
            this.txtDocuCode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDocuCode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDocuCode.AllowChangeFocusOnError = true;
            this.txtDocuCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDocuCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDocuCode.Caption = "随附单证代码";
            this.txtDocuCode.CaseSensitive = false;
            this.txtDocuCode.Code = "";
            this.txtDocuCode.CodeListName = "LicenseDocu";
            this.txtDocuCode.Comment = "输入随附单证代码";
            this.txtDocuCode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecLicenseTemp, "DocuCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDocuCode.EnterChangeFocus = true;
            this.txtDocuCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDocuCode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDocuCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDocuCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDocuCode.ListSource = null;
            this.txtDocuCode.Location = new System.Drawing.Point(64, 0);
            this.txtDocuCode.MaxByteLength = 0;
            this.txtDocuCode.MaxLines = 10;
            this.txtDocuCode.MinLength = 0;
            this.txtDocuCode.Name = "txtDocuCode";
            this.txtDocuCode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDocuCode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDocuCode.PrefixLength = 0;
            this.txtDocuCode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDocuCode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDocuCode.SearchValue = true;
            this.txtDocuCode.ShowErrorCode = false;
            this.txtDocuCode.Size = new System.Drawing.Size(150, 21);
            this.txtDocuCode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDocuCode.TabIndex = 0;
            this.txtDocuCode.UpDownChangeFocus = true;
            this.txtDocuCode.UseDefaultControlStyle = true;
            this.txtDocuCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDocuCode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDocuCode.CaseSensitive = true;
            // 
            // txtCertCode
            // 
            this.txtCertCode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtCertCode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCertCode.AllowChangeFocusOnError = true;
            this.txtCertCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCertCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertCode.Caption = "随附单证编号";
            this.txtCertCode.Comment = "输入随附单证编号，不填时为NA";
            this.txtCertCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecLicenseTemp, "CertCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCertCode.EnterChangeFocus = true;
            this.txtCertCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCertCode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCertCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCertCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCertCode.Location = new System.Drawing.Point(277, 0);
            this.txtCertCode.MaxByteLength = 32;
            this.txtCertCode.MaxLength = 32;
            this.txtCertCode.MinLength = 0;
            this.txtCertCode.Name = "txtCertCode";
            this.txtCertCode.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtCertCode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCertCode.Pattern = "^[0-9a-zA-Z/-]*$";
            this.txtCertCode.PatternDesc = "单证编号只能是字母、数字、/或-";
            this.txtCertCode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtCertCode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCertCode.Size = new System.Drawing.Size(213, 21);
            this.txtCertCode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtCertCode.TabIndex = 1;
            this.txtCertCode.UpDownChangeFocus = true;
            this.txtCertCode.UseDefaultControlStyle = true;
            this.txtCertCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCertCode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // DecDocu
            // 
            this.Controls.Add(this.gridViewDocu);
            this.Controls.Add(this.txtCertCode);
            this.Controls.Add(this.txtDocuCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DecDocu";
            this.Size = new System.Drawing.Size(493, 156);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecLicenseTemp)).EndInit();
            this.contextMenuStripDocu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 随附单证列表，网格显示
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecLicense;
        /// <summary>
        /// 录入缓冲：只放一项正在录入的单证，录入框都绑定到它
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecLicenseTemp;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripDocu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNew;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        public TelraLia.Pub.Forms.SpDataGridView gridViewDocu;
        private System.Windows.Forms.DataGridViewTextBoxColumn docuCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn certCodeDataGridViewTextBoxColumn;
        public TelraLia.Pub.Forms.SpCodeTextBox txtDocuCode;
        public TelraLia.Pub.Forms.SpRegexTextBox txtCertCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
