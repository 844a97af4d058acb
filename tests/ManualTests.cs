/*
 * Drives the input screen through the Screen fixture to test the manual number box. A valid manual
 * number fills head fields, locks the trade code and opens the item-number box in the goods list.
 * An item number then fills one goods line, and clearing the manual number undoes all of this. The
 * second test covers the format, W and E manual rules, where the declaring customs typed
 * beforehand decides whether an E manual is taken. The third covers the contact-sheet document,
 * which limits item numbers and keeps the manual from being changed.
 */
using TelraLia.SuperPass.DEC.Message;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The manual number box and the item number it opens.</summary>
    public class ManualTests
    {
        [Fact]
        public void ManualFillsTheHeadAndItsItemsFillTheGoodsLine()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                var l = s.Input.decList1;
                // The customs office is typed before the manual number because the manual rules
                // read it; FormatWAndEManualRules shows an E manual refused without it.
                s.Type(s.Input.CodeTextBoxCustoms, "5320");
                s.Type(h.txtManualNo, "C53006300001");
                Assert.Equal("C53006300001", h.txtManualNo.Text);
                Assert.Equal("4403180001", h.txtTradeCode.Text);
                Assert.Equal("深圳市华运进出口有限公司", h.txtTradeName.Text);
                Assert.Equal("0615", h.txtTradeMode.Code);
                Assert.Equal("503", h.txtCutMode.Code);
                Assert.True(Screen.Locked(h.txtTradeCode));
                // Once a manual is set, the names in GetListReadOnlyList include the goods name
                // but not the item number, so the goods come from the manual and the item number
                // is open for entry.
                Assert.Contains("txtGName", s.ReadOnlyNames("GetListReadOnlyList"));
                Assert.DoesNotContain("txtContrItem", s.ReadOnlyNames("GetListReadOnlyList"));

                s.Type(l.txtContrItem, "2");
                Assert.Equal("3926909090", l.txtCodeTS.Text);
                Assert.Equal("塑料外壳", l.txtGName.Text);
                Assert.Equal("007", l.txtGUnit.Code);
                Assert.Equal("2", l.txtContrItem.Text);
                // An item number that is not in the manual only gives a warning, and the warning
                // names both the item number and the manual.
                s.Type(l.txtContrItem, "9");
                Assert.Contains(s.Messages, m => m == "Warning:备案序号9在备案C53006300001中不存在");

                // clearing the number empties the goods and gives the item number and the head back
                l.bindingSourceDecList.Add(new DecListItemType { GNo = "1", GName = "塑料外壳" });
                s.Type(h.txtManualNo, "");
                Assert.Equal(0, l.bindingSourceDecList.Count);
                Assert.Equal("1", l.txtGNo.Text);
                Assert.Contains("txtContrItem", s.ReadOnlyNames("GetListReadOnlyList"));
                Assert.False(Screen.Locked(h.txtTradeCode));
            }
        }

        [Fact]
        public void FormatWAndEManualRules()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                // A number too short for the format is reported as an error and leaves the box in
                // the Error state, while a W manual only gets a warning.
                s.Type(h.txtManualNo, "C5300");
                Assert.Contains("Error:备案号格式非法", s.Messages);
                Assert.Equal(TelraLia.Pub.Forms.ControlState.Error, h.txtManualNo.State);
                s.Type(h.txtManualNo, "W53006300001");
                Assert.Contains("Warning:保税物流W账册不允许录入报关单", s.Messages);

                s.Type(h.txtManualNo, "E53006500003");             // E manual needs the declaring customs first
                Assert.Contains("Error:请先录入正确的申报地海关", s.Messages);
                Assert.Equal("", h.txtManualNo.Text);
                s.Type(s.Input.CodeTextBoxCustoms, "2201");         // flag 18: E manuals only from lists
                s.Type(h.txtManualNo, "E53006500003");
                Assert.Contains("Error:该申报口岸不允许录入E帐册报关单，必须由清单生成", s.Messages);
                Assert.Equal("", h.txtManualNo.Text);

                // With customs 5320 the same E manual is accepted and fills the trade code, so the
                // switch to 2201 that follows has a filled number to clear.
                s.Type(s.Input.CodeTextBoxCustoms, "5320");
                s.Type(h.txtManualNo, "E53006500003");
                Assert.Equal("4403180001", h.txtTradeCode.Text);
                s.Messages.Clear();
                s.Type(s.Input.CodeTextBoxCustoms, "2201");         // switching to such an office clears it again
                Assert.Contains("Error:该申报口岸不允许录入E帐册报关单，必须由清单生成", s.Messages);
                Assert.Equal("", h.txtManualNo.Text);
                Assert.Contains("txtContrItem", s.ReadOnlyNames("GetListReadOnlyList"));
            }
        }

        [Fact]
        public void ContactSheetDocumentLimitsItemNumbersAndHoldsTheManual()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                var l = s.Input.decList1;
                s.Type(s.Input.CodeTextBoxCustoms, "5320");
                s.Type(h.txtManualNo, "C53006300001");
                // With the code c document and this cert code attached, item 3 is refused and its
                // box is emptied, while item 1 is accepted.
                s.Input.decDocu1.bindingSourceDecLicense.Add(new DecLicenseType { DocuCode = "c", CertCode = "C5300A000001" });
                s.Type(l.txtContrItem, "3");                       // not on the contact sheet
                Assert.Contains("Warning:报关单表体数据不合法!表体备案序号3不是加工贸易内销征税联系单内数据", s.Messages);
                Assert.Equal("", l.txtContrItem.Text);
                s.Type(l.txtContrItem, "1");
                Assert.Equal("精炼铜阴极", l.txtGName.Text);

                // Typing another manual while the sheet is attached is answered with an
                // information message, and the trade mode keeps the value it got from the first
                // manual.
                s.Type(h.txtManualNo, "B53006400002");             // the contact sheet holds the manual
                Assert.Contains(s.Messages, m => m.StartsWith("Information:随附单证中有加工贸易内销征税联系单"));
                Assert.Equal("0615", h.txtTradeMode.Code);
                s.Type(h.txtManualNo, "C53006300001");             // back to the manual in force
            }
        }
    }
}
