using System.IO;
using TelraLia.SuperPass.DEC.Message;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>Modify asks the host for the query screen; Print lays the declaration out on the printer stand-in.</summary>
    public class PrintModifyTests
    {
        [Theory]
        [InlineData("spDecInputGeneralImForm", "1,0,0,I")]   // general: input-bill flag 0
        [InlineData("spDecInputBondExForm", "1,0,1,E")]      // manual list: flag 1
        [InlineData("spDecInputZoneImForm", "1,0,2,I")]      // apanage (属地): flag 2
        [InlineData("spDecInputTrnExForm", "1,1,0,E")]       // transit: system type 1
        public void ModifyAsksTheHostForTheQueryScreen(string kind, string parameters)
        {
            using (Screen s = new Screen(kind))
            {
                s.Input.toolStripButtonModify.PerformClick();
                Assert.Equal("请求打开界面 spSubDecQueryForm，参数：" + parameters, s.Window.StatusText);
            }
        }

        [Fact]
        public void PrintWritesTheGeneralLayoutPages()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Input.CodeTextBoxCustoms, "5300");
                s.Input.toolStripButtonPrint.PerformClick();
                string[] pages = Directory.GetFiles(Path.Combine(s.Root, "print"));
                Assert.Single(pages);
                Assert.StartsWith("DecRpt_", Path.GetFileName(pages[0]));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void LayoutFollowsTheCustomsAndAnEmptyCustomsIsRefused()
        {
            using (Screen s = new Screen("spDecInputGeneralExForm"))
            {
                string folder = Path.Combine(s.Root, "print");
                // no declaring customs: refused, nothing printed
                s.Input.toolStripButtonPrint.PerformClick();
                Assert.Contains("Error:本票数据的申报地海关为空或者不正确，无法进行打印！", s.Messages);
                Assert.False(Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0);

                // a 51xx office prints with DecRpt51; twelve goods lines take two pages (eleven a page)
                s.Type(s.Input.CodeTextBoxCustoms, "5100");
                for (int i = 1; i <= 12; i++)
                    s.Input.decList1.bindingSourceDecList.Add(new DecListItemType { GNo = i.ToString(), GName = "电源适配器", GQty = "1", DeclPrice = "6.5", DeclTotal = "6.5", WorkUsd = "1.5" });
                s.Input.toolStripButtonPrint.PerformClick();
                string[] pages = Directory.GetFiles(folder, "DecRpt51_*.png");
                Assert.Equal(2, pages.Length);
                Assert.Equal(2, Directory.GetFiles(folder).Length);
            }
        }
    }
}
