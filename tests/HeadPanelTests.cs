using System.Collections;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.UIPresent;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The head panel's I/E switch and the panel locking that the read-only lists rest on.</summary>
    public class HeadPanelTests
    {
        [Fact]
        public void IEFlagSwitchesCaptionsAndTheRatioOrPayWayBox()
        {
            using (Form form = new Form())
            {
                DecHead head = new DecHead();
                form.Controls.Add(head);
                // The form is shown before the flag is set because Visible reads false for every
                // control of a hidden form, which would hide the panel's own choice.
                form.Show();

                head.IEFlag = "I";
                Assert.Equal("进口口岸", head.txtIEPort.Caption);
                Assert.True(head.txtInRatio.Visible && !Screen.Locked(head.txtInRatio));
                Assert.True(!head.txtPayWay.Visible && Screen.Locked(head.txtPayWay));

                head.IEFlag = "E";
                Assert.Equal("运抵国(地区)", head.txtTradeCountry.Caption);
                Assert.True(!head.txtInRatio.Visible && Screen.Locked(head.txtInRatio));
                Assert.True(head.txtPayWay.Visible && !Screen.Locked(head.txtPayWay));
            }
        }

        [Fact]
        public void NamedBoxesAreLockedAndOpenedAgain()
        {
            using (Form form = new Form())
            {
                DecHead head = new DecHead();
                form.Controls.Add(head);
                form.Show();
                // The list holds Name strings only, and txtTradeCode is left out of it, so it must
                // stay open.
                head.SetNotAllowTextbox(new ArrayList { head.txtSeqNo.Name, head.txtManualNo.Name });
                Assert.True(Screen.Locked(head.txtSeqNo) && Screen.Locked(head.txtManualNo));
                Assert.False(Screen.Locked(head.txtTradeCode));

                head.SetAllowInputTextbox();
                Assert.False(Screen.Locked(head.txtSeqNo) || Screen.Locked(head.txtManualNo));
            }
        }
    }
}
