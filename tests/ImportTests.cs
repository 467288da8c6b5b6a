/*
 * Checks that import rebuilds what export wrote. One sheet is filled and exported, then imported
 * into a second form. The text boxes, checkboxes and lists of both forms are compared, with the
 * edit panel left out. A broken file or a cancelled open dialog must show two messages and leave
 * the sheet as it was.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace D20Editor.Tests
{
    public class ImportTests
    {
        static IEnumerable<Control> All(Control parent)
        {
            // Walks depth first, each parent before its children, so controls inside group boxes
            // are included and both forms list their controls in the same order.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Every text box, checkbox and list of the sheet, the edit panel left out.</summary>
        static string[] State(Sheet sheet)
        {
            return All(sheet.Form).Where(c => !c.Name.StartsWith("txtEdit") && !c.Name.StartsWith("chkEdit") && c.Name != "lstEditType").Select(c =>
                c is TextBox ? c.Name + " = " + c.Text
                : c is CheckBox ? c.Name + " = " + ((CheckBox)c).Checked
                : c is ListBox ? c.Name + " = " + string.Join(" | ", ((ListBox)c).Items.Cast<string>())
                : null).Where(s => s != null).ToArray();
        }

        [Fact]
        public void ImportRebuildsTheSheetThatExportWrote()
        {
            using (Sheet original = new Sheet())
            using (Sheet copy = new Sheet())
            {
                // The copy keeps its default value rows. Equal states afterwards show that import
                // replaces list contents instead of adding to them.
                original.List("lstValues").Items.Clear();
                original.Fill();
                original.Folder = Sheet.NewFolder();
                original.Run("btnExport_Click");
                copy.File = Path.Combine(original.Folder, "org.zenratec.plugins.d20.character.Tester.json");
                Assert.Empty(copy.Run("btnImport_Click"));
                Assert.Equal(State(original), State(copy));
                // A second import must not duplicate rows.
                copy.Run("btnImport_Click");
                Assert.Equal(State(original), State(copy));
                copy.Folder = Sheet.NewFolder();
                copy.Run("btnExport_Click");
                // Exporting the copy must reproduce the imported file's text exactly.
                Assert.Equal(File.ReadAllText(copy.File), File.ReadAllText(Path.Combine(copy.Folder, "org.zenratec.plugins.d20.character.Tester.json")));
            }
        }

        [Fact]
        public void ImportOfBrokenJsonOrNoFileShowsBothMessagesAndKeepsTheSheet()
        {
            using (Sheet sheet = new Sheet())
            {
                string[] rows = sheet.Rows("lstValues");
                string broken = Path.Combine(Sheet.NewFolder(), "broken.json");
                File.WriteAllText(broken, "{ \"name\": ");
                // The broken file sets the title, and the later cancelled dialog leaves that title
                // in place. The first message names a file built from an empty character name.
                foreach (string file in new[] { broken, null })
                {
                    sheet.File = file;
                    List<string> messages = sheet.Run("btnImport_Click");
                    Assert.Equal(2, messages.Count);
                    Assert.Equal("Cannot find file 'org.zenratec.plugins.d20.character..json'", messages[0]);
                    Assert.Equal(rows, sheet.Rows("lstValues"));
                    Assert.Equal("D20 Editor - " + broken, sheet.Form.Text);
                }
                Assert.True(sheet.Form.Visible);
            }
        }
    }
}
