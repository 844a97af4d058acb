/*
 * Checks how typing a declaring office code sets up the form. A known code is shown by its office
 * name and kept in MasterCustoms. An unknown code, or an operator without input rights, is refused
 * and MasterCustoms is left empty. The office's flag string decides which boxes are locked, the
 * Bonno byte limit and standard declaration. Each test builds its Screen around one form name, and
 * may edit the data folder's card.txt before the form opens.
 */
using System.IO;
using TelraLia.SuperPass.DEC.Message;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The declaring customs box and the rules its flag string sets.</summary>
    public class CustomsTests
    {

        [Fact]
        public void KnownOfficeIsLookedUpAndOpensTheForm()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Input.CodeTextBoxCustoms, "5300");
                // MasterCustoms keeps the code while the box itself shows the office name.
                Assert.Equal("5300", s.Input.MasterCustoms);
                Assert.Equal("深圳海关", s.Input.CodeTextBoxCustoms.Text);
                // Save becomes enabled once the office is accepted.
                Assert.True(s.Input.toolStripButtonSave.Enabled);
                // flag position 0 is '1' at 5300: the pre-entry box is locked
                Assert.True(Screen.Locked(s.Input.decHead1.txtPreEntryId));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void UnknownOfficeIsRefusedAndCleared()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Input.CodeTextBoxCustoms, "5700");
                // An office code whose information is incomplete is refused with that error, and
                // the code is not kept.
                Assert.Contains(s.Messages, m => m.StartsWith("Error:5700关区信息不完整"));
                Assert.Equal("", s.Input.MasterCustoms);
            }
        }

        [Fact]
        public void RightsControlRefusesAnOperatorWithoutManualInput()
        {
            // The setup callback appends a Rights line to the data folder's card.txt before the
            // form opens. With these rights, choosing an office is refused with the
            // no-input-rights message.
            using (Screen s = new Screen("spDecInputGeneralImForm", data => File.AppendAllText(Path.Combine(data, "card.txt"), "\nRights=Declare$DEC_Save\n")))
            {
                s.Type(s.Input.CodeTextBoxCustoms, "2200");
                Assert.Contains(s.Messages, m => m.Contains("没有暂存（录入、修改、复制）权限"));
                Assert.Equal("", s.Input.MasterCustoms);
            }
        }

        [Fact]
        public void FlagPositionsSetTheFormsRules()
        {
            using (Screen s = new Screen("spDecInputGeneralExForm"))
            {
                // 5100: export at a 51xx office opens the unit-price (工缴费) box; Bonno allows 32 bytes
                s.Type(s.Input.CodeTextBoxCustoms, "5100");
                Assert.False(Screen.Locked(s.Input.decList1.txtWorkUsd));
                Assert.Equal(32, s.Input.decFree1.txtBonno.MaxByteLength);
                Assert.False(s.Input.decList1.txtGModel.IsStandardDeclare);

                // ReadOnlyNames calls the named list builder. At 5100, txtWorkUsd is left off the
                // read-only list.
                Assert.DoesNotContain("txtWorkUsd", s.ReadOnlyNames("GetListReadOnlyList"));

                // 5200: Bonno limited to 12 bytes; the unit-price box goes back on the read-only list
                s.Type(s.Input.CodeTextBoxCustoms, "5200");
                Assert.Equal(12, s.Input.decFree1.txtBonno.MaxByteLength);
                Assert.Contains("txtWorkUsd", s.ReadOnlyNames("GetListReadOnlyList"));

                // 5345 (flag 16): standard declaration switches on and clears the goods' specification
                DecListItemType line = new DecListItemType { GNo = "1", GName = "咖啡", GModel = "旧规格" };
                s.Input.decList1.bindingSourceDecList.Add(line);
                s.Type(s.Input.CodeTextBoxCustoms, "5345");
                Assert.True(s.Input.decList1.txtGModel.IsStandardDeclare);
                Assert.Equal("", line.GModel);
                Assert.Contains(s.Messages, m => m.Contains("表体规格型号将被清空"));
            }
        }

        [Fact]
        public void TransitFormLocksOrOpensTheConveyanceByTheGbfFlag()
        {
            using (Screen s = new Screen("spDecInputTrnExForm"))
            {
                s.Type(s.Input.CodeTextBoxCustoms, "0100");   // flag 1 is '0': voyage no. locked
                Assert.True(Screen.Locked(s.Input.decHead1.txtVOYAGE_NO));
                s.Type(s.Input.CodeTextBoxCustoms, "5301");   // flag 1 is '1' (GBF): conveyance and voyage open
                Assert.False(Screen.Locked(s.Input.decHead1.txtVOYAGE_NO));
                Assert.False(Screen.Locked(s.Input.decHead1.txtTrafName));
            }
        }
    }
}
