/*
 * Checks that opening the entry screen by kind gives the right title, object id and panel setup,
 * and that a client code in the card file hides toolbar buttons. The theory runs once per
 * InlineData row and passes the kind, its expected title and its I/E flag. The second test passes
 * a setup callback that receives the data folder, so the card file is changed before the screen
 * reads it.
 */
using System.Windows.Forms;
using TelraLia.SuperPass.Framework.ApplicationContext;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The start opens the entry screen for each kind.</summary>
    public class OpenScreenTests
    {
        [Theory]
        [InlineData("spDecInputGeneralImForm", "一般进口报关单", "I")]
        [InlineData("spDecInputTrnExForm", "转关出口报关单", "E")]
        [InlineData("spDecTrn2Form", "出口二次转关报关单", "E")]
        [InlineData("spDecInputZoneImForm", "进口属地报关", "I")]
        [InlineData("spDecInputBondExForm", "出境备案清单", "E")]
        [InlineData("spDecInputTrnBondImForm", "转关提前进境备案", "I")]
        public void OpensEachKindWithItsTitleAndPanels(string kind, string title, string ieFlag)
        {
            using (Screen s = new Screen(kind))
            {
                Assert.Equal(title, s.Input.Title);
                Assert.Equal(kind, s.Input.getObjectId());
                // the head follows the kind's I/E flag: the ratio box is shown on import only
                Assert.Equal(ieFlag == "I", s.Input.decHead1.txtInRatio.Visible);
                // code lists are loaded: the goods panel's unit box shows names
                s.Input.decList1.txtGUnit.Code = "035";
                // The name appears only after the code is set, which depends on the code lists
                // having been loaded when the screen opened.
                Assert.Equal("千克", s.Input.decList1.txtGUnit.Text);
                Assert.True(s.Input.toolStripButtonSave.Visible);
            }
        }

        [Fact]
        public void ClientButtonCodeHidesTheButtonsItNames()
        {
            // The leading newline keeps the appended entry on its own line, even if card.txt does
            // not end with one.
            using (Screen s = new Screen("spDecInputGeneralImForm", data =>
                System.IO.File.AppendAllText(System.IO.Path.Combine(data, "card.txt"), "\nClientAuthCode=1101111101\n")))
            {
                Assert.Equal("1101111101", Instance.ClientAuthCode);
                Assert.False(s.Input.toolStripButtonUpload.Visible);
                Assert.False(s.Input.toolStripButtonDelete.Visible);
                // Declare stays visible, so the code hides only some buttons, not the whole
                // toolbar.
                Assert.True(s.Input.toolStripButtonDeclare.Visible);
            }
        }
    }
}
