/*
 * Shows and edits game records held by a BinFile: armor, weapons, accessories, magic and
 * consumable items. Assigning BinFile fills each tree view with one node per record, selects the
 * armor node at _armorIndex and loads that armor's details. Switching tabs reloads the detail
 * controls for that category from its stored index. Renaming a node writes the new name into the
 * selected record, and toggling a usage checkbox rebuilds that record's usage mask; both set
 * isDirty so the record is written when Save passes the call to the BinFile.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using SOALEditor;


namespace SOAEditor
{
    public partial class GameDataForm : Form
    {
        /// <summary>
        /// Wires the event handlers after the designer controls exist. The three magic checkboxes
        /// share one handler, and so do the three item checkboxes, because each handler rebuilds
        /// the whole usage byte from all three boxes rather than flipping one bit.
        /// </summary>
        public GameDataForm()
        {
            InitializeComponent();
            accessoryTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(accessoryTreeView_AfterLabelEdit);
            armorTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(armorTreeView_AfterLabelEdit);
            weaponsTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(weaponsTreeView_AfterLabelEdit);
            magicTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(magicTreeView_AfterLabelEdit);
            consumableItemTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(consumableItemTreeView_AfterLabelEdit);
            magicInMenu.CheckedChanged += new EventHandler(magicCheckedChanged);
            magicInBattle.CheckedChanged += new EventHandler(magicCheckedChanged);
            magicInShipBattle.CheckedChanged += new EventHandler(magicCheckedChanged);
            itemInMenu.CheckedChanged += new EventHandler(itemCheckedChanged);
            itemInBattle.CheckedChanged += new EventHandler(itemCheckedChanged);
            itemInShipBattle.CheckedChanged += new EventHandler(itemCheckedChanged);
            itemTab.Selected += new TabControlEventHandler(itemTab_Selected);
        }

        /// <summary>
        /// Builds the usage byte from scratch, with 0x004 for menu, 0x002 for battle and 0x001 for
        /// ship battle. Because usage starts at 0, the else masks only clear bits that were never
        /// set, so the result depends only on the three checkboxes. Example: menu and ship battle
        /// checked with battle unchecked gives 0x004 | 0x001 = 0x005. Any other bits in the stored
        /// byte are replaced, since the whole byte is assigned.
        /// </summary>
        private void itemCheckedChanged(object sender, EventArgs e)
        {
            byte usage = 0;
            if (itemInMenu.Checked) usage |= 0x004;
            else usage &= 0x003;
            if (itemInBattle.Checked) usage |= 0x002;
            else usage &= 0x005;
            if (itemInShipBattle.Checked) usage |= 0x001;
            else usage &= 0x006;
            // Writes to the record at _itemIndex, so that index must match the item whose details
            // are on screen.
            _BinFile.items[_itemIndex].usage = usage;
            _BinFile.items[_itemIndex].isDirty = true;
        }
        //SAVE
        public bool Save()
        {
            // Returns whatever the BinFile's Save reports. Only records flagged isDirty by the
            // handlers here carry the edits made in this form.
            return _BinFile.Save();
        }

        /// <summary>
        /// Copies a new name into the text box, displayName and the fixed name byte array. Each
        /// char is cast to byte, so only its low 8 bits are kept. The second loop zeroes from index
        /// 16 down to text.Length, so name must hold at least 17 bytes. With the 16-character cap
        /// in the label handlers, at least one zero byte always ends the name. Example: "Cutlass"
        /// (7 chars) fills bytes 0–6 and zeroes bytes 7–16.
        /// </summary>
        private void UpdateFromTreeViewLabelEdit(string text, TextBox textBox, GameItem gameItem)
        {
            textBox.Text = text;
            gameItem.displayName = text;
            for (int i = 0; i < text.Length; i++)
                gameItem.name[i] = (byte)text[i];
            for (int i = 16; i >= text.Length; i--)
                gameItem.name[i] = 0;
            gameItem.isDirty = true;
        }

        private void consumableItemTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit is cancelled or the text is left unchanged. Null, empty,
            // or longer than 16 characters all cancel the edit, so the node keeps its old text and
            // the record is untouched.
            string text = e.Label;
            if ((text == null) || (text.Length == 0) || (text.Length > 16)) {
                e.CancelEdit = true;
                return;
            }
            // Updates the record at _itemIndex, not the one at e.Node.Index, so the stored index
            // must track the node being edited.
            UpdateFromTreeViewLabelEdit(text, itemNameTextBox, _BinFile.items[_itemIndex]);
        }

        /// <summary>
        /// Same scheme as the item handler: 0x004 for menu, 0x002 for battle and 0x001 for ship
        /// battle, rebuilt from zero and stored whole into the magic record at _magicIndex.
        /// </summary>
        private void magicCheckedChanged(object sender, EventArgs e)
        {
            byte usage = 0;
            if (magicInMenu.Checked) usage |= 0x004;
            else usage &= 0x003;
            if (magicInBattle.Checked) usage |= 0x002;
            else usage &= 0x005;
            if (magicInShipBattle.Checked) usage |= 0x001;
            else usage &= 0x006;
            _BinFile.magics[_magicIndex].usage = usage;
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        private void magicTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string text = e.Label;
            // Applies the same null, empty and 16-character checks as the other label handlers.
            // The limit matches the 17-byte zero fill in UpdateFromTreeViewLabelEdit.
            if ((text == null) || (text.Length == 0) || (text.Length > 16)) {
                e.CancelEdit = true;
                return;
            }
            // Renames the magic record at _magicIndex, so that index must point at the node being
            // edited.
            UpdateFromTreeViewLabelEdit(text, magicNameTextBox, _BinFile.magics[_magicIndex]);
        }

        private void weaponsTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string text = e.Label;
            if ((text == null) || (text.Length == 0) || (text.Length > 16)) {
                e.CancelEdit = true;
                return;
            }
            // Renames the weapon at _weaponIndex, which must be the record behind the edited node.
            UpdateFromTreeViewLabelEdit(text, weaponNameTextBox, _BinFile.weapons[_weaponIndex]);
        }

        private void armorTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string text = e.Label;
            if ((text == null) || (text.Length == 0) || (text.Length > 16)) {
                e.CancelEdit = true;
                return;
            }
            // Renames the armor at _armorIndex, which must be the record behind the edited node.
            UpdateFromTreeViewLabelEdit(text, armorNameTextBox, _BinFile.armors[_armorIndex]);
        }

        private void accessoryTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string text = e.Label;
            if ((text == null) || (text.Length == 0) || (text.Length > 16)) {
                e.CancelEdit = true;
                return;
            }
            // Renames the accessory at _accessoryIndex, which must be the record behind the edited
            // node.
            UpdateFromTreeViewLabelEdit(text, accNameTextBox, _BinFile.accs[_accessoryIndex]);
        }

        /// <summary>
        /// Refreshes a category's detail controls each time its tab is selected, using that
        /// category's stored index. A tab page not listed here triggers no reload.
        /// </summary>
        private void itemTab_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == armorTabPage)
            {
                reloadArmor();
            }
            else if (e.TabPage == accessoryTabPage)
            {
                reloadAccessories();
			}
            else if (e.TabPage == weaponTabPage)
            {
                reloadWeapons();
            }
            else if (e.TabPage == magicTabPage)
            {
                reloadMagic();
            }
            else if (e.TabPage == consumableItemsTab)
            {
                reloadItems();
            }
        }

        /// <summary>
        /// Write-only. The order matters: the trees are built from the new data before a node is
        /// selected, and armor details are loaded last, so _armorIndex must be a valid index into
        /// armors. Selecting the node can raise the armor tree's AfterSelect event before
        /// reloadArmor runs.
        /// </summary>
        public BinFile BinFile
        {
            set
            {
                _BinFile = value;
                InitializeTabPages();
                armorTreeView.SelectedNode = armorTreeView.Nodes[(int)_armorIndex];
                reloadArmor();
            }
        }

        /// <summary>
        /// Rebuilds a tree as a flat list with one top-level node per record, in array order, so a
        /// node's Index equals its record's array index. The AfterSelect handlers rely on this.
        /// BeginUpdate and EndUpdate hold off repainting while the nodes are added.
        /// </summary>
        private void InitializeTab(TreeView treeView, GameItem[] gameItems)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            for (int i = 0; i < gameItems.Length; i++)
            {
                TreeNode tn = new TreeNode(gameItems[i].displayName);
                treeView.Nodes.Add(tn);
            }
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        /// <summary>
        /// Builds all five trees at once, so each tab already has its list when it is first shown.
        /// </summary>
        private void InitializeTabPages()
        {
            InitializeTab(armorTreeView, _BinFile.armors);
            InitializeTab(weaponsTreeView, _BinFile.weapons);
            InitializeTab(accessoryTreeView, _BinFile.accs);
            InitializeTab(magicTreeView, _BinFile.magics);
            InitializeTab(consumableItemTreeView, _BinFile.items);
        }

        private void reloadItems()
        {
            // Fills the item tab from the record at _itemIndex. The description, space counter,
            // combo boxes, checkboxes and numeric fields are set in turn.
            itemNameTextBox.Text = _BinFile.items[_itemIndex].displayName;

            /* Set up description */
            int newLines = 0;
            // Counts '\r' across the whole desc array, not just the shown part. The copy below
            // then takes descLen plus that count, so descLen does not include carriage returns.
            // Example: descLen 10 with 2 '\r' copies 12 characters. descLen + newLines must not
            // exceed desc.Length.
            int i;
            for (i = 0; i < _BinFile.items[_itemIndex].desc.Length; i++)
            {
                if (_BinFile.items[_itemIndex].desc[i] == '\r')
                    newLines += 1;
            }
            StringBuilder sb = new StringBuilder();
            for (i = 0; i < _BinFile.items[_itemIndex].descLen + newLines; i++)
                sb.Append(_BinFile.items[_itemIndex].desc[i]);
            itemDescTextBox.Text = sb.ToString();

            // Space left, counting carriage returns as free. One byte of maxLen is held back.
            // Example: maxLen 50 and 12 displayed characters with 2 '\r' give spaceLeft = 49 - 12 +
            // 2 = 39.
            int spaceLeft = _BinFile.items[_itemIndex].maxLen - 1 - itemDescTextBox.Text.Length + newLines;
            // Space used, which works out to the text length minus the '\r' count. With the
            // numbers above, spaceUsed = 49 - 39 = 10, shown as "10/49".
            int spaceUsed = _BinFile.items[_itemIndex].maxLen - 1 - spaceLeft;
            // The label shows used/capacity, where capacity is maxLen minus the reserved byte.
            itemSpace.Text = spaceUsed.ToString() + "/" + (_BinFile.items[_itemIndex].maxLen - 1);
            // A negative spaceLeft means the shown text will not fit, and the label is tinted
            // light coral.
            if (spaceLeft < 0)
                itemSpace.BackColor = Color.LightCoral;
            else
                itemSpace.BackColor = SystemColors.Control;

            // Maps the target enum onto combo positions 0–11 in the order listed. For any other
            // value the default branch leaves the combo on its previous selection.
            switch (_BinFile.items[_itemIndex].target)
            {
                case MagicTarget.OneAlly: itemTarget.SelectedIndex = 0; break;
                case MagicTarget.AllAllies: itemTarget.SelectedIndex = 1; break;
                case MagicTarget.OneEnemy: itemTarget.SelectedIndex = 2; break;
                case MagicTarget.AllEnemies: itemTarget.SelectedIndex = 3; break;
                case MagicTarget.Self: itemTarget.SelectedIndex = 4; break;
                case MagicTarget.Everything: itemTarget.SelectedIndex = 5; break;
                case MagicTarget.EnemyAreaSmall: itemTarget.SelectedIndex = 6; break;
                case MagicTarget.EnemyAreaMedium: itemTarget.SelectedIndex = 7; break;
                case MagicTarget.EnemyAreaLarge: itemTarget.SelectedIndex = 8; break;
                case MagicTarget.EnemyLineSmall: itemTarget.SelectedIndex = 9; break;
                case MagicTarget.EnemyLineMedium: itemTarget.SelectedIndex = 10; break;
                case MagicTarget.EnemyLineLarge: itemTarget.SelectedIndex = 11; break;
                default: break;
            }

            // The item effect combo uses its own ordering, which is neither the enum order nor the
            // magic combo order. For example, Death is position 3 here but position 1 on the magic
            // tab. The combo needs at least 42 entries for Nothing at 41. An effect not listed
            // leaves the previous record's selection on screen.
            switch (_BinFile.items[_itemIndex].effect)
            {
                case MagicEffect.Damage: itemEffect.SelectedIndex = 0; break;
                case MagicEffect.Death: itemEffect.SelectedIndex = 3; break;
                case MagicEffect.DamageAndDeath: itemEffect.SelectedIndex = 4; break;
                case MagicEffect.ReviveHalfHP: itemEffect.SelectedIndex = 13; break;
                case MagicEffect.ReviveFullHP: itemEffect.SelectedIndex = 14; break;
                case MagicEffect.RemoveStatusAilments: itemEffect.SelectedIndex = 15; break;
                case MagicEffect.RaiseSpeed: itemEffect.SelectedIndex = 10; break;
                case MagicEffect.Sleep: itemEffect.SelectedIndex = 6; break;
                case MagicEffect.Poison: itemEffect.SelectedIndex = 2; break;
                case MagicEffect.RaiseHPFull: itemEffect.SelectedIndex = 17; break;
                case MagicEffect.RaiseHP: itemEffect.SelectedIndex = 16; break;
                case MagicEffect.Weaken: itemEffect.SelectedIndex = 12; break;
                case MagicEffect.Confuse: itemEffect.SelectedIndex = 7; break;
                case MagicEffect.Silence: itemEffect.SelectedIndex = 8; break;
                case MagicEffect.RaiseStats: itemEffect.SelectedIndex = 11; break;
                case MagicEffect.Stone: itemEffect.SelectedIndex = 5; break;
                case MagicEffect.RemoveGoodStatus: itemEffect.SelectedIndex = 9; break;
                case MagicEffect.CounterAttack: itemEffect.SelectedIndex = 20; break;
                case MagicEffect.ProtectAndCounter: itemEffect.SelectedIndex = 26; break;
                case MagicEffect.MagicBlock: itemEffect.SelectedIndex = 21; break;
                case MagicEffect.RestoreMP: itemEffect.SelectedIndex = 23; break;
                case MagicEffect.Regen: itemEffect.SelectedIndex = 18; break;
                case MagicEffect.ReviveAndRestoreMaxHP: itemEffect.SelectedIndex = 27; break;
                case MagicEffect.DoubleSPRegen: itemEffect.SelectedIndex = 22; break;
                case MagicEffect.ReducePhysicalDamage: itemEffect.SelectedIndex = 1; break;
                case MagicEffect.RestoreSpirit: itemEffect.SelectedIndex = 19; break;
                case MagicEffect.CompletelyRestoreMP: itemEffect.SelectedIndex = 24; break;
                case MagicEffect.BlockAllAdverseEffects: itemEffect.SelectedIndex = 25; break;
                case MagicEffect.RestoreAllPartyHPAndMP: itemEffect.SelectedIndex = 28; break;
                case MagicEffect.LearnSuperMove: itemEffect.SelectedIndex = 29; break;
                case MagicEffect.EvolveCupilSome: itemEffect.SelectedIndex = 30; break;
                case MagicEffect.IncreasePower: itemEffect.SelectedIndex = 31; break;
                case MagicEffect.IncreaseWill: itemEffect.SelectedIndex = 32; break;
                case MagicEffect.IncreaseVigor: itemEffect.SelectedIndex = 33; break;
                case MagicEffect.IncreaseAgile: itemEffect.SelectedIndex = 34; break;
                case MagicEffect.IncreaseQuick: itemEffect.SelectedIndex = 35; break;
                case MagicEffect.IncreaseMaxHP: itemEffect.SelectedIndex = 36; break;
                case MagicEffect.IncreaseMaxMP: itemEffect.SelectedIndex = 37; break;
                case MagicEffect.EvolveCupilMore: itemEffect.SelectedIndex = 38; break;
                case MagicEffect.ResetCupilChom: itemEffect.SelectedIndex = 39; break;
                case MagicEffect.RestoreMP2: itemEffect.SelectedIndex = 40; break;
                case MagicEffect.Nothing: itemEffect.SelectedIndex = 41; break;
            }

            // Reads the same three usage bits that itemCheckedChanged writes: 0x004 for menu,
            // 0x002 for battle and 0x001 for ship battle. Other bits are not shown.
            byte usage = _BinFile.items[_itemIndex].usage;
            if ((usage & 0x004) == 0x004)
                itemInMenu.Checked = true;
            else
                itemInMenu.Checked = false;
            if ((usage & 0x002) == 0x002)
                itemInBattle.Checked = true;
            else
                itemInBattle.Checked = false;
            if ((usage & 0x001) == 0x001)
                itemInShipBattle.Checked = true;
            else
                itemInShipBattle.Checked = false;
            // Numeric fields are shown as plain numbers, and nothing here parses them back into
            // the record.
            itemConsumeChance.Text = _BinFile.items[_itemIndex].consumeChance.ToString();
            itemEffectAmount.Text = _BinFile.items[_itemIndex].strength.ToString();
            itemHitPercent.Text = _BinFile.items[_itemIndex].hitPercent.ToString();
            itemCost.Text = _BinFile.items[_itemIndex].cost.ToString();
            itemSellPercentage.Text = _BinFile.items[_itemIndex].sellingPrice.ToString();
        }


        private void reloadMagic()
        {
            // Fills the magic tab from the record at _magicIndex, using the same description and
            // space logic as items.
            magicNameTextBox.Text = _BinFile.magics[_magicIndex].displayName;

            /* Set up description */
            int newLines = 0;
            // Counts '\r' over the whole array so that descLen + newLines characters can be
            // copied. descLen leaves out carriage returns, and the sum must stay within
            // desc.Length.
            int i;
            for (i = 0; i < _BinFile.magics[_magicIndex].desc.Length; i++)
            {
                if (_BinFile.magics[_magicIndex].desc[i] == '\r')
                    newLines += 1;
            }
            StringBuilder sb = new StringBuilder();
            for (i = 0; i < _BinFile.magics[_magicIndex].descLen + newLines; i++)
                sb.Append(_BinFile.magics[_magicIndex].desc[i]);
            magicDescTextBox.Text = sb.ToString();

            // Free space counts '\r' as costing nothing and holds back one byte of maxLen. The
            // label shows used/(maxLen - 1), and it turns red when spaceLeft goes negative.
            int spaceLeft = _BinFile.magics[_magicIndex].maxLen - 1 - magicDescTextBox.Text.Length + newLines;
            // Equals the text length minus the '\r' count. Example: maxLen 40 with 15 shown
            // characters and 1 '\r' gives spaceLeft 40 - 1 - 15 + 1 = 25 and spaceUsed 39 - 25 =
            // 14, shown as "14/39".
            int spaceUsed = _BinFile.magics[_magicIndex].maxLen - 1 - spaceLeft;
            magicSpace.Text = spaceUsed.ToString() + "/" + (_BinFile.magics[_magicIndex].maxLen - 1);
            if (spaceLeft < 0)
                magicSpace.BackColor = Color.LightCoral;
            else
                magicSpace.BackColor = SystemColors.Control;

            // Maps the spell group onto combo positions 0–6. Any other value leaves the combo
            // unchanged.
            MagicType spellGroup = _BinFile.magics[_magicIndex].spellGroup;
            switch (spellGroup)
            {
                case MagicType.Green: magicAttrGroup.SelectedIndex = 0; break;
                case MagicType.Red: magicAttrGroup.SelectedIndex = 1; break;
                case MagicType.Purple: magicAttrGroup.SelectedIndex = 2; break;
                case MagicType.Blue: magicAttrGroup.SelectedIndex = 3; break;
                case MagicType.Yellow: magicAttrGroup.SelectedIndex = 4; break;
                case MagicType.Silver: magicAttrGroup.SelectedIndex = 5; break;
                case MagicType.SuperMove: magicAttrGroup.SelectedIndex = 6; break;
            }

            // Uses the same target-to-position mapping as the item tab, but with no default
            // branch. An unlisted value likewise keeps the old selection.
            switch (_BinFile.magics[_magicIndex].target)
            {
                case MagicTarget.OneAlly: magicTarget.SelectedIndex = 0; break;
                case MagicTarget.AllAllies: magicTarget.SelectedIndex = 1; break;
                case MagicTarget.OneEnemy: magicTarget.SelectedIndex = 2; break;
                case MagicTarget.AllEnemies: magicTarget.SelectedIndex = 3; break;
                case MagicTarget.Self: magicTarget.SelectedIndex = 4; break;
                case MagicTarget.Everything: magicTarget.SelectedIndex = 5; break;
                case MagicTarget.EnemyAreaSmall: magicTarget.SelectedIndex = 6; break;
                case MagicTarget.EnemyAreaMedium: magicTarget.SelectedIndex = 7; break;
                case MagicTarget.EnemyAreaLarge: magicTarget.SelectedIndex = 8; break;
                case MagicTarget.EnemyLineSmall: magicTarget.SelectedIndex = 9; break;
                case MagicTarget.EnemyLineMedium: magicTarget.SelectedIndex = 10; break;
                case MagicTarget.EnemyLineLarge: magicTarget.SelectedIndex = 11; break;
            }

            // The magic effect combo follows this listing order from 0 to 26. BlueRogues and
            // Prophecy appear only here, while many item-only effects have no entry.
            switch (_BinFile.magics[_magicIndex].effect)
            {
                case MagicEffect.Damage: magicEffect.SelectedIndex = 0; break;
                case MagicEffect.Death: magicEffect.SelectedIndex = 1; break;
                case MagicEffect.DamageAndDeath: magicEffect.SelectedIndex = 2; break;
                case MagicEffect.ReviveHalfHP: magicEffect.SelectedIndex = 3; break;
                case MagicEffect.ReviveFullHP: magicEffect.SelectedIndex = 4; break;
                case MagicEffect.RemoveStatusAilments: magicEffect.SelectedIndex = 5; break;
                case MagicEffect.RaiseSpeed: magicEffect.SelectedIndex = 6; break;
                case MagicEffect.Sleep: magicEffect.SelectedIndex = 7; break;
                case MagicEffect.Poison: magicEffect.SelectedIndex = 8; break;
                case MagicEffect.RaiseHPFull: magicEffect.SelectedIndex = 9; break;
                case MagicEffect.RaiseHP: magicEffect.SelectedIndex = 10; break;
                case MagicEffect.Weaken: magicEffect.SelectedIndex = 11; break;
                case MagicEffect.Confuse: magicEffect.SelectedIndex = 12; break;
                case MagicEffect.Silence: magicEffect.SelectedIndex = 13; break;
                case MagicEffect.RaiseStats: magicEffect.SelectedIndex = 14; break;
                case MagicEffect.Stone: magicEffect.SelectedIndex = 15; break;
                case MagicEffect.RemoveGoodStatus: magicEffect.SelectedIndex = 16; break;
                case MagicEffect.CounterAttack: magicEffect.SelectedIndex = 17; break;
                case MagicEffect.ProtectAndCounter: magicEffect.SelectedIndex = 18; break;
                case MagicEffect.MagicBlock: magicEffect.SelectedIndex = 19; break;
                case MagicEffect.RestoreMP: magicEffect.SelectedIndex = 20; break;
                case MagicEffect.Regen: magicEffect.SelectedIndex = 21; break;
                case MagicEffect.ReviveAndRestoreMaxHP: magicEffect.SelectedIndex = 22; break;
                case MagicEffect.DoubleSPRegen: magicEffect.SelectedIndex = 23; break;
                case MagicEffect.ReducePhysicalDamage: magicEffect.SelectedIndex = 24; break;
                case MagicEffect.BlueRogues: magicEffect.SelectedIndex = 25; break;
                case MagicEffect.Prophecy: magicEffect.SelectedIndex = 26; break;
            }

            // Decodes the usage bits in the same layout that magicCheckedChanged builds.
            byte usage = _BinFile.magics[_magicIndex].usage;
            if ((usage & 0x004) == 0x004)
                magicInMenu.Checked = true;
            else
                magicInMenu.Checked = false;
            if ((usage & 0x002) == 0x002)
                magicInBattle.Checked = true;
            else
                magicInBattle.Checked = false;
            if ((usage & 0x001) == 0x001)
                magicInShipBattle.Checked = true;
            else
                magicInShipBattle.Checked = false;
            magicAttrSpiritCost.Text = "" + _BinFile.magics[_magicIndex].spCost;
            // A stored hitPercent of 0 is shown as "100". Any other value is shown as stored.
            if (_BinFile.magics[_magicIndex].hitPercent == 0)
                magicAttrHitPercent.Text = "100";
            else
                magicAttrHitPercent.Text = "" + _BinFile.magics[_magicIndex].hitPercent;
            magicAttrEffectAmt.Text = "" + _BinFile.magics[_magicIndex].strength;
        }

        /// <summary>
        /// Stores the clicked node's Index as the magic index. This works because InitializeTab
        /// adds nodes in array order, so the index maps straight back to the record.
        /// </summary>
        private void magicTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _magicIndex = e.Node.Index;
            reloadMagic();
        }

        private void reloadArmor()
        {
            // Fills the armor tab from the record at _armorIndex. The description and space
            // counter use the same rules as the other tabs.
            armorNameTextBox.Text = _BinFile.armors[_armorIndex].displayName;

            /* Set up description */
            int newLines = 0;
            // Counts '\r' over the whole desc array, and descLen + newLines characters are then
            // copied. The sum must not pass desc.Length.
            int i;
            for (i = 0; i < _BinFile.armors[_armorIndex].desc.Length; i++)
            {
                if (_BinFile.armors[_armorIndex].desc[i] == '\r')
                    newLines += 1;
            }
            StringBuilder sb = new StringBuilder();
            for (i = 0; i < _BinFile.armors[_armorIndex].descLen + newLines; i++)
                sb.Append(_BinFile.armors[_armorIndex].desc[i]);
            armorDescTextBox.Text = sb.ToString();

            // Carriage returns cost nothing, and one byte of maxLen is held back. A negative
            // result turns the counter red.
            int spaceLeft = _BinFile.armors[_armorIndex].maxLen - 1 - armorDescTextBox.Text.Length + newLines;
            int spaceUsed = _BinFile.armors[_armorIndex].maxLen - 1 - spaceLeft;
            armorSpace.Text = spaceUsed.ToString() + "/" + (_BinFile.armors[_armorIndex].maxLen - 1);
            if (spaceLeft < 0)
                armorSpace.BackColor = Color.LightCoral;
            else
                armorSpace.BackColor = SystemColors.Control;

            /* Set up equipability */
            byte equip = _BinFile.armors[_armorIndex].equip;
            // The low six bits of equip each enable one character checkbox, from 0x20 down to
            // 0x01. When all six are set, every checkbox and the all-equip box are checked.
            // Example: equip 0x24 checks only armorVyseEquip (0x20) and armorDrachmaEquip (0x04).
            // Bits above 0x3F are ignored.
            bool allEquip = ((equip & 0x3F) == 0x3F);
            if (allEquip) armorAllEquip.Checked = true;
            else armorAllEquip.Checked = false;
            if (allEquip || (equip & 0x20) == 0x20) armorVyseEquip.Checked = true;
            else armorVyseEquip.Checked = false;
            if (allEquip || (equip & 0x10) == 0x10) armorAikaEquip.Checked = true;
            else armorAikaEquip.Checked = false;
            if (allEquip || (equip & 0x08) == 0x08) armorFinaEquip.Checked = true;
            else armorFinaEquip.Checked = false;
            if (allEquip || (equip & 0x04) == 0x04) armorDrachmaEquip.Checked = true;
            else armorDrachmaEquip.Checked = false;
            if (allEquip || (equip & 0x02) == 0x02) armorEnriqueEquip.Checked = true;
            else armorEnriqueEquip.Checked = false;
            if (allEquip || (equip & 0x01) == 0x01) armorGilderEquip.Checked = true;
            else armorGilderEquip.Checked = false;

            /* Set up boosts */
            SetBoostType(armorStatBoost1ComboBox, _BinFile.armors[_armorIndex].statBoosts[0], armorAmount1TextBox, _BinFile.armors[_armorIndex].boostAmounts[0]);
            // Each of the four boost slots pairs statBoosts[n] with boostAmounts[n] and fills one
            // combo and amount box.
            SetBoostType(armorStatBoost2ComboBox, _BinFile.armors[_armorIndex].statBoosts[1], armorAmount2TextBox, _BinFile.armors[_armorIndex].boostAmounts[1]);
            SetBoostType(armorStatBoost3ComboBox, _BinFile.armors[_armorIndex].statBoosts[2], armorAmount3TextBox, _BinFile.armors[_armorIndex].boostAmounts[2]);
            SetBoostType(armorStatBoost4ComboBox, _BinFile.armors[_armorIndex].statBoosts[3], armorAmount4TextBox, _BinFile.armors[_armorIndex].boostAmounts[3]);
            // After SetBoostType has set each combo, the last entry in its list is treated as no
            // boost. For it the amount box is blanked; otherwise the stored amount is shown.
            // Example: with 10 entries, SelectedIndex 9 gives empty text.
            if (armorStatBoost1ComboBox.SelectedIndex != (armorStatBoost1ComboBox.Items.Count - 1))
                armorAmount1TextBox.Text = _BinFile.armors[_armorIndex].boostAmounts[0].ToString();
            else
                armorAmount1TextBox.Text = String.Empty;
            if (armorStatBoost2ComboBox.SelectedIndex != (armorStatBoost2ComboBox.Items.Count - 1))
                armorAmount2TextBox.Text = _BinFile.armors[_armorIndex].boostAmounts[1].ToString();
            else
                armorAmount2TextBox.Text = String.Empty;
            if (armorStatBoost3ComboBox.SelectedIndex != (armorStatBoost3ComboBox.Items.Count - 1))
                armorAmount3TextBox.Text = _BinFile.armors[_armorIndex].boostAmounts[2].ToString();
            else
                armorAmount3TextBox.Text = String.Empty;
            if (armorStatBoost4ComboBox.SelectedIndex != (armorStatBoost4ComboBox.Items.Count - 1))
                armorAmount4TextBox.Text = _BinFile.armors[_armorIndex].boostAmounts[3].ToString();
            else
                armorAmount4TextBox.Text = String.Empty;

            /* Assign cost and sell percent */
            armorCostTextBox.Text = _BinFile.armors[_armorIndex].cost.ToString();
            // The selling price goes into the sell-percent box as the raw stored number, with no
            // conversion.
            armorSellPercentTextBox.Text = _BinFile.armors[_armorIndex].sellingPrice.ToString();
        }
    }
}
