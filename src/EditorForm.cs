/*
 * Holds the whole character editor. The sheet is made of ability scores, a level, skill
 * proficiency checkboxes and six list boxes of custom entries, and each entry is one string of
 * fields joined by ": ". Clicking a list row loads that row into the edit panel, and btnAdd_Click
 * writes the panel back, replacing any row with the same name. Export cross-checks every reference
 * between the lists, then writes the JSON by string concatenation, appending one spec line at a
 * time to a file in a chosen folder. Import deserialises such a file, sets the checkboxes from
 * which specs exist, strips the bonus tokens that export adds, and rebuilds the list rows in the
 * same field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;



namespace D20Editor
{
    public partial class EditorForm : Form
    {

        /// <summary>
        /// One label per built-in skill, created in EditorForm_Load. The ex and pb arrays use the
        /// same index for the same skill, so skills[i], pb[i] and ex[i] always describe one row.
        /// </summary>
        private Label[] skills;
        /// <summary>
        /// Expertise checkbox per skill row. In the exported skill formula it wins over pb and over
        /// half proficiency.
        /// </summary>
        private CheckBox[] ex;
        /// <summary>
        /// Proficiency checkbox per skill row, indexed like skills. It is only used when the
        /// matching ex box is clear.
        /// </summary>
        private CheckBox[] pb;

        /// <summary>
        /// Path of the last file picked in SelectJsonFile; it is only written there.
        /// </summary>
        private string source = "";
        /// <summary>
        /// Names that import never turns into list rows. EditorForm_Load adds the 18 base skill
        /// names to it, so imported base skills and the Fall entries are recreated from checkboxes
        /// and not duplicated as custom skills or damages.
        /// </summary>
        private List<string> exclusionList = new List<string>() { "NPC", "LV", "EX", "PB", "PH", "Reaction", "ROLL", "AB", "ACB", "DB", "DCB", "HB", "SB", "SVB", "STR", "DEX", "CON", "INT", "WIS", "CHA", "STR Save", "DEX Save", "CON Save", "INT Save", "WIS Save", "CHA Save", "STR Save Roll", "DEX Save Roll", "CON Save Roll", "INT Save Roll", "WIS Save Roll", "CHA Save Roll", "EVASION_ZERO", "EVASION_HALF", "TOGGLE_SS", "SS", "TOGGLE_BLESS", "BLESS", "TOGGLE_GUIDE", "GUIDE", "TOGGLE_WM", "WM", "WM_ATK", "Grapple", "Fall 10'", "Fall 20'", "Fall 30'", "Fall 40'", "Fall 50'", "Fall 60'", "Fall 70'", "Fall 80'", "Fall 90'", "Fall 100'" };
        /// <summary>
        /// Tokens that export appends to formulas on its own. Import deletes each "+[X]", "-[X]"
        /// and "[X]" of these from every formula, so an import followed by an export does not stack
        /// them twice.
        /// </summary>
        private List<string> stripFromFormulaList = new List<string>() { "AB", "ACB", "DB", "DCB", "HB", "SB", "SVB", "EVASION_ZERO", "EVASION_HALF", "SS", "BLESS", "GUIDE", "ROLL", "WM", "WM_ATK" };
        /// <summary>
        /// Specs that import removes outright because export regenerates them from the checkboxes
        /// and text boxes. Export also copies this list, adds "AC", and uses it as the set of names
        /// that formula and opposed references may use without a matching value row.
        /// </summary>
        private List<string> excludeByNameList = new List<string>() { "NPC", "LV", "EX", "PB", "PH", "Reaction", "ROLL", "AB", "ACB", "DB", "DCB", "HB", "SB", "SVB", "STR", "DEX", "CON", "INT", "WIS", "CHA", "STR Save", "DEX Save", "CON Save", "INT Save", "WIS Save", "CHA Save", "STR Save Roll", "DEX Save Roll", "CON Save Roll", "INT Save Roll", "WIS Save Roll", "CHA Save Roll", "STR Save Roll (Regular)", "DEX Save Roll (Regular)", "CON Save Roll (Regular)", "INT Save Roll (Regular)", "WIS Save Roll (Regular)", "CHA Save Roll (Regular)", "EVASION_ZERO", "EVASION_HALF", "TOGGLE_SS", "SS", "TOGGLE_BLESS", "BLESS", "TOGGLE_GUIDE", "GUIDE", "Grapple", "TOGGLE_WM", "WM", "WM_ATK" };

        /// <summary>
        /// Maps each base skill to the ability whose bracketed modifier starts its roll formula.
        /// Lookups ignore case; GetAbilityCode is the only reader.
        /// </summary>
        private static readonly Dictionary<string, string> SkillToAbility =
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Athletics", "STR" },
            { "Acrobatics", "DEX" },
            { "Sleight of Hand", "DEX" },
            { "Stealth", "DEX" },
            { "Arcana", "INT" },
            { "History", "INT" },
            { "Investigation", "INT" },
            { "Nature", "INT" },
            { "Religion", "INT" },
            { "Animal Handling", "WIS" },
            { "Insight", "WIS" },
            { "Medicine", "WIS" },
            { "Perception", "WIS" },
            { "Survival", "WIS" },
            { "Deception", "CHA" },
            { "Intimidation", "CHA" },
            { "Performance", "CHA" },
            { "Persuasion", "CHA" }
        };

        public EditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It builds the 18 skill rows inside fraSkills and leaves
        /// the edit panel disabled until a type is picked.
        /// </summary>
        private void EditorForm_Load(object sender, EventArgs e)
        {
            // Alphabetical order fixes the indexes. Grapple export relies on index 3 being
            // Athletics.
            string[] s = new string[] { "Acrobatics", "Animal Handling", "Arcana", "Athletics", "Deception", "History", "Insight", "Intimidation", "Investigation", "Medicine", "Nature", "Perception", "Performance", "Persuasion", "Religion", "Sleight of Hand", "Stealth", "Survival" };
            // Base skill specs are written by export from these rows, so import must skip them
            // when building custom skill rows.
            exclusionList.AddRange(s);

            // All three arrays get the same length, so one index walks a label and its two
            // checkboxes together.
            skills = new Label[s.Length];
            ex = new CheckBox[s.Length];
            pb = new CheckBox[s.Length];

            // Rows are 20 pixels apart starting at y = 20: the label sits at x 5, the PB box at x
            // 111 and the EX box at x 135, matching the "PB   EX" legend.
            for (int i = 0; i < skills.Length; i++)
            {
                skills[i] = new Label();
                skills[i].Text = s[i];
                skills[i].AutoSize = true;
                skills[i].Location = new Point(5, 20 + i * 20);
                fraSkills.Controls.Add(skills[i]);

                pb[i] = new CheckBox();
                pb[i].AutoSize = true;
                pb[i].Location = new Point(111, 20 + i * 20);
                fraSkills.Controls.Add(pb[i]);

                ex[i] = new CheckBox();
                ex[i].AutoSize = true;
                ex[i].Location = new Point(135, 20 + i * 20);
                fraSkills.Controls.Add(ex[i]);
            }
            // Starts with every edit field cleared and disabled, because lstEditType has no
            // selection yet.
            DisableAll();
        }








        #region Value Fields

        /// <summary>
        /// Shows the ability modifier as (score − 10) / 2, rounded down. Scores of 10 or more take
        /// the first branch, which adds a plus sign.
        /// </summary>
        private void txtSTR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any text that is not an integer throws here and falls to the catch, leaving
                // "(+?)".
                int s = int.Parse(txtSTR.Text);
                // Example: a score of 15 gives (15 − 10) / 2 = 2 and shows "(+2)".
                if (s >= 10)
                {
                    lblModSTR.Text = "(+" + ((s - 10) / 2).ToString() + ")";
                }
                // C# integer division truncates toward zero, so subtracting 11 turns truncation
                // into rounding down for odd scores. A score of 9 gives −2 / 2 = −1 and shows
                // "(-1)"; 8 gives −3 / 2 = −1; 7 gives −2.
                if (s < 10)
                {
                    lblModSTR.Text = "(" + ((s - 11) / 2).ToString() + ")";
                }
            }
            catch
            {
                // Export later strips the brackets and "+" from this label and writes what is left
                // as the STR formula.
                lblModSTR.Text = "(+?)";
            }
        }

        /// <summary>
        /// Same rule as the STR handler. Export reads lblModDEX back as the DEX modifier.
        /// </summary>
        private void txtDEX_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = int.Parse(txtDEX.Text);
                if (s >= 10)
                {
                    lblModDEX.Text = "(+" + ((s - 10) / 2).ToString() + ")";
                }
                if (s < 10)
                {
                    lblModDEX.Text = "(" + ((s - 11) / 2).ToString() + ")";
                }
            }
            catch
            {
                lblModDEX.Text = "(+?)";
            }
        }

        /// <summary>
        /// Same rule as the STR handler, applied to CON.
        /// </summary>
        private void txtCON_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = int.Parse(txtCON.Text);
                if (s >= 10)
                {
                    lblModCON.Text = "(+" + ((s - 10) / 2).ToString() + ")";
                }
                if (s < 10)
                {
                    lblModCON.Text = "(" + ((s - 11) / 2).ToString() + ")";
                }
            }
            catch
            {
                lblModCON.Text = "(+?)";
            }
        }

        /// <summary>
        /// Same rule as the STR handler, applied to INT.
        /// </summary>
        private void txtINT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = int.Parse(txtINT.Text);
                if (s >= 10)
                {
                    lblModINT.Text = "(+" + ((s - 10) / 2).ToString() + ")";
                }
                if (s < 10)
                {
                    lblModINT.Text = "(" + ((s - 11) / 2).ToString() + ")";
                }
            }
            catch
            {
                lblModINT.Text = "(+?)";
            }
        }

        /// <summary>
        /// Same rule as the STR handler, applied to WIS.
        /// </summary>
        private void txtWIS_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = int.Parse(txtWIS.Text);
                if (s >= 10)
                {
                    lblModWIS.Text = "(+" + ((s - 10) / 2).ToString() + ")";
                }
                if (s < 10)
                {
                    lblModWIS.Text = "(" + ((s - 11) / 2).ToString() + ")";
                }
            }
            catch
            {
                lblModWIS.Text = "(+?)";
            }
        }

        /// <summary>
        /// Same rule as the STR handler, applied to CHA.
        /// </summary>
        private void txtCHA_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = int.Parse(txtCHA.Text);
                if (s >= 10)
                {
                    lblModCHA.Text = "(+" + ((s - 10) / 2).ToString() + ")";
                }
                if (s < 10)
                {
                    lblModCHA.Text = "(" + ((s - 11) / 2).ToString() + ")";
                }
            }
            catch
            {
                lblModCHA.Text = "(+?)";
            }
        }

        /// <summary>
        /// Recomputes the proficiency bonus from the level and keeps the LV and PB rows of
        /// lstValues in step with it. Import also calls this directly after it clears the lists.
        /// </summary>
        private void txtLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric text throws and leaves "PB: +?".
                int s = int.Parse(txtLevel.Text);
                // PB = (level − 1) / 4 + 2 with integer division. Levels 1–4 give +2, 5–8 give +3,
                // and level 17 gives (16 / 4) + 2 = +6. Level 0 gives −1 / 4 = 0, so +2.
                lblPB.Text = "PB: +" + ((((s - 1) / 4) + 2).ToString());
            }
            catch
            {
                lblPB.Text = "PB: +?";
            }
            // Removing by name before adding keeps exactly one LV row. lstValues is sorted, so the
            // new row lands in alphabetical place, not at the end.
            RemoveFromList(lstValues, "LV");
            // The row follows the value layout name: formula: menu: display name: toggle, with an
            // empty menu and display name.
            lstValues.Items.Add("LV: " + txtLevel.Text + ": : : " + false.ToString());
            RemoveFromList(lstValues, "PB");
            // Substring(5) drops "PB: +", so the stored formula is "3" or "?". Export skips this
            // row and writes PB from lblPB instead.
            lstValues.Items.Add("PB: " + lblPB.Text.Substring(5) + ": : : " + false.ToString());
        }

        #endregion

        /// <summary>
        /// Clears and disables every type-specific edit field. lstEditType_SelectedIndexChanged
        /// calls it first, so fields enabled for the previous type never carry over.
        /// </summary>
        private void DisableAll()
        {
            txtEditName.Enabled = false;
            txtEditName.Text = "";

            txtEditFormula.Enabled = false;
            txtEditFormula.Text = "";

            txtEditOpposed.Enabled = false;
            txtEditOpposed.Text = "";

            txtEditEffects.Enabled = false;
            txtEditEffects.Text = "";

            txtEditDamages.Enabled = false;
            txtEditDamages.Text = "";

            txtEditDamageType.Enabled = false;
            txtEditDamageType.Text = "";

            txtEditCritOn.Enabled = false;
            txtEditCritOn.Text = "";

            txtEditCritFormula.Enabled = false;
            txtEditCritFormula.Text = "";

            txtEditTargets.Enabled = false;
            txtEditTargets.Text = "";

            chkEditHalfDamage.Enabled = false;
            chkEditHalfDamage.Checked = false;

            txtEditAnimOnce.Enabled = false;
            txtEditAnimOnce.Text = "";

            txtEditAnim.Enabled = false;
            txtEditAnim.Text = "";

            txtEditLocation.Enabled = false;
            txtEditLocation.Text = "";

            txtEditDisplayName.Enabled = false;
            txtEditDisplayName.Text = "";

            chkEditIsToggle.Enabled = false;
            chkEditIsToggle.Checked = false;

            chkEditIsSpellToggle.Checked = false;
            chkEditIsSpellToggle.Enabled = false;

            chkEditSemiPrivateToggle.Checked = false;
            chkEditSemiPrivateToggle.Enabled = false;

            chkEditPrivateToggle.Checked = false;
            chkEditPrivateToggle.Enabled = false;
        }

        /// <summary>
        /// Enables the fields that belong to the chosen entry type. Name and Formula are used by
        /// every type, so they are always enabled.
        /// </summary>
        private void lstEditType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also clears the text. The list click handlers therefore set the type first and
            // fill the fields after it.
            DisableAll();
            txtEditName.Enabled = true;
            txtEditFormula.Enabled = true;
            // The case numbers follow the item order in lstEditType: Action, Damage, Effect,
            // Healing, Skill, Value. btnAdd_Click and the click handlers use the same indexes.
            switch (lstEditType.SelectedIndex)
            {
                case 0: //action
                    txtEditOpposed.Enabled = true;
                    txtEditDamages.Enabled = true;
                    txtEditEffects.Enabled = true;
                    txtEditCritOn.Enabled = true;
                    txtEditTargets.Enabled = true;
                    chkEditHalfDamage.Enabled = true;
                    txtEditAnimOnce.Enabled = true;
                    txtEditAnim.Enabled = true;
                    txtEditLocation.Enabled = true;
                    chkEditIsSpellToggle.Enabled = true;
                    chkEditSemiPrivateToggle.Enabled = true;
                    chkEditPrivateToggle.Enabled = true;
                    break;
                case 1:  //Damage
                    txtEditDamageType.Enabled = true;
                    txtEditCritFormula.Enabled = true;
                    txtEditLocation.Enabled = true;
                    break;
                case 2: //Effect
                    txtEditLocation.Enabled = true;
                    break;
                case 3: //Healing
                    txtEditLocation.Enabled = true;
                    break;
                case 4: //Skill
                    txtEditOpposed.Enabled = true;
                    txtEditLocation.Enabled = true;
                    chkEditSemiPrivateToggle.Enabled = true;
                    chkEditPrivateToggle.Enabled = true;
                    break;
                case 5: //Value
                    txtEditLocation.Enabled = true;
                    txtEditDisplayName.Enabled = true;
                    chkEditIsToggle.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Checks the edit panel and stores it as one ": "-joined row in the list for the selected
        /// type. A row with the same name is replaced, so the button both adds and modifies.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Every row must start with a non-blank name, because RemoveFromList, the delete
            // prompts and the export checks all key on the text before the first ": ".
            if (txtEditName.Text.Trim() == "")
            {
                MessageBox.Show("Error: Entry Name Cannot Be Empty");
                return;
            }
            if (txtEditFormula.Text.Trim() == "")
            {
                MessageBox.Show("Error: Entry Formula Cannot Be Empty");
                return;
            }
            // An Action needs at least one damage or effect name; export checks later that those
            // names exist.
            if (lstEditType.SelectedIndex == 0 && (txtEditDamages.Text.Trim() == "" && txtEditEffects.Text.Trim() == ""))
            {
                MessageBox.Show("Error: Attack Entry Must Have At Least One Damage Or One Effect");
                return;
            }
            // Export writes this text as the damageType of the spec.
            if (lstEditType.SelectedIndex == 1 && txtEditDamageType.Text.Trim() == "")
            {
                MessageBox.Show("Error: Damage Entry Must Have At Damage Type");
                return;
            }
            // An empty menu lets export use a default path such as "/Actions/name". Otherwise
            // "/Weapons/Melee" is accepted, while "Weapons" and "/Weapons/" are rejected.
            if (txtEditLocation.Text != "" && (!txtEditLocation.Text.StartsWith("/") || txtEditLocation.Text.EndsWith("/")))
            {
                MessageBox.Show("Error: Menu Must Be Empty Or Start With A Forward Slash Character And Not End With A Forward Slash");
                return;
            }
            // No case runs when lstEditType has no selection, so nothing is stored.
            switch (lstEditType.SelectedIndex)
            {
                case 0: //action
                    // Matching is by exact, case-sensitive prefix "name: ", so "Bite" and "bite"
                    // are kept as two rows.
                    RemoveFromList(lstActions, txtEditName.Text);
                    // The 16 fields, indexes 0–15, are name, formula, opposed, damages, effects,
                    // targets, half, crit on, anim once, anim, spell, private, semi-private, menu,
                    // display name, toggle. lstActions_Click, export and import all use this
                    // order. No field may contain ": ", or every later field shifts.
                    lstActions.Items.Add(txtEditName.Text + ": " + txtEditFormula.Text + ": " + txtEditOpposed.Text + ": " + txtEditDamages.Text + ": " + txtEditEffects.Text + ": " + txtEditTargets.Text + ": " + chkEditHalfDamage.Checked.ToString() + ": " + txtEditCritOn.Text + ": " + txtEditAnimOnce.Text + ": " + txtEditAnim.Text + ": " + chkEditIsSpellToggle.Checked.ToString() + ": " + chkEditPrivateToggle.Checked.ToString() + ": " + chkEditSemiPrivateToggle.Checked.ToString() + ": " + txtEditLocation.Text + ": " + txtEditDisplayName.Text + ": " + chkEditIsToggle.Checked.ToString());
                    break;
                case 1:  //Damage
                    RemoveFromList(lstDamages, txtEditName.Text);
                    // Damage rows hold 7 fields: name, formula, damage type, crit formula, menu,
                    // display name, toggle.
                    lstDamages.Items.Add(txtEditName.Text + ": " + txtEditFormula.Text + ": " + txtEditDamageType.Text + ": " + txtEditCritFormula.Text + ": " + txtEditLocation.Text + ": " + txtEditDisplayName.Text + ": " + chkEditIsToggle.Checked.ToString());
                    break;
                case 2: //Effect
                    RemoveFromList(lstEffects, txtEditName.Text);
                    lstEffects.Items.Add(txtEditName.Text + ": " + txtEditFormula.Text + ": " + txtEditLocation.Text + ": " + txtEditDisplayName.Text + ": " + chkEditIsToggle.Checked.ToString());
                    break;
                case 3: //Healing
                    RemoveFromList(lstHealing, txtEditName.Text);
                    lstHealing.Items.Add(txtEditName.Text + ": " + txtEditFormula.Text + ": " + txtEditLocation.Text + ": " + txtEditDisplayName.Text + ": " + chkEditIsToggle.Checked.ToString());
                    break;
                case 4: //Skill
                    RemoveFromList(lstCustomSkills, txtEditName.Text);
                    // Skill rows hold 8 fields: name, formula, opposed, private, semi-private,
                    // menu, display name, toggle.
                    lstCustomSkills.Items.Add(txtEditName.Text + ": " + txtEditFormula.Text + ": " + txtEditOpposed.Text + ": " + chkEditPrivateToggle.Checked.ToString() + ": " + chkEditSemiPrivateToggle.Checked.ToString() + ": " + txtEditLocation.Text + ": " + txtEditDisplayName.Text + ": " + chkEditIsToggle.Checked.ToString());
                    break;
                case 5: //Value
                    RemoveFromList(lstValues, txtEditName.Text);
                    // Effect, Healing and Value rows share the same 5 fields: name, formula, menu,
                    // display name, toggle.
                    lstValues.Items.Add(txtEditName.Text + ": " + txtEditFormula.Text + ": " + txtEditLocation.Text + ": " + txtEditDisplayName.Text + ": " + chkEditIsToggle.Checked.ToString());
                    break;
            }
        }

        #region List Actions

        #region Actions
        /// <summary>
        /// Loads the clicked action row into the edit panel so it can be changed and saved again
        /// with btnAdd.
        /// </summary>
        private void lstActions_Click(object sender, EventArgs e)
        {
            try
            {
                // A click on empty list space leaves SelectedIndex at −1. The indexer then throws,
                // and the empty catch ignores it.
                string s = lstActions.Items[lstActions.SelectedIndex].ToString();
                // This must come before the fields are filled, because the type change runs
                // DisableAll, which clears them. If the type was already 0 no event fires, and the
                // values below simply overwrite the old ones.
                lstEditType.SelectedIndex = 0;
                // The split must use the same ": " separator that btnAdd_Click joins with. A row
                // with fewer than 16 parts throws, and the catch leaves the panel partly filled.
                string[] parts = s.Split(new string[] { ": " }, StringSplitOptions.None);
                txtEditName.Text = parts[0];
                txtEditFormula.Text = parts[1];
                txtEditOpposed.Text = parts[2];
                txtEditDamages.Text = parts[3];
                txtEditEffects.Text = parts[4];
                txtEditTargets.Text = parts[5];
                // bool.Parse accepts the "True"/"False" text written by bool.ToString.
                chkEditHalfDamage.Checked = bool.Parse(parts[6]);
                txtEditCritOn.Text = parts[7];
                txtEditAnimOnce.Text = parts[8];
                txtEditAnim.Text = parts[9];
                chkEditIsSpellToggle.Checked = bool.Parse(parts[10]);
                chkEditPrivateToggle.Checked = bool.Parse(parts[11]);
                chkEditSemiPrivateToggle.Checked = bool.Parse(parts[12]);
                txtEditLocation.Text = parts[13];
                txtEditDisplayName.Text = parts[14];
                chkEditIsToggle.Checked = bool.Parse(parts[15]);
                // Clearing the other lists' selection keeps only one highlighted row, the one
                // shown in the panel.
                lstCustomSkills.SelectedIndex = -1;
                lstDamages.SelectedIndex = -1;
                lstEffects.SelectedIndex = -1;
                lstHealing.SelectedIndex = -1;
                lstValues.SelectedIndex = -1;
            }
            catch {}
        }

        /// <summary>
        /// Deletes the selected action after a Yes/No prompt that quotes the row's name, the text
        /// before its first ": ".
        /// </summary>
        private void lstActions_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty list space with no row selected has nothing to delete.
            if (lstActions.SelectedIndex == -1)
            {
                return;
            }
            string s = lstActions.Items[lstActions.SelectedIndex].ToString();
            if (ConfirmAction("Delete '" + s.Substring(0, s.IndexOf(": ")) + "'?"))
            {
                lstActions.Items.RemoveAt(lstActions.SelectedIndex);
            }
        }
        #endregion

        #region Damages
        /// <summary>
        /// Loads a damage row, fields 0–6, into the panel using type index 1.
        /// </summary>
        private void lstDamages_Click(object sender, EventArgs e)
        {
            try
            {
                string s = lstDamages.Items[lstDamages.SelectedIndex].ToString();
                lstEditType.SelectedIndex = 1;
                string[] parts = s.Split(new string[] { ": " }, StringSplitOptions.None);
                txtEditName.Text = parts[0];
                txtEditFormula.Text = parts[1];
                txtEditDamageType.Text = parts[2];
                txtEditCritFormula.Text = parts[3];
                txtEditLocation.Text = parts[4];
                txtEditDisplayName.Text = parts[5];
                chkEditIsToggle.Checked = bool.Parse(parts[6]);
                lstActions.SelectedIndex = -1;
                lstCustomSkills.SelectedIndex = -1;
                lstEffects.SelectedIndex = -1;
                lstHealing.SelectedIndex = -1;
                lstValues.SelectedIndex = -1;
            }
            catch {}
        }

        /// <summary>
        /// Deletes the selected damage row after confirmation.
        /// </summary>
        private void lstDamages_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty list space with no row selected has nothing to delete.
            if (lstDamages.SelectedIndex == -1)
            {
                return;
            }
            string s = lstDamages.Items[lstDamages.SelectedIndex].ToString();
            if (ConfirmAction("Delete '" + s.Substring(0, s.IndexOf(": ")) + "'?"))
            {
                lstDamages.Items.RemoveAt(lstDamages.SelectedIndex);
            }
        }
        #endregion

        #region Effects

        /// <summary>
        /// Loads an effect row, fields 0–4, into the panel using type index 2.
        /// </summary>
        private void lstEffects_Click(object sender, EventArgs e)
        {
            try
            {
                string s = lstEffects.Items[lstEffects.SelectedIndex].ToString();
                lstEditType.SelectedIndex = 2;
                string[] parts = s.Split(new string[] { ": " }, StringSplitOptions.None);
                txtEditName.Text = parts[0];
                txtEditFormula.Text = parts[1];
                txtEditLocation.Text = parts[2];
                txtEditDisplayName.Text = parts[3];
                chkEditIsToggle.Checked = bool.Parse(parts[4]);
                lstActions.SelectedIndex = -1;
                lstCustomSkills.SelectedIndex = -1;
                lstDamages.SelectedIndex = -1;
                lstHealing.SelectedIndex = -1;
                lstValues.SelectedIndex = -1;
            }
            catch {}
        }

        /// <summary>
        /// Deletes the selected effect row after confirmation.
        /// </summary>
        private void lstEffects_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty list space with no row selected has nothing to delete.
            if (lstEffects.SelectedIndex == -1)
            {
                return;
            }
            string s = lstEffects.Items[lstEffects.SelectedIndex].ToString();
            if (ConfirmAction("Delete '" + s.Substring(0, s.IndexOf(": ")) + "'?"))
            {
                lstEffects.Items.RemoveAt(lstEffects.SelectedIndex);
            }
        }

        #endregion

        #region Healing

        /// <summary>
        /// Loads a healing row, fields 0–4, into the panel using type index 3.
        /// </summary>
        private void lstHealing_Click(object sender, EventArgs e)
        {
            try
            {
                string s = lstHealing.Items[lstHealing.SelectedIndex].ToString();
                lstEditType.SelectedIndex = 3;
                string[] parts = s.Split(new string[] { ": " }, StringSplitOptions.None);
                txtEditName.Text = parts[0];
                txtEditFormula.Text = parts[1];
                txtEditLocation.Text = parts[2];
                txtEditDisplayName.Text = parts[3];
                chkEditIsToggle.Checked = bool.Parse(parts[4]);
                lstActions.SelectedIndex = -1;
                lstCustomSkills.SelectedIndex = -1;
                lstDamages.SelectedIndex = -1;
                lstEffects.SelectedIndex = -1;
                lstValues.SelectedIndex = -1;
            }
            catch {}
        }

        /// <summary>
        /// Deletes the selected healing row after confirmation.
        /// </summary>
        private void lstHealing_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty list space with no row selected has nothing to delete.
            if (lstHealing.SelectedIndex == -1)
            {
                return;
            }
            string s = lstHealing.Items[lstHealing.SelectedIndex].ToString();
            if (ConfirmAction("Delete '" + s.Substring(0, s.IndexOf(": ")) + "'?"))
            {
                lstHealing.Items.RemoveAt(lstHealing.SelectedIndex);
            }
        }

        #endregion

        #region Custom Skills

        /// <summary>
        /// Loads a custom skill row, fields 0–7, into the panel using type index 4.
        /// </summary>
        private void lstCustomSkills_Click(object sender, EventArgs e)
        {
            try
            {
                string s = lstCustomSkills.Items[lstCustomSkills.SelectedIndex].ToString();
                lstEditType.SelectedIndex = 4;
                string[] parts = s.Split(new string[] { ": " }, StringSplitOptions.None);
                txtEditName.Text = parts[0];
                txtEditFormula.Text = parts[1];
                txtEditOpposed.Text = parts[2];
                chkEditPrivateToggle.Checked = bool.Parse(parts[3]);
                chkEditSemiPrivateToggle.Checked = bool.Parse(parts[4]);
                txtEditLocation.Text = parts[5];
                txtEditDisplayName.Text = parts[6];
                chkEditIsToggle.Checked = bool.Parse(parts[7]);
                lstActions.SelectedIndex = -1;
                lstDamages.SelectedIndex = -1;
                lstEffects.SelectedIndex = -1;
                lstHealing.SelectedIndex = -1;
                lstValues.SelectedIndex = -1;
            }
            catch {}
        }

        /// <summary>
        /// Deletes the selected custom skill row after confirmation.
        /// </summary>
        private void lstCustomSkills_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty list space with no row selected has nothing to delete.
            if (lstCustomSkills.SelectedIndex == -1)
            {
                return;
            }
            string s = lstCustomSkills.Items[lstCustomSkills.SelectedIndex].ToString();
            if (ConfirmAction("Delete '" + s.Substring(0, s.IndexOf(": ")) + "'?"))
            {
                lstCustomSkills.Items.RemoveAt(lstCustomSkills.SelectedIndex);
            }
        }

        #endregion

        #region Values

        /// <summary>
        /// Loads a value row, fields 0–4, into the panel using type index 5.
        /// </summary>
        private void lstValues_Click(object sender, EventArgs e)
        {
            try
            {
                string s = lstValues.Items[lstValues.SelectedIndex].ToString();
                lstEditType.SelectedIndex = 5;
                string[] parts = s.Split(new string[] { ": " }, StringSplitOptions.None);
                txtEditName.Text = parts[0];
                txtEditFormula.Text = parts[1];
                txtEditLocation.Text = parts[2];
                txtEditDisplayName.Text = parts[3];
                chkEditIsToggle.Checked = bool.Parse(parts[4]);
                lstActions.SelectedIndex = -1;
                lstCustomSkills.SelectedIndex = -1;
                lstDamages.SelectedIndex = -1;
                lstEffects.SelectedIndex = -1;
                lstHealing.SelectedIndex = -1;
            }
            catch {}
        }

        /// <summary>
        /// Deletes a value row after confirmation, except the LV and PB rows.
        /// </summary>
        private void lstValues_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty list space with no row selected has nothing to delete.
            if (lstValues.SelectedIndex == -1)
            {
                return;
            }
            string s = lstValues.Items[lstValues.SelectedIndex].ToString();
            // LV and PB are rebuilt by txtLevel_TextChanged, so deleting them here would only last
            // until the level text changes.
            if (!s.StartsWith("LV: ") && !s.StartsWith("PB: "))
            {
                if (ConfirmAction("Delete '" + s.Substring(0, s.IndexOf(": ")) + "'?"))
                {
                    lstValues.Items.RemoveAt(lstValues.SelectedIndex);
                }
            }
            else
            {
                MessageBox.Show("Values 'LV' and 'PB' cannot be removed.\r\nThey are determine by the Level text box.");
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Removes every row whose text starts with name + ": ". Used before each add, so a name
        /// occurs at most once per list.
        /// </summary>
        private void RemoveFromList(ListBox list, string name)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                // The ": " suffix stops "Fire" from matching a row named "Fire Bolt".
                if (list.Items[i].ToString().StartsWith(name + ": "))
                {
                    list.Items.RemoveAt(i);
                    // RemoveAt shifts later rows down one place. Stepping back re-tests the same
                    // index, so a row directly after a removed one is not skipped.
                    i--;
                }
            }
        }

        /// <summary>
        /// Exports with "common" in the file name; chainSources is then written as "Unsupported".
        /// </summary>
        private void btnExportCommon_Click(object sender, EventArgs e)
        {
            btnExport_Click_Execute("common");
        }

        /// <summary>
        /// Exports with "character" in the file name; chainSources comes from txtLinkedContent.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            btnExport_Click_Execute("character");
        }

        /// <summary>
        /// Checks every cross-reference first and aborts on any fault. Otherwise it writes the spec
        /// file in a fixed order: core values, feature values, custom values, abilities, toggles,
        /// saves, skills, Grapple, custom skills, effects, damages, falling damage, actions and
        /// heals, then fixes the JSON ending.
        /// </summary>
        private void btnExport_Click_Execute(string keyWord)
        {
            // The folder is asked for before the checks run. A cancelled dialog gives null: the
            // checks still run and report faults, but nothing is written.
            string path = SelectFolder();
            string n = txtName.Text;
            string tempString = "";
            string formula = "";
            string menu = "";

            // Working copy of the built-in names, so adding "AC" does not change the shared list.
            List<string> exclude = new List<string>(excludeByNameList);
            // "AC" may be referenced by formulas or opposed fields even though no row defines it.
            exclude.Add("AC");

            // Each bad reference adds one and shows its own message, so the user sees every
            // problem before the final abort.
            int faults = 0;

            // Action rows are checked on four fields: opposed, damages, effects and formula
            // references.
            foreach (string action in lstActions.Items)
            {
                string[] parts = action.Split(new string[] { ": " }, StringSplitOptions.None);
                // The opposed name passes if it is blank, a value row, a custom skill, a base skill
                // label or a built-in name. Example: "Perception" passes through the base skill
                // labels.
                if (parts[2].Trim() != "" && !lstValues.Items.Cast<string>().Any(val => val.StartsWith(parts[2] + ": "))
                    && !lstCustomSkills.Items.Cast<string>().Any(cskill => cskill.StartsWith(parts[2] + ": "))
                    && !skills.Any(bskill => bskill.Text == parts[2])
                    && !exclude.Contains(parts[2]))
                {
                    faults += 1;
                    MessageBox.Show("Action '" + parts[0] + "' contains Opposed entry '" + parts[2] + "'.\r\n\r\nProblem: Entry '" + parts[2] + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                }
                // "['Slash','Fire']" and "Slash,Fire" both reduce to the names Slash and Fire.
                // Names are not trimmed, so "Slash, Fire" looks up " Fire" with its leading space.
                string[] dms = parts[3].Replace("[", "").Replace("]", "").Replace("'", "").Split(',');
                foreach (string check in dms)
                {
                    // Blank pieces, such as an empty damages field, are not faults.
                    if (!lstDamages.Items.Cast<string>().Any(dmg => dmg.StartsWith(check + ": ")) && check.Trim() != "")
                    {
                        faults += 1;
                        MessageBox.Show("Action '" + parts[0] + "' contains Damage entry '" + check + "'.\r\n\r\nProblem: Entry '" + check + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
                string[] effs = parts[4].Replace("[", "").Replace("]", "").Replace("'", "").Split(',');
                foreach (string check in effs)
                {
                    if (!lstEffects.Items.Cast<string>().Any(eff => eff.StartsWith(check + ": ")) && check.Trim() != "")
                    {
                        faults += 1;
                        MessageBox.Show("Action '" + parts[0] + "' contains Effect entry '" + check + "'.\r\n\r\nProblem: Entry '" + check + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
                // Every [Name] in the formula must be a value row or a built-in name. Example:
                // "1D20+[STR]+[Sword Bonus]" checks STR, which is built in, and Sword Bonus, which
                // must be a value row.
                foreach (Match match in Regex.Matches(parts[1], @"\[([^\]]+)\]"))
                {
                    string entry = match.Groups[1].Value;
                    // This test uses the prefix "Name:" with no trailing space.
                    if (!lstValues.Items.Cast<string>().Any(val => val.StartsWith(entry + ":")) && !exclude.Contains(entry))
                    {
                        faults += 1;
                        MessageBox.Show("Action '" + parts[0] + "' contains Formula reference '" + entry + "'.\r\n\r\nProblem: Entry '" + entry + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
            }

            // Damage rows are checked on their formula and their damage type, both of which may
            // hold [Name] references.
            foreach (string damage in lstDamages.Items)
            {
                string[] parts = damage.Split(new string[] { ": " }, StringSplitOptions.None);
                foreach (Match match in Regex.Matches(parts[1], @"\[([^\]]+)\]"))
                {
                    string entry = match.Groups[1].Value;
                    if (!lstValues.Items.Cast<string>().Any(val => val.StartsWith(entry + ":")) && !exclude.Contains(entry))
                    {
                        faults += 1;
                        MessageBox.Show("Damage '" + parts[0] + "' contains Formula reference '" + entry + "'.\r\n\r\nProblem: Entry '" + entry + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
                // The damage type field may itself refer to values, for example "[Weapon Type]".
                foreach (Match match in Regex.Matches(parts[2], @"\[([^\]]+)\]"))
                {
                    string entry = match.Groups[1].Value;
                    if (!lstValues.Items.Cast<string>().Any(val => val.StartsWith(entry + ":")) && !exclude.Contains(entry))
                    {
                        faults += 1;
                        MessageBox.Show("Damage '" + parts[0] + "' contains Damage Type reference '" + entry + "'.\r\n\r\nProblem: Entry '" + entry + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
            }

            // Custom skill rows are checked on formula references and, when filled in, on the
            // opposed name.
            foreach (string customSkill in lstCustomSkills.Items)
            {
                string[] parts = customSkill.Split(new string[] { ": " }, StringSplitOptions.None);
                foreach (Match match in Regex.Matches(parts[1], @"\[([^\]]+)\]"))
                {
                    string entry = match.Groups[1].Value;
                    if (!lstValues.Items.Cast<string>().Any(val => val.StartsWith(entry + ":")) && !exclude.Contains(entry))
                    {
                        faults += 1;
                        MessageBox.Show("Skill '" + parts[0] + "' contains Formula reference '" + entry + "'.\r\n\r\nProblem: Entry '" + entry + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
                // An empty opposed field is allowed for skills.
                if (parts[2].Trim() != "")
                {
                    if (!lstValues.Items.Cast<string>().Any(val => val.StartsWith(parts[2] + ": "))
                        && !lstCustomSkills.Items.Cast<string>().Any(cskill => cskill.StartsWith(parts[2] + ": "))
                        && !skills.Any(bskill => bskill.Text == parts[2])
                        && !exclude.Contains(parts[2]))
                    {
                        faults += 1;
                        MessageBox.Show("Skill '" + parts[0] + "' contains Opposed entry '" + parts[2] + "'.\r\n\r\nProblem: Entry '" + parts[2] + "' does not exist.\r\n\r\nTip: Check the spelling, casing, look for extra spaces.");
                    }
                }
            }

            // EX, PB and PH are written from lblPB, which holds "+?" while the level is not a
            // number.
            if ((chkCore.Checked || chkHalfProf.Checked) && !int.TryParse(lblPB.Text.Replace("PB: ", ""), out _))
            {
                faults += 1;
                MessageBox.Show("Level '" + txtLevel.Text + "' is not a number.\r\n\r\nProblem: PB, EX and PH cannot be worked out from it.");
            }

            // Any fault stops the export before the file is created or overwritten.
            if (faults > 0)
            {
                MessageBox.Show(faults + " Faults Found. Aborting Export.");
                return;
            }

            // Every write below reopens the same file name, built from the folder, keyWord and the
            // character name in txtName.
            if (path != null)
            {

                // WriteAllText starts a new file, or overwrites an old one, with the opening
                // brace. Each later line is appended.
                File.WriteAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "{\r\n");
                // Only a "character" export keeps the linked content text; any other keyWord
                // writes "Unsupported".
                File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "  \"chainSources\": \"" + (keyWord.ToUpper() != "CHARACTER" ? "Unsupported" : txtLinkedContent.Text) + "\",\r\n");
                File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "  \"name\": \"" + n + "\",\r\n");
                File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "  \"specs\": [\r\n");
                // Every spec line is a one-line object ending in "},\r\n". The trailing comma of
                // the last one is removed at the end.
                if (chkCore.Checked)
                {
                    // NPC is the inverse of the PC checkbox, written as "True" or "False".
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"NPC\", \"formula\": \"" + (!chkPC.Checked).ToString() + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    // A blank level is written as 1 instead of an empty formula.
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"LV\", \"formula\": \"" + (txtLevel.Text.Trim() == "" ? "1" : txtLevel.Text) + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    // EX is twice PB. lblPB "PB: +3" becomes "+3", int.Parse reads 3, so EX is 6.
                    // This needs a numeric level; "+?" cannot be parsed.
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"EX\", \"formula\": \"" + (int.Parse(lblPB.Text.Replace("PB: ", "")) * 2).ToString() + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    // PB is written without its sign, so "PB: +3" becomes "3".
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"PB\", \"formula\": \"" + (lblPB.Text.Replace("PB: ", "").Replace("+", "")) + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                }
                // PH is PB halved with integer division: PB 3 gives 1, PB 4 gives 2.
                if (chkHalfProf.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"PH\", \"formula\": \"" + (int.Parse(lblPB.Text.Replace("PB: ", "").Replace("+", "")) / 2).ToString() + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                }
                // The toggle key with no value marks Reaction as an on/off switch.
                if (chkReaction.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Reaction\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Reaction\" }, { \"key\": \"toggle\" } ], \"menu\": null },\r\n");
                }
                // ROLL has an empty formula and an edit label. Every d20 formula below appends
                // [ROLL] so this field can change the roll.
                if (chkCore.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"ROLL\", \"formula\": \"\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Roll (A/D)\" } ], \"menu\": null },\r\n");
                }
                // Each generic bonus starts at 0 with an edit label. Later formulas append [AB],
                // [ACB], [DB], [DCB], [HB], [SB] or [SVB] only when the same checkbox is ticked,
                // so a reference never points at a spec that was not written.
                if (chkBonusAttack.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"AB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic Attack Bonus (AB)\" } ], \"menu\": null },\r\n");
                }
                if (chkBonusAC.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"ACB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic AC Bonus (ACB)\" } ], \"menu\": null },\r\n");
                }
                if (chkBonusDamage.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"DB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic Damage Bonus (DB)\" } ], \"menu\": null },\r\n");
                }
                if (chkBonusDC.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"DCB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic Spell DC Bonus (DCB)\" } ], \"menu\": null },\r\n");
                }
                if (chkBonusHeal.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"HB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic Healing Bonus (HB)\" } ], \"menu\": null },\r\n");
                }
                if (chkBonusSkill.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"SB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic Skill Bonus (SB)\" } ], \"menu\": null },\r\n");
                }
                if (chkBonusSave.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"SVB\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Generic Save Bonus (SVB)\" } ], \"menu\": null },\r\n");
                }
                // Custom value rows are written as type "value", with an edit label when a display
                // name is set and a toggle key when field 4 is "True".
                foreach (string val in lstValues.Items)
                {
                    string[] parts = val.Split(new string[] { ": " }, StringSplitOptions.None);
                    // Example: "1D20+[DEX]" becomes "1D20[ROLL]+[DEX]", with the same [ROLL]
                    // normalisation as for custom skills.
                    tempString = parts[1].Replace("1D20[ROLL]", "1D20").Replace("1D20", "1D20[ROLL]");
                    menu = parts[2].Trim() == "" ? "/Info/" + parts[0] : parts[2];
                    string editInfo = parts[3].Trim() == "" ? "" : ", { \"key\": \"edit\", \"value\": \"" + parts[3] + "\" }";
                    // The comparison ignores case, so "true" and "True" both add the toggle key.
                    string toggle = parts[4].Trim().ToUpper() != "TRUE" ? "" : ", { \"key\": \"toggle\" }";
                    // Values named LV, PB, EX or NPC are not written here. The core block above
                    // writes those four from the form controls.
                    if (parts[0].Trim() != "LV" && parts[0].Trim() != "PB" && parts[0].Trim() != "EX" && parts[0].Trim() != "NPC")
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + parts[0] + "\", \"formula\": \"" + tempString + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} " + editInfo + toggle + "], \"menu\": \"" + menu + "\" },\r\n");
                    }
                }
                // Ability specs have type "skill". The formula is the modifier from the label and
                // the "value" extra holds the raw score; import reads that extra back into the
                // text box.
                if (chkCore.Checked)
                {
                    // "(+2)" is written as "2" and "(-1)" as "-1".
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"STR\", \"formula\": \"" + lblModSTR.Text.Replace("(", "").Replace(")", "").Replace("+", "") + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"value\", \"value\": \"" + txtSTR.Text + "\"} ], \"menu\": \"/Info/STR Modifier\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"DEX\", \"formula\": \"" + lblModDEX.Text.Replace("(", "").Replace(")", "").Replace("+", "") + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"value\", \"value\": \"" + txtDEX.Text + "\"} ], \"menu\": \"/Info/DEX Modifier\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"CON\", \"formula\": \"" + lblModCON.Text.Replace("(", "").Replace(")", "").Replace("+", "") + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"value\", \"value\": \"" + txtCON.Text + "\"} ], \"menu\": \"/Info/CON Modifier\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"INT\", \"formula\": \"" + lblModINT.Text.Replace("(", "").Replace(")", "").Replace("+", "") + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"value\", \"value\": \"" + txtINT.Text + "\"} ], \"menu\": \"/Info/INT Modifier\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"WIS\", \"formula\": \"" + lblModWIS.Text.Replace("(", "").Replace(")", "").Replace("+", "") + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"value\", \"value\": \"" + txtWIS.Text + "\"} ], \"menu\": \"/Info/WIS Modifier\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"CHA\", \"formula\": \"" + lblModCHA.Text.Replace("(", "").Replace(")", "").Replace("+", "") + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"value\", \"value\": \"" + txtCHA.Text + "\"} ], \"menu\": \"/Info/CHA Modifier\" },\r\n");

                }
                // Two empty value fields with edit labels. Nothing else in this export references
                // them.
                if (chkEvasion.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"EVASION_ZERO\", \"formula\": \"\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Evasion (* for Zero Damage)\" } ], \"menu\": null },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"EVASION_HALF\", \"formula\": \"\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Evasion (* for 1/2 Damage)\" } ], \"menu\": null },\r\n");
                }
                // Each spell toggle pair writes a 0/1 toggle plus a derived value that multiplies
                // the toggle, so the derived value is 0 while the toggle is off.
                if (chkShieldSpell.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"TOGGLE_SS\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Shield Spell (SS)\" }, { \"key\": \"toggle\" } ], \"menu\": null },\r\n");
                    // With TOGGLE_SS at 1 the formula gives 5; at 0 it gives 0.
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"SS\", \"formula\": \"[TOGGLE_SS]*5\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" } ], \"menu\": null },\r\n");
                }
                if (chkBless.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"TOGGLE_BLESS\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Bless Spell (BLESS)\" }, { \"key\": \"toggle\" } ], \"menu\": null },\r\n");
                    // BLESS rolls 1D4 only while TOGGLE_BLESS is 1. Saves and d20 actions add
                    // [BLESS] when this box is ticked.
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"BLESS\", \"formula\": \"[TOGGLE_BLESS]*1D4\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" } ], \"menu\": null },\r\n");
                }
                if (chkGuidance.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"TOGGLE_GUIDE\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"Guidance Cantrip (GUIDE)\" }, { \"key\": \"toggle\" } ], \"menu\": null },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"GUIDE\", \"formula\": \"[TOGGLE_GUIDE]*1D4\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" } ], \"menu\": null },\r\n");
                }
                // One toggle drives two values: WM_ATK is subtracted from d20 actions and WM is
                // added to damages.
                if (chkWM.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"TOGGLE_WM\", \"formula\": \"0\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" }, { \"key\": \"edit\", \"value\": \"-5 ATK / +10 DMG (WM)\" }, { \"key\": \"toggle\" } ], \"menu\": null },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"WM_ATK\", \"formula\": \"[TOGGLE_WM]*5\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" } ], \"menu\": null },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"WM\", \"formula\": \"[TOGGLE_WM]*10\", \"extra\": [ { \"key\": \"type\", \"value\": \"value\" } ], \"menu\": null },\r\n");
                }
                // Saves and base skills are written only with Core Entries on, because their
                // formulas reference the core STR–CHA and PB specs.
                if (chkCore.Checked)
                {
                    // The same pattern repeats for all six abilities. "X Save" is the bonus, and
                    // "X Save Roll" rolls 1D20 and adds that bonus.
                    tempString = "STR";
                    formula = "[" + tempString + "]";
                    // Example: STR proficient with Bless and Save Bonus gives
                    // "[STR]+[PB]+[BLESS]+[SVB]".
                    if (chkSTR.Checked)
                    {
                        formula += "+[PB]";
                    }
                    if (chkBless.Checked)
                    {
                        formula += "+[BLESS]";
                    }
                    if (chkBonusSave.Checked)
                    {
                        formula += "+[SVB]";
                    }
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    // Without Magic Resistance there is one roll entry under the /Saves menu.
                    if (!chkMagicResistance.Checked)
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    else
                    {
                        // With Magic Resistance the main roll uses the literal "1D20A" formula
                        // instead of [ROLL].
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20A+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                        // The "(Regular)" entry keeps the ordinary [ROLL] version under the same
                        // menu. Import drops it by name through excludeByNameList.
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll (Regular)\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }

                    // Repeats the STR save block for DEX, using chkDEX for proficiency.
                    tempString = "DEX";
                    formula = "[" + tempString + "]";
                    if (chkDEX.Checked)
                    {
                        formula += "+[PB]";
                    }
                    if (chkBless.Checked)
                    {
                        formula += "+[BLESS]";
                    }
                    if (chkBonusSave.Checked)
                    {
                        formula += "+[SVB]";
                    }
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    if (!chkMagicResistance.Checked)
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    else
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20A+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll (Regular)\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }

                    tempString = "CON";
                    formula = "[" + tempString + "]";
                    if (chkCON.Checked)
                    {
                        formula += "+[PB]";
                    }
                    if (chkBless.Checked)
                    {
                        formula += "+[BLESS]";
                    }
                    if (chkBonusSave.Checked)
                    {
                        formula += "+[SVB]";
                    }
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    if (!chkMagicResistance.Checked)
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    else
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20A+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll (Regular)\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }

                    tempString = "INT";
                    formula = "[" + tempString + "]";
                    if (chkINT.Checked)
                    {
                        formula += "+[PB]";
                    }
                    if (chkBless.Checked)
                    {
                        formula += "+[BLESS]";
                    }
                    if (chkBonusSave.Checked)
                    {
                        formula += "+[SVB]";
                    }
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    if (!chkMagicResistance.Checked)
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    else
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20A+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll (Regular)\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }

                    tempString = "WIS";
                    formula = "[" + tempString + "]";
                    if (chkWIS.Checked)
                    {
                        formula += "+[PB]";
                    }
                    if (chkBless.Checked)
                    {
                        formula += "+[BLESS]";
                    }
                    if (chkBonusSave.Checked)
                    {
                        formula += "+[SVB]";
                    }
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    if (!chkMagicResistance.Checked)
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    else
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20A+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll (Regular)\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }

                    tempString = "CHA";
                    formula = "[" + tempString + "]";
                    if (chkCHA.Checked)
                    {
                        formula += "+[PB]";
                    }
                    if (chkBless.Checked)
                    {
                        formula += "+[BLESS]";
                    }
                    if (chkBonusSave.Checked)
                    {
                        formula += "+[SVB]";
                    }
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": null },\r\n");
                    if (!chkMagicResistance.Checked)
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    else
                    {
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll\", \"formula\": \"1D20A+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + tempString + " Save Roll (Regular)\", \"formula\": \"1D20[ROLL]+[" + tempString + " Save]\", \"extra\": [ {\"key\": \"type\", \"value\": \"value\"} ], \"menu\": \"/Saves/" + tempString + "\" },\r\n");
                    }
                    #region Skills
                    // One skill spec per base skill row, in the alphabetical order built in
                    // EditorForm_Load.
                    for (int i = 0; i < skills.Length; i++)
                    {
                        // GetAbilityCode throws on a label it does not know; every label created
                        // in EditorForm_Load is in SkillToAbility.
                        formula = "1D20[ROLL]+[" + GetAbilityCode(skills[i].Text) + "]";

                        // The else-if chain adds only one of EX, PB or PH. Example: Stealth with
                        // PB ticked, Guidance and Skill Bonus gives
                        // "1D20[ROLL]+[DEX]+[PB]+[GUIDE]+[SB]".
                        if (ex[i].Checked)
                        {
                            formula += "+[EX]";
                        }
                        else if (pb[i].Checked)
                        {
                            formula += "+[PB]";
                        }
                        else if (chkHalfProf.Checked)
                        {
                            formula += "+[PH]";
                        }
                        // Guidance and Skill Bonus add to every base skill, independent of
                        // proficiency.
                        if (chkGuidance.Checked)
                        {
                            formula += "+[GUIDE]";
                        }
                        if (chkBonusSkill.Checked)
                        {
                            formula += "+[SB]";
                        }
                        // Five skills carry a fixed opposed skill, written as an extra; the other
                        // thirteen have none.
                        string opposed = "";
                        if (skills[i].Text == "Deception")
                        {
                            opposed = ", { \"key\": \"opposed\", \"value\": \"Insight\" }";
                        }
                        if (skills[i].Text == "Insight")
                        {
                            opposed = ", { \"key\": \"opposed\", \"value\": \"Deception\" }";
                        }
                        if (skills[i].Text == "Perception")
                        {
                            opposed = ", { \"key\": \"opposed\", \"value\": \"Stealth\" }";
                        }
                        if (skills[i].Text == "Stealth")
                        {
                            opposed = ", { \"key\": \"opposed\", \"value\": \"Perception\" }";
                        }
                        if (skills[i].Text == "Sleight of Hand")
                        {
                            opposed = ", { \"key\": \"opposed\", \"value\": \"Perception\" }";
                        }
                        // The menu is always "/Skills/" plus the skill name.
                        File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + skills[i].Text + "\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"} " + opposed + "], \"menu\": \"/Skills/" + skills[i].Text + "\" },\r\n");
                    }
                    #endregion
                }
                #region Grapple Skill
                // Grapple sits outside the Core block. It copies the Athletics row's proficiency
                // and opposes both Athletics and Acrobatics.
                if (chkGrapple.Checked)
                {
                    // skills[3] is Athletics, so the base is "1D20[ROLL]+[STR]".
                    formula = "1D20[ROLL]+[" + GetAbilityCode(skills[3].Text) + "]";
                    if (ex[3].Checked)
                    {
                        formula += "+[EX]";
                    }
                    else if (pb[3].Checked)
                    {
                        formula += "+[PB]";
                    }
                    else if (chkHalfProf.Checked)
                    {
                        formula += "+[PH]";
                    }
                    if (chkGuidance.Checked)
                    {
                        formula += "+[GUIDE]";
                    }
                    if (chkBonusSkill.Checked)
                    {
                        formula += "+[SB]";
                    }
                    // Both names go into a single opposed value separated by a comma.
                    string grappleOpposed = "Athletics,Acrobatics";
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Grapple\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"}, {\"key\": \"opposed\", \"value\": \"" + grappleOpposed + "\"} ], \"menu\": \"/Skills/Grapple\" },\r\n");
                }
                #endregion
                // Custom skills get GUIDE and SB appended like base skills. Proficiency must
                // already be written in the row's formula.
                foreach (string sk in lstCustomSkills.Items)
                {
                    string[] parts = sk.Split(new string[] { ": " }, StringSplitOptions.None);
                    // Unwrapping first avoids doubling the tag: "1D20[ROLL]+[WIS]" becomes
                    // "1D20+[WIS]" and then "1D20[ROLL]+[WIS]" again, not "1D20[ROLL][ROLL]".
                    formula = parts[1].Replace("1D20[ROLL]", "1D20").Replace("1D20", "1D20[ROLL]");
                    if (chkGuidance.Checked)
                    {
                        formula += "+[GUIDE]";
                    }
                    if (chkBonusSkill.Checked)
                    {
                        formula += "+[SB]";
                    }
                    string opposed = parts[2];
                    if (opposed.Trim() != "")
                    {
                        opposed = ", { \"key\": \"opposed\", \"value\": \"" + opposed + "\" }";
                    }
                    // Fields 3 and 4 must be "True" or "False"; bool.Parse throws on anything
                    // else.
                    string playerPrivateRoll = !bool.Parse(parts[3]) ? "" : ", { \"key\": \"message\", \"value\": \"private\" }";
                    string semiPrivateRoll = !bool.Parse(parts[4]) ? "" : ", { \"key\": \"message\", \"value\": \"semiprivate\" }";
                    // A blank menu falls back to "/Skills/" plus the entry name.
                    menu = parts[5].Trim() == "" ? "/Skills/" + parts[0] : parts[5];
                    string editInfo = parts[6].Trim() == "" ? "" : ", { \"key\": \"edit\", \"value\": \"" + parts[6] + "\" }";
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + parts[0] + "\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"skill\"} " + opposed + editInfo + playerPrivateRoll + semiPrivateRoll + "], \"menu\": \"" + menu + "\" },\r\n");
                }
                // Effects are written with their formula unchanged; the menu defaults to
                // "/Effects/" plus the name.
                foreach (string effect in lstEffects.Items)
                {
                    string[] parts = effect.Split(new string[] { ": " }, StringSplitOptions.None);

                    // Field 2 is the menu and field 3 the display name, as in the effect row
                    // layout.
                    menu = parts[2].Trim() == "" ? "/Effects/" + parts[0] : parts[2];
                    string editInfo = parts[3].Trim() == "" ? "" : ", { \"key\": \"edit\", \"value\": \"" + parts[3] + "\" }";
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + parts[0] + "\", \"formula\": \"" + parts[1] + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"effect\"} " + editInfo + "], \"menu\": \"" + menu + "\" },\r\n");
                }
                // Damage specs carry type "damage", the damage type and a critFormula extra.
                foreach (string damage in lstDamages.Items)
                {
                    string[] parts = damage.Split(new string[] { ": " }, StringSplitOptions.None);

                    formula = parts[1];
                    // The DB and WM bonuses go only into the normal formula, not into critFormula.
                    if (chkBonusDamage.Checked)
                    {
                        formula += "+[DB]";
                    }
                    if (chkWM.Checked)
                    {
                        formula += "+[WM]";
                    }

                    // A blank crit formula repeats the base formula from the row. Example:
                    // "1D8+[STR]" with no crit formula writes critFormula "1D8+[STR]".
                    string critFormula = parts[3].Trim() == "" ? ", { \"key\": \"critFormula\", \"value\": \"" + parts[1] + "\" }" : ", { \"key\": \"critFormula\", \"value\": \"" + parts[3] + "\" }";

                    // A blank menu falls back to "/Damages/" plus the name.
                    menu = parts[4].Trim() == "" ? "/Damages/" + parts[0] : parts[4];
                    string editInfo = parts[5].Trim() == "" ? "" : ", { \"key\": \"edit\", \"value\": \"" + parts[5] + "\" }";
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + parts[0] + "\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"" + parts[2] + "\"}" + critFormula + " ], \"menu\": \"" + menu + "\" },\r\n");
                }

                #region Falling Damage
                // Ten fixed bludgeoning entries, one D6 per 10 feet: "Fall 30'" is 3D6, up to
                // "Fall 100'" at 10D6.
                if (chkFallingDamage.Checked)
                {
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 10'\", \"formula\": \"1D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/10'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 20'\", \"formula\": \"2D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/20'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 30'\", \"formula\": \"3D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/30'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 40'\", \"formula\": \"4D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/40'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 50'\", \"formula\": \"5D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/50'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 60'\", \"formula\": \"6D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/60'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 70'\", \"formula\": \"7D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/70'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 80'\", \"formula\": \"8D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/80'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 90'\", \"formula\": \"9D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/90'\" },\r\n");
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"Fall 100'\", \"formula\": \"10D6\", \"extra\": [ {\"key\": \"type\", \"value\": \"damage\"}, {\"key\": \"damageType\", \"value\": \"bludgeoning\"} ], \"menu\": \"/Damages/Fall/100'\" },\r\n");
                }
                #endregion

                // Actions are written last among the d20 entries. Their formula gains roll bonuses
                // when it contains a d20 and a DC bonus otherwise.
                foreach (string action in lstActions.Items)
                {
                    string[] parts = action.Split(new string[] { ": " }, StringSplitOptions.None);
                    // Same [ROLL] normalisation as for custom skills.
                    formula = parts[1].Replace("1D20[ROLL]", "1D20").Replace("1D20", "1D20[ROLL]");
                    // The test is case-sensitive. Example: "1D20+[STR]+[PB]" becomes
                    // "1D20[ROLL]+[STR]+[PB]+[BLESS]+[AB]-[WM_ATK]" when all three boxes are
                    // ticked.
                    if (formula.Contains("1D20"))
                    {
                        if (chkBless.Checked)
                        {
                            formula += "+[BLESS]";
                        }
                        if (chkBonusAttack.Checked)
                        {
                            formula += "+[AB]";
                        }
                        if (chkWM.Checked)
                        {
                            formula += "-[WM_ATK]";
                        }
                    }
                    else
                    {
                        // A formula without a d20 is treated as a fixed DC. Example:
                        // "8+[PB]+[INT]" becomes "8+[PB]+[INT]+[DCB]".
                        if (chkBonusDC.Checked)
                        {
                            formula += "+[DCB]";
                        }
                    }
                    // Field 10, the Is Spell Attack box, sets the spec type; import maps both
                    // "spell" and "attack" back to an action row.
                    string actionType = bool.Parse(parts[10]) ? "spell" : "attack";
                    string opposed = parts[2];
                    if (opposed.Trim() != "")
                    {
                        opposed = ", { \"key\": \"opposed\", \"value\": \"" + opposed + "\" }";
                    }
                    // "Slash,Fire" becomes the string value "['Slash','Fire']". Import strips the
                    // brackets and quotes again.
                    string damages = parts[3].Trim() == "" ? "" : ", { \"key\": \"damage\", \"value\": \"['" + parts[3].Replace(",", "','") + "']\" }";
                    string effects = parts[4].Trim() == "" ? "" : ", { \"key\": \"effect\", \"value\": \"['" + parts[4].Replace(",", "','") + "']\" }";
                    // Targets are written without surrounding quotes, so a plain number such as
                    // "2" stays a JSON number.
                    string targets = parts[5].Trim() == "" ? "" : ", { \"key\": \"targets\", \"value\": " + parts[5].Replace(",", "','") + " }";
                    // Only the exact text "False" omits the half key. Any other text in field 6
                    // adds it.
                    string half = parts[6].Trim() == bool.FalseString ? "" : ", { \"key\": \"half\" }";
                    // A blank crit-on is written as 20. Anything else is written raw after the
                    // colon, so it must be valid JSON, such as 19.
                    string critOn = parts[7].Trim() == "" ? ", { \"key\": \"critOn\", \"value\": 20 }" : ", { \"key\": \"critOn\", \"value\": " + parts[7] + "}";
                    string animOnce = parts[8].Trim() == "" ? "" : ", { \"key\": \"animOnce\", \"value\": \"" + parts[8] + "\" }";
                    string anim = parts[9].Trim() == "" ? "" : ", { \"key\": \"anim\", \"value\": \"" + parts[9] + "\" }";
                    string playerPrivateRoll = parts[11].Trim() == bool.FalseString ? "" : ", { \"key\": \"message\", \"value\": \"private\" }";
                    string semiPrivateRoll = parts[12].Trim() == bool.FalseString ? "" : ", { \"key\": \"message\", \"value\": \"semiprivate\" }";

                    // A blank menu falls back to "/Actions/" plus the name.
                    menu = parts[13].Trim() == "" ? "/Actions/" + parts[0] : parts[13];
                    string editInfo = parts[14].Trim() == "" ? "" : ", { \"key\": \"edit\", \"value\": \"" + parts[14] + "\" }";
                    // Field 15 comes from chkEditIsToggle, which is disabled for actions but still
                    // saved with the row.
                    string toggle = parts[15].Trim() == bool.FalseString ? "" : ", { \"key\": \"toggle\" }";
                    // The extras are written in a fixed order. Import looks them up by key, so the
                    // order does not matter for reading back.
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + parts[0] + "\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"" + actionType + "\"} " + opposed + damages + effects + targets + half + critOn + editInfo + toggle + animOnce + anim + playerPrivateRoll + semiPrivateRoll + "], \"menu\": \"" + menu + "\" },\r\n");
                }
                // Heal specs add [HB] when Heal Bonus is ticked, and the menu defaults to
                // "/Heals/" plus the name.
                foreach (string heal in lstHealing.Items)
                {
                    string[] parts = heal.Split(new string[] { ": " }, StringSplitOptions.None);
                    formula = parts[1];
                    if (chkBonusHeal.Checked)
                    {
                        formula += "+[HB]";
                    }

                    menu = parts[2].Trim() == "" ? "/Heals/" + parts[0] : parts[2];
                    string editInfo = parts[3].Trim() == "" ? "" : ", { \"key\": \"edit\", \"value\": \"" + parts[3] + "\" }";
                    File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "    { \"name\": \"" + parts[0] + "\", \"formula\": \"" + formula + "\", \"extra\": [ {\"key\": \"type\", \"value\": \"heal\"} " + editInfo + "], \"menu\": \"" + menu + "\" },\r\n");
                }

                // The file is read back whole so the trailing comma of the last spec can be cut
                // out.
                tempString = File.ReadAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json");
                // The last spec ends in "},\r\n". Dropping the final three characters and adding
                // "\r\n" leaves "}\r\n", so the array has no trailing comma.
                tempString = tempString.Substring(0, tempString.Length - 3) + "\r\n";
                File.WriteAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", tempString);

                // Closes the specs array and then the root object.
                File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "  ]\r\n");
                File.AppendAllText(path + "/org.zenratec.plugins.d20." + keyWord + "." + n + ".json", "}\r\n");



                MessageBox.Show("Export Character To File 'org.zenratec.plugins.d20." + keyWord + "." + n + ".json'");
            }
        }

        /// <summary>
        /// Returns the ability code for a base skill name, ignoring case and surrounding spaces.
        /// Example: " stealth " gives "DEX".
        /// </summary>
        public static string GetAbilityCode(string skill)
        {
            // Blank input is rejected before the lookup.
            if (string.IsNullOrWhiteSpace(skill))
                throw new ArgumentException("Skill name cannot be null or empty.", nameof(skill));

            // The dictionary uses OrdinalIgnoreCase, so only case and outer whitespace are
            // forgiven; spelling must match.
            if (SkillToAbility.TryGetValue(skill.Trim(), out var ability))
                return ability;

            // Unknown names throw instead of returning a default ability.
            throw new ArgumentException($"Unknown D&D 5e skill: {skill}", nameof(skill));
        }

        /// <summary>
        /// Keeps the NPC value row in step with the PC checkbox: a PC gives "False" and an unticked
        /// box gives "True".
        /// </summary>
        private void chkPC_CheckedChanged(object sender, EventArgs e)
        {
            RemoveFromList(lstValues, "NPC");
            // The row uses the 5-field value layout. Export skips it and writes NPC from chkPC in
            // the Core block.
            lstValues.Items.Add("NPC: " + (!chkPC.Checked).ToString() + ": : : " + false.ToString());
        }

        /// <summary>
        /// Loads a spec file back into the form in several steps: name, level and scores; save and
        /// skill proficiencies from [PB]/[EX] tokens; feature checkboxes from which specs exist;
        /// and finally custom rows from the remaining specs once the bonus tokens are stripped.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // A cancelled dialog returns null. ReadAllText then throws, and the catch below
                // reports it.
                string path = SelectJsonFile();

                // The whole file is read as one string for Json.NET.
                string json = File.ReadAllText(path);
                Characters.CharacterSpecs character = JsonConvert.DeserializeObject<Characters.CharacterSpecs>(json);
                Characters.Spec spec = null;

                // Every list is emptied before rows are added, so an import replaces the sheet
                // instead of merging. The default value rows from the designer go too.
                lstValues.Items.Clear();
                lstCustomSkills.Items.Clear();
                lstDamages.Items.Clear();
                lstEffects.Items.Clear();
                lstHealing.Items.Clear();
                lstActions.Items.Clear();

                // The file's root name becomes the character name, which is also used in the next
                // export file name.
                txtName.Text = character.name;
                //level
                spec = character.specs.Where(s => s.name.ToUpper() == "LV").FirstOrDefault();
                // The presence of an LV spec is taken as a sign that the file was exported with
                // Core Entries on.
                chkCore.Checked = spec != null;
                if (spec != null)
                {
                    txtLevel.Text = spec.formula;
                    // Setting Text only raises TextChanged when the text differs. The direct call
                    // makes sure the LV and PB rows come back into the just-cleared lstValues;
                    // RemoveFromList stops a second call from duplicating them.
                    txtLevel_TextChanged(null, null);
                }
                // NPC is written from chkPC, so a file with NPC "True" clears the PC box. The direct
                // call brings the NPC row back into the just-cleared lstValues.
                spec = character.specs.Where(s => s.name.ToUpper() == "NPC").FirstOrDefault();
                if (spec != null && spec.formula == bool.TrueString)
                {
                    chkPC.Checked = false;
                }
                else
                {
                    chkPC.Checked = true;
                }
                chkPC_CheckedChanged(null, null);

                //scores
                spec = character.specs.Where(s => s.name.ToUpper() == "STR").FirstOrDefault();
                if (spec != null)
                {
                    // The raw score comes from the "value" extra that export wrote. The modifier
                    // in the formula is recomputed by the handler instead.
                    txtSTR.Text = spec.Extra("value");
                    txtSTR_TextChanged(null, null);
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "DEX").FirstOrDefault();
                if (spec != null)
                {
                    txtDEX.Text = spec.Extra("value");
                    txtDEX_TextChanged(null, null);
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "CON").FirstOrDefault();
                if (spec != null)
                {
                    txtCON.Text = spec.Extra("value");
                    txtCON_TextChanged(null, null);
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "INT").FirstOrDefault();
                if (spec != null)
                {
                    txtINT.Text = spec.Extra("value");
                    txtINT_TextChanged(null, null);
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "WIS").FirstOrDefault();
                if (spec != null)
                {
                    txtWIS.Text = spec.Extra("value");
                    txtWIS_TextChanged(null, null);
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "CHA").FirstOrDefault();
                if (spec != null)
                {
                    txtCHA.Text = spec.Extra("value");
                    txtCHA_TextChanged(null, null);
                }

                // The linked content text is filled from the file, or cleared when the file has
                // none.
                txtLinkedContent.Text = character.chainSource ?? "";

                //saves
                spec = character.specs.Where(s => s.name.ToUpper() == "STR SAVE").FirstOrDefault();
                // A save counts as proficient only if its formula still contains [PB]; a missing
                // spec clears the box.
                if (spec != null && spec.formula.Contains("[PB]"))
                {
                    chkSTR.Checked = true;
                }
                else
                {
                    chkSTR.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "DEX SAVE").FirstOrDefault();
                if (spec != null && spec.formula.Contains("[PB]"))
                {
                    chkDEX.Checked = true;
                }
                else
                {
                    chkDEX.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "CON SAVE").FirstOrDefault();
                if (spec != null && spec.formula.Contains("[PB]"))
                {
                    chkCON.Checked = true;
                }
                else
                {
                    chkCON.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "INT SAVE").FirstOrDefault();
                if (spec != null && spec.formula.Contains("[PB]"))
                {
                    chkINT.Checked = true;
                }
                else
                {
                    chkINT.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "WIS SAVE").FirstOrDefault();
                if (spec != null && spec.formula.Contains("[PB]"))
                {
                    chkWIS.Checked = true;
                }
                else
                {
                    chkWIS.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "CHA SAVE").FirstOrDefault();
                if (spec != null && spec.formula.Contains("[PB]"))
                {
                    chkCHA.Checked = true;
                }
                else
                {
                    chkCHA.Checked = false;
                }

                //skills
                for (int i = 0; i < skills.Length; i++)
                {
                    // Base skills are matched by name regardless of case.
                    spec = character.specs.Where(skill => skill.name.ToUpper() == skills[i].Text.ToUpper()).FirstOrDefault();
                    // Both boxes are read separately, so a formula holding both [EX] and [PB]
                    // ticks both. Export gives EX priority either way.
                    if (spec != null && spec.formula.Contains("[EX]"))
                    {
                        ex[i].Checked = true;
                    }
                    else
                    {
                        ex[i].Checked = false;
                    }
                    // An expertise formula exported from this editor holds only [EX], so only the
                    // EX box ends up ticked.
                    if (spec != null && spec.formula.Contains("[PB]"))
                    {
                        pb[i].Checked = true;
                    }
                    else
                    {
                        pb[i].Checked = false;
                    }
                }

                //features
                spec = character.specs.Where(s => s.name.ToUpper() == "REACTION").FirstOrDefault();
                // Each feature checkbox is ticked when its marker spec exists and cleared
                // otherwise, whatever the designer defaulted it to.
                if (spec != null)
                {
                    chkReaction.Checked = true;
                }
                else
                {
                    chkReaction.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "BLESS").FirstOrDefault();
                if (spec != null)
                {
                    chkBless.Checked = true;
                }
                else
                {
                    chkBless.Checked = false;
                }

                spec = character.specs.Where(s => s.name.ToUpper() == "GUIDE").FirstOrDefault();
                if (spec != null)
                {
                    chkGuidance.Checked = true;
                }
                else
                {
                    chkGuidance.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "SS").FirstOrDefault();
                if (spec != null)
                {
                    chkShieldSpell.Checked = true;
                }
                else
                {
                    chkShieldSpell.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "ACB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusAC.Checked = true;
                }
                else
                {
                    chkBonusAC.Checked = false;
                }
                // Unlike the other feature checks, this name match is case-sensitive.
                spec = character.specs.Where(s => s.name == "AB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusAttack.Checked = true;
                }
                else
                {
                    chkBonusAttack.Checked = false;
                }

                spec = character.specs.Where(s => s.name.ToUpper() == "DB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusDamage.Checked = true;
                }
                else
                {
                    chkBonusDamage.Checked = false;
                }

                spec = character.specs.Where(s => s.name.ToUpper() == "DCB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusDC.Checked = true;
                }
                else
                {
                    chkBonusDC.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "HB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusHeal.Checked = true;
                }
                else
                {
                    chkBonusHeal.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "SB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusSkill.Checked = true;
                }
                else
                {
                    chkBonusSkill.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "SVB").FirstOrDefault();
                if (spec != null)
                {
                    chkBonusSave.Checked = true;
                }
                else
                {
                    chkBonusSave.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "EVASION_ZERO").FirstOrDefault();
                if (spec != null)
                {
                    chkEvasion.Checked = true;
                }
                else
                {
                    chkEvasion.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "PH").FirstOrDefault();
                if (spec != null)
                {
                    chkHalfProf.Checked = true;
                }
                else
                {
                    chkHalfProf.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "WM").FirstOrDefault();
                if (spec != null)
                {
                    chkWM.Checked = true;
                }
                else
                {
                    chkWM.Checked = false;
                }
                spec = character.specs.Where(s => s.name.ToUpper() == "GRAPPLE").FirstOrDefault();
                if (spec != null)
                {
                    chkGrapple.Checked = true;
                }
                else
                {
                    chkGrapple.Checked = false;
                }
                // Only Magic Resistance writes the "(Regular)" save rolls.
                spec = character.specs.Where(s => s.name.ToUpper() == "STR SAVE ROLL (REGULAR)").FirstOrDefault();
                if (spec != null)
                {
                    chkMagicResistance.Checked = true;
                }
                else
                {
                    chkMagicResistance.Checked = false;
                }
                // The first falling entry stands for all ten.
                spec = character.specs.Where(s => s.name.ToUpper() == "FALL 10'").FirstOrDefault();
                if (spec != null)
                {
                    chkFallingDamage.Checked = true;
                }
                else
                {
                    chkFallingDamage.Checked = false;
                }

                // Drops specs that export rebuilds from the form, such as core values, abilities,
                // saves and toggles. Otherwise they would come back as duplicate custom rows.
                for (int i = 0; i < character.specs.Count; i++)
                {
                    // Matching ignores case, so "str save roll" is dropped as well.
                    if (excludeByNameList.Contains(character.specs[i].name, StringComparer.OrdinalIgnoreCase))
                    {
                        character.specs.RemoveAt(i);
                        // Steps back after RemoveAt so the element that moved into this index is
                        // still tested.
                        i--;
                    }
                }
                //remove things we don't need
                for (int i = 0; i < character.specs.Count; i++)
                {
                    // Strips the tokens export appends, trying the "+" and "-" forms before the
                    // bare one so no stray sign is left. Example:
                    // "1D20[ROLL]+[STR]+[BLESS]+[AB]-[WM_ATK]" becomes "1D20+[STR]".
                    foreach (string fromFormula in stripFromFormulaList)
                    {
                        // The closing bracket keeps "-[WM]" from matching inside "-[WM_ATK]".
                        character.specs[i].formula = character.specs[i].formula.Replace("+[" + fromFormula + "]", "").Replace("-[" + fromFormula + "]", "").Replace("[" + fromFormula + "]", "");
                    }
                }

                // Each remaining spec becomes a list row using the same field order that
                // btnAdd_Click writes and the click handlers parse.
                foreach (Characters.Spec s in character.specs)
                {
                    // Base skill names and the Fall entries are skipped here, because checkboxes
                    // already hold them.
                    if (!exclusionList.Contains(s.name, StringComparer.OrdinalIgnoreCase))
                    {
                        string type = s.Extra("type");
                        // Missing extras fall back to an empty string so the joined row keeps all
                        // its fields.
                        string oppose = s.Extra("opposed") ?? "";
                        string damage = s.Extra("damage") ?? "";
                        // Turns "['Slash','Fire']" back into "Slash,Fire", the form typed into the
                        // edit panel.
                        damage = damage.Replace("[", "").Replace("]", "").Replace("'", "");
                        string effect = s.Extra("effect") ?? "";
                        effect = effect.Replace("[", "").Replace("]", "").Replace("'", "");
                        // A missing critOn comes back as 20, the same default export writes.
                        string critOn = s.Extra("critOn") ?? "20";
                        // A missing crit formula takes the already-stripped main formula.
                        string critFormula = s.Extra("critFormula") ?? s.formula;
                        string target = s.Extra("targets") ?? "";
                        // The half extra has no value, so its presence alone sets True.
                        string halfDamage = s.Extra("half") ?? bool.FalseString;
                        // Extra returns null only when the key is absent. Any present half key,
                        // whatever its value, becomes "True".
                        if (s.Extra("half") != null)
                        {
                            halfDamage = bool.TrueString;
                        }
                        string location = s.menu ?? "";
                        string editInfo = s.Extra("edit") ?? "";
                        // The toggle extra works like half: presence means True.
                        string toggle = s.Extra("toggle") ?? bool.FalseString;
                        if (s.Extra("toggle") != null)
                        {
                            toggle = bool.TrueString;
                        }
                        string animOnce = s.Extra("animOnce") ?? "";
                        string anim = s.Extra("anim") ?? "";
                        // Type is used here without a null check, so every spec that gets this far
                        // must carry a type extra.
                        string spellToggle = (type.ToUpper() == "SPELL").ToString();
                        // A missing message counts as public, which leaves both private flags
                        // False.
                        string message = s.Extra("message") ?? "public";
                        string privateRoll = (message.ToUpper() == "PRIVATE").ToString();
                        string semiPrivateRoll = (message.ToUpper() == "SEMIPRIVATE").ToString();
                        // Spec types are compared case-sensitively; any type not listed produces
                        // no row.
                        switch (type)
                        {
                            case "attack":
                            case "spell":
                                // Both "attack" and "spell" become action rows; field 10 records
                                // which it was.
                                lstActions.Items.Add(s.name + ": " + s.formula + ": " + oppose + ": " + damage + ": " + effect + ": " + target + ": " + halfDamage + ": " + critOn + ": " + animOnce + ": " + anim + ": " + spellToggle + ": " + privateRoll + ": " + semiPrivateRoll + ": " + location + ": " + editInfo + ": " + toggle);
                                break;
                            case "damage":
                                // The damage type comes straight from the damageType extra.
                                lstDamages.Items.Add(s.name + ": " + s.formula + ": " + s.Extra("damageType") + ": " + critFormula + ": " + location + ": " + editInfo + ": " + toggle);
                                break;
                            case "effect":
                                lstEffects.Items.Add(s.name + ": " + s.formula + ": " + location + ": " + editInfo + ": " + toggle);
                                break;
                            case "heal":
                                lstHealing.Items.Add(s.name + ": " + s.formula + ": " + location + ": " + editInfo + ": " + toggle);
                                break;
                            case "skill":
                                lstCustomSkills.Items.Add(s.name + ": " + s.formula + ": " + oppose + ": " + privateRoll + ": " + semiPrivateRoll + ": " + location + ": " + editInfo + ": " + toggle);
                                break;
                            case "value":
                                // Custom value rows use the same 5-field layout as effects and
                                // heals.
                                lstValues.Items.Add(s.name + ": " + s.formula + ": " + location + ": " + editInfo + ": " + toggle);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure reaches this catch: a cancelled dialog, unreadable JSON, or a
                // missing type or formula. The first message always names the character file; the
                // second shows the actual exception text.
                MessageBox.Show("Cannot find file 'org.zenratec.plugins.d20.character." + txtName.Text + ".json'");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows an open-file dialog filtered to JSON. It returns the chosen path, or null when
        /// cancelled, and puts the path in the window title.
        /// </summary>
        private string SelectJsonFile()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Open File";
                ofd.Filter = "JSON Files (*.json)|*.json|All Files (*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.Multiselect = false;
                try
                {
                    // Starts in the executable's folder; if that path cannot be worked out, the
                    // dialog keeps its default.
                    ofd.InitialDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                }
                catch (Exception) { }

                // Only OK returns a path; every other result falls through to null.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Records the path and shows it in the title of this form.
                    source = ofd.FileName;
                    Text = "D20 Editor - " + source;
                    return ofd.FileName;
                }
            }
            // Null tells btnImport_Click that no file was picked.
            return null;
        }

        /// <summary>
        /// Shows a folder dialog starting at the executable's folder. It returns the chosen folder,
        /// or null when cancelled, for export to write into.
        /// </summary>
        private string SelectFolder()
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                folderDialog.Description = "Select a folder to save files";
                folderDialog.ShowNewFolderButton = true;
                try
                {
                    // A failure to work out the executable folder is ignored and the dialog keeps
                    // its default start.
                    folderDialog.SelectedPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                }
                catch (Exception) { }

                // Only OK returns the folder; export writes its file straight into it.
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    return folderDialog.SelectedPath;
                }
            }
            // Null makes export skip writing once the reference checks are done.
            return null;

        }

        /// <summary>
        /// Shows a Yes/No question and returns true only for Yes. Closing the box counts as No.
        /// </summary>
        private bool ConfirmAction(string message)
        {
            DialogResult result = MessageBox.Show(message,"Confirm",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }

    }
}
