/*
 * Test helper: shows a real EditorForm, reaches its private controls and handlers by reflection,
 * and answers its modal message boxes and dialogs from a Windows Forms timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace D20Editor.Tests
{
    sealed class Sheet : IDisposable
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public readonly EditorForm Form = new EditorForm();
        /// <summary>Folder picked in the folder dialog; null cancels it.</summary>
        public string Folder;
        /// <summary>File picked in the open dialog; null cancels it.</summary>
        public string File;
        /// <summary>Button pressed on a Yes/No box.</summary>
        public string Confirm = "Yes";
        /// <summary>Text of every message box shown during the last Run.</summary>
        public readonly List<string> Messages = new List<string>();

        public Sheet()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : class
        {
            return typeof(EditorForm).GetField(name, Private)?.GetValue(Form) as T;
        }

        public TextBox Text(string name) { return Get<TextBox>(name); }
        public CheckBox Box(string name) { return Get<CheckBox>(name); }
        public ListBox List(string name) { return Get<ListBox>(name); }
        public string[] Rows(string list) { return List(list).Items.Cast<string>().ToArray(); }

        /// <summary>An edit panel field by its name without the txtEdit or chkEdit prefix.</summary>
        public Control Edit(string field)
        {
            return Get<Control>("txtEdit" + field) ?? Get<Control>("chkEdit" + field);
        }

        /// <summary>Calls a private handler of the form while the timer answers its dialogs.</summary>
        public List<string> Run(string handler)
        {
            Messages.Clear();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => Answer();
                timer.Start();
                typeof(EditorForm).GetMethod(handler, Private).Invoke(Form, new object[] { null, EventArgs.Empty });
            }
            return Messages;
        }

        /// <summary>Picks an entry type, fills "Field=value" pairs of the edit panel and adds.</summary>
        public List<string> Enter(int type, params string[] fields)
        {
            List("lstEditType").SelectedIndex = -1;
            List("lstEditType").SelectedIndex = type;
            foreach (string field in fields)
            {
                string[] pair = field.Split(new[] { '=' }, 2);
                Control control = Edit(pair[0]);
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = bool.Parse(pair[1]);
                }
                else
                {
                    control.Text = pair[1];
                }
            }
            return Run("btnAdd_Click");
        }

        /// <summary>Selects a row and clicks or double-clicks it through the list's handler.</summary>
        public List<string> Pick(string list, string row, string handler)
        {
            List(list).SelectedIndex = List(list).Items.IndexOf(row);
            return Run(list + "_" + handler);
        }

        static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Private);
                if (f != null)
                {
                    return f.GetValue(owner);
                }
            }
            return null;
        }

        void Answer()
        {
            foreach (Form dialog in new ArrayList(Application.OpenForms))
            {
                if (dialog is EditorForm || !dialog.Visible)
                {
                    continue;
                }
                object owner = Field(dialog, "owner");
                if (owner is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)owner).SelectedPath = Folder ?? "";
                    ((Button)Field(owner, Folder == null ? "cancelButton" : "okButton")).PerformClick();
                }
                else if (owner is FileDialog)
                {
                    ((ComboBox)Field(owner, "fileNameComboBox")).Text = File ?? "";
                    ((Button)Field(owner, File == null ? "cancelButton" : "openSaveButton")).PerformClick();
                }
                else
                {
                    Messages.Add((string)Field(dialog, "msgbox_text"));
                    Button[] buttons = ((Button[])Field(dialog, "buttons")).Where(b => b != null).ToArray();
                    (buttons.FirstOrDefault(b => b.Text == Confirm) ?? buttons[0]).PerformClick();
                }
            }
        }

        /// <summary>
        /// A character that uses every list, scores, saves, PB and EX skills, and feature boxes
        /// both ticked and cleared against the designer's defaults.
        /// </summary>
        public void Fill()
        {
            Text("txtName").Text = "Tester";
            Text("txtLevel").Text = "5";
            Text("txtSTR").Text = "15";
            Text("txtDEX").Text = "14";
            Text("txtINT").Text = "8";
            Text("txtWIS").Text = "12";
            Text("txtLinkedContent").Text = "org.zenratec.plugins.d20.common.Base";
            Box("chkSTR").Checked = true;
            Box("chkCON").Checked = true;
            Get<CheckBox[]>("pb")[16].Checked = true;
            Get<CheckBox[]>("ex")[2].Checked = true;
            Box("chkEvasion").Checked = true;
            Box("chkWM").Checked = true;
            Box("chkHalfProf").Checked = true;
            Box("chkReaction").Checked = false;
            Box("chkMagicResistance").Checked = true;
            Box("chkPC").Checked = false;
            Enter(5, "Name=Sword Bonus", "Formula=2", "Location=/Info/Sword", "DisplayName=Sword", "IsToggle=True");
            Enter(1, "Name=Slash", "Formula=1D8+[STR]", "DamageType=slashing", "CritFormula=2D8+[STR]", "Location=/Weapons/Slash");
            Enter(1, "Name=Fire", "Formula=1D6", "DamageType=fire", "CritFormula=2D6", "Location=/Weapons/Fire");
            Enter(2, "Name=Prone", "Formula=1", "Location=/Effects/Prone");
            Enter(3, "Name=Cure", "Formula=1D8+[WIS]", "Location=/Heals/Cure");
            Enter(4, "Name=Tracking", "Formula=1D20+[WIS]+[PB]", "Opposed=Stealth", "PrivateToggle=True", "Location=/Skills/Tracking");
            Enter(0, "Name=Sword", "Formula=1D20+[STR]+[PB]+[Sword Bonus]", "Opposed=AC", "Damages=Slash,Fire", "Effects=Prone", "Targets=2", "HalfDamage=True", "CritOn=19", "AnimOnce=swing", "Anim=glow", "SemiPrivateToggle=True", "Location=/Actions/Sword");
            Enter(0, "Name=Fire Bolt", "Formula=8+[PB]+[INT]", "Opposed=DEX Save", "Damages=Fire", "CritOn=20", "IsSpellToggle=True", "Location=/Spells/Fire Bolt");
        }

        /// <summary>A new empty folder for export to write into.</summary>
        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "d20-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
