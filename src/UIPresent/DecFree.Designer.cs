namespace TelraLia.SuperPass.DEC.UIPresent
{
    partial class DecFree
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
            this.bindingSourceDecFree = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDecNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtRelId = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtBonno = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtCusFie = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtDecBpNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecFree)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceDecFree
            // 
            this.bindingSourceDecFree.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecFreeTxtType);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 101;
            this.label1.Text = "报关员号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(153, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 21);
            this.label2.TabIndex = 102;
            this.label2.Text = "关联报关单";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(366, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 21);
            this.label3.TabIndex = 103;
            this.label3.Text = "监管仓号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(579, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 104;
            this.label4.Text = "货场代码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(702, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 21);
            this.label5.TabIndex = 105;
            this.label5.Text = "报关员联系方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDecNo
            // 
            this.txtDecNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDecNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecNo.AllowChangeFocusOnError = true;
            this.txtDecNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtDecNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDecNo.Caption = "报关员号";
            this.txtDecNo.Comment = "报关员号，取自操作员卡";
            this.txtDecNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecFree, "DecNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDecNo.EnterChangeFocus = true;
            this.txtDecNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDecNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDecNo.Location = new System.Drawing.Point(64, 0);
            this.txtDecNo.MaxByteLength = 18;
            this.txtDecNo.MaxLength = 18;
            this.txtDecNo.MinLength = 0;
            this.txtDecNo.Name = "txtDecNo";
            this.txtDecNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtDecNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDecNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecNo.Size = new System.Drawing.Size(90, 21);
            this.txtDecNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDecNo.TabIndex = 0;
            this.txtDecNo.UpDownChangeFocus = true;
            this.txtDecNo.UseDefaultControlStyle = true;
            this.txtDecNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDecNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtRelId
            // 
            this.txtRelId.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtRelId.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRelId.AllowChangeFocusOnError = true;
            this.txtRelId.BackColor = System.Drawing.SystemColors.Window;
            this.txtRelId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRelId.Caption = "关联报关单号";
            this.txtRelId.Comment = "输入关联报关单号（18位）";
            this.txtRelId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecFree, "RelId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRelId.EnterChangeFocus = true;
            this.txtRelId.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtRelId.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRelId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRelId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRelId.Location = new System.Drawing.Point(227, 0);
            this.txtRelId.MaxByteLength = 18;
            this.txtRelId.MaxLength = 18;
            this.txtRelId.MinLength = 0;
            this.txtRelId.Name = "txtRelId";
            this.txtRelId.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtRelId.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRelId.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtRelId.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRelId.Size = new System.Drawing.Size(140, 21);
            this.txtRelId.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtRelId.TabIndex = 1;
            this.txtRelId.UpDownChangeFocus = true;
            this.txtRelId.UseDefaultControlStyle = true;
            this.txtRelId.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRelId.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtBonno
            // 
            this.txtBonno.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtBonno.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBonno.AllowChangeFocusOnError = true;
            this.txtBonno.BackColor = System.Drawing.SystemColors.Window;
            this.txtBonno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBonno.Caption = "监管仓号";
            this.txtBonno.Comment = "输入监管仓号";
            this.txtBonno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecFree, "Bonno", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBonno.EnterChangeFocus = true;
            this.txtBonno.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtBonno.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBonno.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBonno.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBonno.Location = new System.Drawing.Point(430, 0);
            this.txtBonno.MaxByteLength = 32;
            this.txtBonno.MaxLength = 32;
            this.txtBonno.MinLength = 0;
            this.txtBonno.Name = "txtBonno";
            this.txtBonno.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtBonno.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBonno.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtBonno.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBonno.Size = new System.Drawing.Size(150, 21);
            this.txtBonno.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtBonno.TabIndex = 2;
            this.txtBonno.UpDownChangeFocus = true;
            this.txtBonno.UseDefaultControlStyle = true;
            this.txtBonno.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBonno.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtCusFie
            // 
            this.txtCusFie.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtCusFie.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCusFie.AllowChangeFocusOnError = true;
            this.txtCusFie.BackColor = System.Drawing.SystemColors.Window;
            this.txtCusFie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCusFie.Caption = "货场代码";
            this.txtCusFie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCusFie.Comment = "输入货场代码";
            this.txtCusFie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecFree, "CusFie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCusFie.EnterChangeFocus = true;
            this.txtCusFie.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCusFie.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCusFie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCusFie.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCusFie.Location = new System.Drawing.Point(643, 0);
            this.txtCusFie.MaxByteLength = 8;
            this.txtCusFie.MaxLength = 8;
            this.txtCusFie.MinLength = 0;
            this.txtCusFie.Name = "txtCusFie";
            this.txtCusFie.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtCusFie.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCusFie.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtCusFie.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCusFie.Size = new System.Drawing.Size(60, 21);
            this.txtCusFie.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtCusFie.TabIndex = 3;
            this.txtCusFie.UpDownChangeFocus = true;
            this.txtCusFie.UseDefaultControlStyle = true;
            this.txtCusFie.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCusFie.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDecBpNo
            // 
            this.txtDecBpNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDecBpNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecBpNo.AllowChangeFocusOnError = true;
            this.txtDecBpNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtDecBpNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDecBpNo.Caption = "报关员联系方式";
            this.txtDecBpNo.Comment = "输入报关员联系方式";
            this.txtDecBpNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecFree, "DecBpNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDecBpNo.EnterChangeFocus = true;
            this.txtDecBpNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDecBpNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecBpNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecBpNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDecBpNo.Location = new System.Drawing.Point(796, 0);
            this.txtDecBpNo.MaxByteLength = 32;
            this.txtDecBpNo.MaxLength = 32;
            this.txtDecBpNo.MinLength = 0;
            this.txtDecBpNo.Name = "txtDecBpNo";
            this.txtDecBpNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtDecBpNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecBpNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDecBpNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecBpNo.Size = new System.Drawing.Size(201, 21);
            this.txtDecBpNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDecBpNo.TabIndex = 4;
            this.txtDecBpNo.UpDownChangeFocus = true;
            this.txtDecBpNo.UseDefaultControlStyle = true;
            this.txtDecBpNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDecBpNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // DecFree
            // 
            this.Controls.Add(this.txtDecBpNo);
            this.Controls.Add(this.txtCusFie);
            this.Controls.Add(this.txtBonno);
            this.Controls.Add(this.txtRelId);
            this.Controls.Add(this.txtDecNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DecFree";
            this.Size = new System.Drawing.Size(1000, 22);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecFree)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 自由文本，DataSource 为一项 DecFreeTxtType
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceDecFree;
        public TelraLia.Pub.Forms.SpTextBox txtDecNo;
        public TelraLia.Pub.Forms.SpTextBox txtRelId;
        public TelraLia.Pub.Forms.SpTextBox txtBonno;
        public TelraLia.Pub.Forms.SpTextBox txtCusFie;
        public TelraLia.Pub.Forms.SpTextBox txtDecBpNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
