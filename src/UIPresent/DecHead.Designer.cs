namespace TelraLia.SuperPass.DEC.UIPresent
{
    partial class DecHead
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblTRADE_COUNTRY = new System.Windows.Forms.Label();
            this.lblDESTINATION_PORT = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblI_E_DATE = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblOwner = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblI_E_PORT = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblPayWay = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblDistrictCode = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtInRatio = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.bindingSourceDecHead = new System.Windows.Forms.BindingSource(this.components);
            this.txtCoOwner = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtEntryType = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtDOCU_CODE_COM = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtOtherCurr = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtOtherMark = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtInsurCurr = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtInsurMark = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtFeeCurr = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtFeeMark = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtTransMode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtApprNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtDistrictCode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtPaymentMark = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtCutMode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtTrafName = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtContrNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtEntryId = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtPackNo = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtNetWt = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtWrapType = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtDestinationPort = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtTradeCountry = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtTradeMode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtTrafMode = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtGrossWet = new TelraLia.Pub.Forms.SpNumberTextBox(this.components);
            this.txtD_DATE = new TelraLia.Pub.Forms.SpDateTimeBox(this.components);
            this.txtIEDate = new TelraLia.Pub.Forms.SpDateTimeBox(this.components);
            this.txtIEPort = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            this.txtNoteS = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtCONTA_NUM = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtBillNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtVOYAGE_NO = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtOwnerName = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtTradeName = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtAgentName = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtSeqNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtFeeRate = new TelraLia.Pub.Forms.SpScaleTextBox(this.components);
            this.txtInsureRate = new TelraLia.Pub.Forms.SpScaleTextBox(this.components);
            this.txtOtherRate = new TelraLia.Pub.Forms.SpScaleTextBox(this.components);
            this.txtTradeCode = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
            this.txtOwnerCode = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
            this.txtAgentCode = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
            this.txtLicenseNo = new TelraLia.Pub.Forms.SpTextBox(this.components);
            this.txtManualNo = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
            this.contextMenuPDB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemBinding = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUnbinding = new System.Windows.Forms.ToolStripMenuItem();
            this.txtPreEntryId = new TelraLia.Pub.Forms.SpRegexTextBox(this.components);
            this.txtPayWay = new TelraLia.Pub.Forms.SpCodeTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecHead)).BeginInit();
            this.contextMenuPDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(318, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 75;
            this.label2.Text = "预录入编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 74;
            this.label1.Text = "统一编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(165, 280);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 21);
            this.label24.TabIndex = 149;
            this.label24.Text = "备注";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(0, 260);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 21);
            this.label23.TabIndex = 148;
            this.label23.Text = "集装箱数";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTRADE_COUNTRY
            // 
            this.lblTRADE_COUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTRADE_COUNTRY.Location = new System.Drawing.Point(0, 180);
            this.lblTRADE_COUNTRY.Name = "lblTRADE_COUNTRY";
            this.lblTRADE_COUNTRY.Size = new System.Drawing.Size(79, 21);
            this.lblTRADE_COUNTRY.TabIndex = 147;
            this.lblTRADE_COUNTRY.Text = "起运国(地区)";
            this.lblTRADE_COUNTRY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDESTINATION_PORT
            // 
            this.lblDESTINATION_PORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDESTINATION_PORT.Location = new System.Drawing.Point(165, 180);
            this.lblDESTINATION_PORT.Name = "lblDESTINATION_PORT";
            this.lblDESTINATION_PORT.Size = new System.Drawing.Size(64, 21);
            this.lblDESTINATION_PORT.TabIndex = 146;
            this.lblDESTINATION_PORT.Text = "装运港";
            this.lblDESTINATION_PORT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(0, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 21);
            this.label18.TabIndex = 145;
            this.label18.Text = "件数";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(165, 240);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 21);
            this.label17.TabIndex = 144;
            this.label17.Text = "包装种类";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(318, 240);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 21);
            this.label16.TabIndex = 143;
            this.label16.Text = "毛重(KG)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(485, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 21);
            this.label15.TabIndex = 142;
            this.label15.Text = "净重(KG)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(165, 140);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 21);
            this.label20.TabIndex = 141;
            this.label20.Text = "监管方式";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(165, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 21);
            this.label19.TabIndex = 140;
            this.label19.Text = "许可证号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(0, 140);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 21);
            this.label13.TabIndex = 139;
            this.label13.Text = "提运单号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(318, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 21);
            this.label12.TabIndex = 138;
            this.label12.Text = "申报日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblI_E_DATE
            // 
            this.lblI_E_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblI_E_DATE.Location = new System.Drawing.Point(0, 60);
            this.lblI_E_DATE.Name = "lblI_E_DATE";
            this.lblI_E_DATE.Size = new System.Drawing.Size(65, 21);
            this.lblI_E_DATE.TabIndex = 137;
            this.lblI_E_DATE.Text = "进口日期";
            this.lblI_E_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(387, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 21);
            this.label9.TabIndex = 136;
            this.label9.Text = "航次号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(387, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 21);
            this.label8.TabIndex = 135;
            this.label8.Text = "运输方式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOwner
            // 
            this.lblOwner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOwner.Location = new System.Drawing.Point(0, 100);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(66, 21);
            this.lblOwner.TabIndex = 134;
            this.lblOwner.Text = "收货单位";
            this.lblOwner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(0, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 133;
            this.label6.Text = "备案号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(0, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 132;
            this.label5.Text = "经营单位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblI_E_PORT
            // 
            this.lblI_E_PORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblI_E_PORT.Location = new System.Drawing.Point(318, 20);
            this.lblI_E_PORT.Name = "lblI_E_PORT";
            this.lblI_E_PORT.Size = new System.Drawing.Size(70, 21);
            this.lblI_E_PORT.TabIndex = 131;
            this.lblI_E_PORT.Text = "进口口岸";
            this.lblI_E_PORT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(0, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 21);
            this.label3.TabIndex = 130;
            this.label3.Text = "申报单位";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(0, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 151;
            this.label4.Text = "海关编号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(318, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 21);
            this.label10.TabIndex = 153;
            this.label10.Text = "合同协议号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(387, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 21);
            this.label11.TabIndex = 156;
            this.label11.Text = "运输工具名称";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(318, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 21);
            this.label14.TabIndex = 158;
            this.label14.Text = "征免性质";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayWay
            // 
            this.lblPayWay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPayWay.Location = new System.Drawing.Point(485, 140);
            this.lblPayWay.Name = "lblPayWay";
            this.lblPayWay.Size = new System.Drawing.Size(67, 21);
            this.lblPayWay.TabIndex = 160;
            this.lblPayWay.Text = "征税比例";
            this.lblPayWay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(0, 160);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 21);
            this.label22.TabIndex = 162;
            this.label22.Text = "纳税单位";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDistrictCode
            // 
            this.lblDistrictCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDistrictCode.Location = new System.Drawing.Point(387, 180);
            this.lblDistrictCode.Name = "lblDistrictCode";
            this.lblDistrictCode.Size = new System.Drawing.Size(80, 21);
            this.lblDistrictCode.TabIndex = 164;
            this.lblDistrictCode.Text = "境内目的地";
            this.lblDistrictCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(0, 200);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 21);
            this.label26.TabIndex = 166;
            this.label26.Text = "批准文号";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(387, 200);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 21);
            this.label27.TabIndex = 168;
            this.label27.Text = "成交方式";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(0, 220);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 21);
            this.label28.TabIndex = 170;
            this.label28.Text = "运费";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(213, 220);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 21);
            this.label29.TabIndex = 172;
            this.label29.Text = "保费";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(424, 220);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(34, 21);
            this.label30.TabIndex = 174;
            this.label30.Text = "杂费";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(318, 260);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 21);
            this.label31.TabIndex = 185;
            this.label31.Text = "随附单证";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Location = new System.Drawing.Point(0, 280);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 21);
            this.label32.TabIndex = 187;
            this.label32.Text = "报关单类型";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInRatio
            // 
            this.txtInRatio.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtInRatio.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInRatio.AllowChangeFocusOnError = true;
            this.txtInRatio.BackColor = System.Drawing.Color.LightGray;
            this.txtInRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInRatio.Caption = "征税比例";
            this.txtInRatio.Comment = "请输入征税比例数字，如5 %，输入5即可";
            this.txtInRatio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "InRatio", true));
            this.txtInRatio.DecLength = 0;
            this.txtInRatio.EnterChangeFocus = true;
            this.txtInRatio.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtInRatio.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInRatio.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInRatio.IntLength = 2;
            this.txtInRatio.Location = new System.Drawing.Point(551, 140);
            this.txtInRatio.MaxByteLength = 2;
            this.txtInRatio.MaxLength = 2;
            this.txtInRatio.MinLength = 0;
            this.txtInRatio.Name = "txtInRatio";
            this.txtInRatio.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtInRatio.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInRatio.NullValue = null;
            this.txtInRatio.ReadOnly = true;
            this.txtInRatio.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtInRatio.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInRatio.Size = new System.Drawing.Size(44, 21);
            this.txtInRatio.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtInRatio.TabIndex = 21;
            this.txtInRatio.UpDownChangeFocus = true;
            this.txtInRatio.UseDefaultControlStyle = true;
            this.txtInRatio.Value = null;
            this.txtInRatio.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInRatio.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // bindingSourceDecHead
            // 
            this.bindingSourceDecHead.DataSource = typeof(TelraLia.SuperPass.DEC.Message.DecHeadType);
            // 
            // txtCoOwner
            // 
            this.txtCoOwner.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtCoOwner.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCoOwner.AllowChangeFocusOnError = true;
            this.txtCoOwner.BackColor = System.Drawing.Color.LightGray;
            this.txtCoOwner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoOwner.Caption = "";
            this.txtCoOwner.CaseSensitive = false;
            this.txtCoOwner.Code = "";
            this.txtCoOwner.CodeListName = "CorpType";
            this.txtCoOwner.Comment = "";
            this.txtCoOwner.EnterChangeFocus = true;
            this.txtCoOwner.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCoOwner.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCoOwner.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCoOwner.ListSource = null;
            this.txtCoOwner.Location = new System.Drawing.Point(360, 80);
            this.txtCoOwner.MaxByteLength = 0;
            this.txtCoOwner.MaxLines = 10;
            this.txtCoOwner.MinLength = 0;
            this.txtCoOwner.Name = "txtCoOwner";
            this.txtCoOwner.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtCoOwner.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCoOwner.PrefixLength = 0;
            this.txtCoOwner.ReadOnly = true;
            this.txtCoOwner.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtCoOwner.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCoOwner.SearchValue = false;
            this.txtCoOwner.ShowErrorCode = false;
            this.txtCoOwner.Size = new System.Drawing.Size(28, 21);
            this.txtCoOwner.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtCoOwner.TabIndex = 10;
            this.txtCoOwner.UpDownChangeFocus = true;
            this.txtCoOwner.UseDefaultControlStyle = true;
            this.txtCoOwner.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoOwner.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtEntryType
            // 
            this.txtEntryType.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtEntryType.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryType.AllowChangeFocusOnError = true;
            this.txtEntryType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtEntryType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntryType.Caption = "报关单类型";
            this.txtEntryType.CaseSensitive = false;
            this.txtEntryType.Code = "";
            this.txtEntryType.CodeListName = "EntryType";
            this.txtEntryType.Comment = null;
            this.txtEntryType.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "EntryType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEntryType.EnterChangeFocus = true;
            this.txtEntryType.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtEntryType.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtEntryType.ListSource = null;
            this.txtEntryType.Location = new System.Drawing.Point(78, 280);
            this.txtEntryType.MaxByteLength = 0;
            this.txtEntryType.MaxLines = 10;
            this.txtEntryType.MinLength = 0;
            this.txtEntryType.Name = "txtEntryType";
            this.txtEntryType.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtEntryType.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryType.PrefixLength = 0;
            this.txtEntryType.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtEntryType.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryType.SearchValue = true;
            this.txtEntryType.ShowErrorCode = false;
            this.txtEntryType.Size = new System.Drawing.Size(88, 21);
            this.txtEntryType.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtEntryType.TabIndex = 45;
            this.txtEntryType.UpDownChangeFocus = true;
            this.txtEntryType.UseDefaultControlStyle = true;
            this.txtEntryType.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntryType.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDOCU_CODE_COM
            // 
            this.txtDOCU_CODE_COM.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDOCU_CODE_COM.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDOCU_CODE_COM.AllowChangeFocusOnError = true;
            this.txtDOCU_CODE_COM.BackColor = System.Drawing.Color.LightGray;
            this.txtDOCU_CODE_COM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDOCU_CODE_COM.Caption = "随附单证";
            this.txtDOCU_CODE_COM.Comment = null;
            this.txtDOCU_CODE_COM.EnterChangeFocus = true;
            this.txtDOCU_CODE_COM.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDOCU_CODE_COM.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDOCU_CODE_COM.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDOCU_CODE_COM.Location = new System.Drawing.Point(387, 260);
            this.txtDOCU_CODE_COM.MaxByteLength = 0;
            this.txtDOCU_CODE_COM.MinLength = 0;
            this.txtDOCU_CODE_COM.Name = "txtDOCU_CODE_COM";
            this.txtDOCU_CODE_COM.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtDOCU_CODE_COM.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDOCU_CODE_COM.ReadOnly = true;
            this.txtDOCU_CODE_COM.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDOCU_CODE_COM.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDOCU_CODE_COM.Size = new System.Drawing.Size(255, 21);
            this.txtDOCU_CODE_COM.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDOCU_CODE_COM.TabIndex = 44;
            this.txtDOCU_CODE_COM.UpDownChangeFocus = true;
            this.txtDOCU_CODE_COM.UseDefaultControlStyle = true;
            this.txtDOCU_CODE_COM.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDOCU_CODE_COM.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtOtherCurr
            // 
            this.txtOtherCurr.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtOtherCurr.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherCurr.AllowChangeFocusOnError = true;
            this.txtOtherCurr.BackColor = System.Drawing.SystemColors.Window;
            this.txtOtherCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherCurr.Caption = "杂费币制";
            this.txtOtherCurr.CaseSensitive = false;
            this.txtOtherCurr.Code = "";
            this.txtOtherCurr.CodeListName = "Currency";
            this.txtOtherCurr.Comment = null;
            this.txtOtherCurr.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "OtherCurr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtOtherCurr.EnterChangeFocus = true;
            this.txtOtherCurr.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtOtherCurr.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherCurr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherCurr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOtherCurr.ListSource = null;
            this.txtOtherCurr.Location = new System.Drawing.Point(593, 220);
            this.txtOtherCurr.MaxByteLength = 0;
            this.txtOtherCurr.MaxLines = 10;
            this.txtOtherCurr.MinLength = 0;
            this.txtOtherCurr.Name = "txtOtherCurr";
            this.txtOtherCurr.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtOtherCurr.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherCurr.PrefixLength = 0;
            this.txtOtherCurr.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtOtherCurr.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherCurr.SearchValue = true;
            this.txtOtherCurr.ShowErrorCode = false;
            this.txtOtherCurr.Size = new System.Drawing.Size(49, 21);
            this.txtOtherCurr.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtOtherCurr.TabIndex = 38;
            this.txtOtherCurr.UpDownChangeFocus = true;
            this.txtOtherCurr.UseDefaultControlStyle = true;
            this.txtOtherCurr.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOtherCurr.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtOtherMark
            // 
            this.txtOtherMark.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtOtherMark.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherMark.AllowChangeFocusOnError = true;
            this.txtOtherMark.BackColor = System.Drawing.SystemColors.Window;
            this.txtOtherMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherMark.Caption = "杂费标志";
            this.txtOtherMark.CaseSensitive = false;
            this.txtOtherMark.Code = "";
            this.txtOtherMark.CodeListName = "InsuranceMark";
            this.txtOtherMark.Comment = "输入杂费标志：1-杂费率；3-杂费总价";
            this.txtOtherMark.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "OtherMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtOtherMark.EnterChangeFocus = true;
            this.txtOtherMark.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtOtherMark.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherMark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherMark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOtherMark.ListSource = null;
            this.txtOtherMark.Location = new System.Drawing.Point(457, 220);
            this.txtOtherMark.MaxByteLength = 0;
            this.txtOtherMark.MaxLines = 10;
            this.txtOtherMark.MinLength = 0;
            this.txtOtherMark.Name = "txtOtherMark";
            this.txtOtherMark.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtOtherMark.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherMark.PrefixLength = 0;
            this.txtOtherMark.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtOtherMark.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherMark.SearchValue = true;
            this.txtOtherMark.ShowErrorCode = false;
            this.txtOtherMark.Size = new System.Drawing.Size(49, 21);
            this.txtOtherMark.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtOtherMark.TabIndex = 36;
            this.txtOtherMark.UpDownChangeFocus = true;
            this.txtOtherMark.UseDefaultControlStyle = true;
            this.txtOtherMark.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOtherMark.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtInsurCurr
            // 
            this.txtInsurCurr.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtInsurCurr.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurCurr.AllowChangeFocusOnError = true;
            this.txtInsurCurr.BackColor = System.Drawing.SystemColors.Window;
            this.txtInsurCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsurCurr.Caption = "保费币制";
            this.txtInsurCurr.CaseSensitive = false;
            this.txtInsurCurr.Code = "";
            this.txtInsurCurr.CodeListName = "Currency";
            this.txtInsurCurr.Comment = null;
            this.txtInsurCurr.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "InsurCurr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInsurCurr.EnterChangeFocus = true;
            this.txtInsurCurr.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtInsurCurr.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurCurr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurCurr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInsurCurr.ListSource = null;
            this.txtInsurCurr.Location = new System.Drawing.Point(376, 220);
            this.txtInsurCurr.MaxByteLength = 0;
            this.txtInsurCurr.MaxLines = 10;
            this.txtInsurCurr.MinLength = 0;
            this.txtInsurCurr.Name = "txtInsurCurr";
            this.txtInsurCurr.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtInsurCurr.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurCurr.PrefixLength = 0;
            this.txtInsurCurr.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtInsurCurr.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurCurr.SearchValue = true;
            this.txtInsurCurr.ShowErrorCode = false;
            this.txtInsurCurr.Size = new System.Drawing.Size(49, 21);
            this.txtInsurCurr.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtInsurCurr.TabIndex = 35;
            this.txtInsurCurr.UpDownChangeFocus = true;
            this.txtInsurCurr.UseDefaultControlStyle = true;
            this.txtInsurCurr.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInsurCurr.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtInsurMark
            // 
            this.txtInsurMark.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtInsurMark.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurMark.AllowChangeFocusOnError = true;
            this.txtInsurMark.BackColor = System.Drawing.SystemColors.Window;
            this.txtInsurMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsurMark.Caption = "保费标志";
            this.txtInsurMark.CaseSensitive = false;
            this.txtInsurMark.Code = "";
            this.txtInsurMark.CodeListName = "InsuranceMark";
            this.txtInsurMark.Comment = "输入保费标志：1-保费率；3-保费总价";
            this.txtInsurMark.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "InsurMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInsurMark.EnterChangeFocus = true;
            this.txtInsurMark.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtInsurMark.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurMark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurMark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInsurMark.ListSource = null;
            this.txtInsurMark.Location = new System.Drawing.Point(244, 220);
            this.txtInsurMark.MaxByteLength = 0;
            this.txtInsurMark.MaxLines = 10;
            this.txtInsurMark.MinLength = 0;
            this.txtInsurMark.Name = "txtInsurMark";
            this.txtInsurMark.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtInsurMark.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurMark.PrefixLength = 0;
            this.txtInsurMark.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtInsurMark.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsurMark.SearchValue = true;
            this.txtInsurMark.ShowErrorCode = false;
            this.txtInsurMark.Size = new System.Drawing.Size(49, 21);
            this.txtInsurMark.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtInsurMark.TabIndex = 33;
            this.txtInsurMark.UpDownChangeFocus = true;
            this.txtInsurMark.UseDefaultControlStyle = true;
            this.txtInsurMark.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInsurMark.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtFeeCurr
            // 
            this.txtFeeCurr.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtFeeCurr.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeCurr.AllowChangeFocusOnError = true;
            this.txtFeeCurr.BackColor = System.Drawing.SystemColors.Window;
            this.txtFeeCurr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeeCurr.Caption = "运费币制";
            this.txtFeeCurr.CaseSensitive = false;
            this.txtFeeCurr.Code = "";
            this.txtFeeCurr.CodeListName = "Currency";
            this.txtFeeCurr.Comment = null;
            this.txtFeeCurr.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "FeeCurr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFeeCurr.EnterChangeFocus = true;
            this.txtFeeCurr.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtFeeCurr.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeCurr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeCurr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFeeCurr.ListSource = null;
            this.txtFeeCurr.Location = new System.Drawing.Point(165, 220);
            this.txtFeeCurr.MaxByteLength = 0;
            this.txtFeeCurr.MaxLines = 10;
            this.txtFeeCurr.MinLength = 0;
            this.txtFeeCurr.Name = "txtFeeCurr";
            this.txtFeeCurr.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtFeeCurr.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeCurr.PrefixLength = 0;
            this.txtFeeCurr.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtFeeCurr.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeCurr.SearchValue = true;
            this.txtFeeCurr.ShowErrorCode = false;
            this.txtFeeCurr.Size = new System.Drawing.Size(49, 21);
            this.txtFeeCurr.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtFeeCurr.TabIndex = 32;
            this.txtFeeCurr.UpDownChangeFocus = true;
            this.txtFeeCurr.UseDefaultControlStyle = true;
            this.txtFeeCurr.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFeeCurr.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtFeeMark
            // 
            this.txtFeeMark.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtFeeMark.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeMark.AllowChangeFocusOnError = true;
            this.txtFeeMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtFeeMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeeMark.Caption = "运费标志";
            this.txtFeeMark.CaseSensitive = false;
            this.txtFeeMark.Code = "";
            this.txtFeeMark.CodeListName = "MoneyMark";
            this.txtFeeMark.Comment = "输入运费标志：1-运费率；2-运费单价；3-运费总价";
            this.txtFeeMark.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "FeeMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFeeMark.EnterChangeFocus = true;
            this.txtFeeMark.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtFeeMark.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeMark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeMark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFeeMark.ListSource = null;
            this.txtFeeMark.Location = new System.Drawing.Point(33, 220);
            this.txtFeeMark.MaxByteLength = 0;
            this.txtFeeMark.MaxLines = 10;
            this.txtFeeMark.MinLength = 0;
            this.txtFeeMark.Name = "txtFeeMark";
            this.txtFeeMark.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtFeeMark.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeMark.PrefixLength = 0;
            this.txtFeeMark.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtFeeMark.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeMark.SearchValue = true;
            this.txtFeeMark.ShowErrorCode = false;
            this.txtFeeMark.Size = new System.Drawing.Size(46, 21);
            this.txtFeeMark.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtFeeMark.TabIndex = 30;
            this.txtFeeMark.UpDownChangeFocus = true;
            this.txtFeeMark.UseDefaultControlStyle = true;
            this.txtFeeMark.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFeeMark.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTransMode
            // 
            this.txtTransMode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTransMode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTransMode.AllowChangeFocusOnError = true;
            this.txtTransMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTransMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransMode.Caption = "成交方式";
            this.txtTransMode.CaseSensitive = false;
            this.txtTransMode.Code = "";
            this.txtTransMode.CodeListName = "TransMode";
            this.txtTransMode.Comment = "输入成交方式代码(成交方式代码：1-CIF，2-C&F，3-FOB，4-C&I，5-市场价，6-垫仓)";
            this.txtTransMode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "TransMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTransMode.EnterChangeFocus = true;
            this.txtTransMode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTransMode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTransMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTransMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTransMode.ListSource = null;
            this.txtTransMode.Location = new System.Drawing.Point(466, 200);
            this.txtTransMode.MaxByteLength = 0;
            this.txtTransMode.MaxLines = 10;
            this.txtTransMode.MinLength = 0;
            this.txtTransMode.Name = "txtTransMode";
            this.txtTransMode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTransMode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTransMode.PrefixLength = 0;
            this.txtTransMode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTransMode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTransMode.SearchValue = true;
            this.txtTransMode.ShowErrorCode = false;
            this.txtTransMode.Size = new System.Drawing.Size(176, 21);
            this.txtTransMode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTransMode.TabIndex = 29;
            this.txtTransMode.UpDownChangeFocus = true;
            this.txtTransMode.UseDefaultControlStyle = true;
            this.txtTransMode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTransMode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtApprNo
            // 
            this.txtApprNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtApprNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtApprNo.AllowChangeFocusOnError = true;
            this.txtApprNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtApprNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApprNo.Caption = "批准文号";
            this.txtApprNo.Comment = "请输入9位核销单号";
            this.txtApprNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "ApprNo", true));
            this.txtApprNo.EnterChangeFocus = true;
            this.txtApprNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtApprNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtApprNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtApprNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtApprNo.Location = new System.Drawing.Point(63, 200);
            this.txtApprNo.MaxByteLength = 9;
            this.txtApprNo.MaxLength = 9;
            this.txtApprNo.MinLength = 0;
            this.txtApprNo.Name = "txtApprNo";
            this.txtApprNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtApprNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtApprNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtApprNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtApprNo.Size = new System.Drawing.Size(325, 21);
            this.txtApprNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtApprNo.TabIndex = 28;
            this.txtApprNo.UpDownChangeFocus = true;
            this.txtApprNo.UseDefaultControlStyle = true;
            this.txtApprNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtApprNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDistrictCode
            // 
            this.txtDistrictCode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDistrictCode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDistrictCode.AllowChangeFocusOnError = true;
            this.txtDistrictCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDistrictCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDistrictCode.Caption = "境内目的地";
            this.txtDistrictCode.CaseSensitive = false;
            this.txtDistrictCode.Code = "";
            this.txtDistrictCode.CodeListName = "DistrictCode";
            this.txtDistrictCode.Comment = "输入境内目的地/货源地五位编码";
            this.txtDistrictCode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "DistrictCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDistrictCode.EnterChangeFocus = true;
            this.txtDistrictCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDistrictCode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDistrictCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDistrictCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDistrictCode.ListSource = null;
            this.txtDistrictCode.Location = new System.Drawing.Point(466, 180);
            this.txtDistrictCode.MaxByteLength = 0;
            this.txtDistrictCode.MaxLines = 10;
            this.txtDistrictCode.MinLength = 0;
            this.txtDistrictCode.Name = "txtDistrictCode";
            this.txtDistrictCode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDistrictCode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDistrictCode.PrefixLength = 0;
            this.txtDistrictCode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDistrictCode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDistrictCode.SearchValue = true;
            this.txtDistrictCode.ShowErrorCode = false;
            this.txtDistrictCode.Size = new System.Drawing.Size(176, 21);
            this.txtDistrictCode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDistrictCode.TabIndex = 27;
            this.txtDistrictCode.UpDownChangeFocus = true;
            this.txtDistrictCode.UseDefaultControlStyle = true;
            this.txtDistrictCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDistrictCode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtPaymentMark
            // 
            this.txtPaymentMark.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtPaymentMark.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPaymentMark.AllowChangeFocusOnError = true;
            this.txtPaymentMark.BackColor = System.Drawing.SystemColors.Window;
            this.txtPaymentMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaymentMark.Caption = "纳税单位";
            this.txtPaymentMark.CaseSensitive = false;
            this.txtPaymentMark.Code = "";
            this.txtPaymentMark.CodeListName = "PaymentMark";
            this.txtPaymentMark.Comment = "输入纳税单位(1-经营单位，2-收/发货单位，3-申报单位)";
            this.txtPaymentMark.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "PaymentMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPaymentMark.EnterChangeFocus = true;
            this.txtPaymentMark.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtPaymentMark.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPaymentMark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPaymentMark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPaymentMark.ListSource = null;
            this.txtPaymentMark.Location = new System.Drawing.Point(64, 160);
            this.txtPaymentMark.MaxByteLength = 0;
            this.txtPaymentMark.MaxLines = 10;
            this.txtPaymentMark.MinLength = 0;
            this.txtPaymentMark.Name = "txtPaymentMark";
            this.txtPaymentMark.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtPaymentMark.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPaymentMark.PrefixLength = 0;
            this.txtPaymentMark.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtPaymentMark.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPaymentMark.SearchValue = true;
            this.txtPaymentMark.ShowErrorCode = false;
            this.txtPaymentMark.Size = new System.Drawing.Size(102, 21);
            this.txtPaymentMark.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtPaymentMark.TabIndex = 23;
            this.txtPaymentMark.UpDownChangeFocus = true;
            this.txtPaymentMark.UseDefaultControlStyle = true;
            this.txtPaymentMark.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPaymentMark.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtCutMode
            // 
            this.txtCutMode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtCutMode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCutMode.AllowChangeFocusOnError = true;
            this.txtCutMode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCutMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCutMode.Caption = "征免性质";
            this.txtCutMode.CaseSensitive = false;
            this.txtCutMode.Code = "";
            this.txtCutMode.CodeListName = "CutMode";
            this.txtCutMode.Comment = null;
            this.txtCutMode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "CutMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCutMode.EnterChangeFocus = true;
            this.txtCutMode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCutMode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCutMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCutMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCutMode.ListSource = null;
            this.txtCutMode.Location = new System.Drawing.Point(387, 140);
            this.txtCutMode.MaxByteLength = 0;
            this.txtCutMode.MaxLines = 10;
            this.txtCutMode.MinLength = 0;
            this.txtCutMode.Name = "txtCutMode";
            this.txtCutMode.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtCutMode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCutMode.PrefixLength = 0;
            this.txtCutMode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtCutMode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCutMode.SearchValue = true;
            this.txtCutMode.ShowErrorCode = false;
            this.txtCutMode.Size = new System.Drawing.Size(99, 21);
            this.txtCutMode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtCutMode.TabIndex = 20;
            this.txtCutMode.UpDownChangeFocus = true;
            this.txtCutMode.UseDefaultControlStyle = true;
            this.txtCutMode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCutMode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTrafName
            // 
            this.txtTrafName.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTrafName.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafName.AllowChangeFocusOnError = true;
            this.txtTrafName.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrafName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrafName.Caption = "运输工具名称";
            this.txtTrafName.Comment = "请输入运输工具名称，转关运输的格式为：@+载货清单号";
            this.txtTrafName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "TrafName", true));
            this.txtTrafName.EnterChangeFocus = true;
            this.txtTrafName.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTrafName.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTrafName.Location = new System.Drawing.Point(466, 100);
            this.txtTrafName.MaxByteLength = 26;
            this.txtTrafName.MaxLength = 26;
            this.txtTrafName.MinLength = 0;
            this.txtTrafName.Name = "txtTrafName";
            this.txtTrafName.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtTrafName.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafName.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTrafName.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafName.Size = new System.Drawing.Size(176, 21);
            this.txtTrafName.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTrafName.TabIndex = 14;
            this.txtTrafName.UpDownChangeFocus = true;
            this.txtTrafName.UseDefaultControlStyle = true;
            this.txtTrafName.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTrafName.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtContrNo
            // 
            this.txtContrNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtContrNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrNo.AllowChangeFocusOnError = true;
            this.txtContrNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtContrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContrNo.Caption = "合同协议号";
            this.txtContrNo.Comment = "输入进(出)口合同(协议)的全部字头和号码";
            this.txtContrNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "ContrNo", true));
            this.txtContrNo.EnterChangeFocus = true;
            this.txtContrNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtContrNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContrNo.Location = new System.Drawing.Point(387, 40);
            this.txtContrNo.MaxByteLength = 20;
            this.txtContrNo.MaxLength = 20;
            this.txtContrNo.MinLength = 0;
            this.txtContrNo.Name = "txtContrNo";
            this.txtContrNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtContrNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtContrNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContrNo.Size = new System.Drawing.Size(255, 21);
            this.txtContrNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtContrNo.TabIndex = 5;
            this.txtContrNo.UpDownChangeFocus = true;
            this.txtContrNo.UseDefaultControlStyle = true;
            this.txtContrNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContrNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtEntryId
            // 
            this.txtEntryId.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtEntryId.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryId.AllowChangeFocusOnError = true;
            this.txtEntryId.BackColor = System.Drawing.Color.LightGray;
            this.txtEntryId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntryId.Caption = "海关编号";
            this.txtEntryId.Comment = null;
            this.txtEntryId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "EntryId", true));
            this.txtEntryId.EnterChangeFocus = true;
            this.txtEntryId.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtEntryId.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtEntryId.Location = new System.Drawing.Point(64, 20);
            this.txtEntryId.MaxByteLength = 0;
            this.txtEntryId.MaxLength = 18;
            this.txtEntryId.MinLength = 0;
            this.txtEntryId.Name = "txtEntryId";
            this.txtEntryId.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtEntryId.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryId.ReadOnly = true;
            this.txtEntryId.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtEntryId.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEntryId.Size = new System.Drawing.Size(255, 21);
            this.txtEntryId.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtEntryId.TabIndex = 2;
            this.txtEntryId.UpDownChangeFocus = true;
            this.txtEntryId.UseDefaultControlStyle = true;
            this.txtEntryId.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntryId.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtPackNo
            // 
            this.txtPackNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtPackNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPackNo.AllowChangeFocusOnError = true;
            this.txtPackNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtPackNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackNo.Caption = "件数";
            this.txtPackNo.Comment = "输入件数，不得填报0，散装货物填报1";
            this.txtPackNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "PackNo", true));
            this.txtPackNo.DecLength = 0;
            this.txtPackNo.EnterChangeFocus = true;
            this.txtPackNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtPackNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPackNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPackNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPackNo.IntLength = 9;
            this.txtPackNo.Location = new System.Drawing.Point(64, 240);
            this.txtPackNo.MaxByteLength = 9;
            this.txtPackNo.MaxLength = 9;
            this.txtPackNo.MinLength = 0;
            this.txtPackNo.Name = "txtPackNo";
            this.txtPackNo.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtPackNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPackNo.NullValue = null;
            this.txtPackNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtPackNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPackNo.Size = new System.Drawing.Size(102, 21);
            this.txtPackNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtPackNo.TabIndex = 39;
            this.txtPackNo.UpDownChangeFocus = true;
            this.txtPackNo.UseDefaultControlStyle = true;
            this.txtPackNo.Value = null;
            this.txtPackNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPackNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtNetWt
            // 
            this.txtNetWt.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtNetWt.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNetWt.AllowChangeFocusOnError = true;
            this.txtNetWt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtNetWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetWt.Caption = "净重";
            this.txtNetWt.Comment = "进出口货物实际净重，计量单位为千克，不足一千克的填报为“1”";
            this.txtNetWt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "NetWt", true));
            this.txtNetWt.DecLength = 4;
            this.txtNetWt.EnterChangeFocus = true;
            this.txtNetWt.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtNetWt.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNetWt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNetWt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNetWt.IntLength = 9;
            this.txtNetWt.Location = new System.Drawing.Point(551, 240);
            this.txtNetWt.MaxByteLength = 15;
            this.txtNetWt.MaxLength = 15;
            this.txtNetWt.MinLength = 0;
            this.txtNetWt.Name = "txtNetWt";
            this.txtNetWt.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtNetWt.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNetWt.NullValue = null;
            this.txtNetWt.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtNetWt.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNetWt.Size = new System.Drawing.Size(91, 21);
            this.txtNetWt.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtNetWt.TabIndex = 42;
            this.txtNetWt.UpDownChangeFocus = true;
            this.txtNetWt.UseDefaultControlStyle = true;
            this.txtNetWt.Value = null;
            this.txtNetWt.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNetWt.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtWrapType
            // 
            this.txtWrapType.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtWrapType.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWrapType.AllowChangeFocusOnError = true;
            this.txtWrapType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtWrapType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWrapType.Caption = "包装种类";
            this.txtWrapType.CaseSensitive = false;
            this.txtWrapType.Code = "";
            this.txtWrapType.CodeListName = "WrapType";
            this.txtWrapType.Comment = null;
            this.txtWrapType.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "WrapType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtWrapType.EnterChangeFocus = true;
            this.txtWrapType.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtWrapType.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWrapType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWrapType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtWrapType.ListSource = null;
            this.txtWrapType.Location = new System.Drawing.Point(228, 240);
            this.txtWrapType.MaxByteLength = 0;
            this.txtWrapType.MaxLines = 10;
            this.txtWrapType.MinLength = 0;
            this.txtWrapType.Name = "txtWrapType";
            this.txtWrapType.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtWrapType.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWrapType.PrefixLength = 0;
            this.txtWrapType.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtWrapType.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWrapType.SearchValue = true;
            this.txtWrapType.ShowErrorCode = false;
            this.txtWrapType.Size = new System.Drawing.Size(91, 21);
            this.txtWrapType.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtWrapType.TabIndex = 40;
            this.txtWrapType.UpDownChangeFocus = true;
            this.txtWrapType.UseDefaultControlStyle = true;
            this.txtWrapType.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtWrapType.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtDestinationPort
            // 
            this.txtDestinationPort.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtDestinationPort.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDestinationPort.AllowChangeFocusOnError = true;
            this.txtDestinationPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDestinationPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDestinationPort.Caption = "装运港";
            this.txtDestinationPort.CaseSensitive = false;
            this.txtDestinationPort.Code = "";
            this.txtDestinationPort.CodeListName = "Port";
            this.txtDestinationPort.Comment = "装运港/指运港";
            this.txtDestinationPort.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "DistinatePort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDestinationPort.EnterChangeFocus = true;
            this.txtDestinationPort.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtDestinationPort.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDestinationPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDestinationPort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDestinationPort.ListSource = null;
            this.txtDestinationPort.Location = new System.Drawing.Point(228, 180);
            this.txtDestinationPort.MaxByteLength = 0;
            this.txtDestinationPort.MaxLines = 10;
            this.txtDestinationPort.MinLength = 0;
            this.txtDestinationPort.Name = "txtDestinationPort";
            this.txtDestinationPort.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtDestinationPort.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDestinationPort.PrefixLength = 0;
            this.txtDestinationPort.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtDestinationPort.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDestinationPort.SearchValue = true;
            this.txtDestinationPort.ShowErrorCode = false;
            this.txtDestinationPort.Size = new System.Drawing.Size(160, 21);
            this.txtDestinationPort.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtDestinationPort.TabIndex = 26;
            this.txtDestinationPort.UpDownChangeFocus = true;
            this.txtDestinationPort.UseDefaultControlStyle = true;
            this.txtDestinationPort.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDestinationPort.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTradeCountry
            // 
            this.txtTradeCountry.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTradeCountry.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCountry.AllowChangeFocusOnError = true;
            this.txtTradeCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTradeCountry.Caption = "起运国";
            this.txtTradeCountry.CaseSensitive = false;
            this.txtTradeCountry.Code = "";
            this.txtTradeCountry.CodeListName = "Country";
            this.txtTradeCountry.Comment = "起运国/运抵国（地区）";
            this.txtTradeCountry.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "TradeCountry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTradeCountry.EnterChangeFocus = true;
            this.txtTradeCountry.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTradeCountry.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCountry.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCountry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTradeCountry.ListSource = null;
            this.txtTradeCountry.Location = new System.Drawing.Point(78, 180);
            this.txtTradeCountry.MaxByteLength = 0;
            this.txtTradeCountry.MaxLines = 10;
            this.txtTradeCountry.MinLength = 0;
            this.txtTradeCountry.Name = "txtTradeCountry";
            this.txtTradeCountry.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeCountry.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCountry.PrefixLength = 0;
            this.txtTradeCountry.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTradeCountry.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCountry.SearchValue = true;
            this.txtTradeCountry.ShowErrorCode = false;
            this.txtTradeCountry.Size = new System.Drawing.Size(88, 21);
            this.txtTradeCountry.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTradeCountry.TabIndex = 25;
            this.txtTradeCountry.UpDownChangeFocus = true;
            this.txtTradeCountry.UseDefaultControlStyle = true;
            this.txtTradeCountry.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTradeCountry.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTradeMode
            // 
            this.txtTradeMode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTradeMode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeMode.AllowChangeFocusOnError = true;
            this.txtTradeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTradeMode.Caption = "贸易方式";
            this.txtTradeMode.CaseSensitive = false;
            this.txtTradeMode.Code = "";
            this.txtTradeMode.CodeListName = "TradeMode";
            this.txtTradeMode.Comment = "输入贸易代码(4位，不够请在前面补0)";
            this.txtTradeMode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "TradeMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTradeMode.EnterChangeFocus = true;
            this.txtTradeMode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTradeMode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTradeMode.ListSource = null;
            this.txtTradeMode.Location = new System.Drawing.Point(228, 140);
            this.txtTradeMode.MaxByteLength = 0;
            this.txtTradeMode.MaxLines = 10;
            this.txtTradeMode.MinLength = 0;
            this.txtTradeMode.Name = "txtTradeMode";
            this.txtTradeMode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeMode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeMode.PrefixLength = 0;
            this.txtTradeMode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTradeMode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeMode.SearchValue = true;
            this.txtTradeMode.ShowErrorCode = false;
            this.txtTradeMode.Size = new System.Drawing.Size(91, 21);
            this.txtTradeMode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTradeMode.TabIndex = 19;
            this.txtTradeMode.UpDownChangeFocus = true;
            this.txtTradeMode.UseDefaultControlStyle = true;
            this.txtTradeMode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTradeMode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTrafMode
            // 
            this.txtTrafMode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTrafMode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafMode.AllowChangeFocusOnError = true;
            this.txtTrafMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTrafMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrafMode.Caption = "运输方式";
            this.txtTrafMode.CaseSensitive = false;
            this.txtTrafMode.Code = "";
            this.txtTrafMode.CodeListName = "TrafMode";
            this.txtTrafMode.Comment = "输入运输代码(1位)";
            this.txtTrafMode.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "TrafMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTrafMode.EnterChangeFocus = true;
            this.txtTrafMode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTrafMode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTrafMode.ListSource = null;
            this.txtTrafMode.Location = new System.Drawing.Point(466, 80);
            this.txtTrafMode.MaxByteLength = 0;
            this.txtTrafMode.MaxLines = 10;
            this.txtTrafMode.MinLength = 0;
            this.txtTrafMode.Name = "txtTrafMode";
            this.txtTrafMode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTrafMode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafMode.PrefixLength = 0;
            this.txtTrafMode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTrafMode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrafMode.SearchValue = true;
            this.txtTrafMode.ShowErrorCode = false;
            this.txtTrafMode.Size = new System.Drawing.Size(176, 21);
            this.txtTrafMode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTrafMode.TabIndex = 11;
            this.txtTrafMode.UpDownChangeFocus = true;
            this.txtTrafMode.UseDefaultControlStyle = true;
            this.txtTrafMode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTrafMode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtGrossWet
            // 
            this.txtGrossWet.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtGrossWet.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrossWet.AllowChangeFocusOnError = true;
            this.txtGrossWet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGrossWet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrossWet.Caption = "毛重";
            this.txtGrossWet.Comment = "进出口货物实际毛重，计量单位为千克，不足一千克的填报为“1”";
            this.txtGrossWet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "GrossWet", true));
            this.txtGrossWet.DecLength = 4;
            this.txtGrossWet.EnterChangeFocus = true;
            this.txtGrossWet.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtGrossWet.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrossWet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrossWet.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGrossWet.IntLength = 9;
            this.txtGrossWet.Location = new System.Drawing.Point(387, 240);
            this.txtGrossWet.MaxByteLength = 15;
            this.txtGrossWet.MaxLength = 15;
            this.txtGrossWet.MinLength = 0;
            this.txtGrossWet.Name = "txtGrossWet";
            this.txtGrossWet.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtGrossWet.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrossWet.NullValue = null;
            this.txtGrossWet.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtGrossWet.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrossWet.Size = new System.Drawing.Size(99, 21);
            this.txtGrossWet.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtGrossWet.TabIndex = 41;
            this.txtGrossWet.UpDownChangeFocus = true;
            this.txtGrossWet.UseDefaultControlStyle = true;
            this.txtGrossWet.Value = null;
            this.txtGrossWet.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGrossWet.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtD_DATE
            // 
            this.txtD_DATE.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtD_DATE.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtD_DATE.AllowChangeFocusOnError = true;
            this.txtD_DATE.BackColor = System.Drawing.Color.LightGray;
            this.txtD_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtD_DATE.Caption = "申报日期";
            this.txtD_DATE.Comment = null;
            this.txtD_DATE.EnterChangeFocus = true;
            this.txtD_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtD_DATE.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtD_DATE.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtD_DATE.Location = new System.Drawing.Point(387, 60);
            this.txtD_DATE.MaxByteLength = 8;
            this.txtD_DATE.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.txtD_DATE.MaxLength = 8;
            this.txtD_DATE.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtD_DATE.MinLength = 0;
            this.txtD_DATE.Name = "txtD_DATE";
            this.txtD_DATE.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtD_DATE.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtD_DATE.ReadOnly = true;
            this.txtD_DATE.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtD_DATE.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtD_DATE.ShowCalendar = false;
            this.txtD_DATE.Size = new System.Drawing.Size(255, 21);
            this.txtD_DATE.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtD_DATE.TabIndex = 7;
            this.txtD_DATE.UpDownChangeFocus = true;
            this.txtD_DATE.UseDefaultControlStyle = true;
            this.txtD_DATE.Value = null;
            this.txtD_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtD_DATE.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtIEDate
            // 
            this.txtIEDate.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtIEDate.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEDate.AllowChangeFocusOnError = false;
            this.txtIEDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtIEDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIEDate.Caption = "进出口日期";
            this.txtIEDate.Comment = null;
            this.txtIEDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "IEDate", true));
            this.txtIEDate.EnterChangeFocus = true;
            this.txtIEDate.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtIEDate.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtIEDate.Location = new System.Drawing.Point(64, 60);
            this.txtIEDate.MaxByteLength = 8;
            this.txtIEDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.txtIEDate.MaxLength = 8;
            this.txtIEDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtIEDate.MinLength = 0;
            this.txtIEDate.Name = "txtIEDate";
            this.txtIEDate.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtIEDate.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEDate.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtIEDate.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEDate.ShowCalendar = false;
            this.txtIEDate.Size = new System.Drawing.Size(255, 21);
            this.txtIEDate.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtIEDate.TabIndex = 6;
            this.txtIEDate.UpDownChangeFocus = true;
            this.txtIEDate.UseDefaultControlStyle = true;
            this.txtIEDate.Value = null;
            this.txtIEDate.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIEDate.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtIEPort
            // 
            this.txtIEPort.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtIEPort.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEPort.AllowChangeFocusOnError = true;
            this.txtIEPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtIEPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIEPort.Caption = "进出口岸";
            this.txtIEPort.CaseSensitive = false;
            this.txtIEPort.Code = "";
            this.txtIEPort.CodeListName = "Customs";
            this.txtIEPort.Comment = "输入4位代码";
            this.txtIEPort.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "IEPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIEPort.EnterChangeFocus = true;
            this.txtIEPort.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtIEPort.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEPort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtIEPort.ListSource = null;
            this.txtIEPort.Location = new System.Drawing.Point(387, 20);
            this.txtIEPort.MaxByteLength = 0;
            this.txtIEPort.MaxLines = 10;
            this.txtIEPort.MinLength = 0;
            this.txtIEPort.Name = "txtIEPort";
            this.txtIEPort.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtIEPort.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEPort.PrefixLength = 0;
            this.txtIEPort.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtIEPort.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIEPort.SearchValue = true;
            this.txtIEPort.ShowErrorCode = false;
            this.txtIEPort.Size = new System.Drawing.Size(255, 21);
            this.txtIEPort.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtIEPort.TabIndex = 3;
            this.txtIEPort.UpDownChangeFocus = true;
            this.txtIEPort.UseDefaultControlStyle = true;
            this.txtIEPort.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIEPort.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtNoteS
            // 
            this.txtNoteS.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtNoteS.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteS.AllowChangeFocusOnError = true;
            this.txtNoteS.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoteS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoteS.Caption = "备注";
            this.txtNoteS.Comment = null;
            this.txtNoteS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "NoteS", true));
            this.txtNoteS.EnterChangeFocus = true;
            this.txtNoteS.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtNoteS.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteS.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNoteS.Location = new System.Drawing.Point(228, 280);
            this.txtNoteS.MaxByteLength = 255;
            this.txtNoteS.MaxLength = 255;
            this.txtNoteS.MinLength = 0;
            this.txtNoteS.Name = "txtNoteS";
            this.txtNoteS.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtNoteS.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteS.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtNoteS.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoteS.Size = new System.Drawing.Size(414, 21);
            this.txtNoteS.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtNoteS.TabIndex = 46;
            this.txtNoteS.UpDownChangeFocus = true;
            this.txtNoteS.UseDefaultControlStyle = true;
            this.txtNoteS.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNoteS.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtCONTA_NUM
            // 
            this.txtCONTA_NUM.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtCONTA_NUM.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCONTA_NUM.AllowChangeFocusOnError = true;
            this.txtCONTA_NUM.BackColor = System.Drawing.Color.LightGray;
            this.txtCONTA_NUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCONTA_NUM.Caption = "集装箱数";
            this.txtCONTA_NUM.Comment = null;
            this.txtCONTA_NUM.EnterChangeFocus = true;
            this.txtCONTA_NUM.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCONTA_NUM.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCONTA_NUM.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCONTA_NUM.Location = new System.Drawing.Point(64, 260);
            this.txtCONTA_NUM.MaxByteLength = 0;
            this.txtCONTA_NUM.MinLength = 0;
            this.txtCONTA_NUM.Name = "txtCONTA_NUM";
            this.txtCONTA_NUM.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtCONTA_NUM.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCONTA_NUM.ReadOnly = true;
            this.txtCONTA_NUM.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtCONTA_NUM.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCONTA_NUM.Size = new System.Drawing.Size(255, 21);
            this.txtCONTA_NUM.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtCONTA_NUM.TabIndex = 43;
            this.txtCONTA_NUM.UpDownChangeFocus = true;
            this.txtCONTA_NUM.UseDefaultControlStyle = true;
            this.txtCONTA_NUM.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCONTA_NUM.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtBillNo
            // 
            this.txtBillNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtBillNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBillNo.AllowChangeFocusOnError = true;
            this.txtBillNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNo.Caption = "提运单号";
            this.txtBillNo.Comment = null;
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "BillNo", true));
            this.txtBillNo.EnterChangeFocus = true;
            this.txtBillNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtBillNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBillNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBillNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBillNo.Location = new System.Drawing.Point(64, 140);
            this.txtBillNo.MaxByteLength = 32;
            this.txtBillNo.MaxLength = 32;
            this.txtBillNo.MinLength = 0;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtBillNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBillNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtBillNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBillNo.Size = new System.Drawing.Size(102, 21);
            this.txtBillNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtBillNo.TabIndex = 18;
            this.txtBillNo.UpDownChangeFocus = true;
            this.txtBillNo.UseDefaultControlStyle = true;
            this.txtBillNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBillNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtVOYAGE_NO
            // 
            this.txtVOYAGE_NO.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtVOYAGE_NO.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVOYAGE_NO.AllowChangeFocusOnError = true;
            this.txtVOYAGE_NO.BackColor = System.Drawing.SystemColors.Window;
            this.txtVOYAGE_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVOYAGE_NO.Caption = "航次号";
            this.txtVOYAGE_NO.Comment = "根据业务类型填写运输工具的航次编号，无实际进出境的货物不填";
            this.txtVOYAGE_NO.EnterChangeFocus = true;
            this.txtVOYAGE_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtVOYAGE_NO.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVOYAGE_NO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVOYAGE_NO.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtVOYAGE_NO.Location = new System.Drawing.Point(466, 120);
            this.txtVOYAGE_NO.MaxByteLength = 32;
            this.txtVOYAGE_NO.MaxLength = 32;
            this.txtVOYAGE_NO.MinLength = 0;
            this.txtVOYAGE_NO.Name = "txtVOYAGE_NO";
            this.txtVOYAGE_NO.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtVOYAGE_NO.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVOYAGE_NO.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtVOYAGE_NO.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVOYAGE_NO.Size = new System.Drawing.Size(176, 21);
            this.txtVOYAGE_NO.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtVOYAGE_NO.TabIndex = 17;
            this.txtVOYAGE_NO.UpDownChangeFocus = true;
            this.txtVOYAGE_NO.UseDefaultControlStyle = true;
            this.txtVOYAGE_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVOYAGE_NO.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtOwnerName.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerName.AllowChangeFocusOnError = true;
            this.txtOwnerName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtOwnerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOwnerName.Caption = "收发货单位名称";
            this.txtOwnerName.Comment = null;
            this.txtOwnerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "OwnerName", true));
            this.txtOwnerName.EnterChangeFocus = true;
            this.txtOwnerName.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtOwnerName.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOwnerName.Location = new System.Drawing.Point(165, 100);
            this.txtOwnerName.MaxByteLength = 70;
            this.txtOwnerName.MaxLength = 70;
            this.txtOwnerName.MinLength = 0;
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtOwnerName.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerName.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtOwnerName.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerName.Size = new System.Drawing.Size(223, 21);
            this.txtOwnerName.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtOwnerName.TabIndex = 13;
            this.txtOwnerName.UpDownChangeFocus = true;
            this.txtOwnerName.UseDefaultControlStyle = true;
            this.txtOwnerName.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOwnerName.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTradeName
            // 
            this.txtTradeName.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTradeName.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeName.AllowChangeFocusOnError = true;
            this.txtTradeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTradeName.Caption = "经营单位名称";
            this.txtTradeName.Comment = null;
            this.txtTradeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "TradeName", true));
            this.txtTradeName.EnterChangeFocus = true;
            this.txtTradeName.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTradeName.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTradeName.Location = new System.Drawing.Point(165, 80);
            this.txtTradeName.MaxByteLength = 70;
            this.txtTradeName.MaxLength = 70;
            this.txtTradeName.MinLength = 0;
            this.txtTradeName.Name = "txtTradeName";
            this.txtTradeName.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeName.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeName.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTradeName.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeName.Size = new System.Drawing.Size(196, 21);
            this.txtTradeName.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTradeName.TabIndex = 9;
            this.txtTradeName.UpDownChangeFocus = true;
            this.txtTradeName.UseDefaultControlStyle = true;
            this.txtTradeName.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTradeName.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtAgentName
            // 
            this.txtAgentName.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtAgentName.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentName.AllowChangeFocusOnError = true;
            this.txtAgentName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtAgentName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgentName.Caption = "申报单位名称";
            this.txtAgentName.Comment = null;
            this.txtAgentName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "AgentName", true));
            this.txtAgentName.EnterChangeFocus = true;
            this.txtAgentName.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtAgentName.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAgentName.Location = new System.Drawing.Point(165, 120);
            this.txtAgentName.MaxByteLength = 70;
            this.txtAgentName.MaxLength = 70;
            this.txtAgentName.MinLength = 0;
            this.txtAgentName.Name = "txtAgentName";
            this.txtAgentName.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtAgentName.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentName.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtAgentName.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentName.Size = new System.Drawing.Size(223, 21);
            this.txtAgentName.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtAgentName.TabIndex = 16;
            this.txtAgentName.UpDownChangeFocus = true;
            this.txtAgentName.UseDefaultControlStyle = true;
            this.txtAgentName.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAgentName.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtSeqNo
            // 
            this.txtSeqNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtSeqNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSeqNo.AllowChangeFocusOnError = true;
            this.txtSeqNo.BackColor = System.Drawing.Color.LightGray;
            this.txtSeqNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeqNo.Caption = "中心统一编号";
            this.txtSeqNo.Comment = null;
            this.txtSeqNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "SeqNo", true));
            this.txtSeqNo.EnterChangeFocus = true;
            this.txtSeqNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtSeqNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSeqNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSeqNo.Location = new System.Drawing.Point(64, 0);
            this.txtSeqNo.MaxByteLength = 0;
            this.txtSeqNo.MaxLength = 18;
            this.txtSeqNo.MinLength = 0;
            this.txtSeqNo.Name = "txtSeqNo";
            this.txtSeqNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtSeqNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSeqNo.ReadOnly = true;
            this.txtSeqNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtSeqNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSeqNo.Size = new System.Drawing.Size(255, 21);
            this.txtSeqNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtSeqNo.TabIndex = 0;
            this.txtSeqNo.UpDownChangeFocus = true;
            this.txtSeqNo.UseDefaultControlStyle = true;
            this.txtSeqNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSeqNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtFeeRate
            // 
            this.txtFeeRate.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtFeeRate.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeRate.AllowChangeFocusOnError = true;
            this.txtFeeRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtFeeRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeeRate.Caption = "运费";
            this.txtFeeRate.Comment = "输入运费/率";
            this.txtFeeRate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDecHead, "FeeRate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFeeRate.DecLength = 4;
            this.txtFeeRate.EnterChangeFocus = true;
            this.txtFeeRate.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtFeeRate.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFeeRate.IntLength = 12;
            this.txtFeeRate.Location = new System.Drawing.Point(78, 220);
            this.txtFeeRate.MaxByteLength = 17;
            this.txtFeeRate.MaxLength = 17;
            this.txtFeeRate.MinLength = 0;
            this.txtFeeRate.Name = "txtFeeRate";
            this.txtFeeRate.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtFeeRate.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeRate.NullValue = null;
            this.txtFeeRate.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtFeeRate.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFeeRate.ScaleValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFeeRate.Size = new System.Drawing.Size(88, 21);
            this.txtFeeRate.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtFeeRate.TabIndex = 31;
            this.txtFeeRate.UpDownChangeFocus = true;
            this.txtFeeRate.UseDefaultControlStyle = true;
            this.txtFeeRate.Value = null;
            this.txtFeeRate.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFeeRate.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtInsureRate
            // 
            this.txtInsureRate.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtInsureRate.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsureRate.AllowChangeFocusOnError = true;
            this.txtInsureRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtInsureRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsureRate.Caption = "保费";
            this.txtInsureRate.Comment = "输入保费/率";
            this.txtInsureRate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDecHead, "InsurRate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInsureRate.DecLength = 4;
            this.txtInsureRate.EnterChangeFocus = true;
            this.txtInsureRate.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtInsureRate.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsureRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsureRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInsureRate.IntLength = 12;
            this.txtInsureRate.Location = new System.Drawing.Point(292, 220);
            this.txtInsureRate.MaxByteLength = 17;
            this.txtInsureRate.MaxLength = 17;
            this.txtInsureRate.MinLength = 0;
            this.txtInsureRate.Name = "txtInsureRate";
            this.txtInsureRate.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtInsureRate.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsureRate.NullValue = null;
            this.txtInsureRate.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtInsureRate.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInsureRate.ScaleValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtInsureRate.Size = new System.Drawing.Size(85, 21);
            this.txtInsureRate.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtInsureRate.TabIndex = 34;
            this.txtInsureRate.UpDownChangeFocus = true;
            this.txtInsureRate.UseDefaultControlStyle = true;
            this.txtInsureRate.Value = null;
            this.txtInsureRate.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInsureRate.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtOtherRate
            // 
            this.txtOtherRate.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtOtherRate.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherRate.AllowChangeFocusOnError = true;
            this.txtOtherRate.AllowNegative = true;
            this.txtOtherRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtOtherRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherRate.Caption = "杂费";
            this.txtOtherRate.Comment = "输入杂费/率";
            this.txtOtherRate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDecHead, "OtherRate", true));
            this.txtOtherRate.DecLength = 4;
            this.txtOtherRate.EnterChangeFocus = true;
            this.txtOtherRate.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtOtherRate.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOtherRate.IntLength = 12;
            this.txtOtherRate.Location = new System.Drawing.Point(505, 220);
            this.txtOtherRate.MaxByteLength = 17;
            this.txtOtherRate.MaxLength = 17;
            this.txtOtherRate.MinLength = 0;
            this.txtOtherRate.Name = "txtOtherRate";
            this.txtOtherRate.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtOtherRate.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherRate.NullValue = null;
            this.txtOtherRate.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtOtherRate.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOtherRate.ScaleValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtOtherRate.Size = new System.Drawing.Size(89, 21);
            this.txtOtherRate.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtOtherRate.TabIndex = 37;
            this.txtOtherRate.UpDownChangeFocus = true;
            this.txtOtherRate.UseDefaultControlStyle = true;
            this.txtOtherRate.Value = null;
            this.txtOtherRate.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOtherRate.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtTradeCode
            // 
            this.txtTradeCode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtTradeCode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCode.AllowChangeFocusOnError = false;
            this.txtTradeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTradeCode.Caption = "经营单位编码";
            this.txtTradeCode.Comment = "经营单位在海关备案的10位编码";
            this.txtTradeCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "TradeCode", true));
            this.txtTradeCode.EnterChangeFocus = true;
            this.txtTradeCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtTradeCode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTradeCode.Location = new System.Drawing.Point(64, 80);
            this.txtTradeCode.MaxByteLength = 10;
            this.txtTradeCode.MaxLength = 10;
            this.txtTradeCode.MinLength = 0;
            this.txtTradeCode.Name = "txtTradeCode";
            this.txtTradeCode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtTradeCode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCode.Pattern = "^[0-9a-zA-Z]*$";
            this.txtTradeCode.PatternDesc = "请输入10位字母或数字";
            this.txtTradeCode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtTradeCode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTradeCode.Size = new System.Drawing.Size(102, 21);
            this.txtTradeCode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtTradeCode.TabIndex = 8;
            this.txtTradeCode.UpDownChangeFocus = true;
            this.txtTradeCode.UseDefaultControlStyle = true;
            this.txtTradeCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTradeCode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtOwnerCode
            // 
            this.txtOwnerCode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtOwnerCode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerCode.AllowChangeFocusOnError = false;
            this.txtOwnerCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtOwnerCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOwnerCode.Caption = "收发货单位编码";
            this.txtOwnerCode.Comment = "收发货单位在海关备案的10位编码，如与经营单位相同，输入S1";
            this.txtOwnerCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "OwnerCode", true));
            this.txtOwnerCode.EnterChangeFocus = true;
            this.txtOwnerCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtOwnerCode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOwnerCode.Location = new System.Drawing.Point(64, 100);
            this.txtOwnerCode.MaxByteLength = 10;
            this.txtOwnerCode.MaxLength = 10;
            this.txtOwnerCode.MinLength = 0;
            this.txtOwnerCode.Name = "txtOwnerCode";
            this.txtOwnerCode.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtOwnerCode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerCode.Pattern = "^[0-9a-zA-Z]*$";
            this.txtOwnerCode.PatternDesc = "请输入10位字母或数字";
            this.txtOwnerCode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtOwnerCode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwnerCode.Size = new System.Drawing.Size(102, 21);
            this.txtOwnerCode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtOwnerCode.TabIndex = 12;
            this.txtOwnerCode.UpDownChangeFocus = true;
            this.txtOwnerCode.UseDefaultControlStyle = true;
            this.txtOwnerCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOwnerCode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtAgentCode
            // 
            this.txtAgentCode.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtAgentCode.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentCode.AllowChangeFocusOnError = false;
            this.txtAgentCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtAgentCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgentCode.Caption = "申报单位编码";
            this.txtAgentCode.Comment = "申报单位在海关备案的10位编码，如与经营单位相同则输入S1；如与收发货单位相同则输入S2";
            this.txtAgentCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "AgentCode", true));
            this.txtAgentCode.EnterChangeFocus = true;
            this.txtAgentCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtAgentCode.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAgentCode.Location = new System.Drawing.Point(64, 120);
            this.txtAgentCode.MaxByteLength = 10;
            this.txtAgentCode.MaxLength = 10;
            this.txtAgentCode.MinLength = 0;
            this.txtAgentCode.Name = "txtAgentCode";
            this.txtAgentCode.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtAgentCode.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentCode.Pattern = "^[0-9a-zA-Z]*$";
            this.txtAgentCode.PatternDesc = "请输入10位字母或数字";
            this.txtAgentCode.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtAgentCode.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAgentCode.Size = new System.Drawing.Size(102, 21);
            this.txtAgentCode.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtAgentCode.TabIndex = 15;
            this.txtAgentCode.UpDownChangeFocus = true;
            this.txtAgentCode.UseDefaultControlStyle = true;
            this.txtAgentCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAgentCode.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtLicenseNo
            // 
            this.txtLicenseNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtLicenseNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLicenseNo.AllowChangeFocusOnError = true;
            this.txtLicenseNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtLicenseNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenseNo.Caption = "许可证号";
            this.txtLicenseNo.Comment = "输入许可证号。(许可证号格式：年-XX-顺序号，例经贸部发：00-AA-000001)";
            this.txtLicenseNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "LicenseNo", true));
            this.txtLicenseNo.EnterChangeFocus = true;
            this.txtLicenseNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtLicenseNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLicenseNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLicenseNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLicenseNo.Location = new System.Drawing.Point(228, 160);
            this.txtLicenseNo.MaxByteLength = 20;
            this.txtLicenseNo.MaxLength = 20;
            this.txtLicenseNo.MinLength = 0;
            this.txtLicenseNo.Name = "txtLicenseNo";
            this.txtLicenseNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtLicenseNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLicenseNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtLicenseNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLicenseNo.Size = new System.Drawing.Size(414, 21);
            this.txtLicenseNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtLicenseNo.TabIndex = 24;
            this.txtLicenseNo.UpDownChangeFocus = true;
            this.txtLicenseNo.UseDefaultControlStyle = true;
            this.txtLicenseNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLicenseNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtManualNo
            // 
            this.txtManualNo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtManualNo.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtManualNo.AllowChangeFocusOnError = false;
            this.txtManualNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtManualNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManualNo.Caption = "备案号";
            this.txtManualNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtManualNo.Comment = "";
            this.txtManualNo.ContextMenuStrip = this.contextMenuPDB;
            this.txtManualNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "ManualNo", true));
            this.txtManualNo.EnterChangeFocus = true;
            this.txtManualNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtManualNo.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtManualNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtManualNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtManualNo.Location = new System.Drawing.Point(64, 40);
            this.txtManualNo.MaxByteLength = 12;
            this.txtManualNo.MaxLength = 12;
            this.txtManualNo.MinLength = 0;
            this.txtManualNo.Name = "txtManualNo";
            this.txtManualNo.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtManualNo.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtManualNo.Pattern = "^[0-9a-zA-Z]*$";
            this.txtManualNo.PatternDesc = "请输入12位字母或数字";
            this.txtManualNo.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtManualNo.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtManualNo.Size = new System.Drawing.Size(255, 21);
            this.txtManualNo.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtManualNo.TabIndex = 4;
            this.txtManualNo.UpDownChangeFocus = true;
            this.txtManualNo.UseDefaultControlStyle = true;
            this.txtManualNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtManualNo.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // contextMenuPDB
            // 
            this.contextMenuPDB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemBinding,
            this.menuItemUnbinding});
            this.contextMenuPDB.Name = "contextMenuPDB";
            this.contextMenuPDB.Size = new System.Drawing.Size(155, 48);
            // 
            // menuItemBinding
            // 
            this.menuItemBinding.Name = "menuItemBinding";
            this.menuItemBinding.Size = new System.Drawing.Size(154, 22);
            this.menuItemBinding.Text = "绑定通关申请单";
            // 
            // menuItemUnbinding
            // 
            this.menuItemUnbinding.Name = "menuItemUnbinding";
            this.menuItemUnbinding.Size = new System.Drawing.Size(154, 22);
            this.menuItemUnbinding.Text = "取消目前的绑定";
            // 
            // txtPreEntryId
            // 
            this.txtPreEntryId.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtPreEntryId.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPreEntryId.AllowChangeFocusOnError = false;
            this.txtPreEntryId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtPreEntryId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreEntryId.Caption = "预录入编号";
            this.txtPreEntryId.Comment = "输入9位或18位预录入编号。输入后不允许修改";
            this.txtPreEntryId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDecHead, "PreEntryId", true));
            this.txtPreEntryId.EnterChangeFocus = true;
            this.txtPreEntryId.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtPreEntryId.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPreEntryId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPreEntryId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPreEntryId.Location = new System.Drawing.Point(387, 0);
            this.txtPreEntryId.MaxByteLength = 18;
            this.txtPreEntryId.MaxLength = 18;
            this.txtPreEntryId.MinLength = 0;
            this.txtPreEntryId.Name = "txtPreEntryId";
            this.txtPreEntryId.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.txtPreEntryId.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPreEntryId.Pattern = "^[0-9a-zA-Z]*$";
            this.txtPreEntryId.PatternDesc = "请输入9位或18位字母或数字";
            this.txtPreEntryId.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtPreEntryId.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPreEntryId.Size = new System.Drawing.Size(255, 21);
            this.txtPreEntryId.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtPreEntryId.TabIndex = 1;
            this.txtPreEntryId.UpDownChangeFocus = true;
            this.txtPreEntryId.UseDefaultControlStyle = true;
            this.txtPreEntryId.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPreEntryId.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // txtPayWay
            // 
            this.txtPayWay.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(210)))));
            this.txtPayWay.ActiveForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayWay.AllowChangeFocusOnError = true;
            this.txtPayWay.BackColor = System.Drawing.SystemColors.Window;
            this.txtPayWay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayWay.Caption = "结汇方式";
            this.txtPayWay.CaseSensitive = false;
            this.txtPayWay.Code = "";
            this.txtPayWay.CodeListName = "PayWay";
            this.txtPayWay.Comment = null;
            this.txtPayWay.DataBindings.Add(new System.Windows.Forms.Binding("Code", this.bindingSourceDecHead, "PayWay", true));
            this.txtPayWay.EnterChangeFocus = true;
            this.txtPayWay.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtPayWay.ErrorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayWay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayWay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPayWay.ListSource = null;
            this.txtPayWay.Location = new System.Drawing.Point(594, 140);
            this.txtPayWay.MaxByteLength = 0;
            this.txtPayWay.MaxLines = 10;
            this.txtPayWay.MinLength = 0;
            this.txtPayWay.Name = "txtPayWay";
            this.txtPayWay.NormalBackColor = System.Drawing.SystemColors.Window;
            this.txtPayWay.NormalForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayWay.PrefixLength = 0;
            this.txtPayWay.ReadOnlyBackColor = System.Drawing.Color.LightGray;
            this.txtPayWay.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayWay.SearchValue = true;
            this.txtPayWay.ShowErrorCode = false;
            this.txtPayWay.Size = new System.Drawing.Size(48, 21);
            this.txtPayWay.State = TelraLia.Pub.Forms.ControlState.Valid;
            this.txtPayWay.TabIndex = 22;
            this.txtPayWay.UpDownChangeFocus = true;
            this.txtPayWay.UseDefaultControlStyle = true;
            this.txtPayWay.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPayWay.WarningForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // DecHead
            // 
            this.Controls.Add(this.txtPayWay);
            this.Controls.Add(this.txtPreEntryId);
            this.Controls.Add(this.txtManualNo);
            this.Controls.Add(this.txtLicenseNo);
            this.Controls.Add(this.txtAgentCode);
            this.Controls.Add(this.txtOwnerCode);
            this.Controls.Add(this.txtTradeCode);
            this.Controls.Add(this.txtOtherRate);
            this.Controls.Add(this.txtInsureRate);
            this.Controls.Add(this.txtFeeRate);
            this.Controls.Add(this.txtInRatio);
            this.Controls.Add(this.txtCoOwner);
            this.Controls.Add(this.txtEntryType);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtDOCU_CODE_COM);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtOtherCurr);
            this.Controls.Add(this.txtOtherMark);
            this.Controls.Add(this.txtInsurCurr);
            this.Controls.Add(this.txtInsurMark);
            this.Controls.Add(this.txtFeeCurr);
            this.Controls.Add(this.txtFeeMark);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtTransMode);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtApprNo);
            this.Controls.Add(this.txtDistrictCode);
            this.Controls.Add(this.lblDistrictCode);
            this.Controls.Add(this.txtPaymentMark);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lblPayWay);
            this.Controls.Add(this.txtCutMode);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtTrafName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtContrNo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtEntryId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPackNo);
            this.Controls.Add(this.txtNetWt);
            this.Controls.Add(this.txtWrapType);
            this.Controls.Add(this.txtDestinationPort);
            this.Controls.Add(this.txtTradeCountry);
            this.Controls.Add(this.txtTradeMode);
            this.Controls.Add(this.txtTrafMode);
            this.Controls.Add(this.txtGrossWet);
            this.Controls.Add(this.txtD_DATE);
            this.Controls.Add(this.txtIEDate);
            this.Controls.Add(this.txtIEPort);
            this.Controls.Add(this.txtNoteS);
            this.Controls.Add(this.txtCONTA_NUM);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lblTRADE_COUNTRY);
            this.Controls.Add(this.lblDESTINATION_PORT);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtBillNo);
            this.Controls.Add(this.txtVOYAGE_NO);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(this.txtTradeName);
            this.Controls.Add(this.txtAgentName);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblI_E_DATE);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblI_E_PORT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSeqNo);
            this.Controls.Add(this.label1);
            this.Name = "DecHead";
            this.Size = new System.Drawing.Size(642, 301);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDecHead)).EndInit();
            this.contextMenuPDB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblTRADE_COUNTRY;
        private System.Windows.Forms.Label lblDESTINATION_PORT;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblI_E_DATE;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblI_E_PORT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPayWay;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblDistrictCode;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        public TelraLia.Pub.Forms.SpNumberTextBox txtInRatio;
        public System.Windows.Forms.BindingSource bindingSourceDecHead;
        public TelraLia.Pub.Forms.SpCodeTextBox txtCoOwner;
        public TelraLia.Pub.Forms.SpCodeTextBox txtEntryType;
        public TelraLia.Pub.Forms.SpTextBox txtDOCU_CODE_COM;
        public TelraLia.Pub.Forms.SpCodeTextBox txtOtherCurr;
        public TelraLia.Pub.Forms.SpCodeTextBox txtOtherMark;
        public TelraLia.Pub.Forms.SpCodeTextBox txtInsurCurr;
        public TelraLia.Pub.Forms.SpCodeTextBox txtInsurMark;
        public TelraLia.Pub.Forms.SpCodeTextBox txtFeeCurr;
        public TelraLia.Pub.Forms.SpCodeTextBox txtFeeMark;
        public TelraLia.Pub.Forms.SpCodeTextBox txtTransMode;
        public TelraLia.Pub.Forms.SpTextBox txtApprNo;
        public TelraLia.Pub.Forms.SpCodeTextBox txtDistrictCode;
        public TelraLia.Pub.Forms.SpCodeTextBox txtPaymentMark;
        public TelraLia.Pub.Forms.SpCodeTextBox txtCutMode;
        public TelraLia.Pub.Forms.SpTextBox txtTrafName;
        public TelraLia.Pub.Forms.SpTextBox txtContrNo;
        public TelraLia.Pub.Forms.SpTextBox txtEntryId;
        public TelraLia.Pub.Forms.SpNumberTextBox txtPackNo;
        public TelraLia.Pub.Forms.SpNumberTextBox txtNetWt;
        public TelraLia.Pub.Forms.SpCodeTextBox txtWrapType;
        public TelraLia.Pub.Forms.SpCodeTextBox txtDestinationPort;
        public TelraLia.Pub.Forms.SpCodeTextBox txtTradeCountry;
        public TelraLia.Pub.Forms.SpCodeTextBox txtTradeMode;
        public TelraLia.Pub.Forms.SpCodeTextBox txtTrafMode;
        public TelraLia.Pub.Forms.SpNumberTextBox txtGrossWet;
        public TelraLia.Pub.Forms.SpDateTimeBox txtD_DATE;
        public TelraLia.Pub.Forms.SpDateTimeBox txtIEDate;
        public TelraLia.Pub.Forms.SpCodeTextBox txtIEPort;
        public TelraLia.Pub.Forms.SpTextBox txtNoteS;
        public TelraLia.Pub.Forms.SpTextBox txtCONTA_NUM;
        public TelraLia.Pub.Forms.SpTextBox txtBillNo;
        public TelraLia.Pub.Forms.SpTextBox txtVOYAGE_NO;
        public TelraLia.Pub.Forms.SpTextBox txtOwnerName;
        public TelraLia.Pub.Forms.SpTextBox txtTradeName;
        public TelraLia.Pub.Forms.SpTextBox txtAgentName;
        public TelraLia.Pub.Forms.SpTextBox txtSeqNo;
        public TelraLia.Pub.Forms.SpScaleTextBox txtFeeRate;
        public TelraLia.Pub.Forms.SpScaleTextBox txtInsureRate;
        public TelraLia.Pub.Forms.SpScaleTextBox txtOtherRate;
        public TelraLia.Pub.Forms.SpRegexTextBox txtTradeCode;
        public TelraLia.Pub.Forms.SpRegexTextBox txtOwnerCode;
        public TelraLia.Pub.Forms.SpRegexTextBox txtAgentCode;
        public TelraLia.Pub.Forms.SpTextBox txtLicenseNo;
        public TelraLia.Pub.Forms.SpRegexTextBox txtManualNo;
        private System.Windows.Forms.ContextMenuStrip contextMenuPDB;
        public System.Windows.Forms.ToolStripMenuItem menuItemBinding;
        public System.Windows.Forms.ToolStripMenuItem menuItemUnbinding;
        public TelraLia.Pub.Forms.SpRegexTextBox txtPreEntryId;
        public TelraLia.Pub.Forms.SpCodeTextBox txtPayWay;
        private string ieflag;
    }
}
