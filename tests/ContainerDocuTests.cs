/*
 * Drives the container and attached-document panels of the declaration form through a Screen.
 * Every test first types a declaring office code, then fills the panel's boxes and presses Enter
 * in the last box to add or update a row. Each test then checks the messages the Screen collects,
 * the panel's BindingSource and the totals that the head panel derives from the rows. A row is
 * chosen by moving the BindingSource position, and a context menu item is clicked by calling the
 * strip's OnItemClicked by name. AddContainer and AddDocument always fill the boxes in the same
 * order and press Enter in the last one.
 */
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.DEC.UIPresent;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>Containers and documents through their boxes, Enter and menus.</summary>
    public class ContainerDocuTests
    {
        /// <summary>
        /// Follows a container through its life: an empty id is refused, two are added, one is
        /// updated in place by selecting it and pressing Enter, and one is deleted by the menu.
        /// After each step the head's container count is checked again.
        /// </summary>
        [Fact]
        public void EnterAddsAndUpdatesContainersAndTheHeadCountsThem()
        {
            using (Screen s = new Screen())
            {
                DecContainer c = s.Input.decContainer1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                // Enter with the id box still empty is refused with the empty-id error.
                Screen.Press(c.txtContainerWt, '\r');
                Assert.Contains("Error:集装箱编号不可为空", s.Messages);

                AddContainer(s, "TGHU1234567", "S", "2200");
                AddContainer(s, "TGHU7654321", "L", "3800");
                // Worked count: one S counts 1 and one L counts 2, so the head shows 3.
                Assert.Equal(2, c.bindingSourceDecContainer.Count);
                Assert.Equal("3", s.Input.decHead1.txtCONTA_NUM.Text);   // L counts two
                // After a successful add the id box is empty again, ready for the next container.
                Assert.Equal("", c.txtContainerId.Text);

                // a selected row is loaded into the boxes; Enter writes the change back into it
                SelectRow(c.gridViewConta, c.bindingSourceDecContainer, 0);
                Assert.Equal("TGHU1234567", c.txtContainerId.Text);
                s.Type(c.txtContainerWt, "2300");
                Screen.Press(c.txtContainerWt, '\r');
                Assert.Equal(2, c.bindingSourceDecContainer.Count);
                Assert.Equal("2300", ((DecContainerType)c.bindingSourceDecContainer[0]).ContainerWt);
                SelectRow(c.gridViewConta, c.bindingSourceDecContainer, 0);
                s.Type(c.txtContainerMd, "L");                     // an edited type is counted again
                Screen.Press(c.txtContainerWt, '\r');
                // Both containers are now L, so the count is 2 + 2 = 4.
                Assert.Equal("4", s.Input.decHead1.txtCONTA_NUM.Text);

                // the menu deletes the selected container and the count follows
                SelectRow(c.gridViewConta, c.bindingSourceDecContainer, 1);
                // Deleting the second container leaves one L container, so the count drops to 2.
                Menu(c.contextMenuStripContainer, "ToolStripMenuItemDelete");
                Assert.Equal(1, c.bindingSourceDecContainer.Count);
                Assert.Equal("2", s.Input.decHead1.txtCONTA_NUM.Text);
            }
        }

        /// <summary>
        /// Container id rules: at office 0100 only 11 characters pass, a type other than S or L is
        /// stored blank, a repeated id is refused, and 500 rows is the ceiling.
        /// </summary>
        [Fact]
        public void ContainerIdLengthDuplicatesTypeAndLimit()
        {
            using (Screen s = new Screen())
            {
                DecContainer c = s.Input.decContainer1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                // Ten characters at 0100 raise the 11-character error, and no row is added.
                AddContainer(s, "TGHU123456", "S", "1");
                Assert.Contains("Error:集装箱编号必须是11位", s.Messages);
                AddContainer(s, "TGHU1234567", "X", "1");                  // only S or L stays
                // The row added with type X is the first row stored, and its type is kept blank.
                Assert.Equal("", ((DecContainerType)c.bindingSourceDecContainer[0]).ContainerMd);
                // The same id a second time is refused as a duplicate, so the count stays at 1.
                AddContainer(s, "TGHU1234567", "S", "1");
                Assert.Contains("Error:集装箱号不可重复", s.Messages);
                Assert.Equal(1, c.bindingSourceDecContainer.Count);

                // 51xx offices also take 6, 7 and 10 characters
                s.Type(s.Input.CodeTextBoxCustoms, "5100");
                // At 5100 the 6, 7 and 10-character ids are added, 3 more for a total of 4. The
                // 9-character id raises the 6/7/10/11 error instead.
                foreach (string id in new[] { "ABC123", "ABC1234", "ABCD123456", "ABCD12345" })
                    AddContainer(s, id, "S", "1");
                Assert.Equal(4, c.bindingSourceDecContainer.Count);
                Assert.Contains("Error:集装箱编号必须是6，7，10，11位", s.Messages);

                // Rows are added to the BindingSource directly, not through the boxes, to fill it
                // to exactly 500. Each id is C followed by ten digits (11 characters), so it
                // cannot clash with the ids typed above.
                for (int i = c.bindingSourceDecContainer.Count; i < 500; i++)
                    c.bindingSourceDecContainer.Add(new DecContainerType { ContainerId = "C" + i.ToString("D10"), ContainerMd = "S" });
                // A 501st container entered through the boxes is refused with the 500-limit error,
                // and the count stays at 500.
                AddContainer(s, "TGHU0000001", "S", "1");
                Assert.Contains("Error:最多添加500项集装箱", s.Messages);
                Assert.Equal(500, c.bindingSourceDecContainer.Count);
            }
        }

        /// <summary>
        /// Follows a document through add, update by selection and delete. The head's joined code
        /// field is checked after each step.
        /// </summary>
        [Fact]
        public void EnterAddsAndUpdatesDocumentsAndTheHeadJoinsTheirCodes()
        {
            using (Screen s = new Screen())
            {
                DecDocu d = s.Input.decDocu1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                // Enter with the document code box empty is refused with the empty-code error.
                Screen.Press(d.txtCertCode, '\r');
                Assert.Contains("Error:随附单证代码不可为空", s.Messages);

                // A blank certificate number is stored as NA. The head field joins the document
                // codes in row order, here A then 7.
                AddDocument(s, "A", "");
                AddDocument(s, "7", "700000001");
                Assert.Equal("NA", ((DecLicenseType)d.bindingSourceDecLicense[0]).CertCode);   // blank becomes NA
                Assert.Equal("A7", s.Input.decHead1.txtDOCU_CODE_COM.Text);

                // a selected row is loaded into the boxes; Enter writes the change back into it
                SelectRow(d.gridViewDocu, d.bindingSourceDecLicense, 1);
                Assert.Equal("700000001", d.txtCertCode.Text);
                // The selected row's code changes from 7 to O along with its number. Enter
                // replaces row 1 instead of adding a row, so the joined codes become AO.
                s.Type(d.txtDocuCode, "O");
                s.Type(d.txtCertCode, "O00000002");
                Screen.Press(d.txtCertCode, '\r');
                Assert.Equal(2, d.bindingSourceDecLicense.Count);
                Assert.Equal("O00000002", ((DecLicenseType)d.bindingSourceDecLicense[1]).CertCode);
                Assert.Equal("AO", s.Input.decHead1.txtDOCU_CODE_COM.Text);

                SelectRow(d.gridViewDocu, d.bindingSourceDecLicense, 0);
                // Deleting row 0, the A document, leaves only O in the joined codes.
                Menu(d.contextMenuStripDocu, "ToolStripMenuItemDelete");
                Assert.Equal("O", s.Input.decHead1.txtDOCU_CODE_COM.Text);
            }
        }

        /// <summary>
        /// Lowercase c, a repeated A, and B next to A are each refused with a warning, so only the
        /// first A row remains.
        /// </summary>
        [Fact]
        public void DocumentCodeRulesAndLimit()
        {
            using (Screen s = new Screen())
            {
                DecDocu d = s.Input.decDocu1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                AddDocument(s, "c", "C1");
                Assert.Contains("Warning:随附单证代码不能为c", s.Messages);
                AddDocument(s, "A", "A1");
                AddDocument(s, "A", "A2");
                Assert.Contains("Warning:随附单证代码不可重复", s.Messages);
                AddDocument(s, "B", "B1");
                Assert.Contains("Warning:不能同时录入A证和B证", s.Messages);
                Assert.Equal(1, d.bindingSourceDecLicense.Count);

                // with A and C both entered, picking a further code warns about the pair
                AddDocument(s, "C", "C1");
                // C is accepted after A without the A-and-C error. The error appears only once a
                // further code is typed into the code box, before any Enter.
                Assert.DoesNotContain("Error:不能同时录入A证和C证", s.Messages);
                s.Type(d.txtDocuCode, "7");
                Assert.Contains("Error:不能同时录入A证和C证", s.Messages);

                // Five more codes make seven rows: A, C, 1, 4, 7, O, P. The eighth code, Y, is
                // refused, and the joined codes keep the row order.
                foreach (string code in new[] { "1", "4", "7", "O", "P" })
                    AddDocument(s, code, "");
                Assert.Equal(7, d.bindingSourceDecLicense.Count);
                AddDocument(s, "Y", "");
                Assert.Contains("Error:最多只准添加7项随附单证", s.Messages);
                Assert.Equal("AC147OP", s.Input.decHead1.txtDOCU_CODE_COM.Text);
            }
        }

        /// <summary>
        /// Certificate number characters are checked on Enter while focus stays in the box. The
        /// entry with # is refused and adds nothing, then Y1 is added as the only row.
        /// </summary>
        [Fact]
        public void CertificateNumberIsCheckedAsItIsTyped()
        {
            using (Screen s = new Screen())
            {
                DecDocu d = s.Input.decDocu1;
                s.Type(s.Input.CodeTextBoxCustoms, "0100");
                s.Type(d.txtDocuCode, "7");
                // typed and Enter pressed inside the box, without leaving it
                d.txtCertCode.Focus();
                d.txtCertCode.Text = "AB#1";
                Screen.Press(d.txtCertCode, '\r');
                // Comparing the whole message list also shows that no other message was raised for
                // this entry.
                Assert.Equal(new[] { "Error:单证编号只能是字母、数字、/或-" }, s.Messages);
                Assert.Equal(0, d.bindingSourceDecLicense.Count);
                d.txtCertCode.Text = "Y1";
                Screen.Press(d.txtCertCode, '\r');
                Assert.Equal("Y1", ((DecLicenseType)Assert.Single(d.bindingSourceDecLicense.List)).CertCode);
            }
        }

        /// <summary>
        /// Types id, type and weight in that order, then presses Enter in the weight box to commit
        /// the container.
        /// </summary>
        private static void AddContainer(Screen s, string id, string type, string weight)
        {
            DecContainer c = s.Input.decContainer1;
            s.Type(c.txtContainerId, id);
            s.Type(c.txtContainerMd, type);
            s.Type(c.txtContainerWt, weight);
            Screen.Press(c.txtContainerWt, '\r');
        }

        /// <summary>
        /// Types the document code, then the certificate number, then presses Enter in the
        /// certificate box to commit the document.
        /// </summary>
        private static void AddDocument(Screen s, string code, string cert)
        {
            DecDocu d = s.Input.decDocu1;
            s.Type(d.txtDocuCode, code);
            s.Type(d.txtCertCode, cert);
            Screen.Press(d.txtCertCode, '\r');
        }

        /// <summary>
        /// Marks the grid row selected and moves the BindingSource to it. If the source is already
        /// on that row it is first moved to row 1 (or to row 0 if row 1 is asked for). Assigning
        /// the same Position raises no PositionChanged, and the tests rely on that event to load
        /// the row into the boxes.
        /// </summary>
        private static void SelectRow(DataGridView grid, BindingSource source, int row)
        {
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            if (source.Position == row) source.Position = row == 0 ? 1 : 0;   // PositionChanged must fire
            source.Position = row;
        }

        /// <summary>
        /// Looks up the item by its Name key and passes the strip's protected OnItemClicked to
        /// Screen.Call by name. The panel's click handling then runs without the menu ever being
        /// shown.
        /// </summary>
        private static void Menu(ContextMenuStrip menu, string item)
        {
            Screen.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[item]));
        }
    }
}
