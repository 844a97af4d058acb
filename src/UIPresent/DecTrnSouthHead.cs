/*
 * Builds a header panel whose fields all bind through one BindingSource typed to TrnHeadType, so
 * giving that source a record shows it and lets it be edited. Text boxes bind Text, while the mode
 * box binds Code and the seal box binds SelectedItem, and those two write back on every change.
 * The constructor must run InitializeComponent before touching any control.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.DEC.Message;

namespace TelraLia.SuperPass.DEC.UIPresent
{
  public class DecTrnSouthHead : TelraLia.SuperPass.AppFramework2.UIPresent.BaseControl
  {
    public TelraLia.Pub.Forms.SpTextBox txtNoteS;
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Label label6;
    public SpRegexTextBox txtTransNo;
    private Label label5;
    private Label label4;
    public SpRegexTextBox txtTrafCustomsNo;
    private Label label3;
    public SpTextBox txtNativeShipName;
    private Label label11;
    public SpCodeTextBox txtNativeTrafMode;
    public SpTextBox txtNativeVoyageNo;
    private Label label9;
    private Label label8;
    public SpTextBox txtTurnNo;
    private Label label1;
    public ComboBox comboBoxESealFlag;
    /// <summary>
    /// Every binding in this panel goes through this source, whose DataSource is only the type
    /// until a caller supplies an object.
    /// </summary>
    public BindingSource bindingSourceTrnHead;
    private Label label24;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.txtNoteS = new TelraLia.Pub.Forms.SpTextBox(this.components);
      this.bindingSourceTrnHead = new System.Windows.Forms.BindingSource(this.components);
      this.label24 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.txtTransNo = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.txtTrafCustomsNo = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
      this.label3 = new System.Windows.Forms.Label();
      this.txtNativeShipName = new TelraLia.Pub.Forms.SpTextBox(this.components);
      this.label11 = new System.Windows.Forms.Label();
      this.txtNativeTrafMode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
      this.txtNativeVoyageNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.txtTurnNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
      this.label1 = new System.Windows.Forms.Label();
      this.comboBoxESealFlag = new System.Windows.Forms.ComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrnHead)).BeginInit();
      this.SuspendLayout();
      // 
      // txtNoteS
      // 
      this.txtNoteS.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtNoteS.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNoteS.AllowChangeFocusOnError = true;
      this.txtNoteS.BackColor = System.Drawing.SystemColors.Window;
      this.txtNoteS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtNoteS.Caption = "备注";
      this.txtNoteS.Comment = null;
      this.txtNoteS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnHead, "Notes", true));
      this.txtNoteS.EnterChangeFocus = true;
      this.txtNoteS.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtNoteS.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNoteS.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNoteS.Location = new System.Drawing.Point(383, 65);
      this.txtNoteS.MaxByteLength = 255;
      this.txtNoteS.MaxLength = 255;
      this.txtNoteS.MinLength = 0;
      this.txtNoteS.Name = "txtNoteS";
      this.txtNoteS.NormalBackColor = System.Drawing.SystemColors.Window;
      this.txtNoteS.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNoteS.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtNoteS.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNoteS.Size = new System.Drawing.Size(461, 21);
      this.txtNoteS.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtNoteS.TabIndex = 7;
      this.txtNoteS.UpDownChangeFocus = true;
      this.txtNoteS.UseDefaultControlStyle = true;
      this.txtNoteS.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtNoteS.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // bindingSourceTrnHead
      // 
      this.bindingSourceTrnHead.DataSource = typeof(TelraLia.SuperPass.DEC.Message.TrnHeadType);
      // 
      // label24
      // 
      this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label24.Location = new System.Drawing.Point(281, 65);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(103, 21);
      this.label24.TabIndex = 169;
      this.label24.Text = "备注";
      this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(8, 6);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(137, 12);
      this.label6.TabIndex = 195;
      this.label6.Text = "转关运输提前报关申报：";
      // 
      // txtTransNo
      // 
      this.txtTransNo.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtTransNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTransNo.AllowChangeFocusOnError = false;
      this.txtTransNo.BackColor = System.Drawing.Color.LightGray;
      this.txtTransNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTransNo.Caption = "载货清单号";
      this.txtTransNo.Comment = "";
      this.txtTransNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnHead, "TransNo", true));
      this.txtTransNo.Enabled = false;
      this.txtTransNo.EnterChangeFocus = true;
      this.txtTransNo.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtTransNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTransNo.Location = new System.Drawing.Point(383, 25);
      this.txtTransNo.MaxByteLength = 16;
      this.txtTransNo.MaxLength = 10;
      this.txtTransNo.MinLength = 0;
      this.txtTransNo.Name = "txtTransNo";
      this.txtTransNo.NormalBackColor = System.Drawing.SystemColors.Window;
      this.txtTransNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTransNo.Pattern = "^[0-9a-zA-Z]*$";
      this.txtTransNo.PatternDesc = "请输入16位字母或数字";
      this.txtTransNo.ReadOnly = true;
      this.txtTransNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtTransNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTransNo.Size = new System.Drawing.Size(282, 21);
      this.txtTransNo.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtTransNo.TabIndex = 1;
      this.txtTransNo.UpDownChangeFocus = true;
      this.txtTransNo.UseDefaultControlStyle = true;
      this.txtTransNo.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtTransNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // label5
      // 
      this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label5.Location = new System.Drawing.Point(281, 25);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(103, 21);
      this.label5.TabIndex = 192;
      this.label5.Text = "载货清单号";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label4
      // 
      this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label4.Location = new System.Drawing.Point(664, 25);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(103, 21);
      this.label4.TabIndex = 190;
      this.label4.Text = "是否启用电子关锁";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtTrafCustomsNo
      // 
      this.txtTrafCustomsNo.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtTrafCustomsNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTrafCustomsNo.AllowChangeFocusOnError = true;
      this.txtTrafCustomsNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.txtTrafCustomsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTrafCustomsNo.Caption = "境内运输工具编号";
      this.txtTrafCustomsNo.Comment = "境内运输方式为海运、汽车的，必须输入运输工具海关10位编号，其它运输方式为空";
      this.txtTrafCustomsNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnHead, "TrafCustomsNo", true));
      this.txtTrafCustomsNo.EnterChangeFocus = true;
      this.txtTrafCustomsNo.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtTrafCustomsNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTrafCustomsNo.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTrafCustomsNo.Location = new System.Drawing.Point(383, 45);
      this.txtTrafCustomsNo.MaxByteLength = 13;
      this.txtTrafCustomsNo.MaxLength = 13;
      this.txtTrafCustomsNo.MinLength = 0;
      this.txtTrafCustomsNo.Name = "txtTrafCustomsNo";
      this.txtTrafCustomsNo.NormalBackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.txtTrafCustomsNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTrafCustomsNo.Pattern = "^[0-9a-zA-Z]*$";
      this.txtTrafCustomsNo.PatternDesc = "请输入字母或数字";
      this.txtTrafCustomsNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtTrafCustomsNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTrafCustomsNo.Size = new System.Drawing.Size(180, 21);
      this.txtTrafCustomsNo.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtTrafCustomsNo.TabIndex = 4;
      this.txtTrafCustomsNo.UpDownChangeFocus = true;
      this.txtTrafCustomsNo.UseDefaultControlStyle = true;
      this.txtTrafCustomsNo.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtTrafCustomsNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // label3
      // 
      this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label3.Location = new System.Drawing.Point(281, 45);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(103, 21);
      this.label3.TabIndex = 188;
      this.label3.Text = "境内运输工具编号";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtNativeShipName
      // 
      this.txtNativeShipName.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtNativeShipName.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeShipName.AllowChangeFocusOnError = true;
      this.txtNativeShipName.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.txtNativeShipName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtNativeShipName.Caption = "境内运输工具名称";
      this.txtNativeShipName.Comment = "“海运、公路”,输入海关备案名称；“铁路”,输入车厢编号";
      this.txtNativeShipName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnHead, "NativeShipName", true));
      this.txtNativeShipName.EnterChangeFocus = true;
      this.txtNativeShipName.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtNativeShipName.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeShipName.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeShipName.Location = new System.Drawing.Point(664, 45);
      this.txtNativeShipName.MaxByteLength = 30;
      this.txtNativeShipName.MaxLength = 30;
      this.txtNativeShipName.MinLength = 0;
      this.txtNativeShipName.Name = "txtNativeShipName";
      this.txtNativeShipName.NormalBackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.txtNativeShipName.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeShipName.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtNativeShipName.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeShipName.Size = new System.Drawing.Size(180, 21);
      this.txtNativeShipName.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtNativeShipName.TabIndex = 5;
      this.txtNativeShipName.UpDownChangeFocus = true;
      this.txtNativeShipName.UseDefaultControlStyle = true;
      this.txtNativeShipName.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtNativeShipName.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // label11
      // 
      this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label11.Location = new System.Drawing.Point(562, 45);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(103, 21);
      this.label11.TabIndex = 187;
      this.label11.Text = "境内运输工具名称";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtNativeTrafMode
      // 
      this.txtNativeTrafMode.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtNativeTrafMode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeTrafMode.AllowChangeFocusOnError = true;
      this.txtNativeTrafMode.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.txtNativeTrafMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtNativeTrafMode.Caption = "境内运输方式";
      this.txtNativeTrafMode.CaseSensitive = false;
      this.txtNativeTrafMode.Code = "";
      this.txtNativeTrafMode.CodeListName = "TrafMode";
      this.txtNativeTrafMode.Comment = "输入运输代码(1位)";
      this.txtNativeTrafMode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceTrnHead, "NativeTrafMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.txtNativeTrafMode.EnterChangeFocus = true;
      this.txtNativeTrafMode.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtNativeTrafMode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeTrafMode.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeTrafMode.ListSource = null;
      this.txtNativeTrafMode.Location = new System.Drawing.Point(102, 45);
      this.txtNativeTrafMode.MaxByteLength = 0;
      this.txtNativeTrafMode.MaxLines = 10;
      this.txtNativeTrafMode.MinLength = 0;
      this.txtNativeTrafMode.Name = "txtNativeTrafMode";
      this.txtNativeTrafMode.NormalBackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.txtNativeTrafMode.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeTrafMode.PrefixLength = 0;
      this.txtNativeTrafMode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtNativeTrafMode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeTrafMode.SearchValue = true;
      this.txtNativeTrafMode.ShowErrorCode = false;
      this.txtNativeTrafMode.Size = new System.Drawing.Size(180, 21);
      this.txtNativeTrafMode.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtNativeTrafMode.TabIndex = 3;
      this.txtNativeTrafMode.UpDownChangeFocus = true;
      this.txtNativeTrafMode.UseDefaultControlStyle = true;
      this.txtNativeTrafMode.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtNativeTrafMode.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // txtNativeVoyageNo
      // 
      this.txtNativeVoyageNo.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtNativeVoyageNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeVoyageNo.AllowChangeFocusOnError = true;
      this.txtNativeVoyageNo.BackColor = System.Drawing.SystemColors.Window;
      this.txtNativeVoyageNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtNativeVoyageNo.Caption = "境内运输工具航次";
      this.txtNativeVoyageNo.Comment = "“海运”方式必须输入船舶的航次。其它境内运输方式为空";
      this.txtNativeVoyageNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnHead, "NativeVoyageNo", true));
      this.txtNativeVoyageNo.EnterChangeFocus = true;
      this.txtNativeVoyageNo.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtNativeVoyageNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeVoyageNo.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeVoyageNo.Location = new System.Drawing.Point(102, 65);
      this.txtNativeVoyageNo.MaxByteLength = 12;
      this.txtNativeVoyageNo.MaxLength = 12;
      this.txtNativeVoyageNo.MinLength = 0;
      this.txtNativeVoyageNo.Name = "txtNativeVoyageNo";
      this.txtNativeVoyageNo.NormalBackColor = System.Drawing.SystemColors.Window;
      this.txtNativeVoyageNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeVoyageNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtNativeVoyageNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtNativeVoyageNo.Size = new System.Drawing.Size(180, 21);
      this.txtNativeVoyageNo.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtNativeVoyageNo.TabIndex = 6;
      this.txtNativeVoyageNo.UpDownChangeFocus = true;
      this.txtNativeVoyageNo.UseDefaultControlStyle = true;
      this.txtNativeVoyageNo.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtNativeVoyageNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // label9
      // 
      this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label9.Location = new System.Drawing.Point(0, 65);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(103, 21);
      this.label9.TabIndex = 186;
      this.label9.Text = "境内运输工具航次";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label8
      // 
      this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label8.Location = new System.Drawing.Point(0, 45);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(103, 21);
      this.label8.TabIndex = 185;
      this.label8.Text = "境内运输方式";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtTurnNo
      // 
      this.txtTurnNo.ActiveBackColor = System.Drawing.Color.FromArgb(190, 200, 210);
      this.txtTurnNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTurnNo.AllowChangeFocusOnError = true;
      this.txtTurnNo.BackColor = System.Drawing.Color.LightGray;
      this.txtTurnNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTurnNo.Caption = "中心统一编号";
      this.txtTurnNo.Comment = null;
      this.txtTurnNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTrnHead, "TurnNo", true));
      this.txtTurnNo.EnterChangeFocus = true;
      this.txtTurnNo.ErrorBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      this.txtTurnNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTurnNo.Location = new System.Drawing.Point(102, 25);
      this.txtTurnNo.MaxByteLength = 16;
      this.txtTurnNo.MaxLength = 16;
      this.txtTurnNo.MinLength = 0;
      this.txtTurnNo.Name = "txtTurnNo";
      this.txtTurnNo.NormalBackColor = System.Drawing.SystemColors.Window;
      this.txtTurnNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTurnNo.ReadOnly = true;
      this.txtTurnNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
      this.txtTurnNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
      this.txtTurnNo.Size = new System.Drawing.Size(180, 21);
      this.txtTurnNo.State = TelraLia.Pub.Forms.ControlState.Normal;
      this.txtTurnNo.TabIndex = 0;
      this.txtTurnNo.UpDownChangeFocus = true;
      this.txtTurnNo.UseDefaultControlStyle = true;
      this.txtTurnNo.WarningBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.txtTurnNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // label1
      // 
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label1.Location = new System.Drawing.Point(0, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(103, 21);
      this.label1.TabIndex = 183;
      this.label1.Text = "转关申报单号";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // comboBoxESealFlag
      // 
      this.comboBoxESealFlag.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceTrnHead, "ESealFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.comboBoxESealFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxESealFlag.FormattingEnabled = true;
      this.comboBoxESealFlag.Items.AddRange(new object[] {
            "N",
            "Y"});
      this.comboBoxESealFlag.Location = new System.Drawing.Point(766, 25);
      this.comboBoxESealFlag.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxESealFlag.Name = "comboBoxESealFlag";
      this.comboBoxESealFlag.Size = new System.Drawing.Size(80, 20);
      this.comboBoxESealFlag.TabIndex = 2;
      // 
      // DecTrnSouthHead
      // 
      this.Controls.Add(this.comboBoxESealFlag);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.txtTransNo);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.txtTrafCustomsNo);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.txtNativeShipName);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.txtNativeTrafMode);
      this.Controls.Add(this.txtNativeVoyageNo);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.txtTurnNo);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txtNoteS);
      this.Controls.Add(this.label24);
      this.Name = "DecTrnSouthHead";
      this.Size = new System.Drawing.Size(845, 88);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrnHead)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #region 初始化数据
    /// <summary>
    ///  构建一个DecTrnSouthHead类
    /// </summary>
    public DecTrnSouthHead()
    {
      //
      // Windows 窗体设计器支持所必需的
      //
      InitializeComponent();
      this.TestBoxEorR = EnableOrReadonly.OnlyReadOne;
      // Index 0 is "N", so the seal flag shows N rather than blank; DropDownList allows only the
      // two listed items.
      comboBoxESealFlag.SelectedIndex = 0;
    }
    #endregion
  }
}
