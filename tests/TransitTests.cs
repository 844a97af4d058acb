/*
 * Tests the transit import screen's transit data and its container-goods panel. Filled supplies a
 * common base of one goods line and two containers. AddContaGoods types into the panel's entry
 * boxes and raises the panel menu's New item. One test saves a declaration, then opens a second
 * screen on the same store and checks the loaded data. The other tests rejected and accepted
 * container-goods entries and deletion.
 */
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIControl;
using TelraLia.SuperPass.DEC.UIPresent;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The transit head, goods and container-goods panels of the transit kinds.</summary>
    public class TransitTests
    {
        /// <summary>
        /// Enters a goods no. and a container reference, then raises the context menu's
        /// OnItemClicked with the New item, the same path a user's menu choice would take.
        /// </summary>
        private static void AddContaGoods(DecTrnGoodsConta panel, string gNo, string conta)
        {
            panel.txtGNo.Text = gNo;
            panel.txtContaNo.Text = conta;
            Screen.Call(panel.contextMenuStripContaGoods, "OnItemClicked", new ToolStripItemClickedEventArgs(panel.contextMenuStripContaGoods.Items["ToolStripMenuItemNew"]));
        }

        /// <summary>A transit import screen at 5320 with one goods line and two containers.</summary>
        private static DecTrnInput Filled(Screen s)
        {
            // Fails the test unless the form's input control is a DecTrnInput.
            DecTrnInput t = Assert.IsType<DecTrnInput>(s.Input);
            s.Type(t.CodeTextBoxCustoms, "5320");
            // ContrItem "7" is what the loaded transit goods later shows as RecordNumber, joined
            // with GName in the check below.
            t.decList1.bindingSourceDecList.Add(new DecListItemType { GNo = "1", ContrItem = "7", CodeTS = "7403111000", GName = "精炼铜阴极", GQty = "2" });
            // List order matters: this container is no. 1 and the next is no. 2 when the panel
            // resolves a container by position.
            t.decContainer1.bindingSourceDecContainer.Add(new DecContainerType { ContainerId = "TGHU1234567" });
            t.decContainer1.bindingSourceDecContainer.Add(new DecContainerType { ContainerId = "TGHU7654321" });
            return t;
        }

        [Fact]
        public void TransitDataIsSavedAndComesBackWithTheDeclaration()
        {
            using (Screen s = new Screen("spDecInputTrnImForm"))
            {
                DecTrnInput t = Filled(s);
                // This pre-entry no. is the key the second screen types to find the saved
                // declaration.
                s.Type(t.decHead1.txtPreEntryId, "532000123");
                s.Type(t.decTrnSouthHead1.txtNativeShipName, "粤海一号");
                s.Type(t.decTrnSouthHead1.txtNativeVoyageNo, "V0815");
                AddContaGoods(t.decTrnGoodsConta1, "1", "TGHU7654321");
                t.toolStripButtonSave.PerformClick();
                Assert.Equal(new[] { "Information:暂存成功" }, s.Messages);

                // a new screen on the same data centre store finds it by its pre-entry no.
                using (Screen again = new Screen("spDecInputTrnImForm"))
                {
                    // Points the data centre folder at the first screen's store before the second
                    // screen's input is read.
                    TelraLia.SuperPass.Framework.StubSettings.DataCentreFolder = System.IO.Path.Combine(s.Root, "store");
                    t = Assert.IsType<DecTrnInput>(again.Input);
                    again.Type(t.CodeTextBoxCustoms, "5320");
                    again.Type(t.decHead1.txtPreEntryId, "532000123");
                    Assert.Equal("粤海一号", t.decTrnSouthHead1.txtNativeShipName.Text);
                    Assert.Equal("V0815", t.decTrnSouthHead1.txtNativeVoyageNo.Text);
                    DecTrnGoodsType goods = (DecTrnGoodsType)Assert.Single(t.decTrnGoods1.bindingSourceGoods.List);
                    Assert.Equal("7精炼铜阴极", goods.RecordNumber + goods.GName);
                    TrnContaGoodsType link = (TrnContaGoodsType)Assert.Single(t.decTrnGoodsConta1.bindingSourceTrnGoodsConta.List);
                    // GNo 1 is the only goods line, and TGHU7654321 is second in the container
                    // list, so ContaSn is 2.
                    Assert.Equal("1/2/TGHU7654321", link.GNo + "/" + link.ContaSn + "/" + link.ContaNo);
                }
            }
        }

        [Fact]
        public void ContainerGoodsNeedAKnownGoodsLineAndContainer()
        {
            using (Screen s = new Screen("spDecInputTrnImForm"))
            {
                DecTrnInput t = Filled(s);
                DecTrnGoodsConta panel = t.decTrnGoodsConta1;
                // Only goods no. 1 exists, so goods no. 2 is rejected even though container "1" is
                // valid.
                AddContaGoods(panel, "2", "1");
                Assert.Contains("Error:商品序号必须是表体中已有的商品序号！", s.Messages);
                // Container "3" is past the two listed containers, so this entry is rejected too.
                AddContaGoods(panel, "1", "3");
                Assert.Contains("Error:集装箱序号必须是集装箱列表中的序号或集装箱号！", s.Messages);
                Assert.Equal(0, panel.bindingSourceTrnGoodsConta.Count);

                // a container is named by its place in the list or by its number (any case)
                AddContaGoods(panel, "1", "2");
                // A lower-case number still matches TGHU1234567, so this entry is added after the
                // one made by position.
                AddContaGoods(panel, "1", "tghu1234567");
                Assert.Equal("TGHU7654321,TGHU1234567", ((TrnContaGoodsType)panel.bindingSourceTrnGoodsConta[0]).ContaNo + "," + ((TrnContaGoodsType)panel.bindingSourceTrnGoodsConta[1]).ContaNo);
                Assert.Equal("", panel.txtGNo.Text);   // the entry boxes start a new item

                // deleting the selected item takes it out of the data the message carries
                panel.gridViewContaGoods.ClearSelection();
                // The grid row and the binding source position are both set to the first item,
                // TGHU7654321, before Delete runs.
                panel.gridViewContaGoods.Rows[0].Selected = true;
                panel.bindingSourceTrnGoodsConta.Position = 0;
                Screen.Call(panel.contextMenuStripContaGoods, "OnItemClicked", new ToolStripItemClickedEventArgs(panel.contextMenuStripContaGoods.Items["ToolStripMenuItemDelete"]));
                // Reads the screen's TrnContaGoods array to check that only TGHU1234567 remains.
                TrnContaGoodsType[] left = Screen.Get<TrnContaGoodsType[]>(t, "TrnContaGoods");
                Assert.Equal("TGHU1234567", Assert.Single(left).ContaNo);
            }
        }
    }
}
