/*
 * Drives a live EditorForm through a Sheet, which reaches private controls and handlers by
 * reflection and answers message boxes and dialogs with scripted choices. A fresh Sheet is built
 * for every fact and closed in Dispose. Facts act as a user would: they set text boxes and
 * checkboxes, choose an entry type, fill the edit panel and call the add, click, double-click and
 * export handlers. They then compare list rows, label text, the text of each message box shown and
 * the exported JSON.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using Xunit;

namespace D20Editor.Tests
{
    /// <summary>
    /// xUnit builds one instance per fact and calls Dispose after it, so each fact closes the form
    /// it opened.
    /// </summary>
    public class EditorFormTests : IDisposable
    {
        /// <summary>The six entry lists, in the order of the entry types in lstEditType.</summary>
        static readonly string[] Lists = { "lstActions", "lstDamages", "lstEffects", "lstHealing", "lstCustomSkills", "lstValues" };

        /// <summary>
        /// The Sheet constructor shows the form and pumps messages, so the form's Load has run
        /// before any assertion reads its controls.
        /// </summary>
        readonly Sheet sheet = new Sheet();

        public void Dispose()
        {
            sheet.Dispose();
        }

        /// <summary>
        /// Single throws when no spec or more than one spec has the name, so every lookup also
        /// asserts that the name occurs exactly once.
        /// </summary>
        static JToken Spec(JObject file, string name)
        {
            return file["specs"].Single(s => (string)s["name"] == name);
        }

        [Fact]
        public void LoadBuildsEighteenSkillRowsAndDisablesTheEditPanel()
        {
            Control.ControlCollection rows = sheet.Get<GroupBox>("fraSkills").Controls;
            // Counting only labels held in the skills array keeps any other label inside fraSkills
            // out of the count of 18.
            Assert.Equal(18, rows.OfType<Label>().Count(l => sheet.Get<Label[]>("skills").Contains(l)));
            Assert.Equal(36, rows.OfType<CheckBox>().Count());
            Assert.Equal("Acrobatics", sheet.Get<Label[]>("skills")[0].Text);
            Assert.False(sheet.Edit("Name").Enabled || sheet.Edit("Formula").Enabled || sheet.Edit("Location").Enabled);
        }

        [Fact]
        public void AbilityScoresSetTheirModifierLabels()
        {
            // A score of 15 gives (15 - 10) / 2 = 2.5, shown as +2; 8 gives -1; text that is not a
            // number shows (+?).
            sheet.Text("txtSTR").Text = "15";
            Assert.Equal("(+2)", sheet.Get<Label>("lblModSTR").Text);
            sheet.Text("txtSTR").Text = "8";
            Assert.Equal("(-1)", sheet.Get<Label>("lblModSTR").Text);
            sheet.Text("txtSTR").Text = "strong";
            Assert.Equal("(+?)", sheet.Get<Label>("lblModSTR").Text);
            // A score of 9 needs flooring: (9 - 10) / 2 = -0.5 must show as -1, where C# integer
            // division would truncate it to 0.
            foreach (string ability in new[] { "DEX", "CON", "INT", "WIS", "CHA" })
            {
                sheet.Text("txt" + ability).Text = "9";
                Assert.Equal("(-1)", sheet.Get<Label>("lblMod" + ability).Text);
            }
        }

        [Fact]
        public void LevelSetsProficiencyBonusAndKeepsOneLevelRow()
        {
            // The expected bonuses fit 2 + (level - 1) / 4 in integer math: level 1 gives +2,
            // level 5 gives 2 + 1 = +3, level 17 gives 2 + 4 = +6.
            foreach (string[] pair in new[] { new[] { "1", "+2" }, new[] { "5", "+3" }, new[] { "17", "+6" }, new[] { "high", "+?" } })
            {
                sheet.Text("txtLevel").Text = pair[0];
                Assert.Equal("PB: " + pair[1], sheet.Get<Label>("lblPB").Text);
            }
            // After four level changes, lstValues still holds one LV row, and that row carries the
            // last text, so each change replaces the row. The empty parts and the trailing False
            // are the value fields left blank.
            Assert.Equal(new[] { "LV: high: : : False" }, sheet.Rows("lstValues").Where(r => r.StartsWith("LV: ")));
            Assert.Single(sheet.Rows("lstValues"), r => r.StartsWith("PB: "));
        }

        [Fact]
        public void PlayerCharacterBoxKeepsOneInverseNpcRow()
        {
            sheet.Box("chkPC").Checked = false;
            // The NPC row holds the inverse of chkPC. It stays a single row across both changes.
            Assert.Equal(new[] { "NPC: True: : : False" }, sheet.Rows("lstValues").Where(r => r.StartsWith("NPC: ")));
            sheet.Box("chkPC").Checked = true;
            Assert.Equal(new[] { "NPC: False: : : False" }, sheet.Rows("lstValues").Where(r => r.StartsWith("NPC: ")));
        }

        [Fact]
        public void EachEntryTypeEnablesOnlyItsOwnFields()
        {
            // The names drop their txtEdit or chkEdit prefix. Joining the enabled ones in this
            // fixed order gives one string per type, so one comparison catches a field wrongly
            // disabled as well as one wrongly enabled.
            string[] fields = { "Name", "Formula", "Opposed", "Damages", "Effects", "DamageType", "CritOn", "CritFormula", "Targets", "HalfDamage", "AnimOnce", "Anim", "Location", "DisplayName", "IsToggle", "IsSpellToggle", "SemiPrivateToggle", "PrivateToggle" };
            string[] expected =
            {
                "Name Formula Opposed Damages Effects CritOn Targets HalfDamage AnimOnce Anim Location IsSpellToggle SemiPrivateToggle PrivateToggle",
                "Name Formula DamageType CritFormula Location",
                "Name Formula Location",
                "Name Formula Location",
                "Name Formula Opposed Location SemiPrivateToggle PrivateToggle",
                "Name Formula Location DisplayName IsToggle"
            };
            for (int type = 0; type < 6; type++)
            {
                // Indexes 0 to 5 pick action, damage, effect, healing, custom skill and value, the
                // same order as Lists.
                sheet.List("lstEditType").SelectedIndex = type;
                Assert.Equal(expected[type], string.Join(" ", fields.Where(f => sheet.Edit(f).Enabled)));
            }
        }

        [Fact]
        public void AddStoresOneRowPerNameInEachList()
        {
            // Each name is added twice, first with formula 1 and then with formula 2. Only one row
            // per list with formula 2 may remain, so adding an existing name replaces its row.
            foreach (string formula in new[] { "1", "2" })
            {
                sheet.Enter(0, "Name=Bite", "Formula=" + formula, "Effects=Prone");
                sheet.Enter(1, "Name=Bite", "Formula=" + formula, "DamageType=piercing");
                for (int type = 2; type < 6; type++)
                {
                    sheet.Enter(type, "Name=Bite", "Formula=" + formula);
                }
            }
            // Only the name, the formula and the effect Prone are set. Blank fields stay as empty
            // parts between the ': ' separators, and unticked boxes appear as False.
            Assert.Equal("Bite: 2: : : Prone: : False: : : : False: False: False: : : False", sheet.Rows("lstActions").Single());
            Assert.Equal("Bite: 2: piercing: : : : False", sheet.Rows("lstDamages").Single());
            // These lists can already hold other rows, such as LV, PB and NPC in lstValues, so
            // only the Bite row must be unique.
            foreach (string list in Lists.Skip(2))
            {
                Assert.StartsWith("Bite: 2: ", sheet.Rows(list).Single(r => r.StartsWith("Bite: ")));
            }
        }

        [Fact]
        public void AddRejectsIncompleteEntriesWithTheirMessages()
        {
            // Each rejected entry shows exactly one error box and adds no row.
            Assert.Equal(new[] { "Error: Entry Name Cannot Be Empty" }, sheet.Enter(2, "Formula=1"));
            Assert.Equal(new[] { "Error: Entry Formula Cannot Be Empty" }, sheet.Enter(2, "Name=Prone"));
            Assert.Equal(new[] { "Error: Attack Entry Must Have At Least One Damage Or One Effect" }, sheet.Enter(0, "Name=Bite", "Formula=1"));
            Assert.Equal(new[] { "Error: Damage Entry Must Have At Damage Type" }, sheet.Enter(1, "Name=Bite", "Formula=1"));
            // A menu location must be empty or start with '/'. "/Effects/" is refused because it
            // ends with '/'.
            Assert.Equal(new[] { "Error: Menu Must Be Empty Or Start With A Forward Slash Character And Not End With A Forward Slash" }, sheet.Enter(2, "Name=Prone", "Formula=1", "Location=/Effects/"));
            Assert.Empty(sheet.Rows("lstActions").Concat(sheet.Rows("lstDamages")).Concat(sheet.Rows("lstEffects")));
        }

        [Fact]
        public void ClickingARowLoadsEveryFieldBackIntoTheEditPanel()
        {
            // Each list gets at least one entry from Fill. Rows starting with BATTLECRY are
            // skipped.
            sheet.Fill();
            for (int type = 0; type < 6; type++)
            {
                string row = sheet.Rows(Lists[type]).First(r => !r.StartsWith("BATTLECRY"));
                // Clicking a row must switch lstEditType to that list's type and load the row into
                // the edit panel.
                sheet.Pick(Lists[type], row, "Click");
                Assert.Equal(type, sheet.List("lstEditType").SelectedIndex);
                sheet.List(Lists[type]).Items.Clear();
                // The list is emptied and Add runs with no edits. The rebuilt row then equals the
                // clicked one only if every field was loaded back.
                Assert.Empty(sheet.Run("btnAdd_Click"));
                Assert.Equal(new[] { row }, sheet.Rows(Lists[type]));
            }
        }

        [Fact]
        public void DoubleClickDeletesOnlyAfterYesAndKeepsLevelRows()
        {
            foreach (string list in Lists)
            {
                // With no selection, the double-click handler must show no box at all.
                sheet.List(list).SelectedIndex = -1;
                Assert.Empty(sheet.Run(list + "_DoubleClick"));
            }
            sheet.Fill();
            sheet.Confirm = "No";
            // Answering No keeps the row, and the question quotes only the row's name.
            Assert.Equal(new[] { "Delete 'Immunities'?" }, sheet.Pick("lstValues", "Immunities: : : : False", "DoubleClick"));
            Assert.Contains("Immunities: : : : False", sheet.Rows("lstValues"));
            // LV refuses deletion with its own message and shows no question. StartsWith allows
            // for further text after the first sentence.
            Assert.StartsWith("Values 'LV' and 'PB' cannot be removed.", sheet.Pick("lstValues", "LV: 5: : : False", "DoubleClick").Single());
            Assert.Contains("LV: 5: : : False", sheet.Rows("lstValues"));
            sheet.Confirm = "Yes";
            foreach (string list in Lists)
            {
                // With Yes as the answer, the last row of each list must disappear.
                string row = sheet.Rows(list).Last();
                sheet.Pick(list, row, "DoubleClick");
                Assert.DoesNotContain(row, sheet.Rows(list));
            }
        }

        [Fact]
        public void ExportCharacterWritesTheSheetAsSpecs()
        {
            sheet.Fill();
            // A value formula that already has [ROLL] is exported unchanged, as shown further
            // down.
            sheet.Enter(5, "Name=EX Roll", "Formula=1D20[ROLL]+[DEX]");
            // An action formula without a d20 roll gets +[DCB] appended: 3 becomes 3+[DCB], the
            // same as Fire Bolt.
            sheet.Enter(0, "Name=Magic Missile", "Formula=3", "Damages=Fire");
            sheet.Folder = Sheet.NewFolder();
            // The file name joins a fixed character prefix with the txtName text, Tester.
            Assert.Equal("Export Character To File 'org.zenratec.plugins.d20.character.Tester.json'", sheet.Run("btnExport_Click").Single());
            JObject file = JObject.Parse(File.ReadAllText(Path.Combine(sheet.Folder, "org.zenratec.plugins.d20.character.Tester.json")));
            Assert.Equal("org.zenratec.plugins.d20.common.Base", (string)file["chainSources"]);
            Assert.Equal("Tester", (string)file["name"]);
            // At level 5 PB is 3, so EX is 2 × 3 = 6 and PH is 3 / 2 = 1 rounded down. NPC is True
            // because Fill clears chkPC.
            Assert.Equal("True 5 3 6 1", string.Join(" ", new[] { "NPC", "LV", "PB", "EX", "PH" }.Select(n => (string)Spec(file, n)["formula"])));
            Assert.Equal("2", (string)Spec(file, "STR")["formula"]);
            // The ability spec keeps the modifier (+2 for 15) as its formula and the raw score in
            // its second extra.
            Assert.Equal("15", (string)Spec(file, "STR")["extra"][1]["value"]);
            Assert.Equal("[STR]+[PB]+[BLESS]+[SVB]", (string)Spec(file, "STR Save")["formula"]);
            // chkSTR is ticked, so the STR save carries [PB]. Save rolls use 1D20A on top of the
            // save value.
            Assert.Equal("1D20A+[DEX Save]", (string)Spec(file, "DEX Save Roll")["formula"]);
            // These formulas show that pb[16], ticked by Fill, is the Stealth box and ex[2] is the
            // Arcana box. Grapple gets [PH] from chkHalfProf.
            Assert.Equal("1D20[ROLL]+[DEX]+[PB]+[GUIDE]+[SB]", (string)Spec(file, "Stealth")["formula"]);
            Assert.Equal("1D20[ROLL]+[INT]+[EX]+[GUIDE]+[SB]", (string)Spec(file, "Arcana")["formula"]);
            Assert.Equal("1D20[ROLL]+[STR]+[PH]+[GUIDE]+[SB]", (string)Spec(file, "Grapple")["formula"]);
            // 1D20 becomes 1D20[ROLL], and -[WM_ATK] appears along with the ticked chkWM.
            Assert.Equal("1D20[ROLL]+[STR]+[PB]+[Sword Bonus]+[BLESS]+[AB]-[WM_ATK]", (string)Spec(file, "Sword")["formula"]);
            Assert.Equal("8+[PB]+[INT]+[DCB]", (string)Spec(file, "Fire Bolt")["formula"]);
            Assert.Equal("3+[DCB]", (string)Spec(file, "Magic Missile")["formula"]);
            Assert.Equal("1D8+[STR]+[DB]+[WM]", (string)Spec(file, "Slash")["formula"]);
            Assert.Equal("1D8+[WIS]+[HB]", (string)Spec(file, "Cure")["formula"]);
            Assert.Equal("1D20[ROLL]+[WIS]+[PB]+[GUIDE]+[SB]", (string)Spec(file, "Tracking")["formula"]);
            Assert.Equal("/Effects/Prone", (string)Spec(file, "Prone")["menu"]);
            Assert.Equal("2", (string)Spec(file, "Sword Bonus")["formula"]);
            Assert.Equal("1D20[ROLL]+[DEX]", (string)Spec(file, "EX Roll")["formula"]);
            Assert.Equal("/Info/Immunities", (string)Spec(file, "Immunities")["menu"]);
            // EVASION_ZERO appears with the ticked chkEvasion. No Reaction spec is written after
            // Fill clears chkReaction.
            Assert.NotNull(Spec(file, "EVASION_ZERO"));
            Assert.NotNull(Spec(file, "Fall 100'"));
            Assert.DoesNotContain(file["specs"], s => (string)s["name"] == "Reaction");
        }

        [Fact]
        public void ExportWritesNothingOnFaultsOrWithoutAFolder()
        {
            sheet.Text("txtName").Text = "Tester";
            sheet.Text("txtLevel").Text = "3";
            sheet.Enter(1, "Name=Slash", "Formula=1D8", "DamageType=slashing");
            // Bite names a damage entry Claw that was never added, and a formula reference that
            // matches no entry, so it gives two faults.
            sheet.Enter(0, "Name=Bite", "Formula=1D20+[Missing]", "Opposed=AC", "Damages=Slash,Claw");
            sheet.Folder = Sheet.NewFolder();
            var messages = sheet.Run("btnExport_Click");
            // There is one box per fault, then a count box, and no file is written.
            Assert.Equal(3, messages.Count);
            Assert.StartsWith("Action 'Bite' contains Damage entry 'Claw'.", messages[0]);
            Assert.StartsWith("Action 'Bite' contains Formula reference 'Missing'.", messages[1]);
            Assert.Equal("2 Faults Found. Aborting Export.", messages[2]);
            Assert.Empty(Directory.GetFiles(sheet.Folder));

            // Removing Bite leaves the non-numeric level as the only fault.
            sheet.List("lstActions").Items.Clear();
            sheet.Text("txtLevel").Text = "three";
            messages = sheet.Run("btnExport_Click");
            Assert.StartsWith("Level 'three' is not a number.", messages[0]);
            Assert.Equal("1 Faults Found. Aborting Export.", messages[1]);
            Assert.Empty(Directory.GetFiles(sheet.Folder));

            sheet.Text("txtLevel").Text = "3";
            // A null Folder cancels the folder dialog. Export then shows nothing and writes no
            // file, not even beside the executable.
            sheet.Folder = null;
            Assert.Empty(sheet.Run("btnExport_Click"));
            string exeFolder = Path.GetDirectoryName(typeof(EditorForm).Assembly.Location);
            Assert.False(File.Exists(Path.Combine(exeFolder, "org.zenratec.plugins.d20.character.Tester.json")));
        }

        [Fact]
        public void ExportCommonWritesUnsupportedChainSources()
        {
            sheet.Text("txtName").Text = "Shared";
            sheet.Text("txtLevel").Text = "1";
            sheet.Text("txtLinkedContent").Text = "org.zenratec.plugins.d20.common.Base";
            sheet.Folder = Sheet.NewFolder();
            // The common export uses a different file prefix and writes "Unsupported" as
            // chainSources, whatever txtLinkedContent holds.
            Assert.Equal("Export Character To File 'org.zenratec.plugins.d20.common.Shared.json'", sheet.Run("btnExportCommon_Click").Single());
            JObject file = JObject.Parse(File.ReadAllText(Path.Combine(sheet.Folder, "org.zenratec.plugins.d20.common.Shared.json")));
            Assert.Equal("Unsupported", (string)file["chainSources"]);
        }

        [Fact]
        public void AbilityCodeIgnoresCaseAndSpacesAndRejectsUnknownSkills()
        {
            // Skill names are trimmed and matched without regard to case. A blank or unknown skill
            // throws ArgumentException.
            Assert.Equal("DEX", EditorForm.GetAbilityCode(" stealth "));
            Assert.Equal("STR", EditorForm.GetAbilityCode("ATHLETICS"));
            Assert.Throws<ArgumentException>(() => EditorForm.GetAbilityCode(" "));
            Assert.Throws<ArgumentException>(() => EditorForm.GetAbilityCode("Flying"));
        }
    }
}
