/*
 * Exercises the free-text panel. It covers the Bonno byte limit that follows the office, the
 * length check on the related declaration number, and Enter moving focus across panels. It also
 * covers the values shown when a stored declaration is reopened. The declaration is saved with
 * DecStore.Store first, then reopened by typing its pre-entry number into the head.
 */
using System.Windows.Forms;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.PubService.DataCentre;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIPresent;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The free-text panel and the handlers InitFree subscribes.</summary>
    public class FreeTextTests
    {
        [Fact]
        public void FreeTextBoxesFollowTheirHandlers()
        {
            using (Screen s = new Screen())
            {
                DecFree f = s.Input.decFree1;
                // Bonno: 52xx allows 12 bytes (UTF-8); a longer value is refused and cleared
                s.Type(s.Input.CodeTextBoxCustoms, "5200");
                s.Type(f.txtBonno, "监管仓库五号");
                Assert.Contains("Warning:备案号超过12个字节，已清空", s.Messages);
                Assert.Equal("", f.txtBonno.Text);
                string error = null;
                // The over-long value was cleared, so the panel's FieldCheck passes and leaves no
                // error text.
                Assert.True(f.FieldCheck(ref error), error);
                // Four characters take exactly 12 bytes in UTF-8 (3 each), which 5200 accepts.
                // After switching to 0100, the six-character value (18 bytes) stays because the
                // limit there is 32.
                s.Type(f.txtBonno, "监管仓四");
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                s.Type(f.txtBonno, "监管仓库五号");
                Assert.Equal("监管仓库五号", f.txtBonno.Text);                 // other offices allow 32

                // related declaration no.: 18 characters or none
                s.Type(f.txtRelId, "53002008");
                Assert.Contains("Warning:关联报关单号应为18位", s.Messages);
                Assert.Equal(ControlState.Error, f.txtRelId.State);
                s.Messages.Clear();
                s.Type(f.txtRelId, "530020081000012345");
                Assert.Empty(s.Messages);

                // Enter moves: custom field -> declarant's contact -> back to the head's pre-entry no.
                f.txtCusFie.Focus();
                // The custom field is driven with Screen.Key and the contact box with
                // Screen.Press, both with Return. The chain ends on the head's pre-entry box.
                Screen.Key(f.txtCusFie, Keys.Return);
                Assert.True(f.txtDecBpNo.Focused);
                Screen.Press(f.txtDecBpNo, '\r');
                Assert.True(s.Input.decHead1.txtPreEntryId.Focused);
                // The related number typed earlier has reached the bound DecFreeTxtType.
                Assert.Equal("530020081000012345", ((DecFreeTxtType)f.bindingSourceDecFree.DataSource).RelId);
            }
        }

        [Fact]
        public void ALoadedDeclarationGetsTheCardsDeclarantNoInALockedBox()
        {
            using (Screen s = new Screen())
            {
                // The stored record carries declarant number 11111111, yet the reopened form shows
                // 53000012 in a locked box. Bonno B01 does come from the record.
                DecMessage saved = new DecMessage
                {
                    DecHead = new DecHeadType { PreEntryId = "010000001", IEFlag = "I", CopCode = "192345678", CustomMaster = "0100", DeclTrnRel = "0", Type = "0" },
                    DecFreeTxt = new DecFreeTxtType { DecNo = "11111111", Bonno = "B01" },
                };
                string error;
                // The declaration must be stored before the pre-entry number is typed, because
                // typing that number is what loads it into the panels.
                Assert.NotNull(DecStore.Store(saved, "0", false, false, out error));

                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                s.Type(s.Input.decHead1.txtPreEntryId, "010000001");
                DecFree f = s.Input.decFree1;
                Assert.Equal("B01", f.txtBonno.Text);
                Assert.Equal("53000012", f.txtDecNo.Text);
                Assert.True(Screen.Locked(f.txtDecNo));
                Assert.False(Screen.Locked(f.txtRelId));
            }
        }
    }
}
