namespace D20Editor
{
    partial class EditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblname = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.txtLevel = new System.Windows.Forms.TextBox();
            this.fraCharacterSheet = new System.Windows.Forms.GroupBox();
            this.fraMoreFeatures = new System.Windows.Forms.GroupBox();
            this.chkWM = new System.Windows.Forms.CheckBox();
            this.chkHalfProf = new System.Windows.Forms.CheckBox();
            this.chkEvasion = new System.Windows.Forms.CheckBox();
            this.chkMagicResistance = new System.Windows.Forms.CheckBox();
            this.fraScores = new System.Windows.Forms.GroupBox();
            this.chkCHA = new System.Windows.Forms.CheckBox();
            this.chkWIS = new System.Windows.Forms.CheckBox();
            this.chkINT = new System.Windows.Forms.CheckBox();
            this.chkCON = new System.Windows.Forms.CheckBox();
            this.chkDEX = new System.Windows.Forms.CheckBox();
            this.chkSTR = new System.Windows.Forms.CheckBox();
            this.lblAbilityScores = new System.Windows.Forms.Label();
            this.lblModCHA = new System.Windows.Forms.Label();
            this.lblCHA = new System.Windows.Forms.Label();
            this.txtCHA = new System.Windows.Forms.TextBox();
            this.lblModWIS = new System.Windows.Forms.Label();
            this.lblWIS = new System.Windows.Forms.Label();
            this.txtWIS = new System.Windows.Forms.TextBox();
            this.lblModINT = new System.Windows.Forms.Label();
            this.lblINT = new System.Windows.Forms.Label();
            this.txtINT = new System.Windows.Forms.TextBox();
            this.lblModCON = new System.Windows.Forms.Label();
            this.lblCON = new System.Windows.Forms.Label();
            this.txtCON = new System.Windows.Forms.TextBox();
            this.lblModDEX = new System.Windows.Forms.Label();
            this.lblDEX = new System.Windows.Forms.Label();
            this.txtDEX = new System.Windows.Forms.TextBox();
            this.lblModSTR = new System.Windows.Forms.Label();
            this.lblSTR = new System.Windows.Forms.Label();
            this.txtSTR = new System.Windows.Forms.TextBox();
            this.chkGrapple = new System.Windows.Forms.CheckBox();
            this.lblHealing = new System.Windows.Forms.Label();
            this.lstHealing = new System.Windows.Forms.ListBox();
            this.chkBonusHeal = new System.Windows.Forms.CheckBox();
            this.chkBonusDamage = new System.Windows.Forms.CheckBox();
            this.chkReaction = new System.Windows.Forms.CheckBox();
            this.lstCustomSkills = new System.Windows.Forms.ListBox();
            this.lblCustomSkills = new System.Windows.Forms.Label();
            this.lstActions = new System.Windows.Forms.ListBox();
            this.lblActions = new System.Windows.Forms.Label();
            this.lstDamages = new System.Windows.Forms.ListBox();
            this.lblDamage = new System.Windows.Forms.Label();
            this.lstEffects = new System.Windows.Forms.ListBox();
            this.lblEffects = new System.Windows.Forms.Label();
            this.lstValues = new System.Windows.Forms.ListBox();
            this.lblValues = new System.Windows.Forms.Label();
            this.lblFeatures = new System.Windows.Forms.Label();
            this.lblSkillsLegend = new System.Windows.Forms.Label();
            this.lblSkills = new System.Windows.Forms.Label();
            this.chkBonusDC = new System.Windows.Forms.CheckBox();
            this.chkBonusSkill = new System.Windows.Forms.CheckBox();
            this.chkBonusSave = new System.Windows.Forms.CheckBox();
            this.chkBonusAttack = new System.Windows.Forms.CheckBox();
            this.chkBonusAC = new System.Windows.Forms.CheckBox();
            this.chkShieldSpell = new System.Windows.Forms.CheckBox();
            this.chkGuidance = new System.Windows.Forms.CheckBox();
            this.chkBless = new System.Windows.Forms.CheckBox();
            this.fraSkills = new System.Windows.Forms.GroupBox();
            this.fraFeatures = new System.Windows.Forms.GroupBox();
            this.chkCore = new System.Windows.Forms.CheckBox();
            this.chkFallingDamage = new System.Windows.Forms.CheckBox();
            this.framEdit = new System.Windows.Forms.GroupBox();
            this.chkEditPrivateToggle = new System.Windows.Forms.CheckBox();
            this.chkEditSemiPrivateToggle = new System.Windows.Forms.CheckBox();
            this.chkEditIsSpellToggle = new System.Windows.Forms.CheckBox();
            this.txtEditAnim = new System.Windows.Forms.TextBox();
            this.lblEditAnim = new System.Windows.Forms.Label();
            this.txtEditAnimOnce = new System.Windows.Forms.TextBox();
            this.lblEditAnimOnce = new System.Windows.Forms.Label();
            this.txtEditCritFormula = new System.Windows.Forms.TextBox();
            this.lblEditCritFormula = new System.Windows.Forms.Label();
            this.txtEditCritOn = new System.Windows.Forms.TextBox();
            this.lblEditCritOn = new System.Windows.Forms.Label();
            this.lblHalfDamage = new System.Windows.Forms.Label();
            this.chkEditHalfDamage = new System.Windows.Forms.CheckBox();
            this.txtEditTargets = new System.Windows.Forms.TextBox();
            this.lblTargets = new System.Windows.Forms.Label();
            this.chkEditIsToggle = new System.Windows.Forms.CheckBox();
            this.txtEditDisplayName = new System.Windows.Forms.TextBox();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.txtEditLocation = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtEditDamageType = new System.Windows.Forms.TextBox();
            this.lblEditDamageType = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtEditName = new System.Windows.Forms.TextBox();
            this.lblEditName = new System.Windows.Forms.Label();
            this.txtEditOpposed = new System.Windows.Forms.TextBox();
            this.lblOpposed = new System.Windows.Forms.Label();
            this.txtEditFormula = new System.Windows.Forms.TextBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.txtEditDamages = new System.Windows.Forms.TextBox();
            this.lblEditDamage = new System.Windows.Forms.Label();
            this.txtEditEffects = new System.Windows.Forms.TextBox();
            this.lblEditEffects = new System.Windows.Forms.Label();
            this.lstEditType = new System.Windows.Forms.ListBox();
            this.lblEditType = new System.Windows.Forms.Label();
            this.lblPB = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.chkPC = new System.Windows.Forms.CheckBox();
            this.btnExportCommon = new System.Windows.Forms.Button();
            this.fraLinkedContent = new System.Windows.Forms.GroupBox();
            this.txtLinkedContent = new System.Windows.Forms.TextBox();
            this.fraCharacterSheet.SuspendLayout();
            this.fraMoreFeatures.SuspendLayout();
            this.fraScores.SuspendLayout();
            this.fraFeatures.SuspendLayout();
            this.framEdit.SuspendLayout();
            this.fraLinkedContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(56, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(133, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(12, 17);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(38, 13);
            this.lblname.TabIndex = 10;
            this.lblname.Text = "Name:";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(208, 17);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(36, 13);
            this.lblLevel.TabIndex = 12;
            this.lblLevel.Text = "Level:";
            // 
            // txtLevel
            // 
            this.txtLevel.Location = new System.Drawing.Point(252, 13);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Size = new System.Drawing.Size(31, 20);
            this.txtLevel.TabIndex = 2;
            this.txtLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLevel.TextChanged += new System.EventHandler(this.txtLevel_TextChanged);
            // 
            // fraCharacterSheet
            // 
            this.fraCharacterSheet.Controls.Add(this.fraMoreFeatures);
            this.fraCharacterSheet.Controls.Add(this.fraScores);
            this.fraCharacterSheet.Controls.Add(this.chkGrapple);
            this.fraCharacterSheet.Controls.Add(this.lblHealing);
            this.fraCharacterSheet.Controls.Add(this.lstHealing);
            this.fraCharacterSheet.Controls.Add(this.chkBonusHeal);
            this.fraCharacterSheet.Controls.Add(this.chkBonusDamage);
            this.fraCharacterSheet.Controls.Add(this.chkReaction);
            this.fraCharacterSheet.Controls.Add(this.lstCustomSkills);
            this.fraCharacterSheet.Controls.Add(this.lblCustomSkills);
            this.fraCharacterSheet.Controls.Add(this.lstActions);
            this.fraCharacterSheet.Controls.Add(this.lblActions);
            this.fraCharacterSheet.Controls.Add(this.lstDamages);
            this.fraCharacterSheet.Controls.Add(this.lblDamage);
            this.fraCharacterSheet.Controls.Add(this.lstEffects);
            this.fraCharacterSheet.Controls.Add(this.lblEffects);
            this.fraCharacterSheet.Controls.Add(this.lstValues);
            this.fraCharacterSheet.Controls.Add(this.lblValues);
            this.fraCharacterSheet.Controls.Add(this.lblFeatures);
            this.fraCharacterSheet.Controls.Add(this.lblSkillsLegend);
            this.fraCharacterSheet.Controls.Add(this.lblSkills);
            this.fraCharacterSheet.Controls.Add(this.chkBonusDC);
            this.fraCharacterSheet.Controls.Add(this.chkBonusSkill);
            this.fraCharacterSheet.Controls.Add(this.chkBonusSave);
            this.fraCharacterSheet.Controls.Add(this.chkBonusAttack);
            this.fraCharacterSheet.Controls.Add(this.chkBonusAC);
            this.fraCharacterSheet.Controls.Add(this.chkShieldSpell);
            this.fraCharacterSheet.Controls.Add(this.chkGuidance);
            this.fraCharacterSheet.Controls.Add(this.chkBless);
            this.fraCharacterSheet.Controls.Add(this.fraSkills);
            this.fraCharacterSheet.Controls.Add(this.fraFeatures);
            this.fraCharacterSheet.Location = new System.Drawing.Point(12, 48);
            this.fraCharacterSheet.Name = "fraCharacterSheet";
            this.fraCharacterSheet.Size = new System.Drawing.Size(950, 588);
            this.fraCharacterSheet.TabIndex = 44;
            this.fraCharacterSheet.TabStop = false;
            this.fraCharacterSheet.Text = "Character Content:";
            // 
            // fraMoreFeatures
            // 
            this.fraMoreFeatures.Controls.Add(this.chkWM);
            this.fraMoreFeatures.Controls.Add(this.chkHalfProf);
            this.fraMoreFeatures.Controls.Add(this.chkEvasion);
            this.fraMoreFeatures.Controls.Add(this.chkMagicResistance);
            this.fraMoreFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraMoreFeatures.Location = new System.Drawing.Point(165, 422);
            this.fraMoreFeatures.Name = "fraMoreFeatures";
            this.fraMoreFeatures.Size = new System.Drawing.Size(161, 152);
            this.fraMoreFeatures.TabIndex = 102;
            this.fraMoreFeatures.TabStop = false;
            this.fraMoreFeatures.Text = "MORE FEATURES:";
            // 
            // chkWM
            // 
            this.chkWM.AutoSize = true;
            this.chkWM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWM.Location = new System.Drawing.Point(10, 20);
            this.chkWM.Name = "chkWM";
            this.chkWM.Size = new System.Drawing.Size(116, 17);
            this.chkWM.TabIndex = 99;
            this.chkWM.Text = "-5 ATK / +10 DMG";
            this.chkWM.UseVisualStyleBackColor = true;
            // 
            // chkHalfProf
            // 
            this.chkHalfProf.AutoSize = true;
            this.chkHalfProf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHalfProf.Location = new System.Drawing.Point(10, 89);
            this.chkHalfProf.Name = "chkHalfProf";
            this.chkHalfProf.Size = new System.Drawing.Size(100, 17);
            this.chkHalfProf.TabIndex = 74;
            this.chkHalfProf.Text = "Half Proficiency";
            this.chkHalfProf.UseVisualStyleBackColor = true;
            // 
            // chkEvasion
            // 
            this.chkEvasion.AutoSize = true;
            this.chkEvasion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEvasion.Location = new System.Drawing.Point(10, 66);
            this.chkEvasion.Name = "chkEvasion";
            this.chkEvasion.Size = new System.Drawing.Size(96, 17);
            this.chkEvasion.TabIndex = 47;
            this.chkEvasion.Text = "Evasion Boxes";
            this.chkEvasion.UseVisualStyleBackColor = true;
            // 
            // chkMagicResistance
            // 
            this.chkMagicResistance.AutoSize = true;
            this.chkMagicResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagicResistance.Location = new System.Drawing.Point(10, 43);
            this.chkMagicResistance.Name = "chkMagicResistance";
            this.chkMagicResistance.Size = new System.Drawing.Size(111, 17);
            this.chkMagicResistance.TabIndex = 98;
            this.chkMagicResistance.Text = "Magic Resistance";
            this.chkMagicResistance.UseVisualStyleBackColor = true;
            // 
            // fraScores
            // 
            this.fraScores.Controls.Add(this.chkCHA);
            this.fraScores.Controls.Add(this.chkWIS);
            this.fraScores.Controls.Add(this.chkINT);
            this.fraScores.Controls.Add(this.chkCON);
            this.fraScores.Controls.Add(this.chkDEX);
            this.fraScores.Controls.Add(this.chkSTR);
            this.fraScores.Controls.Add(this.lblAbilityScores);
            this.fraScores.Controls.Add(this.lblModCHA);
            this.fraScores.Controls.Add(this.lblCHA);
            this.fraScores.Controls.Add(this.txtCHA);
            this.fraScores.Controls.Add(this.lblModWIS);
            this.fraScores.Controls.Add(this.lblWIS);
            this.fraScores.Controls.Add(this.txtWIS);
            this.fraScores.Controls.Add(this.lblModINT);
            this.fraScores.Controls.Add(this.lblINT);
            this.fraScores.Controls.Add(this.txtINT);
            this.fraScores.Controls.Add(this.lblModCON);
            this.fraScores.Controls.Add(this.lblCON);
            this.fraScores.Controls.Add(this.txtCON);
            this.fraScores.Controls.Add(this.lblModDEX);
            this.fraScores.Controls.Add(this.lblDEX);
            this.fraScores.Controls.Add(this.txtDEX);
            this.fraScores.Controls.Add(this.lblModSTR);
            this.fraScores.Controls.Add(this.lblSTR);
            this.fraScores.Controls.Add(this.txtSTR);
            this.fraScores.Location = new System.Drawing.Point(12, 26);
            this.fraScores.Name = "fraScores";
            this.fraScores.Size = new System.Drawing.Size(142, 188);
            this.fraScores.TabIndex = 100;
            this.fraScores.TabStop = false;
            // 
            // chkCHA
            // 
            this.chkCHA.AutoSize = true;
            this.chkCHA.Location = new System.Drawing.Point(115, 157);
            this.chkCHA.Name = "chkCHA";
            this.chkCHA.Size = new System.Drawing.Size(15, 14);
            this.chkCHA.TabIndex = 94;
            this.chkCHA.UseVisualStyleBackColor = true;
            // 
            // chkWIS
            // 
            this.chkWIS.AutoSize = true;
            this.chkWIS.Location = new System.Drawing.Point(115, 131);
            this.chkWIS.Name = "chkWIS";
            this.chkWIS.Size = new System.Drawing.Size(15, 14);
            this.chkWIS.TabIndex = 93;
            this.chkWIS.UseVisualStyleBackColor = true;
            // 
            // chkINT
            // 
            this.chkINT.AutoSize = true;
            this.chkINT.Location = new System.Drawing.Point(115, 105);
            this.chkINT.Name = "chkINT";
            this.chkINT.Size = new System.Drawing.Size(15, 14);
            this.chkINT.TabIndex = 92;
            this.chkINT.UseVisualStyleBackColor = true;
            // 
            // chkCON
            // 
            this.chkCON.AutoSize = true;
            this.chkCON.Location = new System.Drawing.Point(115, 79);
            this.chkCON.Name = "chkCON";
            this.chkCON.Size = new System.Drawing.Size(15, 14);
            this.chkCON.TabIndex = 91;
            this.chkCON.UseVisualStyleBackColor = true;
            // 
            // chkDEX
            // 
            this.chkDEX.AutoSize = true;
            this.chkDEX.Location = new System.Drawing.Point(115, 54);
            this.chkDEX.Name = "chkDEX";
            this.chkDEX.Size = new System.Drawing.Size(15, 14);
            this.chkDEX.TabIndex = 90;
            this.chkDEX.UseVisualStyleBackColor = true;
            // 
            // chkSTR
            // 
            this.chkSTR.AutoSize = true;
            this.chkSTR.Location = new System.Drawing.Point(115, 29);
            this.chkSTR.Name = "chkSTR";
            this.chkSTR.Size = new System.Drawing.Size(15, 14);
            this.chkSTR.TabIndex = 89;
            this.chkSTR.UseVisualStyleBackColor = true;
            // 
            // lblAbilityScores
            // 
            this.lblAbilityScores.AutoSize = true;
            this.lblAbilityScores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbilityScores.Location = new System.Drawing.Point(4, 0);
            this.lblAbilityScores.Name = "lblAbilityScores";
            this.lblAbilityScores.Size = new System.Drawing.Size(112, 13);
            this.lblAbilityScores.TabIndex = 73;
            this.lblAbilityScores.Text = "ABILITY SCORES:";
            // 
            // lblModCHA
            // 
            this.lblModCHA.AutoSize = true;
            this.lblModCHA.Location = new System.Drawing.Point(83, 158);
            this.lblModCHA.Name = "lblModCHA";
            this.lblModCHA.Size = new System.Drawing.Size(25, 13);
            this.lblModCHA.TabIndex = 70;
            this.lblModCHA.Text = "(+0)";
            // 
            // lblCHA
            // 
            this.lblCHA.AutoSize = true;
            this.lblCHA.Location = new System.Drawing.Point(4, 158);
            this.lblCHA.Name = "lblCHA";
            this.lblCHA.Size = new System.Drawing.Size(32, 13);
            this.lblCHA.TabIndex = 69;
            this.lblCHA.Text = "CHA:";
            // 
            // txtCHA
            // 
            this.txtCHA.Location = new System.Drawing.Point(42, 154);
            this.txtCHA.Name = "txtCHA";
            this.txtCHA.Size = new System.Drawing.Size(35, 20);
            this.txtCHA.TabIndex = 9;
            this.txtCHA.Text = "10";
            this.txtCHA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCHA.TextChanged += new System.EventHandler(this.txtCHA_TextChanged);
            // 
            // lblModWIS
            // 
            this.lblModWIS.AutoSize = true;
            this.lblModWIS.Location = new System.Drawing.Point(83, 132);
            this.lblModWIS.Name = "lblModWIS";
            this.lblModWIS.Size = new System.Drawing.Size(25, 13);
            this.lblModWIS.TabIndex = 67;
            this.lblModWIS.Text = "(+0)";
            // 
            // lblWIS
            // 
            this.lblWIS.AutoSize = true;
            this.lblWIS.Location = new System.Drawing.Point(4, 132);
            this.lblWIS.Name = "lblWIS";
            this.lblWIS.Size = new System.Drawing.Size(31, 13);
            this.lblWIS.TabIndex = 66;
            this.lblWIS.Text = "WIS:";
            // 
            // txtWIS
            // 
            this.txtWIS.Location = new System.Drawing.Point(42, 128);
            this.txtWIS.Name = "txtWIS";
            this.txtWIS.Size = new System.Drawing.Size(35, 20);
            this.txtWIS.TabIndex = 8;
            this.txtWIS.Text = "10";
            this.txtWIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWIS.TextChanged += new System.EventHandler(this.txtWIS_TextChanged);
            // 
            // lblModINT
            // 
            this.lblModINT.AutoSize = true;
            this.lblModINT.Location = new System.Drawing.Point(83, 106);
            this.lblModINT.Name = "lblModINT";
            this.lblModINT.Size = new System.Drawing.Size(25, 13);
            this.lblModINT.TabIndex = 64;
            this.lblModINT.Text = "(+0)";
            // 
            // lblINT
            // 
            this.lblINT.AutoSize = true;
            this.lblINT.Location = new System.Drawing.Point(4, 106);
            this.lblINT.Name = "lblINT";
            this.lblINT.Size = new System.Drawing.Size(28, 13);
            this.lblINT.TabIndex = 63;
            this.lblINT.Text = "INT:";
            // 
            // txtINT
            // 
            this.txtINT.Location = new System.Drawing.Point(42, 102);
            this.txtINT.Name = "txtINT";
            this.txtINT.Size = new System.Drawing.Size(35, 20);
            this.txtINT.TabIndex = 7;
            this.txtINT.Text = "10";
            this.txtINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtINT.TextChanged += new System.EventHandler(this.txtINT_TextChanged);
            // 
            // lblModCON
            // 
            this.lblModCON.AutoSize = true;
            this.lblModCON.Location = new System.Drawing.Point(83, 80);
            this.lblModCON.Name = "lblModCON";
            this.lblModCON.Size = new System.Drawing.Size(25, 13);
            this.lblModCON.TabIndex = 61;
            this.lblModCON.Text = "(+0)";
            // 
            // lblCON
            // 
            this.lblCON.AutoSize = true;
            this.lblCON.Location = new System.Drawing.Point(4, 80);
            this.lblCON.Name = "lblCON";
            this.lblCON.Size = new System.Drawing.Size(33, 13);
            this.lblCON.TabIndex = 60;
            this.lblCON.Text = "CON:";
            // 
            // txtCON
            // 
            this.txtCON.Location = new System.Drawing.Point(42, 76);
            this.txtCON.Name = "txtCON";
            this.txtCON.Size = new System.Drawing.Size(35, 20);
            this.txtCON.TabIndex = 6;
            this.txtCON.Text = "10";
            this.txtCON.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCON.TextChanged += new System.EventHandler(this.txtCON_TextChanged);
            // 
            // lblModDEX
            // 
            this.lblModDEX.AutoSize = true;
            this.lblModDEX.Location = new System.Drawing.Point(83, 55);
            this.lblModDEX.Name = "lblModDEX";
            this.lblModDEX.Size = new System.Drawing.Size(25, 13);
            this.lblModDEX.TabIndex = 58;
            this.lblModDEX.Text = "(+0)";
            // 
            // lblDEX
            // 
            this.lblDEX.AutoSize = true;
            this.lblDEX.Location = new System.Drawing.Point(4, 55);
            this.lblDEX.Name = "lblDEX";
            this.lblDEX.Size = new System.Drawing.Size(32, 13);
            this.lblDEX.TabIndex = 57;
            this.lblDEX.Text = "DEX:";
            // 
            // txtDEX
            // 
            this.txtDEX.Location = new System.Drawing.Point(42, 51);
            this.txtDEX.Name = "txtDEX";
            this.txtDEX.Size = new System.Drawing.Size(35, 20);
            this.txtDEX.TabIndex = 5;
            this.txtDEX.Text = "10";
            this.txtDEX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDEX.TextChanged += new System.EventHandler(this.txtDEX_TextChanged);
            // 
            // lblModSTR
            // 
            this.lblModSTR.AutoSize = true;
            this.lblModSTR.Location = new System.Drawing.Point(83, 30);
            this.lblModSTR.Name = "lblModSTR";
            this.lblModSTR.Size = new System.Drawing.Size(25, 13);
            this.lblModSTR.TabIndex = 55;
            this.lblModSTR.Text = "(+0)";
            // 
            // lblSTR
            // 
            this.lblSTR.AutoSize = true;
            this.lblSTR.Location = new System.Drawing.Point(4, 30);
            this.lblSTR.Name = "lblSTR";
            this.lblSTR.Size = new System.Drawing.Size(32, 13);
            this.lblSTR.TabIndex = 54;
            this.lblSTR.Text = "STR:";
            // 
            // txtSTR
            // 
            this.txtSTR.Location = new System.Drawing.Point(42, 26);
            this.txtSTR.Name = "txtSTR";
            this.txtSTR.Size = new System.Drawing.Size(35, 20);
            this.txtSTR.TabIndex = 4;
            this.txtSTR.Text = "10";
            this.txtSTR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSTR.TextChanged += new System.EventHandler(this.txtSTR_TextChanged);
            // 
            // chkGrapple
            // 
            this.chkGrapple.AutoSize = true;
            this.chkGrapple.Checked = true;
            this.chkGrapple.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGrapple.Location = new System.Drawing.Point(19, 521);
            this.chkGrapple.Name = "chkGrapple";
            this.chkGrapple.Size = new System.Drawing.Size(63, 17);
            this.chkGrapple.TabIndex = 97;
            this.chkGrapple.Text = "Grapple";
            this.chkGrapple.UseVisualStyleBackColor = true;
            // 
            // lblHealing
            // 
            this.lblHealing.AutoSize = true;
            this.lblHealing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHealing.Location = new System.Drawing.Point(643, 356);
            this.lblHealing.Name = "lblHealing";
            this.lblHealing.Size = new System.Drawing.Size(65, 13);
            this.lblHealing.TabIndex = 96;
            this.lblHealing.Text = "HEALING:";
            // 
            // lstHealing
            // 
            this.lstHealing.FormattingEnabled = true;
            this.lstHealing.Location = new System.Drawing.Point(646, 375);
            this.lstHealing.Name = "lstHealing";
            this.lstHealing.Size = new System.Drawing.Size(279, 199);
            this.lstHealing.TabIndex = 95;
            this.lstHealing.Click += new System.EventHandler(this.lstHealing_Click);
            this.lstHealing.DoubleClick += new System.EventHandler(this.lstHealing_DoubleClick);
            // 
            // chkBonusHeal
            // 
            this.chkBonusHeal.AutoSize = true;
            this.chkBonusHeal.Checked = true;
            this.chkBonusHeal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusHeal.Location = new System.Drawing.Point(19, 429);
            this.chkBonusHeal.Name = "chkBonusHeal";
            this.chkBonusHeal.Size = new System.Drawing.Size(81, 17);
            this.chkBonusHeal.TabIndex = 88;
            this.chkBonusHeal.Text = "Heal Bonus";
            this.chkBonusHeal.UseVisualStyleBackColor = true;
            // 
            // chkBonusDamage
            // 
            this.chkBonusDamage.AutoSize = true;
            this.chkBonusDamage.Checked = true;
            this.chkBonusDamage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusDamage.Location = new System.Drawing.Point(19, 406);
            this.chkBonusDamage.Name = "chkBonusDamage";
            this.chkBonusDamage.Size = new System.Drawing.Size(99, 17);
            this.chkBonusDamage.TabIndex = 87;
            this.chkBonusDamage.Text = "Damage Bonus";
            this.chkBonusDamage.UseVisualStyleBackColor = true;
            // 
            // chkReaction
            // 
            this.chkReaction.AutoSize = true;
            this.chkReaction.Checked = true;
            this.chkReaction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReaction.Location = new System.Drawing.Point(19, 268);
            this.chkReaction.Name = "chkReaction";
            this.chkReaction.Size = new System.Drawing.Size(99, 17);
            this.chkReaction.TabIndex = 86;
            this.chkReaction.Text = "Reactions Stop";
            this.chkReaction.UseVisualStyleBackColor = true;
            // 
            // lstCustomSkills
            // 
            this.lstCustomSkills.FormattingEnabled = true;
            this.lstCustomSkills.Location = new System.Drawing.Point(646, 46);
            this.lstCustomSkills.Name = "lstCustomSkills";
            this.lstCustomSkills.Size = new System.Drawing.Size(279, 134);
            this.lstCustomSkills.Sorted = true;
            this.lstCustomSkills.TabIndex = 85;
            this.lstCustomSkills.Click += new System.EventHandler(this.lstCustomSkills_Click);
            this.lstCustomSkills.DoubleClick += new System.EventHandler(this.lstCustomSkills_DoubleClick);
            // 
            // lblCustomSkills
            // 
            this.lblCustomSkills.AutoSize = true;
            this.lblCustomSkills.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomSkills.Location = new System.Drawing.Point(643, 26);
            this.lblCustomSkills.Name = "lblCustomSkills";
            this.lblCustomSkills.Size = new System.Drawing.Size(109, 13);
            this.lblCustomSkills.TabIndex = 84;
            this.lblCustomSkills.Text = "CUSTOM SKILLS:";
            // 
            // lstActions
            // 
            this.lstActions.FormattingEnabled = true;
            this.lstActions.Location = new System.Drawing.Point(339, 375);
            this.lstActions.Name = "lstActions";
            this.lstActions.Size = new System.Drawing.Size(279, 199);
            this.lstActions.TabIndex = 83;
            this.lstActions.Click += new System.EventHandler(this.lstActions_Click);
            this.lstActions.DoubleClick += new System.EventHandler(this.lstActions_DoubleClick);
            // 
            // lblActions
            // 
            this.lblActions.AutoSize = true;
            this.lblActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActions.Location = new System.Drawing.Point(340, 358);
            this.lblActions.Name = "lblActions";
            this.lblActions.Size = new System.Drawing.Size(65, 13);
            this.lblActions.TabIndex = 82;
            this.lblActions.Text = "ACTIONS:";
            // 
            // lstDamages
            // 
            this.lstDamages.FormattingEnabled = true;
            this.lstDamages.Location = new System.Drawing.Point(646, 212);
            this.lstDamages.Name = "lstDamages";
            this.lstDamages.Size = new System.Drawing.Size(279, 134);
            this.lstDamages.Sorted = true;
            this.lstDamages.TabIndex = 81;
            this.lstDamages.Click += new System.EventHandler(this.lstDamages_Click);
            this.lstDamages.DoubleClick += new System.EventHandler(this.lstDamages_DoubleClick);
            // 
            // lblDamage
            // 
            this.lblDamage.AutoSize = true;
            this.lblDamage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDamage.Location = new System.Drawing.Point(643, 192);
            this.lblDamage.Name = "lblDamage";
            this.lblDamage.Size = new System.Drawing.Size(71, 13);
            this.lblDamage.TabIndex = 80;
            this.lblDamage.Text = "DAMAGES:";
            // 
            // lstEffects
            // 
            this.lstEffects.FormattingEnabled = true;
            this.lstEffects.Location = new System.Drawing.Point(339, 212);
            this.lstEffects.Name = "lstEffects";
            this.lstEffects.Size = new System.Drawing.Size(279, 134);
            this.lstEffects.Sorted = true;
            this.lstEffects.TabIndex = 79;
            this.lstEffects.Click += new System.EventHandler(this.lstEffects_Click);
            this.lstEffects.DoubleClick += new System.EventHandler(this.lstEffects_DoubleClick);
            // 
            // lblEffects
            // 
            this.lblEffects.AutoSize = true;
            this.lblEffects.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEffects.Location = new System.Drawing.Point(340, 192);
            this.lblEffects.Name = "lblEffects";
            this.lblEffects.Size = new System.Drawing.Size(65, 13);
            this.lblEffects.TabIndex = 78;
            this.lblEffects.Text = "EFFECTS:";
            // 
            // lstValues
            // 
            this.lstValues.FormattingEnabled = true;
            this.lstValues.Items.AddRange(new object[] {
            "BATTLECRY: CHOICE:Face my wrath!|An now you die!: : : False",
            "FAILURECRY: CHOICE:Wait till next time!|So close!: : : False",
            "Immunities: : : : False",
            "NPC: False: : : False",
            "Resistances: : : : False",
            "Vulnerabilities: : : : False"});
            this.lstValues.Location = new System.Drawing.Point(339, 46);
            this.lstValues.Name = "lstValues";
            this.lstValues.Size = new System.Drawing.Size(279, 134);
            this.lstValues.Sorted = true;
            this.lstValues.TabIndex = 77;
            this.lstValues.Click += new System.EventHandler(this.lstValues_Click);
            this.lstValues.DoubleClick += new System.EventHandler(this.lstValues_DoubleClick);
            // 
            // lblValues
            // 
            this.lblValues.AutoSize = true;
            this.lblValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValues.Location = new System.Drawing.Point(340, 26);
            this.lblValues.Name = "lblValues";
            this.lblValues.Size = new System.Drawing.Size(59, 13);
            this.lblValues.TabIndex = 76;
            this.lblValues.Text = "VALUES:";
            // 
            // lblFeatures
            // 
            this.lblFeatures.AutoSize = true;
            this.lblFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeatures.Location = new System.Drawing.Point(16, 223);
            this.lblFeatures.Name = "lblFeatures";
            this.lblFeatures.Size = new System.Drawing.Size(76, 13);
            this.lblFeatures.TabIndex = 75;
            this.lblFeatures.Text = "FEATURES:";
            // 
            // lblSkillsLegend
            // 
            this.lblSkillsLegend.AutoSize = true;
            this.lblSkillsLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkillsLegend.Location = new System.Drawing.Point(268, 26);
            this.lblSkillsLegend.Name = "lblSkillsLegend";
            this.lblSkillsLegend.Size = new System.Drawing.Size(44, 13);
            this.lblSkillsLegend.TabIndex = 72;
            this.lblSkillsLegend.Text = "PB   EX";
            // 
            // lblSkills
            // 
            this.lblSkills.AutoSize = true;
            this.lblSkills.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkills.Location = new System.Drawing.Point(168, 26);
            this.lblSkills.Name = "lblSkills";
            this.lblSkills.Size = new System.Drawing.Size(53, 13);
            this.lblSkills.TabIndex = 71;
            this.lblSkills.Text = "SKILLS:";
            // 
            // chkBonusDC
            // 
            this.chkBonusDC.AutoSize = true;
            this.chkBonusDC.Checked = true;
            this.chkBonusDC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusDC.Location = new System.Drawing.Point(19, 498);
            this.chkBonusDC.Name = "chkBonusDC";
            this.chkBonusDC.Size = new System.Drawing.Size(100, 17);
            this.chkBonusDC.TabIndex = 52;
            this.chkBonusDC.Text = "Spell DC Bonus";
            this.chkBonusDC.UseVisualStyleBackColor = true;
            // 
            // chkBonusSkill
            // 
            this.chkBonusSkill.AutoSize = true;
            this.chkBonusSkill.Checked = true;
            this.chkBonusSkill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusSkill.Location = new System.Drawing.Point(19, 475);
            this.chkBonusSkill.Name = "chkBonusSkill";
            this.chkBonusSkill.Size = new System.Drawing.Size(78, 17);
            this.chkBonusSkill.TabIndex = 51;
            this.chkBonusSkill.Text = "Skill Bonus";
            this.chkBonusSkill.UseVisualStyleBackColor = true;
            // 
            // chkBonusSave
            // 
            this.chkBonusSave.AutoSize = true;
            this.chkBonusSave.Checked = true;
            this.chkBonusSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusSave.Location = new System.Drawing.Point(19, 452);
            this.chkBonusSave.Name = "chkBonusSave";
            this.chkBonusSave.Size = new System.Drawing.Size(84, 17);
            this.chkBonusSave.TabIndex = 50;
            this.chkBonusSave.Text = "Save Bonus";
            this.chkBonusSave.UseVisualStyleBackColor = true;
            // 
            // chkBonusAttack
            // 
            this.chkBonusAttack.AutoSize = true;
            this.chkBonusAttack.Checked = true;
            this.chkBonusAttack.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusAttack.Location = new System.Drawing.Point(19, 383);
            this.chkBonusAttack.Name = "chkBonusAttack";
            this.chkBonusAttack.Size = new System.Drawing.Size(90, 17);
            this.chkBonusAttack.TabIndex = 49;
            this.chkBonusAttack.Text = "Attack Bonus";
            this.chkBonusAttack.UseVisualStyleBackColor = true;
            // 
            // chkBonusAC
            // 
            this.chkBonusAC.AutoSize = true;
            this.chkBonusAC.Checked = true;
            this.chkBonusAC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBonusAC.Location = new System.Drawing.Point(19, 360);
            this.chkBonusAC.Name = "chkBonusAC";
            this.chkBonusAC.Size = new System.Drawing.Size(73, 17);
            this.chkBonusAC.TabIndex = 48;
            this.chkBonusAC.Text = "AC Bonus";
            this.chkBonusAC.UseVisualStyleBackColor = true;
            // 
            // chkShieldSpell
            // 
            this.chkShieldSpell.AutoSize = true;
            this.chkShieldSpell.Checked = true;
            this.chkShieldSpell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShieldSpell.Location = new System.Drawing.Point(19, 337);
            this.chkShieldSpell.Name = "chkShieldSpell";
            this.chkShieldSpell.Size = new System.Drawing.Size(117, 17);
            this.chkShieldSpell.TabIndex = 46;
            this.chkShieldSpell.Text = "Shield Spell Toggle";
            this.chkShieldSpell.UseVisualStyleBackColor = true;
            // 
            // chkGuidance
            // 
            this.chkGuidance.AutoSize = true;
            this.chkGuidance.Checked = true;
            this.chkGuidance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGuidance.Location = new System.Drawing.Point(19, 314);
            this.chkGuidance.Name = "chkGuidance";
            this.chkGuidance.Size = new System.Drawing.Size(108, 17);
            this.chkGuidance.TabIndex = 45;
            this.chkGuidance.Text = "Guidance Toggle";
            this.chkGuidance.UseVisualStyleBackColor = true;
            // 
            // chkBless
            // 
            this.chkBless.AutoSize = true;
            this.chkBless.Checked = true;
            this.chkBless.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBless.Location = new System.Drawing.Point(19, 291);
            this.chkBless.Name = "chkBless";
            this.chkBless.Size = new System.Drawing.Size(87, 17);
            this.chkBless.TabIndex = 44;
            this.chkBless.Text = "Bless Toggle";
            this.chkBless.UseVisualStyleBackColor = true;
            // 
            // fraSkills
            // 
            this.fraSkills.Location = new System.Drawing.Point(160, 26);
            this.fraSkills.Name = "fraSkills";
            this.fraSkills.Size = new System.Drawing.Size(167, 382);
            this.fraSkills.TabIndex = 99;
            this.fraSkills.TabStop = false;
            // 
            // fraFeatures
            // 
            this.fraFeatures.Controls.Add(this.chkCore);
            this.fraFeatures.Controls.Add(this.chkFallingDamage);
            this.fraFeatures.Location = new System.Drawing.Point(12, 224);
            this.fraFeatures.Name = "fraFeatures";
            this.fraFeatures.Size = new System.Drawing.Size(142, 350);
            this.fraFeatures.TabIndex = 101;
            this.fraFeatures.TabStop = false;
            // 
            // chkCore
            // 
            this.chkCore.AutoSize = true;
            this.chkCore.Checked = true;
            this.chkCore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCore.Location = new System.Drawing.Point(7, 19);
            this.chkCore.Name = "chkCore";
            this.chkCore.Size = new System.Drawing.Size(83, 17);
            this.chkCore.TabIndex = 103;
            this.chkCore.Text = "Core Entries";
            this.chkCore.UseVisualStyleBackColor = true;
            // 
            // chkFallingDamage
            // 
            this.chkFallingDamage.AutoSize = true;
            this.chkFallingDamage.Checked = true;
            this.chkFallingDamage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFallingDamage.Location = new System.Drawing.Point(6, 320);
            this.chkFallingDamage.Name = "chkFallingDamage";
            this.chkFallingDamage.Size = new System.Drawing.Size(99, 17);
            this.chkFallingDamage.TabIndex = 103;
            this.chkFallingDamage.Text = "Falling Damage";
            this.chkFallingDamage.UseVisualStyleBackColor = true;
            // 
            // framEdit
            // 
            this.framEdit.Controls.Add(this.chkEditPrivateToggle);
            this.framEdit.Controls.Add(this.chkEditSemiPrivateToggle);
            this.framEdit.Controls.Add(this.chkEditIsSpellToggle);
            this.framEdit.Controls.Add(this.txtEditAnim);
            this.framEdit.Controls.Add(this.lblEditAnim);
            this.framEdit.Controls.Add(this.txtEditAnimOnce);
            this.framEdit.Controls.Add(this.lblEditAnimOnce);
            this.framEdit.Controls.Add(this.txtEditCritFormula);
            this.framEdit.Controls.Add(this.lblEditCritFormula);
            this.framEdit.Controls.Add(this.txtEditCritOn);
            this.framEdit.Controls.Add(this.lblEditCritOn);
            this.framEdit.Controls.Add(this.lblHalfDamage);
            this.framEdit.Controls.Add(this.chkEditHalfDamage);
            this.framEdit.Controls.Add(this.txtEditTargets);
            this.framEdit.Controls.Add(this.lblTargets);
            this.framEdit.Controls.Add(this.chkEditIsToggle);
            this.framEdit.Controls.Add(this.txtEditDisplayName);
            this.framEdit.Controls.Add(this.lblDisplayName);
            this.framEdit.Controls.Add(this.txtEditLocation);
            this.framEdit.Controls.Add(this.lblLocation);
            this.framEdit.Controls.Add(this.txtEditDamageType);
            this.framEdit.Controls.Add(this.lblEditDamageType);
            this.framEdit.Controls.Add(this.btnAdd);
            this.framEdit.Controls.Add(this.txtEditName);
            this.framEdit.Controls.Add(this.lblEditName);
            this.framEdit.Controls.Add(this.txtEditOpposed);
            this.framEdit.Controls.Add(this.lblOpposed);
            this.framEdit.Controls.Add(this.txtEditFormula);
            this.framEdit.Controls.Add(this.lblFormula);
            this.framEdit.Controls.Add(this.txtEditDamages);
            this.framEdit.Controls.Add(this.lblEditDamage);
            this.framEdit.Controls.Add(this.txtEditEffects);
            this.framEdit.Controls.Add(this.lblEditEffects);
            this.framEdit.Controls.Add(this.lstEditType);
            this.framEdit.Controls.Add(this.lblEditType);
            this.framEdit.Location = new System.Drawing.Point(12, 712);
            this.framEdit.Name = "framEdit";
            this.framEdit.Size = new System.Drawing.Size(950, 222);
            this.framEdit.TabIndex = 45;
            this.framEdit.TabStop = false;
            this.framEdit.Text = "Edit Entry:";
            // 
            // chkEditPrivateToggle
            // 
            this.chkEditPrivateToggle.AutoSize = true;
            this.chkEditPrivateToggle.Location = new System.Drawing.Point(813, 119);
            this.chkEditPrivateToggle.Name = "chkEditPrivateToggle";
            this.chkEditPrivateToggle.Size = new System.Drawing.Size(93, 17);
            this.chkEditPrivateToggle.TabIndex = 41;
            this.chkEditPrivateToggle.Text = "Is Private Rolll";
            this.chkEditPrivateToggle.UseVisualStyleBackColor = true;
            // 
            // chkEditSemiPrivateToggle
            // 
            this.chkEditSemiPrivateToggle.AutoSize = true;
            this.chkEditSemiPrivateToggle.Location = new System.Drawing.Point(813, 142);
            this.chkEditSemiPrivateToggle.Name = "chkEditSemiPrivateToggle";
            this.chkEditSemiPrivateToggle.Size = new System.Drawing.Size(119, 17);
            this.chkEditSemiPrivateToggle.TabIndex = 40;
            this.chkEditSemiPrivateToggle.Text = "Is Semi Private Rolll";
            this.chkEditSemiPrivateToggle.UseVisualStyleBackColor = true;
            // 
            // chkEditIsSpellToggle
            // 
            this.chkEditIsSpellToggle.AutoSize = true;
            this.chkEditIsSpellToggle.Location = new System.Drawing.Point(813, 165);
            this.chkEditIsSpellToggle.Name = "chkEditIsSpellToggle";
            this.chkEditIsSpellToggle.Size = new System.Drawing.Size(94, 17);
            this.chkEditIsSpellToggle.TabIndex = 39;
            this.chkEditIsSpellToggle.Text = "Is Spell Attack";
            this.chkEditIsSpellToggle.UseVisualStyleBackColor = true;
            // 
            // txtEditAnim
            // 
            this.txtEditAnim.Location = new System.Drawing.Point(589, 156);
            this.txtEditAnim.Name = "txtEditAnim";
            this.txtEditAnim.Size = new System.Drawing.Size(207, 20);
            this.txtEditAnim.TabIndex = 36;
            // 
            // lblEditAnim
            // 
            this.lblEditAnim.AutoSize = true;
            this.lblEditAnim.Location = new System.Drawing.Point(554, 160);
            this.lblEditAnim.Name = "lblEditAnim";
            this.lblEditAnim.Size = new System.Drawing.Size(33, 13);
            this.lblEditAnim.TabIndex = 38;
            this.lblEditAnim.Text = "Anim:";
            // 
            // txtEditAnimOnce
            // 
            this.txtEditAnimOnce.Location = new System.Drawing.Point(290, 156);
            this.txtEditAnimOnce.Name = "txtEditAnimOnce";
            this.txtEditAnimOnce.Size = new System.Drawing.Size(207, 20);
            this.txtEditAnimOnce.TabIndex = 35;
            // 
            // lblEditAnimOnce
            // 
            this.lblEditAnimOnce.AutoSize = true;
            this.lblEditAnimOnce.Location = new System.Drawing.Point(225, 160);
            this.lblEditAnimOnce.Name = "lblEditAnimOnce";
            this.lblEditAnimOnce.Size = new System.Drawing.Size(62, 13);
            this.lblEditAnimOnce.TabIndex = 37;
            this.lblEditAnimOnce.Text = "Anim Once:";
            // 
            // txtEditCritFormula
            // 
            this.txtEditCritFormula.Location = new System.Drawing.Point(589, 101);
            this.txtEditCritFormula.Name = "txtEditCritFormula";
            this.txtEditCritFormula.Size = new System.Drawing.Size(207, 20);
            this.txtEditCritFormula.TabIndex = 33;
            // 
            // lblEditCritFormula
            // 
            this.lblEditCritFormula.AutoSize = true;
            this.lblEditCritFormula.Location = new System.Drawing.Point(522, 105);
            this.lblEditCritFormula.Name = "lblEditCritFormula";
            this.lblEditCritFormula.Size = new System.Drawing.Size(65, 13);
            this.lblEditCritFormula.TabIndex = 34;
            this.lblEditCritFormula.Text = "Crit Formula:";
            // 
            // txtEditCritOn
            // 
            this.txtEditCritOn.Location = new System.Drawing.Point(290, 101);
            this.txtEditCritOn.Name = "txtEditCritOn";
            this.txtEditCritOn.Size = new System.Drawing.Size(207, 20);
            this.txtEditCritOn.TabIndex = 32;
            // 
            // lblEditCritOn
            // 
            this.lblEditCritOn.AutoSize = true;
            this.lblEditCritOn.Location = new System.Drawing.Point(244, 105);
            this.lblEditCritOn.Name = "lblEditCritOn";
            this.lblEditCritOn.Size = new System.Drawing.Size(42, 13);
            this.lblEditCritOn.TabIndex = 31;
            this.lblEditCritOn.Text = "Crit On:";
            // 
            // lblHalfDamage
            // 
            this.lblHalfDamage.AutoSize = true;
            this.lblHalfDamage.Location = new System.Drawing.Point(515, 130);
            this.lblHalfDamage.Name = "lblHalfDamage";
            this.lblHalfDamage.Size = new System.Drawing.Size(72, 13);
            this.lblHalfDamage.TabIndex = 30;
            this.lblHalfDamage.Text = "Half Damage:";
            // 
            // chkEditHalfDamage
            // 
            this.chkEditHalfDamage.AutoSize = true;
            this.chkEditHalfDamage.Location = new System.Drawing.Point(589, 132);
            this.chkEditHalfDamage.Name = "chkEditHalfDamage";
            this.chkEditHalfDamage.Size = new System.Drawing.Size(15, 14);
            this.chkEditHalfDamage.TabIndex = 18;
            this.chkEditHalfDamage.UseVisualStyleBackColor = true;
            // 
            // txtEditTargets
            // 
            this.txtEditTargets.Location = new System.Drawing.Point(291, 126);
            this.txtEditTargets.Name = "txtEditTargets";
            this.txtEditTargets.Size = new System.Drawing.Size(207, 20);
            this.txtEditTargets.TabIndex = 17;
            // 
            // lblTargets
            // 
            this.lblTargets.AutoSize = true;
            this.lblTargets.Location = new System.Drawing.Point(241, 130);
            this.lblTargets.Name = "lblTargets";
            this.lblTargets.Size = new System.Drawing.Size(46, 13);
            this.lblTargets.TabIndex = 27;
            this.lblTargets.Text = "Targets:";
            // 
            // chkEditIsToggle
            // 
            this.chkEditIsToggle.AutoSize = true;
            this.chkEditIsToggle.Location = new System.Drawing.Point(813, 188);
            this.chkEditIsToggle.Name = "chkEditIsToggle";
            this.chkEditIsToggle.Size = new System.Drawing.Size(104, 17);
            this.chkEditIsToggle.TabIndex = 21;
            this.chkEditIsToggle.Text = "Show As Toggle";
            this.chkEditIsToggle.UseVisualStyleBackColor = true;
            // 
            // txtEditDisplayName
            // 
            this.txtEditDisplayName.Location = new System.Drawing.Point(589, 186);
            this.txtEditDisplayName.Name = "txtEditDisplayName";
            this.txtEditDisplayName.Size = new System.Drawing.Size(207, 20);
            this.txtEditDisplayName.TabIndex = 20;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new System.Drawing.Point(512, 190);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(75, 13);
            this.lblDisplayName.TabIndex = 24;
            this.lblDisplayName.Text = "Display Name:";
            // 
            // txtEditLocation
            // 
            this.txtEditLocation.Location = new System.Drawing.Point(290, 186);
            this.txtEditLocation.Name = "txtEditLocation";
            this.txtEditLocation.Size = new System.Drawing.Size(207, 20);
            this.txtEditLocation.TabIndex = 19;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(250, 190);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(37, 13);
            this.lblLocation.TabIndex = 22;
            this.lblLocation.Text = "Menu:";
            // 
            // txtEditDamageType
            // 
            this.txtEditDamageType.Location = new System.Drawing.Point(589, 71);
            this.txtEditDamageType.Name = "txtEditDamageType";
            this.txtEditDamageType.Size = new System.Drawing.Size(207, 20);
            this.txtEditDamageType.TabIndex = 16;
            // 
            // lblEditDamageType
            // 
            this.lblEditDamageType.AutoSize = true;
            this.lblEditDamageType.Location = new System.Drawing.Point(510, 75);
            this.lblEditDamageType.Name = "lblEditDamageType";
            this.lblEditDamageType.Size = new System.Drawing.Size(77, 13);
            this.lblEditDamageType.TabIndex = 20;
            this.lblEditDamageType.Text = "Damage Type:";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(811, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(125, 96);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add or Modify";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtEditName
            // 
            this.txtEditName.Location = new System.Drawing.Point(290, 20);
            this.txtEditName.Name = "txtEditName";
            this.txtEditName.Size = new System.Drawing.Size(207, 20);
            this.txtEditName.TabIndex = 11;
            // 
            // lblEditName
            // 
            this.lblEditName.AutoSize = true;
            this.lblEditName.Location = new System.Drawing.Point(249, 24);
            this.lblEditName.Name = "lblEditName";
            this.lblEditName.Size = new System.Drawing.Size(38, 13);
            this.lblEditName.TabIndex = 17;
            this.lblEditName.Text = "Name:";
            // 
            // txtEditOpposed
            // 
            this.txtEditOpposed.Location = new System.Drawing.Point(290, 46);
            this.txtEditOpposed.Name = "txtEditOpposed";
            this.txtEditOpposed.Size = new System.Drawing.Size(207, 20);
            this.txtEditOpposed.TabIndex = 13;
            // 
            // lblOpposed
            // 
            this.lblOpposed.AutoSize = true;
            this.lblOpposed.Location = new System.Drawing.Point(234, 50);
            this.lblOpposed.Name = "lblOpposed";
            this.lblOpposed.Size = new System.Drawing.Size(53, 13);
            this.lblOpposed.TabIndex = 15;
            this.lblOpposed.Text = "Opposed:";
            // 
            // txtEditFormula
            // 
            this.txtEditFormula.Location = new System.Drawing.Point(589, 20);
            this.txtEditFormula.Name = "txtEditFormula";
            this.txtEditFormula.Size = new System.Drawing.Size(207, 20);
            this.txtEditFormula.TabIndex = 12;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(540, 24);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(47, 13);
            this.lblFormula.TabIndex = 13;
            this.lblFormula.Text = "Formula:";
            // 
            // txtEditDamages
            // 
            this.txtEditDamages.Location = new System.Drawing.Point(589, 46);
            this.txtEditDamages.Name = "txtEditDamages";
            this.txtEditDamages.Size = new System.Drawing.Size(207, 20);
            this.txtEditDamages.TabIndex = 14;
            // 
            // lblEditDamage
            // 
            this.lblEditDamage.AutoSize = true;
            this.lblEditDamage.Location = new System.Drawing.Point(532, 50);
            this.lblEditDamage.Name = "lblEditDamage";
            this.lblEditDamage.Size = new System.Drawing.Size(55, 13);
            this.lblEditDamage.TabIndex = 11;
            this.lblEditDamage.Text = "Damages:";
            // 
            // txtEditEffects
            // 
            this.txtEditEffects.Location = new System.Drawing.Point(290, 71);
            this.txtEditEffects.Name = "txtEditEffects";
            this.txtEditEffects.Size = new System.Drawing.Size(207, 20);
            this.txtEditEffects.TabIndex = 15;
            // 
            // lblEditEffects
            // 
            this.lblEditEffects.AutoSize = true;
            this.lblEditEffects.Location = new System.Drawing.Point(244, 75);
            this.lblEditEffects.Name = "lblEditEffects";
            this.lblEditEffects.Size = new System.Drawing.Size(43, 13);
            this.lblEditEffects.TabIndex = 2;
            this.lblEditEffects.Text = "Effects:";
            // 
            // lstEditType
            // 
            this.lstEditType.FormattingEnabled = true;
            this.lstEditType.IntegralHeight = false;
            this.lstEditType.Items.AddRange(new object[] {
            "Action",
            "Damage",
            "Effect",
            "Healing",
            "Skill",
            "Value"});
            this.lstEditType.Location = new System.Drawing.Point(53, 24);
            this.lstEditType.Name = "lstEditType";
            this.lstEditType.Size = new System.Drawing.Size(146, 179);
            this.lstEditType.TabIndex = 10;
            this.lstEditType.SelectedIndexChanged += new System.EventHandler(this.lstEditType_SelectedIndexChanged);
            // 
            // lblEditType
            // 
            this.lblEditType.AutoSize = true;
            this.lblEditType.Location = new System.Drawing.Point(12, 25);
            this.lblEditType.Name = "lblEditType";
            this.lblEditType.Size = new System.Drawing.Size(34, 13);
            this.lblEditType.TabIndex = 0;
            this.lblEditType.Text = "Type:";
            // 
            // lblPB
            // 
            this.lblPB.AutoSize = true;
            this.lblPB.Location = new System.Drawing.Point(300, 17);
            this.lblPB.Name = "lblPB";
            this.lblPB.Size = new System.Drawing.Size(39, 13);
            this.lblPB.TabIndex = 84;
            this.lblPB.Text = "PB: +2";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(620, 16);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(168, 27);
            this.btnExport.TabIndex = 86;
            this.btnExport.Text = "Export Character";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(446, 17);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(168, 27);
            this.btnImport.TabIndex = 87;
            this.btnImport.Text = "Import Character";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // chkPC
            // 
            this.chkPC.AutoSize = true;
            this.chkPC.Checked = true;
            this.chkPC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPC.Location = new System.Drawing.Point(362, 16);
            this.chkPC.Name = "chkPC";
            this.chkPC.Size = new System.Drawing.Size(40, 17);
            this.chkPC.TabIndex = 3;
            this.chkPC.Text = "PC";
            this.chkPC.UseVisualStyleBackColor = true;
            this.chkPC.CheckedChanged += new System.EventHandler(this.chkPC_CheckedChanged);
            // 
            // btnExportCommon
            // 
            this.btnExportCommon.Location = new System.Drawing.Point(794, 15);
            this.btnExportCommon.Name = "btnExportCommon";
            this.btnExportCommon.Size = new System.Drawing.Size(168, 27);
            this.btnExportCommon.TabIndex = 88;
            this.btnExportCommon.Text = "Export Common";
            this.btnExportCommon.UseVisualStyleBackColor = true;
            this.btnExportCommon.Click += new System.EventHandler(this.btnExportCommon_Click);
            // 
            // fraLinkedContent
            // 
            this.fraLinkedContent.Controls.Add(this.txtLinkedContent);
            this.fraLinkedContent.Location = new System.Drawing.Point(14, 641);
            this.fraLinkedContent.Name = "fraLinkedContent";
            this.fraLinkedContent.Size = new System.Drawing.Size(947, 51);
            this.fraLinkedContent.TabIndex = 89;
            this.fraLinkedContent.TabStop = false;
            this.fraLinkedContent.Text = "Linked Content:";
            // 
            // txtLinkedContent
            // 
            this.txtLinkedContent.Location = new System.Drawing.Point(10, 20);
            this.txtLinkedContent.Name = "txtLinkedContent";
            this.txtLinkedContent.Size = new System.Drawing.Size(923, 20);
            this.txtLinkedContent.TabIndex = 0;
            // 
            // EditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 948);
            this.Controls.Add(this.fraLinkedContent);
            this.Controls.Add(this.btnExportCommon);
            this.Controls.Add(this.chkPC);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblPB);
            this.Controls.Add(this.framEdit);
            this.Controls.Add(this.fraCharacterSheet);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.txtLevel);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.txtName);
            this.Name = "EditorForm";
            this.Text = "D20 Editor";
            this.Load += new System.EventHandler(this.EditorForm_Load);
            this.fraCharacterSheet.ResumeLayout(false);
            this.fraCharacterSheet.PerformLayout();
            this.fraMoreFeatures.ResumeLayout(false);
            this.fraMoreFeatures.PerformLayout();
            this.fraScores.ResumeLayout(false);
            this.fraScores.PerformLayout();
            this.fraFeatures.ResumeLayout(false);
            this.fraFeatures.PerformLayout();
            this.framEdit.ResumeLayout(false);
            this.framEdit.PerformLayout();
            this.fraLinkedContent.ResumeLayout(false);
            this.fraLinkedContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.TextBox txtLevel;
        private System.Windows.Forms.GroupBox fraCharacterSheet;
        private System.Windows.Forms.ListBox lstActions;
        private System.Windows.Forms.Label lblActions;
        private System.Windows.Forms.ListBox lstDamages;
        private System.Windows.Forms.Label lblDamage;
        private System.Windows.Forms.ListBox lstEffects;
        private System.Windows.Forms.Label lblEffects;
        private System.Windows.Forms.ListBox lstValues;
        private System.Windows.Forms.Label lblValues;
        private System.Windows.Forms.Label lblFeatures;
        private System.Windows.Forms.CheckBox chkHalfProf;
        private System.Windows.Forms.Label lblAbilityScores;
        private System.Windows.Forms.Label lblSkillsLegend;
        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.Label lblModCHA;
        private System.Windows.Forms.Label lblCHA;
        private System.Windows.Forms.TextBox txtCHA;
        private System.Windows.Forms.Label lblModWIS;
        private System.Windows.Forms.Label lblWIS;
        private System.Windows.Forms.TextBox txtWIS;
        private System.Windows.Forms.Label lblModINT;
        private System.Windows.Forms.Label lblINT;
        private System.Windows.Forms.TextBox txtINT;
        private System.Windows.Forms.Label lblModCON;
        private System.Windows.Forms.Label lblCON;
        private System.Windows.Forms.TextBox txtCON;
        private System.Windows.Forms.Label lblModDEX;
        private System.Windows.Forms.Label lblDEX;
        private System.Windows.Forms.TextBox txtDEX;
        private System.Windows.Forms.Label lblModSTR;
        private System.Windows.Forms.Label lblSTR;
        private System.Windows.Forms.TextBox txtSTR;

        private System.Windows.Forms.CheckBox chkBonusDC;
        private System.Windows.Forms.CheckBox chkBonusSkill;
        private System.Windows.Forms.CheckBox chkBonusSave;
        private System.Windows.Forms.CheckBox chkBonusAttack;
        private System.Windows.Forms.CheckBox chkBonusAC;
        private System.Windows.Forms.CheckBox chkEvasion;
        private System.Windows.Forms.CheckBox chkShieldSpell;
        private System.Windows.Forms.CheckBox chkGuidance;
        private System.Windows.Forms.CheckBox chkBless;
        private System.Windows.Forms.GroupBox framEdit;
        private System.Windows.Forms.Label lblPB;
        private System.Windows.Forms.ListBox lstEditType;
        private System.Windows.Forms.Label lblEditType;
        private System.Windows.Forms.Label lblEditEffects;
        private System.Windows.Forms.TextBox txtEditDamages;
        private System.Windows.Forms.Label lblEditDamage;
        private System.Windows.Forms.TextBox txtEditEffects;
        private System.Windows.Forms.TextBox txtEditOpposed;
        private System.Windows.Forms.Label lblOpposed;
        private System.Windows.Forms.TextBox txtEditFormula;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.TextBox txtEditName;
        private System.Windows.Forms.Label lblEditName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtEditDamageType;
        private System.Windows.Forms.Label lblEditDamageType;
        private System.Windows.Forms.ListBox lstCustomSkills;
        private System.Windows.Forms.Label lblCustomSkills;
        private System.Windows.Forms.CheckBox chkEditIsToggle;
        private System.Windows.Forms.TextBox txtEditDisplayName;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.TextBox txtEditLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.CheckBox chkPC;
        private System.Windows.Forms.CheckBox chkReaction;
        private System.Windows.Forms.CheckBox chkBonusDamage;
        private System.Windows.Forms.CheckBox chkBonusHeal;
        private System.Windows.Forms.CheckBox chkCHA;
        private System.Windows.Forms.CheckBox chkWIS;
        private System.Windows.Forms.CheckBox chkINT;
        private System.Windows.Forms.CheckBox chkCON;
        private System.Windows.Forms.CheckBox chkDEX;
        private System.Windows.Forms.CheckBox chkSTR;
        private System.Windows.Forms.Label lblHealing;
        private System.Windows.Forms.ListBox lstHealing;
        private System.Windows.Forms.CheckBox chkGrapple;
        private System.Windows.Forms.CheckBox chkMagicResistance;
        private System.Windows.Forms.GroupBox fraSkills;
        private System.Windows.Forms.GroupBox fraScores;
        private System.Windows.Forms.GroupBox fraFeatures;
        private System.Windows.Forms.GroupBox fraMoreFeatures;
        private System.Windows.Forms.Label lblHalfDamage;
        private System.Windows.Forms.CheckBox chkEditHalfDamage;
        private System.Windows.Forms.TextBox txtEditTargets;
        private System.Windows.Forms.Label lblTargets;
        private System.Windows.Forms.TextBox txtEditCritFormula;
        private System.Windows.Forms.Label lblEditCritFormula;
        private System.Windows.Forms.TextBox txtEditCritOn;
        private System.Windows.Forms.Label lblEditCritOn;
        private System.Windows.Forms.TextBox txtEditAnim;
        private System.Windows.Forms.Label lblEditAnim;
        private System.Windows.Forms.TextBox txtEditAnimOnce;
        private System.Windows.Forms.Label lblEditAnimOnce;
        private System.Windows.Forms.CheckBox chkWM;
        private System.Windows.Forms.CheckBox chkEditIsSpellToggle;
        private System.Windows.Forms.CheckBox chkEditPrivateToggle;
        private System.Windows.Forms.CheckBox chkEditSemiPrivateToggle;
        private System.Windows.Forms.CheckBox chkFallingDamage;
        private System.Windows.Forms.CheckBox chkCore;
        private System.Windows.Forms.Button btnExportCommon;
        private System.Windows.Forms.GroupBox fraLinkedContent;
        private System.Windows.Forms.TextBox txtLinkedContent;
    }
}
