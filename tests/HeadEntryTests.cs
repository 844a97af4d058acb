/*
 * Exercises the declaration head's entry rules through the Screen helper. Each test opens a screen
 * in a using block, so it is disposed at the end. It types values into head boxes with Type and
 * asserts the boxes' Text, Code, State and lock status. Steps run in order and later assertions
 * rely on values typed earlier, so moving a Type call changes what is checked. The traffic and
 * trade modes typed before a key press or ratio lookup decide where focus goes and which ratio is
 * filled.
 */
using System.Windows.Forms;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.DEC.Message;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The head's entry rules (enterprise codes, licence, rates, transaction mode, weights, trade mode, moves).</summary>
    public class HeadEntryTests
    {
        [Fact]
        public void EnterpriseCodesFillNamesCoOwnerAndDistrict()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                s.Type(s.Input.CodeTextBoxCustoms, "5320");
                s.Type(h.txtTradeCode, "4403180001");
                Assert.Equal("深圳市华运进出口有限公司", h.txtTradeName.Text);
                // Trace: the characters of 4403180001 run 4, 4, 0, 3, 1, 8, so the sixth is 8; the
                // box is also expected to be locked once filled this way.
                Assert.Equal("8", h.txtCoOwner.Code);            // 6th character of the trade code
                Assert.True(Screen.Locked(h.txtCoOwner));
                s.Type(h.txtOwnerCode, "S1");                      // S1: the trade unit becomes the owner
                Assert.Equal("4403180001", h.txtOwnerCode.Text);
                Assert.Equal("深圳市华运进出口有限公司", h.txtOwnerName.Text);
                // The district expected here is the first five characters of the owner code, which
                // S1 has just set to 4403180001.
                Assert.Equal("44031", h.txtDistrictCode.Code);
                s.Type(h.txtAgentCode, "4403980002");
                Assert.Equal("深圳市华运报关有限公司", h.txtAgentName.Text);
                // S2 overwrites the agent code 4403980002 typed just before, so the name reverts
                // to the owner's name as well.
                s.Type(h.txtAgentCode, "S2");                      // S2: the owner becomes the agent
                Assert.Equal("4403180001", h.txtAgentCode.Text);
                Assert.Equal("深圳市华运进出口有限公司", h.txtAgentName.Text);
                // 12345 has no sixth character, so the co-owner that was filled and locked earlier
                // is expected to be emptied and unlocked.
                s.Type(h.txtTradeCode, "12345");                   // too short for a co-owner: cleared and opened
                Assert.Equal("", h.txtCoOwner.Code);
                Assert.False(Screen.Locked(h.txtCoOwner));
                s.Type(h.txtOwnerCode, "12345");
                // Although 12345 has five characters, the district is expected to be empty, so the
                // district is not a plain copy of the owner code's prefix.
                Assert.Equal("", h.txtDistrictCode.Code);
            }
        }

        [Fact]
        public void LicenceNumberGetsItsDashesAndIsChecked()
        {
            using (Screen s = new Screen())
            {
                var lic = s.Input.decHead1.txtLicenseNo;
                s.Type(lic, "AB1234567");
                // The dashes go in after the second and fourth characters: AB + 12 + 34567.
                Assert.Equal("AB-12-34567", lic.Text);
                Assert.Equal(ControlState.Normal, lic.State);
                s.Type(lic, "AB-12-34567");                        // dashes already there: unchanged
                Assert.Equal("AB-12-34567", lic.Text);
                s.Type(lic, "AB12");                               // shorter than 6 characters
                // The dashes are still inserted for a short number, but the state turns to Error.
                Assert.Equal("AB-12", lic.Text);
                Assert.Equal(ControlState.Error, lic.State);
            }
        }

        [Fact]
        public void MarksSetRateLimitsAndTransactionModeLocksFreightAndInsurance()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                s.Type(s.Input.CodeTextBoxCustoms, "5320");
                // mark 1 (rate): currency locked, freight rate above 50 / insurance rate above 1 are errors
                s.Type(h.txtFeeMark, "1");
                Assert.True(Screen.Locked(h.txtFeeCurr));
                // A locked box is also expected to show up in the head's read-only list, not just
                // be locked on screen.
                Assert.Contains("txtFeeCurr", s.ReadOnlyNames("GetHeadReadOnlyList"));
                // 60 exceeds the limit of 50 for a freight rate under mark 1.
                s.Type(h.txtFeeRate, "60");
                Assert.Equal(ControlState.Error, h.txtFeeRate.State);
                s.Type(h.txtInsurMark, "1");
                // Insurance mark 1 is set first, since the limit of 1 checked here applies to a
                // rate.
                s.Type(h.txtInsureRate, "2");
                Assert.Equal(ControlState.Error, h.txtInsureRate.State);
                // mark 3 (total) opens the currency and allows 12 integer digits; back to 1 clears a rate that no longer fits
                s.Type(h.txtFeeMark, "3");
                Assert.False(Screen.Locked(h.txtFeeCurr));
                s.Type(h.txtFeeRate, "1234.5");
                Assert.Equal("1234.5", h.txtFeeRate.Text);
                s.Type(h.txtFeeMark, "1");
                // Trace: 1234.5 was accepted under mark 3, but it exceeds the mark-1 limit of 50,
                // so switching back empties it.
                Assert.Equal("", h.txtFeeRate.Text);
                // The value is checked on the bound DecHeadType as well, so the clearing must
                // reach the data and not only the box text.
                Assert.True(string.IsNullOrEmpty(((DecHeadType)h.bindingSourceDecHead.Current).FeeRate));

                // CIF on import: no freight or insurance; C&F: insurance only; FOB: both open again
                s.Type(h.txtTransMode, "1");
                Assert.True(Screen.Locked(h.txtFeeMark) && Screen.Locked(h.txtInsurMark));
                // Locking the freight mark also empties its code, so a mark left from earlier does
                // not survive a change to CIF.
                Assert.Equal("", h.txtFeeMark.Code);
                s.Type(h.txtTransMode, "2");
                Assert.True(Screen.Locked(h.txtFeeMark));
                Assert.False(Screen.Locked(h.txtInsurMark));
                s.Type(h.txtTransMode, "3");
                Assert.False(Screen.Locked(h.txtFeeMark) || Screen.Locked(h.txtFeeRate));
                // Reopening for FOB must also drop the rate box from the read-only list that mark
                // 1 put it on.
                Assert.DoesNotContain("txtFeeRate", s.ReadOnlyNames("GetHeadReadOnlyList"));
            }
        }

        [Fact]
        public void GrossAndNetWeightsAreChecked()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                s.Type(h.txtGrossWet, "0.5");                      // below 1
                Assert.Equal(ControlState.Error, h.txtGrossWet.State);
                s.Type(h.txtGrossWet, "100");
                // Trace: 1.2 × 100 = 120, and 130 is above that, so this is an Error rather than a
                // Warning.
                s.Type(h.txtNetWt, "130");                         // net above 1.2 x gross
                Assert.Equal(ControlState.Error, h.txtNetWt.State);
                s.Type(h.txtNetWt, "110");                         // net above gross
                // 110 lies between the gross of 100 and the 120 limit, so it only warns.
                Assert.Equal(ControlState.Warning, h.txtNetWt.State);
                s.Type(h.txtNetWt, "9");                           // gross above 10 x net
                // Trace: 10 × 9 = 90, and the gross of 100 is above that.
                Assert.Equal(ControlState.Warning, h.txtNetWt.State);
                s.Type(h.txtNetWt, "90");
                // 90 is neither above the gross nor below a tenth of it, so the state returns to
                // Normal.
                Assert.Equal(ControlState.Normal, h.txtNetWt.State);
            }
        }

        [Fact]
        public void TradeModeOpensTheRatioBoxAndLooksUpTheContractRatio()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                s.Type(s.Input.CodeTextBoxCustoms, "5320");
                s.Type(h.txtTradeMode, "0715");
                Assert.False(Screen.Locked(h.txtInRatio));
                s.Type(h.txtInRatio, "50");
                s.Type(h.txtTradeMode, "0110");
                Assert.True(Screen.Locked(h.txtInRatio));
                // Changing to a trade mode that locks the ratio box also empties the 50 typed into
                // it.
                Assert.Equal("", h.txtInRatio.Text);

                s.Type(h.txtManualNo, "C53006300001");
                s.Type(h.txtTrafMode, "2");
                s.Type(h.txtTradeMode, "0644");                    // C manual, 0644: import ratio (DuObject 3)
                // The manual number starting with C, traffic mode 2 and trade mode 0644 together
                // select the ratio filled into the contract box.
                Assert.Equal("0.85", h.txtContrNo.Text);
                s.Type(h.txtTradeMode, "0844");                    // a ratio already there is kept
                Assert.Equal("0.85", h.txtContrNo.Text);
                // The contract box is emptied so that the next trade mode can fill it, since a box
                // that already holds a ratio keeps it.
                s.Type(h.txtContrNo, "");
                s.Type(h.txtTradeMode, "0844");                    // any manual, 0844: export ratio (DuObject 4)
                Assert.Equal("0.30", h.txtContrNo.Text);
                s.Type(h.txtContrNo, "");
                s.Type(h.txtTradeMode, "0615");                    // no ratio recorded for this pair
                // Only the start of the message is matched, so the rest of the warning text may
                // vary.
                Assert.Contains(s.Messages, m => m.StartsWith("Warning:没有录入下列贸易方式、运输方式对应的比例系数"));
                h.txtNoteS.Focus();                                // closing validates the focused box
            }
        }

        [Fact]
        public void EnterTabAndDownMoveBetweenSections()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                s.Type(h.txtTrafMode, "2");
                // Traffic mode 2 sends Return on the net weight to the container panel; mode 5
                // below sends it to the documents panel.
                Screen.Key(h.txtNetWt, Keys.Return);               // net weight: containers, or documents for air
                Assert.True(s.Input.decContainer1.txtContainerId.Focused);
                s.Type(h.txtTrafMode, "5");
                Screen.Key(h.txtNetWt, Keys.Return);
                Assert.True(s.Input.decDocu1.txtDocuCode.Focused);
                s.Type(h.txtTradeMode, "0255");                    // notes: deep processing goes to free text
                Screen.Key(h.txtNoteS, Keys.Down);
                Assert.True(s.Input.decFree1.txtRelId.Focused);
                s.Type(h.txtTradeMode, "0110");
                Screen.Key(h.txtNoteS, Keys.Tab);
                // ContainsFocus is used because focus may land on any box inside the goods panel.
                Assert.True(s.Input.decList1.ContainsFocus);
            }
        }
    }
}
