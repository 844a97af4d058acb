/*
 * Drives the goods-line panel with the product catalogue behind it. A lookup by name or by code
 * fills in the code, units and specification. Quantity, price and total recompute one another, and
 * Enter in txtWorkUsd adds or updates a line. The context menu inserts, copies and deletes lines,
 * renumbering GNo and the transit container-goods links. Where only data is needed, lines go
 * straight into the BindingSource, and private members of the input form are reached through
 * Screen.Get and Screen.Call.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIPresent;
using TelraLia.SuperPass.UIModule.ProductControl;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>Goods lines through the goods panel's boxes, Enter and its menu.</summary>
    public class GoodsTests
    {
        [Fact]
        public void EnterAddsTheTypedLineAndUpdatesTheClickedOne()
        {
            using (Screen s = new Screen())
            {
                DecList g = s.Input.decList1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                // Enter with no goods name is refused with a warning, and nothing is added.
                Screen.Press(g.txtWorkUsd, '\r');
                Assert.Contains("Warning:商品名称不可为空", s.Messages);
                Assert.Equal(0, g.bindingSourceDecList.Count);

                // the name box looks the product up and fills code, units and specification
                s.Type(g.txtGName, "T恤");
                // T恤 matches a single catalogue name, so its code, both units and its
                // specification template are copied into the boxes.
                Assert.Equal("6109100000", g.txtCodeTS.Text);
                Assert.Equal("011", g.txtGUnit.Code);
                Assert.Equal("035", g.txtSecondUnit.Code);
                Assert.StartsWith("品名:|织造方法:针织", g.txtGModel.Text);
                s.Type(g.txtGQty, "10");
                Assert.Equal("10", g.txtFirstQty.Text);   // first unit = deal unit: the quantity is copied
                // Price 5 times quantity 10 gives a total of 50.
                s.Type(g.txtDeclPrice, "5");
                Assert.Equal("50", g.txtDeclTotal.Text);
                // Enter in txtWorkUsd commits the line. It becomes GNo 1 with class mark *, and
                // the number box moves on to 2.
                Screen.Press(g.txtWorkUsd, '\r');

                DecListItemType line = Assert.IsType<DecListItemType>(Assert.Single(g.bindingSourceDecList.List));
                Assert.Equal("1", line.GNo);
                Assert.Equal("6109100000", line.CodeTS);
                Assert.Equal("*", line.ClassMark);
                Assert.Equal("2", g.txtGNo.Text);

                // a click on the row loads it; Enter writes the change back into the same line
                Rectangle r = g.gridViewList.GetRowDisplayRectangle(0, true);
                // gridViewList_MouseClick is called by name with a point 5 pixels inside the first
                // row's rectangle, so the click falls on row 0.
                Screen.Call(s.Input, "gridViewList_MouseClick", g.gridViewList, new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0));
                Assert.Equal("1", g.txtGNo.Text);
                // A total of 80 over quantity 10 recomputes the price as 8.
                s.Type(g.txtDeclTotal, "80");
                Assert.Equal("8", g.txtDeclPrice.Text);
                Screen.Press(g.txtWorkUsd, '\r');
                Assert.Equal(1, g.bindingSourceDecList.Count);
                // The change is written into the same DecListItemType instance, and no second line
                // is added.
                Assert.Equal("80", line.DeclTotal);
            }
        }

        [Fact]
        public void MenuInsertsCopiesAndDeletesWithRenumberingAndLinkedContainerGoods()
        {
            using (Screen s = new Screen())
            {
                DecList g = s.Input.decList1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                foreach (string name in new[] { "甲", "乙", "丙" })
                    g.bindingSourceDecList.Add(new DecListItemType { GNo = (g.bindingSourceDecList.Count + 1).ToString(), GName = name });
                Screen.Get<TrnContaGoodsType[]>(s.Input, "TrnContaGoods");
                List<TrnContaGoodsType> links = Screen.Get<List<TrnContaGoodsType>>(s.Input, "trnContaGoods");
                links.Add(new TrnContaGoodsType { GNo = "2", ContaNo = "TGHU1234567" });
                links.Add(new TrnContaGoodsType { GNo = "3", ContaNo = "TGHU7654321" });

                // insert before line 2: the new line takes number 2, the later lines move on
                Select(g, 1);
                Menu(g.contextMenuStripBillList, g.ToolStripMenuItemInsert);
                Assert.Equal("2", g.txtGNo.Text);
                s.Type(g.txtGName, "丁");
                Screen.Press(g.txtWorkUsd, '\r');
                // 丁 took number 2, and 乙 and 丙 moved from 2 and 3 to 3 and 4.
                Assert.Equal(new[] { "1甲", "2丁", "3乙", "4丙" }, Lines(g));

                // copy line 1 to the end
                Select(g, 0);
                Menu(g.contextMenuStripBillList, g.ToolStripMenuItemCopy);
                Assert.Equal(new[] { "1甲", "2丁", "3乙", "4丙", "5甲" }, Lines(g));

                // delete line 3 (乙): the rest are renumbered; its container goods go, later ones follow
                links[0].GNo = "3"; links[1].GNo = "4";
                Select(g, 2);
                Menu(g.contextMenuStripBillList, g.ToolStripMenuItemDelete);
                Assert.Equal(new[] { "1甲", "2丁", "3丙", "4甲" }, Lines(g));
                TrnContaGoodsType left = Assert.Single(Screen.Get<TrnContaGoodsType[]>(s.Input, "TrnContaGoods"));
                Assert.Equal("TGHU7654321", left.ContaNo);
                Assert.Equal("3", left.GNo);
                Assert.Equal("5", g.txtGNo.Text);
            }
        }

        /// <summary>
        /// With 20 lines present, the New, Insert and Copy menu items and an Enter on a fresh line
        /// numbered 21 must each be refused.
        /// </summary>
        [Fact]
        public void TwentyLinesAtMost()
        {
            using (Screen s = new Screen())
            {
                DecList g = s.Input.decList1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                for (int i = 1; i <= 20; i++)
                    g.bindingSourceDecList.Add(new DecListItemType { GNo = i.ToString(), GName = "品" + i });
                Menu(g.contextMenuStripBillList, g.ToolStripMenuItemNew);
                Select(g, 0);
                Menu(g.contextMenuStripBillList, g.ToolStripMenuItemInsert);
                Menu(g.contextMenuStripBillList, g.ToolStripMenuItemCopy);
                // ClearList empties the boxes, and GNo is set to 21, so Enter treats the entry as
                // a new line rather than an update.
                g.ClearList();
                g.txtGNo.Text = "21";
                s.Type(g.txtGName, "咖啡");
                Screen.Press(g.txtWorkUsd, '\r');
                // Exactly four refusals are expected, one for each route, and the count stays at
                // 20.
                Assert.Equal(4, s.Messages.FindAll(m => m == "Error:最多添加20项商品").Count);
                Assert.Equal(20, g.bindingSourceDecList.Count);
            }
        }

        [Fact]
        public void QuantityPriceAndTotalRecomputeWithTheConfirmQuestion()
        {
            using (Screen s = new Screen())
            {
                DecList g = s.Input.decList1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                s.Type(g.txtGQty, "3");
                s.Type(g.txtDeclPrice, "1.255");
                Assert.Equal("3.76", g.txtDeclTotal.Text);       // 3.765 rounded to the total's 2 decimals, half to even
                s.Type(g.txtDeclTotal, "10");
                // 10 / 3 = 3.3333…, shown with four decimals.
                Assert.Equal("3.3333", g.txtDeclPrice.Text);     // total / quantity
                s.Type(g.txtDeclPrice, "3.3333");
                Assert.Equal("10", g.txtDeclTotal.Text);         // the price already matches: the total stays

                // quantity changed: "yes" recomputes the total, "no" the price
                s.Type(g.txtGQty, "4");
                // The default answer, yes, recomputes the total: 4 × 3.3333 = 13.3332, rounded to
                // 13.33.
                Assert.Contains("Confirm:是否修改成交总价？（点“否”将修改成交单价）", s.Messages);
                Assert.Equal("13.33", g.txtDeclTotal.Text);
                // With the answer no, quantity 5 keeps the total at 13.33, and the price becomes
                // 13.33 / 5 = 2.666.
                s.ConfirmAnswer = false;
                s.Type(g.txtGQty, "5");
                Assert.Equal("2.666", g.txtDeclPrice.Text);
                Assert.Equal("13.33", g.txtDeclTotal.Text);

                // unchanged quantity asks nothing; a zero quantity changes nothing
                s.Messages.Clear();
                s.Type(g.txtGQty, "5");
                s.Type(g.txtGQty, "0");
                // Exactly one message is raised across both entries, and the price is still 2.666
                // after quantity 0.
                Assert.Equal(1, s.Messages.Count);
                Assert.Equal("2.666", g.txtDeclPrice.Text);
            }
        }

        [Fact]
        public void ProductCodeFillsTheLineAndStandardDeclarationGovernsTheSpecification()
        {
            using (Screen s = new Screen())
            {
                DecList g = s.Input.decList1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                // The eight-digit entry is completed to the only catalogue code that starts with
                // it, 2204210000.
                s.Type(g.txtCodeTS, "22042100");
                Assert.Equal("2204210000", g.txtCodeTS.Text);
                Assert.Equal("095", g.txtGUnit.Code);
                Assert.Equal("095", g.txtFirstUnit.Code);
                Assert.Equal("035", g.txtSecondUnit.Code);
                // The product has a second unit, so the second quantity box is open.
                Assert.False(Screen.Locked(g.txtSecondQty));
                Assert.StartsWith("品名:|品牌:|酒精度", g.txtGModel.Text);
                Assert.Equal("*", g.ClassMark);
                // the second quantity in the deal unit's place is copied into the deal quantity
                g.txtSecondUnit.Code = "095";
                s.Type(g.txtSecondQty, "7");
                Assert.Equal("7", g.txtGQty.Text);

                // a restricted (non-classified) product locks the code box and leaves no class mark
                s.Type(g.txtCodeTS, "8543709990");
                // A code marked as restricted in the catalogue locks the code box and clears the
                // class mark.
                Assert.True(Screen.Locked(g.txtCodeTS));
                Assert.Equal("", g.ClassMark);

                // 5345 asks for standard declaration: the specification box is closed to typing
                // and, entered empty, offers the product's element template
                s.Type(s.Input.CodeTextBoxCustoms, "5345");
                Assert.True(g.txtGModel.IsStandardDeclare);
                Assert.Equal(ProductElementOperType.Open, g.txtGModel.OperType);
                // The box is emptied and given a product number. Then its protected OnEnter is
                // called by name, as if a user had entered the box.
                g.txtGModel.Text = "";
                g.txtGModel.ProductNo = "0901110000";
                Screen.Call(g.txtGModel, "OnEnter", System.EventArgs.Empty);
                Assert.StartsWith("品名:|是否焙炒:否", g.txtGModel.Text);
            }
        }

        /// <summary>
        /// Selects the grid row and sets the BindingSource position. Unlike SelectRow in the
        /// container tests, it does not force PositionChanged when the position is already on that
        /// row.
        /// </summary>
        private static void Select(DecList g, int row)
        {
            g.gridViewList.ClearSelection();
            g.gridViewList.Rows[row].Selected = true;
            g.bindingSourceDecList.Position = row;
        }

        /// <summary>
        /// Raises the click through the strip's protected OnItemClicked by name, taking the item
        /// object itself rather than its Name key.
        /// </summary>
        private static void Menu(ContextMenuStrip menu, ToolStripItem item)
        {
            Screen.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(item));
        }

        /// <summary>
        /// Turns each line into its GNo followed by its name, for example "2丁", so one array
        /// comparison checks both order and numbering.
        /// </summary>
        private static string[] Lines(DecList g)
        {
            List<string> lines = new List<string>();
            foreach (DecListItemType l in g.bindingSourceDecList.List) lines.Add(l.GNo + l.GName);
            return lines.ToArray();
        }
    }
}
