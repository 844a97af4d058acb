using System.Collections.Generic;
using System.IO;
using System.Linq;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.PubService.DataCentre;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The pre-entry number box finds a saved declaration, refuses another kind's, or becomes the entry id.</summary>
    public class PreEntryTests
    {
        /// <summary>Puts a general (or transit) import declaration of the card's company at 5301 into the data centre.</summary>
        private static void Stored(string preEntryId, string status, string declTrnRel = "0", string hostId = null)
        {
            DecMessage m = new DecMessage();
            m.DecHead = new DecHeadType { PreEntryId = preEntryId, CopCode = "192345678", IEFlag = "I", DeclTrnRel = declTrnRel,
                Type = "0", CustomMaster = "5301", TradeCode = "4403180001", TradeName = "深圳市华运进出口有限公司" };
            m.DecSign = new DecSignType { HostId = hostId };
            string error;
            Assert.NotNull(DecStore.Store(m, status, false, false, out error));
        }

        [Fact]
        public void SavedDeclarationIsFoundAgainByItsPreEntryNumber()
        {
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                s.Type(s.Input.CodeTextBoxCustoms, "5301");
                s.Type(h.txtPreEntryId, "530100001");              // none found: it becomes the entry id
                Assert.Equal("530100001", h.txtEntryId.Text);
                Assert.True(Screen.Locked(h.txtPreEntryId));
                s.Type(h.txtTradeCode, "4403180001");
                s.Input.toolStripButtonSave.PerformClick();
                string seqNo = h.txtSeqNo.Text;
                Assert.Equal(18, seqNo.Length);

                s.Input.toolStripButtonNew.PerformClick();
                Assert.Equal("", h.txtTradeName.Text);
                s.Type(s.Input.CodeTextBoxCustoms, "5301");
                s.Type(h.txtPreEntryId, "530100001");
                Assert.Equal(seqNo, h.txtSeqNo.Text);
                Assert.Equal("深圳市华运进出口有限公司", h.txtTradeName.Text);
                Assert.Equal("0", s.Input.DecStatus);
                Assert.True(s.Input.toolStripButtonSave.Enabled);
            }
        }

        [Fact]
        public void LoadedDeclarationTakesItsStatusAndChannelRegistration()
        {
            using (Screen s = new Screen())
            {
                Stored("530100002", "2");                          // declared: read-only, delete allowed
                s.Type(s.Input.CodeTextBoxCustoms, "5301");
                s.Type(s.Input.decHead1.txtPreEntryId, "530100002");
                Assert.Equal("2", s.Input.DecStatus);
                Assert.False(s.Input.toolStripButtonSave.Enabled);
                Assert.True(s.Input.toolStripButtonDelete.Enabled);
                Assert.True(Screen.Locked(s.Input.decHead1.txtBillNo));
            }
            using (Screen s = new Screen())
            {
                var h = s.Input.decHead1;
                Stored("530100003", "0", "0", "HOST-0002");       // this client is registered for the channel
                s.Type(s.Input.CodeTextBoxCustoms, "5301");
                s.Type(h.txtPreEntryId, "530100003");
                Assert.True(s.Input.toolStripButtonSave.Enabled);
                Assert.False(Screen.Locked(h.txtBillNo));
                Assert.True(h.txtTradeCode.ReadOnly && h.txtAgentName.ReadOnly && h.txtManualNo.ReadOnly);
                h.txtTradeCode.ReadOnly = false;                   // the lock holds while registered
                Assert.True(h.txtTradeCode.ReadOnly);
            }
        }

        [Fact]
        public void AReadOnlyLoadEndsAlsoWhenItsOfficeHasNoFlags()
        {
            // the office's parameter record is gone, or its flag strings are empty
            foreach (string record in new[] { null, "5301\t\t\t皇岗海关" })
                using (Screen s = new Screen())
                {
                    Stored("530100004", "2");
                    string file = Path.Combine(s.Root, "data", "customs.txt");
                    List<string> rows = File.ReadAllLines(file).Where(row => !row.StartsWith("5301")).ToList();
                    if (record != null) rows.Add(record);
                    File.WriteAllLines(file, rows);
                    s.Type(s.Input.CodeTextBoxCustoms, "5320");
                    s.Type(s.Input.decHead1.txtPreEntryId, "530100004");
                    Assert.Equal("2", s.Input.DecStatus);
                    Assert.Equal(record == null, s.Messages.Contains("Error:没有关区5301的参数记录"));

                    s.Input.toolStripButtonNew.PerformClick();           // the next form takes its typing again
                    s.Type(s.Input.decHead1.txtLicenseNo, "AB1234567");
                    Assert.Equal("AB-12-34567", s.Input.decHead1.txtLicenseNo.Text);
                }
        }

        [Fact]
        public void PreEntryNumberRules()
        {
            using (Screen s = new Screen())
            {
                var box = s.Input.decHead1.txtPreEntryId;
                s.Type(box, "530100001");                          // the declaring customs comes first
                Assert.Contains("Warning:请先录入正确的申报地海关", s.Messages);
                Assert.Equal("", box.Text);
                s.Type(s.Input.CodeTextBoxCustoms, "5301");
                s.Type(box, "5301000");                            // neither 9 nor 18 characters
                Assert.Contains("Warning:预录入号非法", s.Messages);
                s.Type(box, "530000000000000001");                 // 18 characters start with the customs
                Assert.Contains("Warning:预录入号前4位应为申报地海关5301", s.Messages);
                s.Type(box, "5301-0001");
                Assert.Contains("Warning:预录入号只能由数字或字母组成", s.Messages);

                Stored("530100009", "0", "1");                     // a transit import declaration
                s.Type(box, "530100009");
                Assert.Contains("Information:该报关单是转关进口报关单，请从转关进口报关单界面调出", s.Messages);
                Assert.Equal("", box.Text);
                Assert.Equal("", s.Input.decHead1.txtEntryId.Text);
            }
        }
    }
}
