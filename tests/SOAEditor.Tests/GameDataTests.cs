/*
 * Exercises GameDataForm and BinFile on the file TestFiles.GameData builds, which holds three
 * armors, one weapon, and at least one accessory, one magic and two items. The helpers reach named
 * controls through Ui.Get and set them as a user would, so each change goes through the form's own
 * event handlers. The edit tests change values, save through the File menu, close the form and
 * reopen the file, so every assertion after that reads what was written to disk.
 * BadEntriesTurnRedAndKeepTheOldValue checks that rejected input turns red and never reaches the
 * file. The last test uses BinFile directly to pin down lengths, raw values and dirty-only saving.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SOALEditor;
using Xunit;

namespace SOAEditor.Tests
{
    public class GameDataTests
    {
        static GameDataForm Open(SOALEditor main, string path)
        {
            main.OpenGameData(path);
            return (GameDataForm)main.ActiveMdiChild;
        }

        static string Text(GameDataForm form, string box)
        {
            // Text is read through Control, so text boxes and labels share one helper.
            return Ui.Get<Control>(form, box).Text;
        }

        static void Set(GameDataForm form, string box, string text)
        {
            // Setting Text raises TextChanged, which is how the form sees the edit.
            Ui.Get<Control>(form, box).Text = text;
        }

        static void Check(GameDataForm form, string box, bool value)
        {
            Ui.Get<CheckBox>(form, box).Checked = value;
        }

        static bool Checked(GameDataForm form, string box)
        {
            return Ui.Get<CheckBox>(form, box).Checked;
        }

        static int Index(GameDataForm form, string comboBox)
        {
            return Ui.Get<ComboBox>(form, comboBox).SelectedIndex;
        }

        static void Choose(GameDataForm form, string comboBox, int index)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, just as a user's choice would.
            Ui.Get<ComboBox>(form, comboBox).SelectedIndex = index;
        }

        static void Tab(GameDataForm form, string page)
        {
            // Switches itemTab the same way a click on the page's tab would.
            Ui.Get<TabControl>(form, "itemTab").SelectedTab = Ui.Get<TabPage>(form, page);
        }

        static void Select(GameDataForm form, string tree, int index)
        {
            TreeView treeView = Ui.Get<TreeView>(form, tree);
            // Setting SelectedNode makes the form show that entry in its boxes.
            treeView.SelectedNode = treeView.Nodes[index];
        }

        /// <summary>
        /// Edits a tree node's label in place. BeginEdit opens the label editor, its inner text box
        /// is filled, and EndEdit(false) commits the edit rather than cancelling it. The result
        /// says whether the node kept the new label, which means the form accepted it.
        /// </summary>
        static bool Rename(GameDataForm form, string tree, int index, string label)
        {
            TreeView treeView = Ui.Get<TreeView>(form, tree);
            TreeNode node = treeView.Nodes[index];
            node.BeginEdit();
            Ui.Get<TextBox>(treeView, "edit_text_box").Text = label;
            node.EndEdit(false);
            return node.Text == label;
        }

        /// <summary>
        /// Saves through the File menu and expects no message. It then closes the child and reopens
        /// the same path, so the returned form shows what was read back from disk.
        /// </summary>
        static GameDataForm SaveAndReopen(SOALEditor main, string path)
        {
            Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Save"); }));
            main.ActiveMdiChild.Close();
            return Open(main, path);
        }

        [Fact]
        public void TabsListTheirEntriesAndShowTheSelectedOne()
        {
            using (SOALEditor main = Ui.Start())
            {
                GameDataForm form = Open(main, TestFiles.GameData(Ui.TempDir()));
                // The first armor is shown right after opening, and the second and third armors
                // share a name.
                Assert.Equal(new string[] { "Leather Vest", "Cloak", "Cloak" }, Nodes(form, "armorTreeView"));
                Assert.Equal("Light armor.\r\nFor all.", Text(form, "armorDescTextBox"));
                // 21 is the description's byte count, with the line break counted as one byte. 29
                // is one less than its maxLen of 30, which the last test checks.
                Assert.Equal("21/29", Text(form, "armorSpace"));
                Assert.True(Checked(form, "armorAllEquip") && Checked(form, "armorGilderEquip"));
                Assert.Equal("Defense", Ui.Get<ComboBox>(form, "armorStatBoost1ComboBox").Text);
                Assert.Equal("10", Text(form, "armorAmount1TextBox"));
                Assert.Equal("Quick", Ui.Get<ComboBox>(form, "armorStatBoost2ComboBox").Text);
                Assert.Equal("", Text(form, "armorAmount3TextBox"));
                Assert.Equal("200", Text(form, "armorCostTextBox"));

                Select(form, "armorTreeView", 1);
                Assert.Equal("Cloak", Text(form, "armorNameTextBox"));
                Assert.True(Checked(form, "armorVyseEquip") && Checked(form, "armorGilderEquip"));
                Assert.False(Checked(form, "armorAllEquip") || Checked(form, "armorAikaEquip"));
                Assert.Equal("Will", Ui.Get<ComboBox>(form, "armorStatBoost1ComboBox").Text);

                Tab(form, "weaponTabPage");
                Assert.Equal(new string[] { "Cutlass" }, Nodes(form, "weaponsTreeView"));
                Assert.Equal("A sword.", Text(form, "weaponDescTextBox"));
                Assert.Equal("Vyse", Ui.Get<ComboBox>(form, "weaponEquipComboBox").Text);
                Assert.Equal("Stone", Ui.Get<ComboBox>(form, "weaponInflictComboBox").Text);
                // Several boxes are joined with spaces so that one assertion checks them all.
                Assert.Equal("20 90 100 50", Text(form, "weaponAttackTextBox") + " " + Text(form, "weaponHitTextBox") + " " + Text(form, "weaponCostTextBox") + " " + Text(form, "weaponSellPercentTextBox"));

                Tab(form, "accessoryTabPage");
                Assert.Equal("Ring", Text(form, "accNameTextBox"));
                Assert.True(Checked(form, "accAikaEquip"));
                Assert.False(Checked(form, "accVyseEquip"));
                Assert.Equal("Block all bad effects", Ui.Get<ComboBox>(form, "accEffect1ComboBox").Text);
                // With this effect chosen, the amount box for the slot is disabled.
                Assert.False(Ui.Get<TextBox>(form, "accEffect1TextBox").Enabled);
                Assert.Equal("300", Text(form, "accCostTextBox"));

                Tab(form, "magicTabPage");
                Assert.Equal("Fire", Text(form, "magicNameTextBox"));
                Assert.Equal("Red", Ui.Get<ComboBox>(form, "magicAttrGroup").Text);
                Assert.Equal("One Enemy", Ui.Get<ComboBox>(form, "magicTarget").Text);
                Assert.Equal(0, Index(form, "magicEffect"));
                Assert.Equal("4 120 100", Text(form, "magicAttrSpiritCost") + " " + Text(form, "magicAttrEffectAmt") + " " + Text(form, "magicAttrHitPercent"));
                Assert.True(Checked(form, "magicInBattle"));
                Assert.False(Checked(form, "magicInMenu") || Checked(form, "magicInShipBattle"));

                Tab(form, "consumableItemsTab");
                Assert.Equal(new string[] { "Sacri Crystal", "Tonic" }, Nodes(form, "consumableItemTreeView"));
                Assert.Equal("Raise HP", Ui.Get<ComboBox>(form, "itemEffect").Text);
                Assert.Equal(0, Index(form, "itemTarget"));
                Assert.True(Checked(form, "itemInMenu") && Checked(form, "itemInBattle"));
                Assert.Equal("0 500 0 60 50", Text(form, "itemConsumeChance") + " " + Text(form, "itemEffectAmount") + " " + Text(form, "itemHitPercent") + " " + Text(form, "itemCost") + " " + Text(form, "itemSellPercentage"));
            }
        }

        static string[] Nodes(GameDataForm form, string tree)
        {
            TreeNodeCollection nodes = Ui.Get<TreeView>(form, tree).Nodes;
            string[] texts = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
                texts[i] = nodes[i].Text;
            return texts;
        }

        [Fact]
        public void ArmorAndAccessoryEditsAreSaved()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                long length = new FileInfo(path).Length;
                GameDataForm form = Open(main, path);
                Set(form, "armorNameTextBox", "Iron Vest");
                // Typing a name renames the tree node at once.
                Assert.Equal("Iron Vest", Ui.Get<TreeView>(form, "armorTreeView").Nodes[0].Text);
                Set(form, "armorDescTextBox", "Heavy armor.\r\nFor all of them.");
                // "Heavy armor." is 12 bytes, the line break is 1 and "For all of them." is 16,
                // for 29 in all. That fills the shown room of 29 exactly.
                Assert.Equal("29/29", Text(form, "armorSpace"));
                Check(form, "armorAikaEquip", false);
                // Unchecking Aika leaves Vyse checked. After the save, All is off too while Fina
                // is still on.
                Assert.True(Checked(form, "armorVyseEquip"));
                ComboBox boost3 = Ui.Get<ComboBox>(form, "armorStatBoost3ComboBox");
                boost3.SelectedIndex = boost3.Items.IndexOf("Attack");
                Set(form, "armorAmount3TextBox", "7");
                Set(form, "armorCostTextBox", "250");
                Set(form, "armorSellPercentTextBox", "60");

                // The third armor shows the same values as the second, so only the name edit can
                // mark it dirty.
                Select(form, "armorTreeView", 1);
                Select(form, "armorTreeView", 2);
                Set(form, "armorNameTextBox", "Cape");

                Tab(form, "accessoryTabPage");
                // An empty name and the 17-character "Seventeen Letters" are refused, in line with
                // the 16 characters ReadNameAndDesc shows from the 17-byte buffer. "Lucky Ring" is
                // accepted and copied into the name box.
                Assert.False(Rename(form, "accessoryTreeView", 0, ""));
                Assert.False(Rename(form, "accessoryTreeView", 0, "Seventeen Letters"));
                Assert.True(Rename(form, "accessoryTreeView", 0, "Lucky Ring"));
                Assert.Equal("Lucky Ring", Text(form, "accNameTextBox"));
                Check(form, "accAllEquip", true);
                ComboBox effect2 = Ui.Get<ComboBox>(form, "accEffect2ComboBox");
                effect2.SelectedIndex = effect2.Items.IndexOf("Dodge");
                Set(form, "accEffect2TextBox", "12");

                form = SaveAndReopen(main, path);
                // An unchanged length confirms that Save wrote in place.
                Assert.Equal(length, new FileInfo(path).Length);
                Assert.Equal("Iron Vest", Text(form, "armorNameTextBox"));
                Assert.Equal("Heavy armor.\r\nFor all of them.", Text(form, "armorDescTextBox"));
                Assert.False(Checked(form, "armorAikaEquip") || Checked(form, "armorAllEquip"));
                Assert.True(Checked(form, "armorFinaEquip"));
                Assert.Equal("Attack", Ui.Get<ComboBox>(form, "armorStatBoost3ComboBox").Text);
                Assert.Equal("7 250 60", Text(form, "armorAmount3TextBox") + " " + Text(form, "armorCostTextBox") + " " + Text(form, "armorSellPercentTextBox"));
                // The third armor has its own name, which shows it was saved even though its other
                // values matched the second armor's.
                Select(form, "armorTreeView", 2);
                Assert.Equal("Cape", Text(form, "armorNameTextBox"));

                Tab(form, "accessoryTabPage");
                Assert.Equal("Lucky Ring", Text(form, "accNameTextBox"));
                Assert.True(Checked(form, "accAllEquip"));
                Assert.Equal("Dodge", Ui.Get<ComboBox>(form, "accEffect2ComboBox").Text);
                Assert.Equal("12", Text(form, "accEffect2TextBox"));
            }
        }

        [Fact]
        public void LongerDescriptionIsKeptAndSaved()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                GameDataForm form = Open(main, path);
                Select(form, "armorTreeView", 1);
                Select(form, "armorTreeView", 2);
                Set(form, "armorDescTextBox", "A big\r\ncape");
                // Leaving the entry and coming back reloads the box, so the new text must have
                // been stored in the entry and not just left in the box.
                Select(form, "armorTreeView", 1);
                Select(form, "armorTreeView", 2);
                Assert.Equal("A big\r\ncape", Text(form, "armorDescTextBox"));

                form = SaveAndReopen(main, path);
                Select(form, "armorTreeView", 2);
                Assert.Equal("A big\r\ncape", Text(form, "armorDescTextBox"));
            }
        }

        [Fact]
        public void WeaponEditsAreSaved()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                GameDataForm form = Open(main, path);
                Tab(form, "weaponTabPage");
                Set(form, "weaponNameTextBox", "Sabre");
                Set(form, "weaponDescTextBox", "Sharp!");
                Choose(form, "weaponEquipComboBox", 2);
                Set(form, "weaponAttackTextBox", "35");
                Set(form, "weaponHitTextBox", "80");
                Set(form, "weaponCostTextBox", "150");
                Set(form, "weaponSellPercentTextBox", "40");
                Choose(form, "weaponInflictComboBox", 3);

                form = SaveAndReopen(main, path);
                Tab(form, "weaponTabPage");
                Assert.Equal("Sabre", Text(form, "weaponNameTextBox"));
                Assert.Equal("Sharp!", Text(form, "weaponDescTextBox"));
                // Indices are read back as names: equip index 2 shows Fina and inflict index 3
                // shows Death.
                Assert.Equal("Fina", Ui.Get<ComboBox>(form, "weaponEquipComboBox").Text);
                Assert.Equal("Death", Ui.Get<ComboBox>(form, "weaponInflictComboBox").Text);
                Assert.Equal("35 80 150 40", Text(form, "weaponAttackTextBox") + " " + Text(form, "weaponHitTextBox") + " " + Text(form, "weaponCostTextBox") + " " + Text(form, "weaponSellPercentTextBox"));
            }
        }

        [Fact]
        public void MagicEditsAreSaved()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                GameDataForm form = Open(main, path);
                Tab(form, "magicTabPage");
                Set(form, "magicNameTextBox", "Blaze");
                Set(form, "magicDescTextBox", "Hot.");
                Choose(form, "magicAttrGroup", 5);
                Choose(form, "magicEffect", 7);
                Choose(form, "magicTarget", 3);
                Set(form, "magicAttrSpiritCost", "9");
                Set(form, "magicAttrEffectAmt", "300");
                Set(form, "magicAttrHitPercent", "75");
                Check(form, "magicInMenu", true);

                form = SaveAndReopen(main, path);
                Tab(form, "magicTabPage");
                Assert.Equal("Blaze", Ui.Get<TreeView>(form, "magicTreeView").Nodes[0].Text);
                Assert.Equal("Hot.", Text(form, "magicDescTextBox"));
                // Group index 5 reads back as Silver and target 3 as All Enemies, while the effect
                // is compared by index.
                Assert.Equal("Silver", Ui.Get<ComboBox>(form, "magicAttrGroup").Text);
                Assert.Equal(7, Index(form, "magicEffect"));
                Assert.Equal("All Enemies", Ui.Get<ComboBox>(form, "magicTarget").Text);
                Assert.Equal("9 300 75", Text(form, "magicAttrSpiritCost") + " " + Text(form, "magicAttrEffectAmt") + " " + Text(form, "magicAttrHitPercent"));
                // Turning on In Menu must keep In Battle, which the magic started with.
                Assert.True(Checked(form, "magicInMenu") && Checked(form, "magicInBattle"));
            }
        }

        [Fact]
        public void ItemEditsAreSaved()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                GameDataForm form = Open(main, path);
                Tab(form, "consumableItemsTab");
                Set(form, "itemNameTextBox", "Elixir");
                Set(form, "itemDescTextBox", "Heals all.");
                Choose(form, "itemEffect", 28);
                Choose(form, "itemTarget", 5);
                Check(form, "itemInMenu", false);
                Check(form, "itemInShipBattle", true);
                Set(form, "itemConsumeChance", "30");
                Set(form, "itemEffectAmount", "999");
                Set(form, "itemHitPercent", "45");
                Set(form, "itemCost", "70");
                Set(form, "itemSellPercentage", "20");

                form = SaveAndReopen(main, path);
                Tab(form, "consumableItemsTab");
                Assert.Equal("Elixir", Text(form, "itemNameTextBox"));
                Assert.Equal("Heals all.", Text(form, "itemDescTextBox"));
                // Effect index 28 reads back as Restore All Party HP And MP and target 5 as
                // Everything. Turning In Menu off and In Ship Battle on leaves In Battle set.
                Assert.Equal("Restore All Party HP And MP", Ui.Get<ComboBox>(form, "itemEffect").Text);
                Assert.Equal("Everything", Ui.Get<ComboBox>(form, "itemTarget").Text);
                Assert.False(Checked(form, "itemInMenu"));
                Assert.True(Checked(form, "itemInBattle") && Checked(form, "itemInShipBattle"));
                Assert.Equal("30 999 45 70 20", Text(form, "itemConsumeChance") + " " + Text(form, "itemEffectAmount") + " " + Text(form, "itemHitPercent") + " " + Text(form, "itemCost") + " " + Text(form, "itemSellPercentage"));
            }
        }

        [Fact]
        public void RegenItemShowsAndKeepsRegen()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                GameDataForm form = Open(main, path);
                Tab(form, "consumableItemsTab");
                Select(form, "consumableItemTreeView", 1);
                // The second item's Regen effect must show here and still show after a save.
                Assert.Equal("Regen", Ui.Get<ComboBox>(form, "itemEffect").Text);

                form = SaveAndReopen(main, path);
                Tab(form, "consumableItemsTab");
                Select(form, "consumableItemTreeView", 1);
                Assert.Equal("Regen", Ui.Get<ComboBox>(form, "itemEffect").Text);
            }
        }

        [Fact]
        public void BadEntriesTurnRedAndKeepTheOldValue()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                GameDataForm form = Open(main, path);
                // Each pair is a box and an input it must refuse: 70000 is over 16 bits, then an
                // empty cost, a percent over 100, 1000 as a boost amount, a non-number, an empty
                // name or description, and the non-ASCII digit U+0663. The last three are too
                // large for a 32-bit integer, and the 20-digit one for a 64-bit integer as well.
                // The magic boxes are set while the armor tab is shown.
                string[,] entries = {
                    { "armorCostTextBox", "70000" }, { "armorCostTextBox", "" }, { "armorSellPercentTextBox", "101" },
                    { "armorAmount1TextBox", "1000" }, { "armorAmount2TextBox", "x" }, { "armorNameTextBox", "" },
                    { "armorDescTextBox", "" }, { "armorCostTextBox", "\u0663" }, { "armorSellPercentTextBox", "\u0663" },
                    { "armorAmount1TextBox", "\u0663" }, { "magicAttrSpiritCost", "9999999999" },
                    { "magicAttrEffectAmt", "99999999999999999999" }, { "magicAttrHitPercent", "9999999999" } };
                for (int i = 0; i < entries.GetLength(0); i++)
                {
                    Set(form, entries[i, 0], entries[i, 1]);
                    // A rejected value only colors its box. The checks after reopening show the
                    // old values were kept.
                    Assert.Equal(Color.LightCoral, Ui.Get<Control>(form, entries[i, 0]).BackColor);
                }
                Set(form, "armorDescTextBox", "This description is far too long for its slot.");
                // A description that is too long marks the space label, not the text box.
                Assert.Equal(Color.LightCoral, Ui.Get<Control>(form, "armorSpace").BackColor);

                Tab(form, "magicTabPage");
                // These parse but exceed their fields: 300 is too big for a byte, 70000 for two
                // bytes, and -1 is below zero.
                Set(form, "magicAttrSpiritCost", "300");
                Set(form, "magicAttrEffectAmt", "70000");
                Set(form, "magicAttrHitPercent", "-1");
                Assert.Equal(Color.LightCoral, Ui.Get<Control>(form, "magicAttrSpiritCost").BackColor);
                Assert.Equal(Color.LightCoral, Ui.Get<Control>(form, "magicAttrEffectAmt").BackColor);
                Assert.Equal(Color.LightCoral, Ui.Get<Control>(form, "magicAttrHitPercent").BackColor);

                form = SaveAndReopen(main, path);
                Assert.Equal("Leather Vest", Text(form, "armorNameTextBox"));
                Assert.Equal("Light armor.\r\nFor all.", Text(form, "armorDescTextBox"));
                // The original 200, 50, 10 and 5 survive, so none of the rejected inputs reached
                // the entry.
                Assert.Equal("200 50 10 5", Text(form, "armorCostTextBox") + " " + Text(form, "armorSellPercentTextBox") + " " + Text(form, "armorAmount1TextBox") + " " + Text(form, "armorAmount2TextBox"));
                Tab(form, "magicTabPage");
                Assert.Equal("4 120 100", Text(form, "magicAttrSpiritCost") + " " + Text(form, "magicAttrEffectAmt") + " " + Text(form, "magicAttrHitPercent"));
            }
        }

        [Fact]
        public void BinFileReadsTheLayoutAndSavesOnlyDirtyEntries()
        {
            string path = TestFiles.GameData(Ui.TempDir());
            // Uses BinFile alone, without any form.
            BinFile bin = new BinFile(path);
            Accessory vest = bin.armors[0];
            Assert.Equal("Light armor.\r\nFor all.", vest.desc.ToString());
            Assert.Equal(21, vest.descLen);
            // 30 minus 21 leaves the zero terminator plus 8 padding zeros.
            Assert.Equal(30, vest.maxLen);
            Assert.Equal(BoostType.Defense, vest.statBoosts[0]);
            // Amounts are read as raw unsigned 16-bit values.
            Assert.Equal(0xFFF6u, bin.accs[0].boostAmounts[0]);
            Assert.Equal(MagicEffect.Regen, bin.items[1].effect);

            // attack changes but isDirty stays false, so Save skips the weapon and the reread
            // shows the old 20.
            bin.weapons[0].attack = 99;
            bin.magics[0].strength = 7;
            bin.magics[0].isDirty = true;
            Assert.True(bin.Save());
            BinFile reread = new BinFile(path);
            Assert.Equal(20u, reread.weapons[0].attack);
            Assert.Equal(7u, reread.magics[0].strength);
            // The dirty magic is rewritten whole, and its description comes back unchanged.
            Assert.Equal("Burns a foe.", reread.magics[0].desc.ToString());

            File.Delete(path);
            // With the file deleted, FileMode.Open fails, so Save returns false instead of
            // throwing.
            Assert.False(bin.Save());
        }
    }
}
