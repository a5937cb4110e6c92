using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOAEditor
{
	public partial class GameDataForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds all five editor tabs; item lists in each combo box define selectable values.
		/// </summary>
		private void InitializeComponent()
		{
			this.ItemPanel = new System.Windows.Forms.Panel();
			this.itemTab = new System.Windows.Forms.TabControl();
			this.armorTabPage = new System.Windows.Forms.TabPage();
			this.armorEquippedByGroupBox = new System.Windows.Forms.GroupBox();
			this.armorAllEquip = new System.Windows.Forms.CheckBox();
			this.armorGilderEquip = new System.Windows.Forms.CheckBox();
			this.armorEnriqueEquip = new System.Windows.Forms.CheckBox();
			this.armorDrachmaEquip = new System.Windows.Forms.CheckBox();
			this.armorFinaEquip = new System.Windows.Forms.CheckBox();
			this.armorAikaEquip = new System.Windows.Forms.CheckBox();
			this.armorVyseEquip = new System.Windows.Forms.CheckBox();
			this.armorAttributesGroupBox = new System.Windows.Forms.GroupBox();
			this.armorSellPercentTextBox = new System.Windows.Forms.TextBox();
			this.armorSellPercentLabel = new System.Windows.Forms.Label();
			this.armorStatBoost4ComboBox = new System.Windows.Forms.ComboBox();
			this.armorStatBoost3ComboBox = new System.Windows.Forms.ComboBox();
			this.armorAmount4TextBox = new System.Windows.Forms.TextBox();
			this.armorAmount3TextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.armorStatBoost2ComboBox = new System.Windows.Forms.ComboBox();
			this.armorStatBoost1ComboBox = new System.Windows.Forms.ComboBox();
			this.armorAmount2TextBox = new System.Windows.Forms.TextBox();
			this.armorAmount1TextBox = new System.Windows.Forms.TextBox();
			this.armorCostTextBox = new System.Windows.Forms.TextBox();
			this.armorStatBoost2Label = new System.Windows.Forms.Label();
			this.armorStatBoost1Label = new System.Windows.Forms.Label();
			this.armorCostLabel = new System.Windows.Forms.Label();
			this.armorNameDescGroupBox = new System.Windows.Forms.GroupBox();
			this.armorSpace = new System.Windows.Forms.Label();
			this.armorSpaceLabel = new System.Windows.Forms.Label();
			this.armorDescTextBox = new System.Windows.Forms.TextBox();
			this.armorDescLabel = new System.Windows.Forms.Label();
			this.armorNameTextBox = new System.Windows.Forms.TextBox();
			this.armorNameLabel = new System.Windows.Forms.Label();
			this.armorGroupBox = new System.Windows.Forms.GroupBox();
			this.armorTreeView = new System.Windows.Forms.TreeView();
			this.weaponTabPage = new System.Windows.Forms.TabPage();
			this.weaponAttributesGroupBox = new System.Windows.Forms.GroupBox();
			this.weaponSellPercentTextBox = new System.Windows.Forms.TextBox();
			this.weaponSellPercentLabel = new System.Windows.Forms.Label();
			this.weaponInflictComboBox = new System.Windows.Forms.ComboBox();
			this.weaponEquipComboBox = new System.Windows.Forms.ComboBox();
			this.weaponCostTextBox = new System.Windows.Forms.TextBox();
			this.weaponHitTextBox = new System.Windows.Forms.TextBox();
			this.weaponAttackTextBox = new System.Windows.Forms.TextBox();
			this.weaponInflictLabel = new System.Windows.Forms.Label();
			this.weaponCanEquipLabel = new System.Windows.Forms.Label();
			this.weaponCostLabel = new System.Windows.Forms.Label();
			this.weaponHitLabel = new System.Windows.Forms.Label();
			this.weaponAttackLabel = new System.Windows.Forms.Label();
			this.weaponNameDescGroupBox = new System.Windows.Forms.GroupBox();
			this.weaponSpace = new System.Windows.Forms.Label();
			this.weaponSpaceLabel = new System.Windows.Forms.Label();
			this.weaponDescTextBox = new System.Windows.Forms.TextBox();
			this.weaponDescLabel = new System.Windows.Forms.Label();
			this.weaponNameTextBox = new System.Windows.Forms.TextBox();
			this.weaponNameLabel = new System.Windows.Forms.Label();
			this.weaponGroupBox = new System.Windows.Forms.GroupBox();
			this.weaponsTreeView = new System.Windows.Forms.TreeView();
			this.accessoryTabPage = new System.Windows.Forms.TabPage();
			this.accEquippedByGroupBox = new System.Windows.Forms.GroupBox();
			this.accAllEquip = new System.Windows.Forms.CheckBox();
			this.accGilderEquip = new System.Windows.Forms.CheckBox();
			this.accEnriqueEquip = new System.Windows.Forms.CheckBox();
			this.accDrachmaEquip = new System.Windows.Forms.CheckBox();
			this.accFinaEquip = new System.Windows.Forms.CheckBox();
			this.accAikaEquip = new System.Windows.Forms.CheckBox();
			this.accVyseEquip = new System.Windows.Forms.CheckBox();
			this.accAttributesGroupBox = new System.Windows.Forms.GroupBox();
			this.accSellPercentTextBox = new System.Windows.Forms.TextBox();
			this.accSellPercentLabel = new System.Windows.Forms.Label();
			this.accEffect4ComboBox = new System.Windows.Forms.ComboBox();
			this.accEffect4TextBox = new System.Windows.Forms.TextBox();
			this.accEffect2ComboBox = new System.Windows.Forms.ComboBox();
			this.accEffect2TextBox = new System.Windows.Forms.TextBox();
			this.accEffect3ComboBox = new System.Windows.Forms.ComboBox();
			this.accEffect1ComboBox = new System.Windows.Forms.ComboBox();
			this.accEffect3TextBox = new System.Windows.Forms.TextBox();
			this.accEffect1TextBox = new System.Windows.Forms.TextBox();
			this.accCostTextBox = new System.Windows.Forms.TextBox();
			this.accEffect4Label = new System.Windows.Forms.Label();
			this.accEffect3Label = new System.Windows.Forms.Label();
			this.accEffect2Label = new System.Windows.Forms.Label();
			this.accEffect1Label = new System.Windows.Forms.Label();
			this.accCostLabel = new System.Windows.Forms.Label();
			this.accNameDescGroupBox = new System.Windows.Forms.GroupBox();
			this.accSpace = new System.Windows.Forms.Label();
			this.accSpaceLabel = new System.Windows.Forms.Label();
			this.accDescTextBox = new System.Windows.Forms.TextBox();
			this.accDescLabel = new System.Windows.Forms.Label();
			this.accNameTextBox = new System.Windows.Forms.TextBox();
			this.accNameLabel = new System.Windows.Forms.Label();
			this.accessoryGroupBox = new System.Windows.Forms.GroupBox();
			this.accessoryTreeView = new System.Windows.Forms.TreeView();
			this.magicTabPage = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.magicInShipBattle = new System.Windows.Forms.CheckBox();
			this.magicInBattle = new System.Windows.Forms.CheckBox();
			this.magicInMenu = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.magicAttrHitPercent = new System.Windows.Forms.TextBox();
			this.magicAttrEffectAmt = new System.Windows.Forms.TextBox();
			this.magicAttrSpiritCost = new System.Windows.Forms.TextBox();
			this.magicTarget = new System.Windows.Forms.ComboBox();
			this.magicEffect = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.magicAttrGroup = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.magicSpace = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.magicDescTextBox = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.magicNameTextBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.magicGroupBox = new System.Windows.Forms.GroupBox();
			this.magicTreeView = new System.Windows.Forms.TreeView();
			this.consumableItemsTab = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.itemInShipBattle = new System.Windows.Forms.CheckBox();
			this.itemInBattle = new System.Windows.Forms.CheckBox();
			this.itemInMenu = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.itemSellPercentage = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.itemCost = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.itemHitPercent = new System.Windows.Forms.TextBox();
			this.itemEffectAmount = new System.Windows.Forms.TextBox();
			this.itemConsumeChance = new System.Windows.Forms.TextBox();
			this.itemTarget = new System.Windows.Forms.ComboBox();
			this.itemEffect = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.itemSpace = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.itemDescTextBox = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.itemNameTextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.consumableItemTreeView = new System.Windows.Forms.TreeView();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ItemPanel.SuspendLayout();
			this.itemTab.SuspendLayout();
			this.armorTabPage.SuspendLayout();
			this.armorEquippedByGroupBox.SuspendLayout();
			this.armorAttributesGroupBox.SuspendLayout();
			this.armorNameDescGroupBox.SuspendLayout();
			this.armorGroupBox.SuspendLayout();
			this.weaponTabPage.SuspendLayout();
			this.weaponAttributesGroupBox.SuspendLayout();
			this.weaponNameDescGroupBox.SuspendLayout();
			this.weaponGroupBox.SuspendLayout();
			this.accessoryTabPage.SuspendLayout();
			this.accEquippedByGroupBox.SuspendLayout();
			this.accAttributesGroupBox.SuspendLayout();
			this.accNameDescGroupBox.SuspendLayout();
			this.accessoryGroupBox.SuspendLayout();
			this.magicTabPage.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.magicGroupBox.SuspendLayout();
			this.consumableItemsTab.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// ItemPanel
			// 
			this.ItemPanel.AutoScroll = true;
			this.ItemPanel.Controls.Add(this.itemTab);
			this.ItemPanel.Controls.Add(this.menuStrip1);
			this.ItemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemPanel.Location = new System.Drawing.Point(0, 0);
			this.ItemPanel.Name = "ItemPanel";
			this.ItemPanel.Size = new System.Drawing.Size(792, 566);
			this.ItemPanel.TabIndex = 1;
			// 
			// itemTab
			// 
			this.itemTab.Controls.Add(this.armorTabPage);
			this.itemTab.Controls.Add(this.weaponTabPage);
			this.itemTab.Controls.Add(this.accessoryTabPage);
			this.itemTab.Controls.Add(this.magicTabPage);
			this.itemTab.Controls.Add(this.consumableItemsTab);
			this.itemTab.Location = new System.Drawing.Point(0, 24);
			this.itemTab.Name = "itemTab";
			this.itemTab.SelectedIndex = 0;
			this.itemTab.Size = new System.Drawing.Size(792, 542);
			this.itemTab.TabIndex = 2;
			// 
			// armorTabPage
			// 
			this.armorTabPage.BackColor = System.Drawing.SystemColors.Control;
			this.armorTabPage.Controls.Add(this.armorEquippedByGroupBox);
			this.armorTabPage.Controls.Add(this.armorAttributesGroupBox);
			this.armorTabPage.Controls.Add(this.armorNameDescGroupBox);
			this.armorTabPage.Controls.Add(this.armorGroupBox);
			this.armorTabPage.Location = new System.Drawing.Point(4, 22);
			this.armorTabPage.Name = "armorTabPage";
			this.armorTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.armorTabPage.Size = new System.Drawing.Size(784, 516);
			this.armorTabPage.TabIndex = 0;
			this.armorTabPage.Text = "Armor";
			// 
			// armorEquippedByGroupBox
			// 
			this.armorEquippedByGroupBox.Controls.Add(this.armorAllEquip);
			this.armorEquippedByGroupBox.Controls.Add(this.armorGilderEquip);
			this.armorEquippedByGroupBox.Controls.Add(this.armorEnriqueEquip);
			this.armorEquippedByGroupBox.Controls.Add(this.armorDrachmaEquip);
			this.armorEquippedByGroupBox.Controls.Add(this.armorFinaEquip);
			this.armorEquippedByGroupBox.Controls.Add(this.armorAikaEquip);
			this.armorEquippedByGroupBox.Controls.Add(this.armorVyseEquip);
			this.armorEquippedByGroupBox.Location = new System.Drawing.Point(496, 193);
			this.armorEquippedByGroupBox.Name = "armorEquippedByGroupBox";
			this.armorEquippedByGroupBox.Size = new System.Drawing.Size(151, 181);
			this.armorEquippedByGroupBox.TabIndex = 4;
			this.armorEquippedByGroupBox.TabStop = false;
			this.armorEquippedByGroupBox.Text = "Can be equipped by:";
			// 
			// armorAllEquip
			// 
			this.armorAllEquip.AutoSize = true;
			this.armorAllEquip.Location = new System.Drawing.Point(6, 157);
			this.armorAllEquip.Name = "armorAllEquip";
			this.armorAllEquip.Size = new System.Drawing.Size(37, 17);
			this.armorAllEquip.TabIndex = 6;
			this.armorAllEquip.Text = "All";
			this.armorAllEquip.UseVisualStyleBackColor = true;
			this.armorAllEquip.CheckedChanged += new System.EventHandler(this.armorAllEquip_CheckedChanged);
			// 
			// armorGilderEquip
			// 
			this.armorGilderEquip.AutoSize = true;
			this.armorGilderEquip.Location = new System.Drawing.Point(6, 134);
			this.armorGilderEquip.Name = "armorGilderEquip";
			this.armorGilderEquip.Size = new System.Drawing.Size(53, 17);
			this.armorGilderEquip.TabIndex = 5;
			this.armorGilderEquip.Text = "Gilder";
			this.armorGilderEquip.UseVisualStyleBackColor = true;
			this.armorGilderEquip.CheckedChanged += new System.EventHandler(this.armorGilderEquip_CheckedChanged);
			// 
			// armorEnriqueEquip
			// 
			this.armorEnriqueEquip.AutoSize = true;
			this.armorEnriqueEquip.Location = new System.Drawing.Point(6, 111);
			this.armorEnriqueEquip.Name = "armorEnriqueEquip";
			this.armorEnriqueEquip.Size = new System.Drawing.Size(62, 17);
			this.armorEnriqueEquip.TabIndex = 4;
			this.armorEnriqueEquip.Text = "Enrique";
			this.armorEnriqueEquip.UseVisualStyleBackColor = true;
			this.armorEnriqueEquip.CheckedChanged += new System.EventHandler(this.armorEnriqueEquip_CheckedChanged);
			// 
			// armorDrachmaEquip
			// 
			this.armorDrachmaEquip.AutoSize = true;
			this.armorDrachmaEquip.Location = new System.Drawing.Point(6, 88);
			this.armorDrachmaEquip.Name = "armorDrachmaEquip";
			this.armorDrachmaEquip.Size = new System.Drawing.Size(69, 17);
			this.armorDrachmaEquip.TabIndex = 3;
			this.armorDrachmaEquip.Text = "Drachma";
			this.armorDrachmaEquip.UseVisualStyleBackColor = true;
			this.armorDrachmaEquip.CheckedChanged += new System.EventHandler(this.armorDrachmaEquip_CheckedChanged);
			// 
			// armorFinaEquip
			// 
			this.armorFinaEquip.AutoSize = true;
			this.armorFinaEquip.Location = new System.Drawing.Point(6, 65);
			this.armorFinaEquip.Name = "armorFinaEquip";
			this.armorFinaEquip.Size = new System.Drawing.Size(46, 17);
			this.armorFinaEquip.TabIndex = 2;
			this.armorFinaEquip.Text = "Fina";
			this.armorFinaEquip.UseVisualStyleBackColor = true;
			this.armorFinaEquip.CheckedChanged += new System.EventHandler(this.armorFinaEquip_CheckedChanged);
			// 
			// armorAikaEquip
			// 
			this.armorAikaEquip.AutoSize = true;
			this.armorAikaEquip.Location = new System.Drawing.Point(6, 42);
			this.armorAikaEquip.Name = "armorAikaEquip";
			this.armorAikaEquip.Size = new System.Drawing.Size(47, 17);
			this.armorAikaEquip.TabIndex = 1;
			this.armorAikaEquip.Text = "Aika";
			this.armorAikaEquip.UseVisualStyleBackColor = true;
			this.armorAikaEquip.CheckedChanged += new System.EventHandler(this.armorAikaEquip_CheckedChanged);
			// 
			// armorVyseEquip
			// 
			this.armorVyseEquip.AutoSize = true;
			this.armorVyseEquip.Location = new System.Drawing.Point(6, 19);
			this.armorVyseEquip.Name = "armorVyseEquip";
			this.armorVyseEquip.Size = new System.Drawing.Size(49, 17);
			this.armorVyseEquip.TabIndex = 0;
			this.armorVyseEquip.Text = "Vyse";
			this.armorVyseEquip.UseVisualStyleBackColor = true;
			this.armorVyseEquip.CheckedChanged += new System.EventHandler(this.armorVyseEquip_CheckedChanged);
			// 
			// armorAttributesGroupBox
			// 
			this.armorAttributesGroupBox.Controls.Add(this.armorSellPercentTextBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorSellPercentLabel);
			this.armorAttributesGroupBox.Controls.Add(this.armorStatBoost4ComboBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorStatBoost3ComboBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorAmount4TextBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorAmount3TextBox);
			this.armorAttributesGroupBox.Controls.Add(this.label1);
			this.armorAttributesGroupBox.Controls.Add(this.label2);
			this.armorAttributesGroupBox.Controls.Add(this.armorStatBoost2ComboBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorStatBoost1ComboBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorAmount2TextBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorAmount1TextBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorCostTextBox);
			this.armorAttributesGroupBox.Controls.Add(this.armorStatBoost2Label);
			this.armorAttributesGroupBox.Controls.Add(this.armorStatBoost1Label);
			this.armorAttributesGroupBox.Controls.Add(this.armorCostLabel);
			this.armorAttributesGroupBox.Location = new System.Drawing.Point(212, 193);
			this.armorAttributesGroupBox.Name = "armorAttributesGroupBox";
			this.armorAttributesGroupBox.Size = new System.Drawing.Size(278, 181);
			this.armorAttributesGroupBox.TabIndex = 3;
			this.armorAttributesGroupBox.TabStop = false;
			this.armorAttributesGroupBox.Text = "Armor Attributes";
			// 
			// armorSellPercentTextBox
			// 
			this.armorSellPercentTextBox.Location = new System.Drawing.Point(79, 43);
			this.armorSellPercentTextBox.MaxLength = 3;
			this.armorSellPercentTextBox.Name = "armorSellPercentTextBox";
			this.armorSellPercentTextBox.Size = new System.Drawing.Size(32, 20);
			this.armorSellPercentTextBox.TabIndex = 21;
			this.armorSellPercentTextBox.TextChanged += new System.EventHandler(this.armorSellPercentTextBox_TextChanged);
			// 
			// armorSellPercentLabel
			// 
			this.armorSellPercentLabel.AutoSize = true;
			this.armorSellPercentLabel.Location = new System.Drawing.Point(6, 46);
			this.armorSellPercentLabel.Name = "armorSellPercentLabel";
			this.armorSellPercentLabel.Size = new System.Drawing.Size(64, 13);
			this.armorSellPercentLabel.TabIndex = 20;
			this.armorSellPercentLabel.Text = "Sell price %:";
			// 
			// armorStatBoost4ComboBox
			// 
			this.armorStatBoost4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.armorStatBoost4ComboBox.FormattingEnabled = true;
			this.armorStatBoost4ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.armorStatBoost4ComboBox.Location = new System.Drawing.Point(79, 150);
			this.armorStatBoost4ComboBox.Name = "armorStatBoost4ComboBox";
			this.armorStatBoost4ComboBox.Size = new System.Drawing.Size(138, 21);
			this.armorStatBoost4ComboBox.TabIndex = 19;
			this.armorStatBoost4ComboBox.SelectedIndexChanged += new System.EventHandler(this.armorStatBoost4ComboBox_SelectedIndexChanged);
			// 
			// armorStatBoost3ComboBox
			// 
			this.armorStatBoost3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.armorStatBoost3ComboBox.FormattingEnabled = true;
			this.armorStatBoost3ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.armorStatBoost3ComboBox.Location = new System.Drawing.Point(79, 123);
			this.armorStatBoost3ComboBox.Name = "armorStatBoost3ComboBox";
			this.armorStatBoost3ComboBox.Size = new System.Drawing.Size(138, 21);
			this.armorStatBoost3ComboBox.TabIndex = 18;
			this.armorStatBoost3ComboBox.SelectedIndexChanged += new System.EventHandler(this.armorStatBoost3ComboBox_SelectedIndexChanged);
			// 
			// armorAmount4TextBox
			// 
			this.armorAmount4TextBox.Location = new System.Drawing.Point(223, 150);
			this.armorAmount4TextBox.MaxLength = 3;
			this.armorAmount4TextBox.Name = "armorAmount4TextBox";
			this.armorAmount4TextBox.Size = new System.Drawing.Size(49, 20);
			this.armorAmount4TextBox.TabIndex = 17;
			this.armorAmount4TextBox.TextChanged += new System.EventHandler(this.armorAmount4TextBox_TextChanged);
			// 
			// armorAmount3TextBox
			// 
			this.armorAmount3TextBox.Location = new System.Drawing.Point(223, 123);
			this.armorAmount3TextBox.MaxLength = 3;
			this.armorAmount3TextBox.Name = "armorAmount3TextBox";
			this.armorAmount3TextBox.Size = new System.Drawing.Size(49, 20);
			this.armorAmount3TextBox.TabIndex = 16;
			this.armorAmount3TextBox.TextChanged += new System.EventHandler(this.armorAmount3TextBox_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 153);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 15;
			this.label1.Text = "Effect 4:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 126);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "Effect 3:";
			// 
			// armorStatBoost2ComboBox
			// 
			this.armorStatBoost2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.armorStatBoost2ComboBox.FormattingEnabled = true;
			this.armorStatBoost2ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.armorStatBoost2ComboBox.Location = new System.Drawing.Point(79, 96);
			this.armorStatBoost2ComboBox.Name = "armorStatBoost2ComboBox";
			this.armorStatBoost2ComboBox.Size = new System.Drawing.Size(138, 21);
			this.armorStatBoost2ComboBox.TabIndex = 13;
			this.armorStatBoost2ComboBox.SelectedIndexChanged += new System.EventHandler(this.armorStatBoost2ComboBox_SelectedIndexChanged);
			// 
			// armorStatBoost1ComboBox
			// 
			this.armorStatBoost1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.armorStatBoost1ComboBox.FormattingEnabled = true;
			this.armorStatBoost1ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.armorStatBoost1ComboBox.Location = new System.Drawing.Point(79, 69);
			this.armorStatBoost1ComboBox.Name = "armorStatBoost1ComboBox";
			this.armorStatBoost1ComboBox.Size = new System.Drawing.Size(138, 21);
			this.armorStatBoost1ComboBox.TabIndex = 12;
			this.armorStatBoost1ComboBox.SelectedIndexChanged += new System.EventHandler(this.armorStatBoost1ComboBox_SelectedIndexChanged);
			// 
			// armorAmount2TextBox
			// 
			this.armorAmount2TextBox.Location = new System.Drawing.Point(223, 96);
			this.armorAmount2TextBox.MaxLength = 3;
			this.armorAmount2TextBox.Name = "armorAmount2TextBox";
			this.armorAmount2TextBox.Size = new System.Drawing.Size(49, 20);
			this.armorAmount2TextBox.TabIndex = 11;
			this.armorAmount2TextBox.TextChanged += new System.EventHandler(this.armorAmount2TextBox_TextChanged);
			// 
			// armorAmount1TextBox
			// 
			this.armorAmount1TextBox.Location = new System.Drawing.Point(223, 69);
			this.armorAmount1TextBox.MaxLength = 3;
			this.armorAmount1TextBox.Name = "armorAmount1TextBox";
			this.armorAmount1TextBox.Size = new System.Drawing.Size(49, 20);
			this.armorAmount1TextBox.TabIndex = 10;
			this.armorAmount1TextBox.TextChanged += new System.EventHandler(this.armorAmount1TextBox_TextChanged);
			// 
			// armorCostTextBox
			// 
			this.armorCostTextBox.Location = new System.Drawing.Point(79, 17);
			this.armorCostTextBox.MaxLength = 5;
			this.armorCostTextBox.Name = "armorCostTextBox";
			this.armorCostTextBox.Size = new System.Drawing.Size(42, 20);
			this.armorCostTextBox.TabIndex = 9;
			this.armorCostTextBox.TextChanged += new System.EventHandler(this.armorCostTextBox_TextChanged);
			// 
			// armorStatBoost2Label
			// 
			this.armorStatBoost2Label.AutoSize = true;
			this.armorStatBoost2Label.Location = new System.Drawing.Point(6, 99);
			this.armorStatBoost2Label.Name = "armorStatBoost2Label";
			this.armorStatBoost2Label.Size = new System.Drawing.Size(47, 13);
			this.armorStatBoost2Label.TabIndex = 5;
			this.armorStatBoost2Label.Text = "Effect 2:";
			// 
			// armorStatBoost1Label
			// 
			this.armorStatBoost1Label.AutoSize = true;
			this.armorStatBoost1Label.Location = new System.Drawing.Point(6, 73);
			this.armorStatBoost1Label.Name = "armorStatBoost1Label";
			this.armorStatBoost1Label.Size = new System.Drawing.Size(47, 13);
			this.armorStatBoost1Label.TabIndex = 3;
			this.armorStatBoost1Label.Text = "Effect 1:";
			// 
			// armorCostLabel
			// 
			this.armorCostLabel.AutoSize = true;
			this.armorCostLabel.Location = new System.Drawing.Point(6, 21);
			this.armorCostLabel.Name = "armorCostLabel";
			this.armorCostLabel.Size = new System.Drawing.Size(31, 13);
			this.armorCostLabel.TabIndex = 2;
			this.armorCostLabel.Text = "Cost:";
			// 
			// armorNameDescGroupBox
			// 
			this.armorNameDescGroupBox.Controls.Add(this.armorSpace);
			this.armorNameDescGroupBox.Controls.Add(this.armorSpaceLabel);
			this.armorNameDescGroupBox.Controls.Add(this.armorDescTextBox);
			this.armorNameDescGroupBox.Controls.Add(this.armorDescLabel);
			this.armorNameDescGroupBox.Controls.Add(this.armorNameTextBox);
			this.armorNameDescGroupBox.Controls.Add(this.armorNameLabel);
			this.armorNameDescGroupBox.Location = new System.Drawing.Point(212, 6);
			this.armorNameDescGroupBox.Name = "armorNameDescGroupBox";
			this.armorNameDescGroupBox.Size = new System.Drawing.Size(386, 181);
			this.armorNameDescGroupBox.TabIndex = 2;
			this.armorNameDescGroupBox.TabStop = false;
			this.armorNameDescGroupBox.Text = "Armor Name/Description";
			// 
			// armorSpace
			// 
			this.armorSpace.AutoSize = true;
			this.armorSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.armorSpace.Location = new System.Drawing.Point(79, 124);
			this.armorSpace.Name = "armorSpace";
			this.armorSpace.Size = new System.Drawing.Size(15, 15);
			this.armorSpace.TabIndex = 5;
			this.armorSpace.Text = "0";
			// 
			// armorSpaceLabel
			// 
			this.armorSpaceLabel.AutoSize = true;
			this.armorSpaceLabel.Location = new System.Drawing.Point(6, 124);
			this.armorSpaceLabel.Name = "armorSpaceLabel";
			this.armorSpaceLabel.Size = new System.Drawing.Size(62, 13);
			this.armorSpaceLabel.TabIndex = 4;
			this.armorSpaceLabel.Text = "Char count:";
			// 
			// armorDescTextBox
			// 
			this.armorDescTextBox.Location = new System.Drawing.Point(79, 52);
			this.armorDescTextBox.Multiline = true;
			this.armorDescTextBox.Name = "armorDescTextBox";
			this.armorDescTextBox.Size = new System.Drawing.Size(301, 59);
			this.armorDescTextBox.TabIndex = 3;
			this.armorDescTextBox.TextChanged += new System.EventHandler(this.armorDescTextBox_TextChanged);
			// 
			// armorDescLabel
			// 
			this.armorDescLabel.AutoSize = true;
			this.armorDescLabel.Location = new System.Drawing.Point(6, 52);
			this.armorDescLabel.Name = "armorDescLabel";
			this.armorDescLabel.Size = new System.Drawing.Size(63, 13);
			this.armorDescLabel.TabIndex = 2;
			this.armorDescLabel.Text = "Description:";
			// 
			// armorNameTextBox
			// 
			this.armorNameTextBox.Location = new System.Drawing.Point(79, 18);
			this.armorNameTextBox.MaxLength = 16;
			this.armorNameTextBox.Name = "armorNameTextBox";
			this.armorNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.armorNameTextBox.TabIndex = 1;
			this.armorNameTextBox.TextChanged += new System.EventHandler(this.armorNameTextBox_TextChanged);
			// 
			// armorNameLabel
			// 
			this.armorNameLabel.AutoSize = true;
			this.armorNameLabel.Location = new System.Drawing.Point(6, 21);
			this.armorNameLabel.Name = "armorNameLabel";
			this.armorNameLabel.Size = new System.Drawing.Size(38, 13);
			this.armorNameLabel.TabIndex = 0;
			this.armorNameLabel.Text = "Name:";
			// 
			// armorGroupBox
			// 
			this.armorGroupBox.Controls.Add(this.armorTreeView);
			this.armorGroupBox.Location = new System.Drawing.Point(3, 6);
			this.armorGroupBox.Name = "armorGroupBox";
			this.armorGroupBox.Size = new System.Drawing.Size(203, 398);
			this.armorGroupBox.TabIndex = 1;
			this.armorGroupBox.TabStop = false;
			this.armorGroupBox.Text = "Armor Select";
			// 
			// armorTreeView
			// 
			this.armorTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.armorTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.armorTreeView.HideSelection = false;
			this.armorTreeView.LabelEdit = true;
			this.armorTreeView.Location = new System.Drawing.Point(3, 16);
			this.armorTreeView.Name = "armorTreeView";
			this.armorTreeView.Size = new System.Drawing.Size(197, 379);
			this.armorTreeView.TabIndex = 0;
			this.armorTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.armorTreeView_AfterSelect);
			// 
			// weaponTabPage
			// 
			this.weaponTabPage.BackColor = System.Drawing.SystemColors.Control;
			this.weaponTabPage.Controls.Add(this.weaponAttributesGroupBox);
			this.weaponTabPage.Controls.Add(this.weaponNameDescGroupBox);
			this.weaponTabPage.Controls.Add(this.weaponGroupBox);
			this.weaponTabPage.Location = new System.Drawing.Point(4, 22);
			this.weaponTabPage.Name = "weaponTabPage";
			this.weaponTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.weaponTabPage.Size = new System.Drawing.Size(784, 516);
			this.weaponTabPage.TabIndex = 1;
			this.weaponTabPage.Text = "Weapons";
			// 
			// weaponAttributesGroupBox
			// 
			this.weaponAttributesGroupBox.Controls.Add(this.weaponSellPercentTextBox);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponSellPercentLabel);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponInflictComboBox);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponEquipComboBox);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponCostTextBox);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponHitTextBox);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponAttackTextBox);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponInflictLabel);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponCanEquipLabel);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponCostLabel);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponHitLabel);
			this.weaponAttributesGroupBox.Controls.Add(this.weaponAttackLabel);
			this.weaponAttributesGroupBox.Location = new System.Drawing.Point(212, 193);
			this.weaponAttributesGroupBox.Name = "weaponAttributesGroupBox";
			this.weaponAttributesGroupBox.Size = new System.Drawing.Size(229, 186);
			this.weaponAttributesGroupBox.TabIndex = 5;
			this.weaponAttributesGroupBox.TabStop = false;
			this.weaponAttributesGroupBox.Text = "Weapon Attributes";
			// 
			// weaponSellPercentTextBox
			// 
			this.weaponSellPercentTextBox.Location = new System.Drawing.Point(79, 91);
			this.weaponSellPercentTextBox.MaxLength = 3;
			this.weaponSellPercentTextBox.Name = "weaponSellPercentTextBox";
			this.weaponSellPercentTextBox.Size = new System.Drawing.Size(32, 20);
			this.weaponSellPercentTextBox.TabIndex = 25;
			this.weaponSellPercentTextBox.TextChanged += new System.EventHandler(this.weaponSellPercentTextBox_TextChanged);
			// 
			// weaponSellPercentLabel
			// 
			this.weaponSellPercentLabel.AutoSize = true;
			this.weaponSellPercentLabel.Location = new System.Drawing.Point(7, 94);
			this.weaponSellPercentLabel.Name = "weaponSellPercentLabel";
			this.weaponSellPercentLabel.Size = new System.Drawing.Size(64, 13);
			this.weaponSellPercentLabel.TabIndex = 24;
			this.weaponSellPercentLabel.Text = "Sell price %:";
			// 
			// weaponInflictComboBox
			// 
			this.weaponInflictComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.weaponInflictComboBox.FormattingEnabled = true;
			this.weaponInflictComboBox.Items.AddRange(new object[] {
            "Poison",
            "Sleep",
            "Stone",
            "Death",
            "Silence",
            "Confusion",
            "Weaken",
            "Nothing"});
			this.weaponInflictComboBox.Location = new System.Drawing.Point(79, 144);
			this.weaponInflictComboBox.Name = "weaponInflictComboBox";
			this.weaponInflictComboBox.Size = new System.Drawing.Size(121, 21);
			this.weaponInflictComboBox.TabIndex = 13;
			this.weaponInflictComboBox.SelectedIndexChanged += new System.EventHandler(this.weaponInflictComboBox_SelectedIndexChanged);
			// 
			// weaponEquipComboBox
			// 
			this.weaponEquipComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.weaponEquipComboBox.FormattingEnabled = true;
			this.weaponEquipComboBox.Items.AddRange(new object[] {
            "Vyse",
            "Aika",
            "Fina",
            "Drachma",
            "Enrique",
            "Gilder"});
			this.weaponEquipComboBox.Location = new System.Drawing.Point(79, 117);
			this.weaponEquipComboBox.Name = "weaponEquipComboBox";
			this.weaponEquipComboBox.Size = new System.Drawing.Size(121, 21);
			this.weaponEquipComboBox.TabIndex = 12;
			this.weaponEquipComboBox.SelectedIndexChanged += new System.EventHandler(this.weaponEquipComboBox_SelectedIndexChanged);
			// 
			// weaponCostTextBox
			// 
			this.weaponCostTextBox.Location = new System.Drawing.Point(79, 65);
			this.weaponCostTextBox.MaxLength = 5;
			this.weaponCostTextBox.Name = "weaponCostTextBox";
			this.weaponCostTextBox.Size = new System.Drawing.Size(42, 20);
			this.weaponCostTextBox.TabIndex = 9;
			this.weaponCostTextBox.TextChanged += new System.EventHandler(this.weaponCostTextBox_TextChanged);
			// 
			// weaponHitTextBox
			// 
			this.weaponHitTextBox.Location = new System.Drawing.Point(79, 39);
			this.weaponHitTextBox.MaxLength = 3;
			this.weaponHitTextBox.Name = "weaponHitTextBox";
			this.weaponHitTextBox.Size = new System.Drawing.Size(42, 20);
			this.weaponHitTextBox.TabIndex = 8;
			this.weaponHitTextBox.TextChanged += new System.EventHandler(this.weaponHitTextBox_TextChanged);
			// 
			// weaponAttackTextBox
			// 
			this.weaponAttackTextBox.Location = new System.Drawing.Point(79, 13);
			this.weaponAttackTextBox.MaxLength = 3;
			this.weaponAttackTextBox.Name = "weaponAttackTextBox";
			this.weaponAttackTextBox.Size = new System.Drawing.Size(42, 20);
			this.weaponAttackTextBox.TabIndex = 7;
			this.weaponAttackTextBox.TextChanged += new System.EventHandler(this.weaponAttackTextBox_TextChanged);
			// 
			// weaponInflictLabel
			// 
			this.weaponInflictLabel.AutoSize = true;
			this.weaponInflictLabel.Location = new System.Drawing.Point(6, 147);
			this.weaponInflictLabel.Name = "weaponInflictLabel";
			this.weaponInflictLabel.Size = new System.Drawing.Size(35, 13);
			this.weaponInflictLabel.TabIndex = 5;
			this.weaponInflictLabel.Text = "Inflict:";
			// 
			// weaponCanEquipLabel
			// 
			this.weaponCanEquipLabel.AutoSize = true;
			this.weaponCanEquipLabel.Location = new System.Drawing.Point(6, 120);
			this.weaponCanEquipLabel.Name = "weaponCanEquipLabel";
			this.weaponCanEquipLabel.Size = new System.Drawing.Size(59, 13);
			this.weaponCanEquipLabel.TabIndex = 3;
			this.weaponCanEquipLabel.Text = "Can Equip:";
			// 
			// weaponCostLabel
			// 
			this.weaponCostLabel.AutoSize = true;
			this.weaponCostLabel.Location = new System.Drawing.Point(6, 68);
			this.weaponCostLabel.Name = "weaponCostLabel";
			this.weaponCostLabel.Size = new System.Drawing.Size(31, 13);
			this.weaponCostLabel.TabIndex = 2;
			this.weaponCostLabel.Text = "Cost:";
			// 
			// weaponHitLabel
			// 
			this.weaponHitLabel.AutoSize = true;
			this.weaponHitLabel.Location = new System.Drawing.Point(6, 42);
			this.weaponHitLabel.Name = "weaponHitLabel";
			this.weaponHitLabel.Size = new System.Drawing.Size(23, 13);
			this.weaponHitLabel.TabIndex = 1;
			this.weaponHitLabel.Text = "Hit:";
			// 
			// weaponAttackLabel
			// 
			this.weaponAttackLabel.AutoSize = true;
			this.weaponAttackLabel.Location = new System.Drawing.Point(6, 16);
			this.weaponAttackLabel.Name = "weaponAttackLabel";
			this.weaponAttackLabel.Size = new System.Drawing.Size(41, 13);
			this.weaponAttackLabel.TabIndex = 0;
			this.weaponAttackLabel.Text = "Attack:";
			// 
			// weaponNameDescGroupBox
			// 
			this.weaponNameDescGroupBox.Controls.Add(this.weaponSpace);
			this.weaponNameDescGroupBox.Controls.Add(this.weaponSpaceLabel);
			this.weaponNameDescGroupBox.Controls.Add(this.weaponDescTextBox);
			this.weaponNameDescGroupBox.Controls.Add(this.weaponDescLabel);
			this.weaponNameDescGroupBox.Controls.Add(this.weaponNameTextBox);
			this.weaponNameDescGroupBox.Controls.Add(this.weaponNameLabel);
			this.weaponNameDescGroupBox.Location = new System.Drawing.Point(212, 6);
			this.weaponNameDescGroupBox.Name = "weaponNameDescGroupBox";
			this.weaponNameDescGroupBox.Size = new System.Drawing.Size(386, 181);
			this.weaponNameDescGroupBox.TabIndex = 4;
			this.weaponNameDescGroupBox.TabStop = false;
			this.weaponNameDescGroupBox.Text = "Weapon Name/Description";
			// 
			// weaponSpace
			// 
			this.weaponSpace.AutoSize = true;
			this.weaponSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.weaponSpace.Location = new System.Drawing.Point(79, 124);
			this.weaponSpace.Name = "weaponSpace";
			this.weaponSpace.Size = new System.Drawing.Size(15, 15);
			this.weaponSpace.TabIndex = 5;
			this.weaponSpace.Text = "0";
			// 
			// weaponSpaceLabel
			// 
			this.weaponSpaceLabel.AutoSize = true;
			this.weaponSpaceLabel.Location = new System.Drawing.Point(6, 124);
			this.weaponSpaceLabel.Name = "weaponSpaceLabel";
			this.weaponSpaceLabel.Size = new System.Drawing.Size(62, 13);
			this.weaponSpaceLabel.TabIndex = 4;
			this.weaponSpaceLabel.Text = "Char count:";
			// 
			// weaponDescTextBox
			// 
			this.weaponDescTextBox.Location = new System.Drawing.Point(79, 52);
			this.weaponDescTextBox.Multiline = true;
			this.weaponDescTextBox.Name = "weaponDescTextBox";
			this.weaponDescTextBox.Size = new System.Drawing.Size(301, 59);
			this.weaponDescTextBox.TabIndex = 3;
			this.weaponDescTextBox.TextChanged += new System.EventHandler(this.weaponDescTextBox_TextChanged);
			// 
			// weaponDescLabel
			// 
			this.weaponDescLabel.AutoSize = true;
			this.weaponDescLabel.Location = new System.Drawing.Point(6, 52);
			this.weaponDescLabel.Name = "weaponDescLabel";
			this.weaponDescLabel.Size = new System.Drawing.Size(63, 13);
			this.weaponDescLabel.TabIndex = 2;
			this.weaponDescLabel.Text = "Description:";
			// 
			// weaponNameTextBox
			// 
			this.weaponNameTextBox.Location = new System.Drawing.Point(79, 18);
			this.weaponNameTextBox.MaxLength = 16;
			this.weaponNameTextBox.Name = "weaponNameTextBox";
			this.weaponNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.weaponNameTextBox.TabIndex = 1;
			this.weaponNameTextBox.TextChanged += new System.EventHandler(this.weaponNameTextBox_TextChanged);
			// 
			// weaponNameLabel
			// 
			this.weaponNameLabel.AutoSize = true;
			this.weaponNameLabel.Location = new System.Drawing.Point(6, 21);
			this.weaponNameLabel.Name = "weaponNameLabel";
			this.weaponNameLabel.Size = new System.Drawing.Size(38, 13);
			this.weaponNameLabel.TabIndex = 0;
			this.weaponNameLabel.Text = "Name:";
			// 
			// weaponGroupBox
			// 
			this.weaponGroupBox.Controls.Add(this.weaponsTreeView);
			this.weaponGroupBox.Location = new System.Drawing.Point(3, 6);
			this.weaponGroupBox.Name = "weaponGroupBox";
			this.weaponGroupBox.Size = new System.Drawing.Size(203, 398);
			this.weaponGroupBox.TabIndex = 2;
			this.weaponGroupBox.TabStop = false;
			this.weaponGroupBox.Text = "Weapon Select";
			// 
			// weaponsTreeView
			// 
			this.weaponsTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.weaponsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.weaponsTreeView.HideSelection = false;
			this.weaponsTreeView.LabelEdit = true;
			this.weaponsTreeView.Location = new System.Drawing.Point(3, 16);
			this.weaponsTreeView.Name = "weaponsTreeView";
			this.weaponsTreeView.Size = new System.Drawing.Size(197, 379);
			this.weaponsTreeView.TabIndex = 1;
			this.weaponsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.weaponsTreeView_AfterSelect);
			// 
			// accessoryTabPage
			// 
			this.accessoryTabPage.BackColor = System.Drawing.SystemColors.Control;
			this.accessoryTabPage.Controls.Add(this.accEquippedByGroupBox);
			this.accessoryTabPage.Controls.Add(this.accAttributesGroupBox);
			this.accessoryTabPage.Controls.Add(this.accNameDescGroupBox);
			this.accessoryTabPage.Controls.Add(this.accessoryGroupBox);
			this.accessoryTabPage.Location = new System.Drawing.Point(4, 22);
			this.accessoryTabPage.Name = "accessoryTabPage";
			this.accessoryTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.accessoryTabPage.Size = new System.Drawing.Size(784, 516);
			this.accessoryTabPage.TabIndex = 2;
			this.accessoryTabPage.Text = "Accessories";
			// 
			// accEquippedByGroupBox
			// 
			this.accEquippedByGroupBox.Controls.Add(this.accAllEquip);
			this.accEquippedByGroupBox.Controls.Add(this.accGilderEquip);
			this.accEquippedByGroupBox.Controls.Add(this.accEnriqueEquip);
			this.accEquippedByGroupBox.Controls.Add(this.accDrachmaEquip);
			this.accEquippedByGroupBox.Controls.Add(this.accFinaEquip);
			this.accEquippedByGroupBox.Controls.Add(this.accAikaEquip);
			this.accEquippedByGroupBox.Controls.Add(this.accVyseEquip);
			this.accEquippedByGroupBox.Location = new System.Drawing.Point(496, 190);
			this.accEquippedByGroupBox.Name = "accEquippedByGroupBox";
			this.accEquippedByGroupBox.Size = new System.Drawing.Size(151, 181);
			this.accEquippedByGroupBox.TabIndex = 7;
			this.accEquippedByGroupBox.TabStop = false;
			this.accEquippedByGroupBox.Text = "Can be equipped by:";
			// 
			// accAllEquip
			// 
			this.accAllEquip.AutoSize = true;
			this.accAllEquip.Location = new System.Drawing.Point(6, 157);
			this.accAllEquip.Name = "accAllEquip";
			this.accAllEquip.Size = new System.Drawing.Size(37, 17);
			this.accAllEquip.TabIndex = 6;
			this.accAllEquip.Text = "All";
			this.accAllEquip.UseVisualStyleBackColor = true;
			this.accAllEquip.CheckedChanged += new System.EventHandler(this.accAllEquip_CheckedChanged);
			// 
			// accGilderEquip
			// 
			this.accGilderEquip.AutoSize = true;
			this.accGilderEquip.Location = new System.Drawing.Point(6, 134);
			this.accGilderEquip.Name = "accGilderEquip";
			this.accGilderEquip.Size = new System.Drawing.Size(53, 17);
			this.accGilderEquip.TabIndex = 5;
			this.accGilderEquip.Text = "Gilder";
			this.accGilderEquip.UseVisualStyleBackColor = true;
			this.accGilderEquip.CheckedChanged += new System.EventHandler(this.accGilderEquip_CheckedChanged);
			// 
			// accEnriqueEquip
			// 
			this.accEnriqueEquip.AutoSize = true;
			this.accEnriqueEquip.Location = new System.Drawing.Point(6, 111);
			this.accEnriqueEquip.Name = "accEnriqueEquip";
			this.accEnriqueEquip.Size = new System.Drawing.Size(62, 17);
			this.accEnriqueEquip.TabIndex = 4;
			this.accEnriqueEquip.Text = "Enrique";
			this.accEnriqueEquip.UseVisualStyleBackColor = true;
			this.accEnriqueEquip.CheckedChanged += new System.EventHandler(this.accEnriqueEquip_CheckedChanged);
			// 
			// accDrachmaEquip
			// 
			this.accDrachmaEquip.AutoSize = true;
			this.accDrachmaEquip.Location = new System.Drawing.Point(6, 88);
			this.accDrachmaEquip.Name = "accDrachmaEquip";
			this.accDrachmaEquip.Size = new System.Drawing.Size(69, 17);
			this.accDrachmaEquip.TabIndex = 3;
			this.accDrachmaEquip.Text = "Drachma";
			this.accDrachmaEquip.UseVisualStyleBackColor = true;
			this.accDrachmaEquip.CheckedChanged += new System.EventHandler(this.accDrachmaEquip_CheckedChanged);
			// 
			// accFinaEquip
			// 
			this.accFinaEquip.AutoSize = true;
			this.accFinaEquip.Location = new System.Drawing.Point(6, 65);
			this.accFinaEquip.Name = "accFinaEquip";
			this.accFinaEquip.Size = new System.Drawing.Size(46, 17);
			this.accFinaEquip.TabIndex = 2;
			this.accFinaEquip.Text = "Fina";
			this.accFinaEquip.UseVisualStyleBackColor = true;
			this.accFinaEquip.CheckedChanged += new System.EventHandler(this.accFinaEquip_CheckedChanged);
			// 
			// accAikaEquip
			// 
			this.accAikaEquip.AutoSize = true;
			this.accAikaEquip.Location = new System.Drawing.Point(6, 42);
			this.accAikaEquip.Name = "accAikaEquip";
			this.accAikaEquip.Size = new System.Drawing.Size(47, 17);
			this.accAikaEquip.TabIndex = 1;
			this.accAikaEquip.Text = "Aika";
			this.accAikaEquip.UseVisualStyleBackColor = true;
			this.accAikaEquip.CheckedChanged += new System.EventHandler(this.accAikaEquip_CheckedChanged);
			// 
			// accVyseEquip
			// 
			this.accVyseEquip.AutoSize = true;
			this.accVyseEquip.Location = new System.Drawing.Point(6, 19);
			this.accVyseEquip.Name = "accVyseEquip";
			this.accVyseEquip.Size = new System.Drawing.Size(49, 17);
			this.accVyseEquip.TabIndex = 0;
			this.accVyseEquip.Text = "Vyse";
			this.accVyseEquip.UseVisualStyleBackColor = true;
			this.accVyseEquip.CheckedChanged += new System.EventHandler(this.accVyseEquip_CheckedChanged);
			// 
			// accAttributesGroupBox
			// 
			this.accAttributesGroupBox.Controls.Add(this.accSellPercentTextBox);
			this.accAttributesGroupBox.Controls.Add(this.accSellPercentLabel);
			this.accAttributesGroupBox.Controls.Add(this.accEffect4ComboBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect4TextBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect2ComboBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect2TextBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect3ComboBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect1ComboBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect3TextBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect1TextBox);
			this.accAttributesGroupBox.Controls.Add(this.accCostTextBox);
			this.accAttributesGroupBox.Controls.Add(this.accEffect4Label);
			this.accAttributesGroupBox.Controls.Add(this.accEffect3Label);
			this.accAttributesGroupBox.Controls.Add(this.accEffect2Label);
			this.accAttributesGroupBox.Controls.Add(this.accEffect1Label);
			this.accAttributesGroupBox.Controls.Add(this.accCostLabel);
			this.accAttributesGroupBox.Location = new System.Drawing.Point(212, 190);
			this.accAttributesGroupBox.Name = "accAttributesGroupBox";
			this.accAttributesGroupBox.Size = new System.Drawing.Size(278, 181);
			this.accAttributesGroupBox.TabIndex = 6;
			this.accAttributesGroupBox.TabStop = false;
			this.accAttributesGroupBox.Text = "Accessory Attributes";
			// 
			// accSellPercentTextBox
			// 
			this.accSellPercentTextBox.Location = new System.Drawing.Point(79, 44);
			this.accSellPercentTextBox.MaxLength = 3;
			this.accSellPercentTextBox.Name = "accSellPercentTextBox";
			this.accSellPercentTextBox.Size = new System.Drawing.Size(49, 20);
			this.accSellPercentTextBox.TabIndex = 23;
			this.accSellPercentTextBox.TextChanged += new System.EventHandler(this.accSellPercentTextBox_TextChanged);
			// 
			// accSellPercentLabel
			// 
			this.accSellPercentLabel.AutoSize = true;
			this.accSellPercentLabel.Location = new System.Drawing.Point(6, 46);
			this.accSellPercentLabel.Name = "accSellPercentLabel";
			this.accSellPercentLabel.Size = new System.Drawing.Size(64, 13);
			this.accSellPercentLabel.TabIndex = 22;
			this.accSellPercentLabel.Text = "Sell price %:";
			// 
			// accEffect4ComboBox
			// 
			this.accEffect4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.accEffect4ComboBox.FormattingEnabled = true;
			this.accEffect4ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.accEffect4ComboBox.Location = new System.Drawing.Point(79, 150);
			this.accEffect4ComboBox.Name = "accEffect4ComboBox";
			this.accEffect4ComboBox.Size = new System.Drawing.Size(139, 21);
			this.accEffect4ComboBox.TabIndex = 17;
			this.accEffect4ComboBox.SelectedIndexChanged += new System.EventHandler(this.accEffect4ComboBox_SelectedIndexChanged);
			// 
			// accEffect4TextBox
			// 
			this.accEffect4TextBox.Location = new System.Drawing.Point(224, 150);
			this.accEffect4TextBox.MaxLength = 3;
			this.accEffect4TextBox.Name = "accEffect4TextBox";
			this.accEffect4TextBox.Size = new System.Drawing.Size(48, 20);
			this.accEffect4TextBox.TabIndex = 16;
			this.accEffect4TextBox.TextChanged += new System.EventHandler(this.accEffect4TextBox_TextChanged);
			// 
			// accEffect2ComboBox
			// 
			this.accEffect2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.accEffect2ComboBox.FormattingEnabled = true;
			this.accEffect2ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.accEffect2ComboBox.Location = new System.Drawing.Point(79, 97);
			this.accEffect2ComboBox.Name = "accEffect2ComboBox";
			this.accEffect2ComboBox.Size = new System.Drawing.Size(139, 21);
			this.accEffect2ComboBox.TabIndex = 15;
			this.accEffect2ComboBox.SelectedIndexChanged += new System.EventHandler(this.accEffect2ComboBox_SelectedIndexChanged);
			// 
			// accEffect2TextBox
			// 
			this.accEffect2TextBox.Location = new System.Drawing.Point(224, 97);
			this.accEffect2TextBox.MaxLength = 3;
			this.accEffect2TextBox.Name = "accEffect2TextBox";
			this.accEffect2TextBox.Size = new System.Drawing.Size(48, 20);
			this.accEffect2TextBox.TabIndex = 14;
			this.accEffect2TextBox.TextChanged += new System.EventHandler(this.accEffect2TextBox_TextChanged);
			// 
			// accEffect3ComboBox
			// 
			this.accEffect3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.accEffect3ComboBox.FormattingEnabled = true;
			this.accEffect3ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.accEffect3ComboBox.Location = new System.Drawing.Point(79, 123);
			this.accEffect3ComboBox.Name = "accEffect3ComboBox";
			this.accEffect3ComboBox.Size = new System.Drawing.Size(139, 21);
			this.accEffect3ComboBox.TabIndex = 13;
			this.accEffect3ComboBox.SelectedIndexChanged += new System.EventHandler(this.accEffect3ComboBox_SelectedIndexChanged);
			// 
			// accEffect1ComboBox
			// 
			this.accEffect1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.accEffect1ComboBox.FormattingEnabled = true;
			this.accEffect1ComboBox.Items.AddRange(new object[] {
            "Attack",
            "Quick",
            "Will",
            "Hit",
            "Dodge",
            "MagicDefense",
            "Defense",
            "Fatigue",
            "Stone",
            "Weak",
            "Silence",
            "Confuse",
            "Death",
            "Poison",
            "Sleep",
            "GreenMag",
            "RedMag",
            "PurpleMag",
            "BlueMag",
            "YellowMag",
            "SilverMag",
            "RandomEncounter",
            "EnemyRunAway",
            "RunAway",
            "FirstStrike",
            "RecoverSpirit",
            "CounterAtk",
            "Invulnerable",
            "ReduceSpirit",
            "Block all bad effects",
            "Block some bad effects",
            "Block more bad effects",
            "Block most bad effects",
            "Block no bad effects",
            "Unknown",
            "None"});
			this.accEffect1ComboBox.Location = new System.Drawing.Point(79, 70);
			this.accEffect1ComboBox.Name = "accEffect1ComboBox";
			this.accEffect1ComboBox.Size = new System.Drawing.Size(139, 21);
			this.accEffect1ComboBox.TabIndex = 12;
			this.accEffect1ComboBox.SelectedIndexChanged += new System.EventHandler(this.accEffect1ComboBox_SelectedIndexChanged);
			// 
			// accEffect3TextBox
			// 
			this.accEffect3TextBox.Location = new System.Drawing.Point(224, 123);
			this.accEffect3TextBox.MaxLength = 3;
			this.accEffect3TextBox.Name = "accEffect3TextBox";
			this.accEffect3TextBox.Size = new System.Drawing.Size(48, 20);
			this.accEffect3TextBox.TabIndex = 11;
			this.accEffect3TextBox.TextChanged += new System.EventHandler(this.accEffect3TextBox_TextChanged);
			// 
			// accEffect1TextBox
			// 
			this.accEffect1TextBox.Location = new System.Drawing.Point(224, 70);
			this.accEffect1TextBox.MaxLength = 3;
			this.accEffect1TextBox.Name = "accEffect1TextBox";
			this.accEffect1TextBox.Size = new System.Drawing.Size(48, 20);
			this.accEffect1TextBox.TabIndex = 10;
			this.accEffect1TextBox.TextChanged += new System.EventHandler(this.accEffect1TextBox_TextChanged);
			// 
			// accCostTextBox
			// 
			this.accCostTextBox.Location = new System.Drawing.Point(79, 18);
			this.accCostTextBox.MaxLength = 5;
			this.accCostTextBox.Name = "accCostTextBox";
			this.accCostTextBox.Size = new System.Drawing.Size(57, 20);
			this.accCostTextBox.TabIndex = 9;
			this.accCostTextBox.TextChanged += new System.EventHandler(this.accCostTextBox_TextChanged);
			// 
			// accEffect4Label
			// 
			this.accEffect4Label.AutoSize = true;
			this.accEffect4Label.Location = new System.Drawing.Point(6, 153);
			this.accEffect4Label.Name = "accEffect4Label";
			this.accEffect4Label.Size = new System.Drawing.Size(47, 13);
			this.accEffect4Label.TabIndex = 6;
			this.accEffect4Label.Text = "Effect 4:";
			// 
			// accEffect3Label
			// 
			this.accEffect3Label.AutoSize = true;
			this.accEffect3Label.Location = new System.Drawing.Point(6, 126);
			this.accEffect3Label.Name = "accEffect3Label";
			this.accEffect3Label.Size = new System.Drawing.Size(47, 13);
			this.accEffect3Label.TabIndex = 5;
			this.accEffect3Label.Text = "Effect 3:";
			// 
			// accEffect2Label
			// 
			this.accEffect2Label.AutoSize = true;
			this.accEffect2Label.Location = new System.Drawing.Point(6, 100);
			this.accEffect2Label.Name = "accEffect2Label";
			this.accEffect2Label.Size = new System.Drawing.Size(47, 13);
			this.accEffect2Label.TabIndex = 4;
			this.accEffect2Label.Text = "Effect 2:";
			// 
			// accEffect1Label
			// 
			this.accEffect1Label.AutoSize = true;
			this.accEffect1Label.Location = new System.Drawing.Point(6, 73);
			this.accEffect1Label.Name = "accEffect1Label";
			this.accEffect1Label.Size = new System.Drawing.Size(47, 13);
			this.accEffect1Label.TabIndex = 3;
			this.accEffect1Label.Text = "Effect 1:";
			// 
			// accCostLabel
			// 
			this.accCostLabel.AutoSize = true;
			this.accCostLabel.Location = new System.Drawing.Point(6, 21);
			this.accCostLabel.Name = "accCostLabel";
			this.accCostLabel.Size = new System.Drawing.Size(31, 13);
			this.accCostLabel.TabIndex = 2;
			this.accCostLabel.Text = "Cost:";
			// 
			// accNameDescGroupBox
			// 
			this.accNameDescGroupBox.Controls.Add(this.accSpace);
			this.accNameDescGroupBox.Controls.Add(this.accSpaceLabel);
			this.accNameDescGroupBox.Controls.Add(this.accDescTextBox);
			this.accNameDescGroupBox.Controls.Add(this.accDescLabel);
			this.accNameDescGroupBox.Controls.Add(this.accNameTextBox);
			this.accNameDescGroupBox.Controls.Add(this.accNameLabel);
			this.accNameDescGroupBox.Location = new System.Drawing.Point(212, 3);
			this.accNameDescGroupBox.Name = "accNameDescGroupBox";
			this.accNameDescGroupBox.Size = new System.Drawing.Size(386, 181);
			this.accNameDescGroupBox.TabIndex = 5;
			this.accNameDescGroupBox.TabStop = false;
			this.accNameDescGroupBox.Text = "Accessory Name/Description";
			// 
			// accSpace
			// 
			this.accSpace.AutoSize = true;
			this.accSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.accSpace.Location = new System.Drawing.Point(79, 124);
			this.accSpace.Name = "accSpace";
			this.accSpace.Size = new System.Drawing.Size(15, 15);
			this.accSpace.TabIndex = 5;
			this.accSpace.Text = "0";
			// 
			// accSpaceLabel
			// 
			this.accSpaceLabel.AutoSize = true;
			this.accSpaceLabel.Location = new System.Drawing.Point(6, 124);
			this.accSpaceLabel.Name = "accSpaceLabel";
			this.accSpaceLabel.Size = new System.Drawing.Size(62, 13);
			this.accSpaceLabel.TabIndex = 4;
			this.accSpaceLabel.Text = "Char count:";
			// 
			// accDescTextBox
			// 
			this.accDescTextBox.Location = new System.Drawing.Point(79, 52);
			this.accDescTextBox.Multiline = true;
			this.accDescTextBox.Name = "accDescTextBox";
			this.accDescTextBox.Size = new System.Drawing.Size(301, 59);
			this.accDescTextBox.TabIndex = 3;
			this.accDescTextBox.TextChanged += new System.EventHandler(this.accDescTextBox_TextChanged);
			// 
			// accDescLabel
			// 
			this.accDescLabel.AutoSize = true;
			this.accDescLabel.Location = new System.Drawing.Point(6, 52);
			this.accDescLabel.Name = "accDescLabel";
			this.accDescLabel.Size = new System.Drawing.Size(63, 13);
			this.accDescLabel.TabIndex = 2;
			this.accDescLabel.Text = "Description:";
			// 
			// accNameTextBox
			// 
			this.accNameTextBox.Location = new System.Drawing.Point(79, 18);
			this.accNameTextBox.MaxLength = 16;
			this.accNameTextBox.Name = "accNameTextBox";
			this.accNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.accNameTextBox.TabIndex = 1;
			this.accNameTextBox.TextChanged += new System.EventHandler(this.accNameTextBox_TextChanged);
			// 
			// accNameLabel
			// 
			this.accNameLabel.AutoSize = true;
			this.accNameLabel.Location = new System.Drawing.Point(6, 21);
			this.accNameLabel.Name = "accNameLabel";
			this.accNameLabel.Size = new System.Drawing.Size(38, 13);
			this.accNameLabel.TabIndex = 0;
			this.accNameLabel.Text = "Name:";
			// 
			// accessoryGroupBox
			// 
			this.accessoryGroupBox.Controls.Add(this.accessoryTreeView);
			this.accessoryGroupBox.Location = new System.Drawing.Point(3, 3);
			this.accessoryGroupBox.Name = "accessoryGroupBox";
			this.accessoryGroupBox.Size = new System.Drawing.Size(203, 398);
			this.accessoryGroupBox.TabIndex = 3;
			this.accessoryGroupBox.TabStop = false;
			this.accessoryGroupBox.Text = "Accessory Select";
			// 
			// accessoryTreeView
			// 
			this.accessoryTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.accessoryTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.accessoryTreeView.HideSelection = false;
			this.accessoryTreeView.LabelEdit = true;
			this.accessoryTreeView.Location = new System.Drawing.Point(3, 16);
			this.accessoryTreeView.Name = "accessoryTreeView";
			this.accessoryTreeView.Size = new System.Drawing.Size(197, 379);
			this.accessoryTreeView.TabIndex = 2;
			this.accessoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.accessoryTreeView_AfterSelect);
			// 
			// magicTabPage
			// 
			this.magicTabPage.BackColor = System.Drawing.SystemColors.Control;
			this.magicTabPage.Controls.Add(this.groupBox1);
			this.magicTabPage.Controls.Add(this.groupBox2);
			this.magicTabPage.Controls.Add(this.groupBox3);
			this.magicTabPage.Controls.Add(this.magicGroupBox);
			this.magicTabPage.Location = new System.Drawing.Point(4, 22);
			this.magicTabPage.Name = "magicTabPage";
			this.magicTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.magicTabPage.Size = new System.Drawing.Size(784, 516);
			this.magicTabPage.TabIndex = 3;
			this.magicTabPage.Text = "Magic/Special Moves";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.magicInShipBattle);
			this.groupBox1.Controls.Add(this.magicInBattle);
			this.groupBox1.Controls.Add(this.magicInMenu);
			this.groupBox1.Location = new System.Drawing.Point(499, 193);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(151, 181);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Can be used:";
			// 
			// magicInShipBattle
			// 
			this.magicInShipBattle.AutoSize = true;
			this.magicInShipBattle.Location = new System.Drawing.Point(6, 65);
			this.magicInShipBattle.Name = "magicInShipBattle";
			this.magicInShipBattle.Size = new System.Drawing.Size(89, 17);
			this.magicInShipBattle.TabIndex = 2;
			this.magicInShipBattle.Text = "In Ship Battle";
			this.magicInShipBattle.UseVisualStyleBackColor = true;
			// 
			// magicInBattle
			// 
			this.magicInBattle.AutoSize = true;
			this.magicInBattle.Location = new System.Drawing.Point(6, 42);
			this.magicInBattle.Name = "magicInBattle";
			this.magicInBattle.Size = new System.Drawing.Size(65, 17);
			this.magicInBattle.TabIndex = 1;
			this.magicInBattle.Text = "In Battle";
			this.magicInBattle.UseVisualStyleBackColor = true;
			// 
			// magicInMenu
			// 
			this.magicInMenu.AutoSize = true;
			this.magicInMenu.Location = new System.Drawing.Point(6, 19);
			this.magicInMenu.Name = "magicInMenu";
			this.magicInMenu.Size = new System.Drawing.Size(65, 17);
			this.magicInMenu.TabIndex = 0;
			this.magicInMenu.Text = "In Menu";
			this.magicInMenu.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.magicAttrHitPercent);
			this.groupBox2.Controls.Add(this.magicAttrEffectAmt);
			this.groupBox2.Controls.Add(this.magicAttrSpiritCost);
			this.groupBox2.Controls.Add(this.magicTarget);
			this.groupBox2.Controls.Add(this.magicEffect);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.magicAttrGroup);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Location = new System.Drawing.Point(215, 193);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(278, 208);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Magic Attributes";
			// 
			// magicAttrHitPercent
			// 
			this.magicAttrHitPercent.Location = new System.Drawing.Point(112, 184);
			this.magicAttrHitPercent.Name = "magicAttrHitPercent";
			this.magicAttrHitPercent.Size = new System.Drawing.Size(66, 20);
			this.magicAttrHitPercent.TabIndex = 27;
			this.magicAttrHitPercent.TextChanged += new System.EventHandler(this.magicAttrHitPercent_TextChanged);
			// 
			// magicAttrEffectAmt
			// 
			this.magicAttrEffectAmt.Location = new System.Drawing.Point(112, 150);
			this.magicAttrEffectAmt.Name = "magicAttrEffectAmt";
			this.magicAttrEffectAmt.Size = new System.Drawing.Size(77, 20);
			this.magicAttrEffectAmt.TabIndex = 26;
			this.magicAttrEffectAmt.TextChanged += new System.EventHandler(this.magicAttrEffectAmt_TextChanged);
			// 
			// magicAttrSpiritCost
			// 
			this.magicAttrSpiritCost.Location = new System.Drawing.Point(112, 116);
			this.magicAttrSpiritCost.Name = "magicAttrSpiritCost";
			this.magicAttrSpiritCost.Size = new System.Drawing.Size(60, 20);
			this.magicAttrSpiritCost.TabIndex = 25;
			this.magicAttrSpiritCost.TextChanged += new System.EventHandler(this.magicAttrSpiritCost_TextChanged);
			// 
			// magicTarget
			// 
			this.magicTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.magicTarget.FormattingEnabled = true;
			this.magicTarget.Items.AddRange(new object[] {
            "One Ally",
            "All Allies",
            "One Enemy",
            "All Enemies",
            "Self",
            "Everything",
            "Enemy Area: Small",
            "Enemy Area: Medium",
            "Enemy Area: Large",
            "Enemy Line: Small",
            "Enemy Line: Medium",
            "Enemy Line: Large"});
			this.magicTarget.Location = new System.Drawing.Point(68, 82);
			this.magicTarget.Name = "magicTarget";
			this.magicTarget.Size = new System.Drawing.Size(121, 21);
			this.magicTarget.TabIndex = 24;
			this.magicTarget.SelectedIndexChanged += new System.EventHandler(this.magicTarget_SelectedIndexChanged);
			// 
			// magicEffect
			// 
			this.magicEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.magicEffect.FormattingEnabled = true;
			this.magicEffect.Items.AddRange(new object[] {
            "Damage ",
            "Death",
            "Damage & Death",
            "Revive, 50% HP",
            "Revive, 100% HP",
            "Remove Status Ailments",
            "Raise Speed",
            "Sleep",
            "Poison",
            "Raise Full HP",
            "Raise Partial HP",
            "Weaken",
            "Confuse",
            "Silence",
            "Raise Stats",
            "Stone",
            "Remove Good Status",
            "Counter Attack",
            "Protect and Counter",
            "Magic Block",
            "Regain MP",
            "Regen HP",
            "Revive & HP to Max",
            "Double SP Regen",
            "Reduce Phys Damage 50%",
            "Blue Rogues??",
            "Prophecy??"});
			this.magicEffect.Location = new System.Drawing.Point(68, 51);
			this.magicEffect.Name = "magicEffect";
			this.magicEffect.Size = new System.Drawing.Size(161, 21);
			this.magicEffect.TabIndex = 23;
			this.magicEffect.SelectedIndexChanged += new System.EventHandler(this.magicAttrEffect_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Effect:";
			// 
			// magicAttrGroup
			// 
			this.magicAttrGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.magicAttrGroup.FormattingEnabled = true;
			this.magicAttrGroup.Items.AddRange(new object[] {
            "Green",
            "Red",
            "Purple",
            "Blue",
            "Yellow",
            "Silver",
            "None"});
			this.magicAttrGroup.Location = new System.Drawing.Point(68, 17);
			this.magicAttrGroup.Name = "magicAttrGroup";
			this.magicAttrGroup.Size = new System.Drawing.Size(121, 21);
			this.magicAttrGroup.TabIndex = 15;
			this.magicAttrGroup.SelectedIndexChanged += new System.EventHandler(this.magicAttrGroup_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 187);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(63, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Hit Percent:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 153);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(94, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "Magic Effect Amt.:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 119);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Spirit Cost:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 85);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Target:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 17);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(39, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Group:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.magicSpace);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.magicDescTextBox);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.magicNameTextBox);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Location = new System.Drawing.Point(215, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(386, 181);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Magic Name/Description";
			// 
			// magicSpace
			// 
			this.magicSpace.AutoSize = true;
			this.magicSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.magicSpace.Location = new System.Drawing.Point(79, 124);
			this.magicSpace.Name = "magicSpace";
			this.magicSpace.Size = new System.Drawing.Size(15, 15);
			this.magicSpace.TabIndex = 5;
			this.magicSpace.Text = "0";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 124);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(62, 13);
			this.label10.TabIndex = 4;
			this.label10.Text = "Char count:";
			// 
			// magicDescTextBox
			// 
			this.magicDescTextBox.Location = new System.Drawing.Point(79, 52);
			this.magicDescTextBox.Multiline = true;
			this.magicDescTextBox.Name = "magicDescTextBox";
			this.magicDescTextBox.Size = new System.Drawing.Size(301, 59);
			this.magicDescTextBox.TabIndex = 3;
			this.magicDescTextBox.TextChanged += new System.EventHandler(this.magicDescTextBox_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 52);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(63, 13);
			this.label11.TabIndex = 2;
			this.label11.Text = "Description:";
			// 
			// magicNameTextBox
			// 
			this.magicNameTextBox.Location = new System.Drawing.Point(79, 18);
			this.magicNameTextBox.MaxLength = 16;
			this.magicNameTextBox.Name = "magicNameTextBox";
			this.magicNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.magicNameTextBox.TabIndex = 1;
			this.magicNameTextBox.TextChanged += new System.EventHandler(this.magicNameTextBox_TextChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 21);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(38, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Name:";
			// 
			// magicGroupBox
			// 
			this.magicGroupBox.Controls.Add(this.magicTreeView);
			this.magicGroupBox.Location = new System.Drawing.Point(6, 6);
			this.magicGroupBox.Name = "magicGroupBox";
			this.magicGroupBox.Size = new System.Drawing.Size(203, 398);
			this.magicGroupBox.TabIndex = 4;
			this.magicGroupBox.TabStop = false;
			this.magicGroupBox.Text = "Magic Select";
			// 
			// magicTreeView
			// 
			this.magicTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.magicTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.magicTreeView.HideSelection = false;
			this.magicTreeView.LabelEdit = true;
			this.magicTreeView.Location = new System.Drawing.Point(3, 16);
			this.magicTreeView.Name = "magicTreeView";
			this.magicTreeView.Size = new System.Drawing.Size(197, 379);
			this.magicTreeView.TabIndex = 2;
			this.magicTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.magicTreeView_AfterSelect);
			// 
			// consumableItemsTab
			// 
			this.consumableItemsTab.BackColor = System.Drawing.SystemColors.Control;
			this.consumableItemsTab.Controls.Add(this.groupBox6);
			this.consumableItemsTab.Controls.Add(this.groupBox7);
			this.consumableItemsTab.Controls.Add(this.groupBox5);
			this.consumableItemsTab.Controls.Add(this.groupBox4);
			this.consumableItemsTab.Location = new System.Drawing.Point(4, 22);
			this.consumableItemsTab.Name = "consumableItemsTab";
			this.consumableItemsTab.Padding = new System.Windows.Forms.Padding(3);
			this.consumableItemsTab.Size = new System.Drawing.Size(784, 516);
			this.consumableItemsTab.TabIndex = 4;
			this.consumableItemsTab.Text = "Consumable Items";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.itemInShipBattle);
			this.groupBox6.Controls.Add(this.itemInBattle);
			this.groupBox6.Controls.Add(this.itemInMenu);
			this.groupBox6.Location = new System.Drawing.Point(501, 169);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(151, 181);
			this.groupBox6.TabIndex = 12;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Can be used:";
			// 
			// itemInShipBattle
			// 
			this.itemInShipBattle.AutoSize = true;
			this.itemInShipBattle.Location = new System.Drawing.Point(6, 65);
			this.itemInShipBattle.Name = "itemInShipBattle";
			this.itemInShipBattle.Size = new System.Drawing.Size(89, 17);
			this.itemInShipBattle.TabIndex = 2;
			this.itemInShipBattle.Text = "In Ship Battle";
			this.itemInShipBattle.UseVisualStyleBackColor = true;
			// 
			// itemInBattle
			// 
			this.itemInBattle.AutoSize = true;
			this.itemInBattle.Location = new System.Drawing.Point(6, 42);
			this.itemInBattle.Name = "itemInBattle";
			this.itemInBattle.Size = new System.Drawing.Size(65, 17);
			this.itemInBattle.TabIndex = 1;
			this.itemInBattle.Text = "In Battle";
			this.itemInBattle.UseVisualStyleBackColor = true;
			// 
			// itemInMenu
			// 
			this.itemInMenu.AutoSize = true;
			this.itemInMenu.Location = new System.Drawing.Point(6, 19);
			this.itemInMenu.Name = "itemInMenu";
			this.itemInMenu.Size = new System.Drawing.Size(65, 17);
			this.itemInMenu.TabIndex = 0;
			this.itemInMenu.Text = "In Menu";
			this.itemInMenu.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.itemSellPercentage);
			this.groupBox7.Controls.Add(this.label20);
			this.groupBox7.Controls.Add(this.itemCost);
			this.groupBox7.Controls.Add(this.label21);
			this.groupBox7.Controls.Add(this.itemHitPercent);
			this.groupBox7.Controls.Add(this.itemEffectAmount);
			this.groupBox7.Controls.Add(this.itemConsumeChance);
			this.groupBox7.Controls.Add(this.itemTarget);
			this.groupBox7.Controls.Add(this.itemEffect);
			this.groupBox7.Controls.Add(this.label9);
			this.groupBox7.Controls.Add(this.label16);
			this.groupBox7.Controls.Add(this.label17);
			this.groupBox7.Controls.Add(this.label18);
			this.groupBox7.Controls.Add(this.label19);
			this.groupBox7.Location = new System.Drawing.Point(217, 169);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(278, 208);
			this.groupBox7.TabIndex = 11;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Item Attributes";
			// 
			// itemSellPercentage
			// 
			this.itemSellPercentage.Location = new System.Drawing.Point(106, 125);
			this.itemSellPercentage.MaxLength = 3;
			this.itemSellPercentage.Name = "itemSellPercentage";
			this.itemSellPercentage.Size = new System.Drawing.Size(42, 20);
			this.itemSellPercentage.TabIndex = 31;
			this.itemSellPercentage.TextChanged += new System.EventHandler(this.itemSellPercentage_TextChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 129);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(64, 13);
			this.label20.TabIndex = 30;
			this.label20.Text = "Sell price %:";
			// 
			// itemCost
			// 
			this.itemCost.Location = new System.Drawing.Point(106, 99);
			this.itemCost.MaxLength = 5;
			this.itemCost.Name = "itemCost";
			this.itemCost.Size = new System.Drawing.Size(42, 20);
			this.itemCost.TabIndex = 29;
			this.itemCost.TextChanged += new System.EventHandler(this.itemCost_TextChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(6, 103);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(31, 13);
			this.label21.TabIndex = 28;
			this.label21.Text = "Cost:";
			// 
			// itemHitPercent
			// 
			this.itemHitPercent.Location = new System.Drawing.Point(106, 175);
			this.itemHitPercent.Name = "itemHitPercent";
			this.itemHitPercent.Size = new System.Drawing.Size(66, 20);
			this.itemHitPercent.TabIndex = 27;
			this.itemHitPercent.TextChanged += new System.EventHandler(this.itemHitPercent_TextChanged);
			// 
			// itemEffectAmount
			// 
			this.itemEffectAmount.Location = new System.Drawing.Point(106, 150);
			this.itemEffectAmount.Name = "itemEffectAmount";
			this.itemEffectAmount.Size = new System.Drawing.Size(77, 20);
			this.itemEffectAmount.TabIndex = 26;
			this.itemEffectAmount.TextChanged += new System.EventHandler(this.itemEffectAmount_TextChanged);
			// 
			// itemConsumeChance
			// 
			this.itemConsumeChance.Location = new System.Drawing.Point(106, 73);
			this.itemConsumeChance.Name = "itemConsumeChance";
			this.itemConsumeChance.Size = new System.Drawing.Size(42, 20);
			this.itemConsumeChance.TabIndex = 25;
			this.itemConsumeChance.TextChanged += new System.EventHandler(this.itemConsumeChance_TextChanged);
			// 
			// itemTarget
			// 
			this.itemTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.itemTarget.FormattingEnabled = true;
			this.itemTarget.Items.AddRange(new object[] {
            "One Ally",
            "All Allies",
            "One Enemy",
            "All Enemies",
            "Self",
            "Everything",
            "Enemy Area: Small",
            "Enemy Area: Medium",
            "Enemy Area: Large",
            "Enemy Line: Small",
            "Enemy Line: Medium",
            "Enemy Line: Large"});
			this.itemTarget.Location = new System.Drawing.Point(68, 46);
			this.itemTarget.Name = "itemTarget";
			this.itemTarget.Size = new System.Drawing.Size(121, 21);
			this.itemTarget.TabIndex = 24;
			this.itemTarget.SelectedIndexChanged += new System.EventHandler(this.itemTarget_SelectedIndexChanged);
			// 
			// itemEffect
			// 
			this.itemEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.itemEffect.FormattingEnabled = true;
			this.itemEffect.Items.AddRange(new object[] {
            "Damage",
            "Reduce Physical Damage",
            "Poison",
            "Death",
            "Damage And Death",
            "Stone",
            "Sleep",
            "Confuse",
            "Silence",
            "Remove Good Status",
            "Raise Speed",
            "Raise Stats",
            "Weaken",
            "Revive Half HP",
            "Revive Full HP",
            "Remove Status Ailments",
            "Raise HP",
            "Raise HP Full",
            "Regen",
            "Restore Spirit",
            "Counter Attack",
            "Magic Block",
            "Double SP Regen",
            "Restore MP",
            "Completely Restore MP",
            "Block All Adverse Effects",
            "Protect And Counter",
            "Revive And Restore Max HP",
            "Restore All Party HP And MP",
            "Learn Super Move",
            "Evolve Cupil (Some)",
            "Increase Power",
            "Increase Will",
            "Increase Vigor",
            "Increase Agile",
            "Increase Quick",
            "Increase Max HP",
            "Increase Max MP",
            "Evolve Cupil (More)",
            "Reset Cupil (Chom)",
            "Restore MP",
            "Nothing"});
			this.itemEffect.Location = new System.Drawing.Point(68, 15);
			this.itemEffect.Name = "itemEffect";
			this.itemEffect.Size = new System.Drawing.Size(161, 21);
			this.itemEffect.TabIndex = 23;
			this.itemEffect.SelectedIndexChanged += new System.EventHandler(this.itemEffect_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 19);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 13);
			this.label9.TabIndex = 22;
			this.label9.Text = "Effect:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 179);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(63, 13);
			this.label16.TabIndex = 6;
			this.label16.Text = "Hit Percent:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 154);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(77, 13);
			this.label17.TabIndex = 5;
			this.label17.Text = "Effect Amount:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 77);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(94, 13);
			this.label18.TabIndex = 4;
			this.label18.Text = "Consume Chance:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 50);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(41, 13);
			this.label19.TabIndex = 3;
			this.label19.Text = "Target:";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.itemSpace);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.itemDescTextBox);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.itemNameTextBox);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Location = new System.Drawing.Point(217, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(386, 157);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Item Name/Description";
			// 
			// itemSpace
			// 
			this.itemSpace.AutoSize = true;
			this.itemSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.itemSpace.Location = new System.Drawing.Point(79, 124);
			this.itemSpace.Name = "itemSpace";
			this.itemSpace.Size = new System.Drawing.Size(15, 15);
			this.itemSpace.TabIndex = 5;
			this.itemSpace.Text = "0";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 124);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 13);
			this.label13.TabIndex = 4;
			this.label13.Text = "Char count:";
			// 
			// itemDescTextBox
			// 
			this.itemDescTextBox.Location = new System.Drawing.Point(79, 52);
			this.itemDescTextBox.Multiline = true;
			this.itemDescTextBox.Name = "itemDescTextBox";
			this.itemDescTextBox.Size = new System.Drawing.Size(301, 59);
			this.itemDescTextBox.TabIndex = 3;
			this.itemDescTextBox.TextChanged += new System.EventHandler(this.itemDescTextBox_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 52);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(63, 13);
			this.label14.TabIndex = 2;
			this.label14.Text = "Description:";
			// 
			// itemNameTextBox
			// 
			this.itemNameTextBox.Location = new System.Drawing.Point(79, 18);
			this.itemNameTextBox.MaxLength = 16;
			this.itemNameTextBox.Name = "itemNameTextBox";
			this.itemNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.itemNameTextBox.TabIndex = 1;
			this.itemNameTextBox.TextChanged += new System.EventHandler(this.itemNameTextBox_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 21);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(38, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "Name:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.consumableItemTreeView);
			this.groupBox4.Location = new System.Drawing.Point(8, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(203, 398);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Item Select";
			// 
			// consumableItemTreeView
			// 
			this.consumableItemTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.consumableItemTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.consumableItemTreeView.HideSelection = false;
			this.consumableItemTreeView.LabelEdit = true;
			this.consumableItemTreeView.Location = new System.Drawing.Point(3, 16);
			this.consumableItemTreeView.Name = "consumableItemTreeView";
			this.consumableItemTreeView.Size = new System.Drawing.Size(197, 379);
			this.consumableItemTreeView.TabIndex = 0;
			this.consumableItemTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.consumableItemTreeView_AfterSelect);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(792, 24);
			this.menuStrip1.TabIndex = 3;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// GameDataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.ItemPanel);
			this.Name = "GameDataForm";
			this.ShowInTaskbar = false;
			this.Text = "Game Data Editor";
			this.ItemPanel.ResumeLayout(false);
			this.ItemPanel.PerformLayout();
			this.itemTab.ResumeLayout(false);
			this.armorTabPage.ResumeLayout(false);
			this.armorEquippedByGroupBox.ResumeLayout(false);
			this.armorEquippedByGroupBox.PerformLayout();
			this.armorAttributesGroupBox.ResumeLayout(false);
			this.armorAttributesGroupBox.PerformLayout();
			this.armorNameDescGroupBox.ResumeLayout(false);
			this.armorNameDescGroupBox.PerformLayout();
			this.armorGroupBox.ResumeLayout(false);
			this.weaponTabPage.ResumeLayout(false);
			this.weaponAttributesGroupBox.ResumeLayout(false);
			this.weaponAttributesGroupBox.PerformLayout();
			this.weaponNameDescGroupBox.ResumeLayout(false);
			this.weaponNameDescGroupBox.PerformLayout();
			this.weaponGroupBox.ResumeLayout(false);
			this.accessoryTabPage.ResumeLayout(false);
			this.accEquippedByGroupBox.ResumeLayout(false);
			this.accEquippedByGroupBox.PerformLayout();
			this.accAttributesGroupBox.ResumeLayout(false);
			this.accAttributesGroupBox.PerformLayout();
			this.accNameDescGroupBox.ResumeLayout(false);
			this.accNameDescGroupBox.PerformLayout();
			this.accessoryGroupBox.ResumeLayout(false);
			this.magicTabPage.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.magicGroupBox.ResumeLayout(false);
			this.consumableItemsTab.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
