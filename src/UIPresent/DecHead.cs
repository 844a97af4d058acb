/*
 * A shared header control that switches its captions and one input slot between an import layout
 * and an export layout. The IEFlag setter relabels the port, date, destination, district, country
 * and owner fields, and sets the matching Caption on their text boxes. It also swaps which of two
 * text boxes, txtInRatio or txtPayWay, is shown in a single shared position.
 */
using System.Drawing;
using System.Windows.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.UIModule.Frame;
using TelraLia.SuperPass.DEC.Biz;
using TelraLia.SuperPass.Framework.ApplicationContext;

namespace TelraLia.SuperPass.DEC.UIPresent
{
    public partial class DecHead : BaseControl
    {
        public DecHead()
        {
            InitializeComponent();

            // Set only after InitializeComponent, so the designer-created boxes exist when this
            // mode is applied.
            TestBoxEorR = EnableOrReadonly.Enable;
        }

        public string IEFlag
        {
            get { return ieflag; }
            set 
            {
                // The setter stores the value and rebuilds the whole layout on every assignment,
                // even when the flag has not changed.
                ieflag = value;
                // Only the exact string "I" selects import; null, "E", lowercase "i" or any other
                // value falls into the export branch.
                if (ieflag == "I")
                {
                    lblI_E_PORT.Text = "进口口岸";
                    lblI_E_DATE.Text = "进口日期";
                    lblDESTINATION_PORT.Text = "装货港";
                    lblDistrictCode.Text = "境内目的地";
                    lblTRADE_COUNTRY.Text = "启运国(地区)";
                    lblOwner.Text = "收货单位";

                    txtIEPort.Caption = "进口口岸";
                    txtIEDate.Caption = "进口日期";
                    txtDestinationPort.Caption = "装货港";
                    txtDistrictCode.Caption = "境内目的地";
                    txtTradeCountry.Caption = "启运国(地区)";

                    lblPayWay.Text = "征税比例";
                    txtInRatio.Visible = true;
                    txtInRatio.TabStop = true;
                    CommonTools.SetTextBoxReadOnly(this, this.txtInRatio, false);
                    // Both boxes use the same location (551, 140) and width 91, so exactly one
                    // sits in that slot and is editable and tab-reachable.
                    txtInRatio.Location = new Point(551, 140);
                    txtInRatio.Width = 91;

                    txtPayWay.Visible = false;
                    txtPayWay.TabStop = false;
                    CommonTools.SetTextBoxReadOnly(this, this.txtPayWay, true);
                }
                else
                {
                    lblI_E_PORT.Text = "出口口岸";
                    lblI_E_DATE.Text = "出口日期";
                    lblDESTINATION_PORT.Text = "指运港";
                    lblDistrictCode.Text = "境内货源地";
                    lblTRADE_COUNTRY.Text = "运抵国(地区)";
                    lblOwner.Text = "发货单位";

                    txtIEPort.Caption = "出口口岸";
                    txtIEDate.Caption = "出口日期";
                    txtDestinationPort.Caption = "指运港";
                    txtDistrictCode.Caption = "境内货源地";
                    txtTradeCountry.Caption = "运抵国(地区)";

                    lblPayWay.Text = "结汇方式";
                    // The hidden box is also made read-only and dropped from the tab order, so
                    // keyboard focus cannot land on it.
                    txtInRatio.Visible = false;
                    txtInRatio.TabStop = false;
                    CommonTools.SetTextBoxReadOnly(this, this.txtInRatio, true);

                    txtPayWay.Visible = true;
                    txtPayWay.TabStop = true;
                    CommonTools.SetTextBoxReadOnly(this, this.txtPayWay, false);
                    txtPayWay.Location = new Point(551, 140);
                    txtPayWay.Width = 91;
                }
            }
        }
    }
}
