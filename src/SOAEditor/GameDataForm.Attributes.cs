/*
 * Event handlers that copy edits from the form's controls into the records held in _BinFile:
 * magic, consumable item, weapon, armor and accessory entries, each picked by an index field such
 * as _magicIndex or _itemIndex. Combo box handlers turn a list position into a stored enum value
 * or numeric code. Text box handlers check digits and ranges and tint the box light coral when
 * they reject the text. Check box handlers set or clear single bits of an equip mask. The shared
 * helpers UpdateValueFromTextChange, UpdateFromHitPercentChange, UpdateFromDescChange and
 * UpdateFromNameChange hold the validation, so magic and item fields follow the same rules; every
 * handler except the spirit-cost one marks the record dirty even when it rejected the text, while
 * the tree selection handler sets _itemIndex before calling reloadItems.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using SOALEditor;

namespace SOAEditor
{
    public partial class GameDataForm : Form
    {
        /// <summary>
        /// Maps the group list position to a MagicType in case order: 0 Green, 1 Red, 2 Purple, 3
        /// Blue, 4 Yellow, 5 Silver, 6 SuperMove. Any other index, including -1 when nothing is
        /// selected, leaves spellGroup unchanged, yet the record is still marked dirty below.
        /// </summary>
        private void magicAttrGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (magicAttrGroup.SelectedIndex)
            {
                case 0:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.Green;
                    break;
                case 1:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.Red;
                    break;
                case 2:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.Purple;
                    break;
                case 3:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.Blue;
                    break;
                case 4:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.Yellow;
                    break;
                case 5:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.Silver;
                    break;
                case 6:
                    _BinFile.magics[_magicIndex].spellGroup = MagicType.SuperMove;
                    break;
                default:
                    break;
            }
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        /// <summary>
        /// Reads the selection from magicEffect and writes three fields together for the chosen
        /// position: effect, dealsDamage and extraEffect. dealsDamage is 1 for Damage,
        /// DamageAndDeath and Poison, 0xFF for RaiseStats and 0 for the rest, while extraEffect is
        /// a per-case code taken as it stands. For example, position 7 stores Sleep with
        /// dealsDamage 0 and extraEffect 3.
        /// </summary>
        private void magicAttrEffect_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (magicEffect.SelectedIndex)
            {
                case 0 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Damage;
                    _BinFile.magics[_magicIndex].dealsDamage = 1;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 1: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Death;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 1;
                    break;
                case 2: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.DamageAndDeath;
                    _BinFile.magics[_magicIndex].dealsDamage = 1;
                    _BinFile.magics[_magicIndex].extraEffect = 1;
                    break;
                // Positions 3 and 4 store the same extraEffect of 7, so only the effect value
                // tells the two apart.
                case 3: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.ReviveHalfHP;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 7;
                    break;
                case 4: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.ReviveFullHP;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 7;
                    break;
                // Positions 5, 6 and 14 all store 0xFF in extraEffect.
                case 5: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RemoveStatusAilments;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0xFF;
                    break;
                case 6: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RaiseSpeed;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0xFF;
                    break;
                case 7: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Sleep;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 3;
                    break;
                case 8 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Poison;
                    _BinFile.magics[_magicIndex].dealsDamage = 1;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 9 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RaiseHPFull;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 10 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RaiseHP;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 11: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Weaken;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 8;
                    break;
                case 12 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Confuse;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 4;
                    break;
                case 13 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Silence;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 5;
                    break;
                // RaiseStats is the only magic effect that stores 0xFF in dealsDamage as well as
                // in extraEffect.
                case 14 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RaiseStats;
                    _BinFile.magics[_magicIndex].dealsDamage = 0xFF;
                    _BinFile.magics[_magicIndex].extraEffect = 0xFF;
                    break;
                case 15 : 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Stone;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 2;
                    break;
                case 16: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RemoveGoodStatus;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                // From position 16 on, every case stores 0 in both dealsDamage and extraEffect,
                // and only the effect value differs.
                case 17: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.CounterAttack;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 18: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.ProtectAndCounter;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 19: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.MagicBlock;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 20: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.RestoreMP;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 21: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Regen;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 22: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.ReviveAndRestoreMaxHP;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 23: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.DoubleSPRegen;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 24: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.ReducePhysicalDamage;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                case 25: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.BlueRogues;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                
                case 26: 
                    _BinFile.magics[_magicIndex].effect = MagicEffect.Prophecy;
                    _BinFile.magics[_magicIndex].dealsDamage = 0;
                    _BinFile.magics[_magicIndex].extraEffect = 0;
                    break;
                // An out-of-range position, or -1 with no selection, writes none of the three
                // fields.
                default:
                    break;
            }
            
            // Set even when the default branch changed nothing.
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        /// <summary>
        /// Maps the target list position to MagicTarget: positions 0 to 5 are OneAlly, AllAllies,
        /// OneEnemy, AllEnemies, Self and Everything. Positions 6 to 8 are the enemy areas and 9 to
        /// 11 the enemy lines, each group of three ordered small, medium, large. Any other position
        /// leaves target as it was but still marks the record dirty.
        /// </summary>
        private void magicTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (magicTarget.SelectedIndex)
            {
                case 0 : 
                    _BinFile.magics[_magicIndex].target = MagicTarget.OneAlly;
                    break;
                case 1 : 
                    _BinFile.magics[_magicIndex].target = MagicTarget.AllAllies;
                    break;
                case 2 : 
                    _BinFile.magics[_magicIndex].target = MagicTarget.OneEnemy;
                    break;
                case 3 : 
                    _BinFile.magics[_magicIndex].target = MagicTarget.AllEnemies;
                    break;
                case 4 : 
                    _BinFile.magics[_magicIndex].target = MagicTarget.Self;
                    break;
                case 5 : 
                    _BinFile.magics[_magicIndex].target = MagicTarget.Everything;
                    break;
                case 6 :
                    _BinFile.magics[_magicIndex].target = MagicTarget.EnemyAreaSmall;
                    break;
                case 7 :
                    _BinFile.magics[_magicIndex].target = MagicTarget.EnemyAreaMedium;
                    break;
                case 8 :
                    _BinFile.magics[_magicIndex].target = MagicTarget.EnemyAreaLarge;
                    break;
                case 9 :
                    _BinFile.magics[_magicIndex].target = MagicTarget.EnemyLineSmall;
                    break;
                case 10 :
                    _BinFile.magics[_magicIndex].target = MagicTarget.EnemyLineMedium;
                    break;
                case 11 :
                    _BinFile.magics[_magicIndex].target = MagicTarget.EnemyLineLarge;
                    break;
                default: 
                    break;
            }
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        /// <summary>
        /// Checks the spirit cost text and stores it in the byte spCost. The text must be non-empty
        /// and made of digits, or the box turns light coral and spCost keeps its old value. Unlike
        /// the other text handlers, this one sets isDirty only when a value is stored. For example
        /// "42" stores 42, while "4a" or an empty box stores nothing.
        /// </summary>
        private void magicAttrSpiritCost_TextChanged(object sender, EventArgs e)
        {
            string s = magicAttrSpiritCost.Text;
            bool ok = true;
            // An empty box fails here, and the loop below then does nothing because there are no
            // characters.
            if (s.Length == 0)
            {
                ok = false;
            }
            for (int i = 0; i < s.Length; i++)
            {
                // Any non-digit, including a sign or a space, stops the scan at once, so "-5" and
                // " 5" are both rejected.
                if (!Char.IsDigit(s[i]))
                {
                    ok = false;
                    break;
                }
            }
            if (ok)
            {
                // The box is reset to the normal colour first, so a box flagged by an earlier edit
                // clears once it holds digits; the range test may flag it again.
                magicAttrSpiritCost.BackColor = System.Drawing.SystemColors.Window;
                // Text such as "300" passes the digit check but fails the range test below, so it
                // is flagged rather than narrowed to a byte; so is text that does not parse.
                uint u;
                if (UInt32.TryParse(s, out u) && u <= 255 && u >= 0)
                {
                    // The range test above guarantees that the narrowing cast keeps the value, so
                    // "255" stores 255.
                    _BinFile.magics[_magicIndex].spCost = (byte)u;
                    _BinFile.magics[_magicIndex].isDirty = true;
                }
                else
                {
                    magicAttrSpiritCost.BackColor = System.Drawing.Color.LightCoral;
                }
            }
            else
            {
                magicAttrSpiritCost.BackColor = System.Drawing.Color.LightCoral;
            }
        }

        /// <summary>
        /// Sends the effect amount through the shared range check with limits 0..65535, writing
        /// strength in place through ref. isDirty is set whether or not the text was accepted.
        /// </summary>
        private void magicAttrEffectAmt_TextChanged(object sender, EventArgs e)
        {
            UpdateValueFromTextChange(magicAttrEffectAmt, 0, 65535, ref _BinFile.magics[_magicIndex].strength);
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        /// <summary>
        /// Shared digit-and-range validator. If the text is non-empty, all digits, parses, and lies
        /// within lowerBound..upperBound, it is written to value; otherwise the box turns light
        /// coral and value is left untouched. The caller's field is passed by ref, so an accepted
        /// number lands straight in the record. With bounds 0..65535, "1200" stores 1200, "70000"
        /// is flagged, and "-5" fails the digit loop because '-' is not a digit.
        /// </summary>
        private void UpdateValueFromTextChange(TextBox textBox, int lowerBound, int upperBound, ref uint value)
        {
            string s = textBox.Text;
            bool ok = true;
            if (s.Length == 0)
            {
                ok = false;
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (!Char.IsDigit(s[i]))
                {
                    ok = false;
                    break;
                }
            }
            if (ok)
            {
                // Cleared before the parse so that an earlier rejection does not stick; the branch
                // below flags numbers that are out of range again.
                textBox.BackColor = System.Drawing.SystemColors.Window;
                // Parsing as 64-bit lets entries past the 32-bit range, such as 5000000000, reach
                // the bounds check and be flagged; text that does not parse at all is flagged too.
                ulong u;
                // The bounds are compared as unsigned. After this check u is at most an int, so
                // the cast to uint below keeps every digit.
                if (UInt64.TryParse(s, out u) && u <= (ulong)upperBound && u >= (ulong)lowerBound)
                {
                    value = (uint)u;
                }
                else
                {
                    textBox.BackColor = System.Drawing.Color.LightCoral;
                }
            }
            else
            {
                textBox.BackColor = System.Drawing.Color.LightCoral;
            }
        }

        /// <summary>
        /// Hit percent goes through the percent helper, so an entry of 100 is stored as 0.
        /// </summary>
        private void magicAttrHitPercent_TextChanged(object sender, EventArgs e)
        {
            UpdateFromHitPercentChange(magicAttrHitPercent, ref _BinFile.magics[_magicIndex].hitPercent);
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        /// <summary>
        /// Accepts whole numbers from 0 to 100 and stores them in a byte, except that 100 is
        /// written as 0. So "75" stores 75, "100" stores 0, and "0" also stores 0, meaning both
        /// texts give the same byte. Empty text, non-digits or values above 100 turn the box light
        /// coral and leave hitPercent as it was. The same rules serve magic hit percent, item hit
        /// percent and item consume chance.
        /// </summary>
        private void UpdateFromHitPercentChange(TextBox textBox, ref byte hitPercent)
        {
            string s = textBox.Text;
            bool ok = true;
            if (s.Length == 0)
            {
                ok = false;
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (!Char.IsDigit(s[i]))
                {
                    ok = false;
                    break;
                }
            }
            if (ok)
            {
                textBox.BackColor = System.Drawing.SystemColors.Window;
                uint u;
                if (UInt32.TryParse(s, out u) && u <= 100 && u >= 0)
                {
                    // The special case: 100 never reaches the byte as 100.
                    if (u == 100)
                    {
                        hitPercent = 0;
                    }
                    else
                    {
                        // Values from 0 to 99 fit a byte and are stored unchanged.
                        hitPercent = (byte)u;
                    }
                }
                else
                {
                    textBox.BackColor = System.Drawing.Color.LightCoral;
                }
            }
            else
            {
                textBox.BackColor = System.Drawing.Color.LightCoral;
            }
        }

        /// <summary>
        /// e.Node.Index is the node's position among its siblings, and it becomes the item index
        /// that every item handler here uses. It is set before reloadItems is called, so that call
        /// runs with the newly selected item.
        /// </summary>
        private void consumableItemTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _itemIndex = e.Node.Index;
            reloadItems();
        }

        /// <summary>
        /// Description edits for magics and items share one helper, which is also given the label
        /// that shows the used-space count.
        /// </summary>
        private void magicDescTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateFromDescChange(magicDescTextBox, magicSpace, _BinFile.magics[_magicIndex]);
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        /// <summary>
        /// Renames the magic record and the selected node of the magic tree through the shared name
        /// helper.
        /// </summary>
        private void magicNameTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateFromNameChange(magicNameTextBox, magicTreeView, _BinFile.magics[_magicIndex]);
            _BinFile.magics[_magicIndex].isDirty = true;
        }

        private void itemDescTextBox_TextChanged(object sender, EventArgs e)
        {
            // Item descriptions are measured against the item record's own maxLen.
            UpdateFromDescChange(itemDescTextBox, itemSpace, _BinFile.items[_itemIndex]);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        private void itemNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Item names update the selected node of the consumable item tree.
            UpdateFromNameChange(itemNameTextBox, consumableItemTreeView, _BinFile.items[_itemIndex]);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        /// <summary>
        /// Works out how much of the fixed-size description buffer the text uses and, when it fits,
        /// stores it padded with '\0' to the buffer length. Each '\r' is taken off the count, so a
        /// "\r\n" pair costs one slot rather than two, and one slot of maxLen is held back from the
        /// shown limit. Empty text flags the box and stores nothing. Text over the limit flags the
        /// label and also stores nothing, leaving the box colour as it was.
        /// </summary>
        private void UpdateFromDescChange(TextBox textBox, Label spaceLabel, GameItem gameItem)
        {
            int newLines = 0;
            // Only carriage returns are counted, so a lone '\n' still costs one character.
            for (int i = 0; i < textBox.Text.Length; ++i)
            {
                if (textBox.Text[i] == '\r')
                {
                    newLines++;
                }
            }
            // Worked example with maxLen 10 and the text "ab\r\ncd" (6 characters, 1 carriage
            // return): spaceLeft = 10 - 1 - 6 + 1 = 4 and spaceUsed = 9 - 4 = 5, so the label
            // reads 5/9.
            int spaceLeft = gameItem.maxLen - 1 - textBox.Text.Length + newLines;
            // spaceUsed comes out as the text length minus the number of carriage returns.
            int spaceUsed = gameItem.maxLen - 1 - spaceLeft;
            spaceLabel.Text = spaceUsed.ToString() + "/" + (gameItem.maxLen - 1);
            if (spaceLeft < 0)
            {
                spaceLabel.BackColor = System.Drawing.Color.LightCoral;
            }
            else
            {
                spaceLabel.BackColor = System.Drawing.SystemColors.Control;
            }
            string s = textBox.Text;
            // The label is updated before this check, so an empty box still shows its count, such
            // as 0/9 for maxLen 10.
            if (s.Length == 0)
            {
                // Nothing is stored for empty text, but the caller still marks the record dirty.
                textBox.BackColor = System.Drawing.Color.LightCoral;
                return;
            }
            if (spaceLeft >= 0)
            {
                textBox.BackColor = System.Drawing.SystemColors.Window;
                gameItem.desc = new StringBuilder(s);
                // descLen counts each "\r\n" as one character, matching spaceUsed; in the example
                // above it is 5.
                gameItem.descLen = s.Length - newLines;
                gameItem.isDirty = true;
                // The pad count equals spaceLeft + 1, so at least one '\0' follows the text. In
                // the example 10 - 6 + 1 = 5 zeros are added, making desc 11 characters long,
                // which is 10 once the carriage return is set aside.
                gameItem.desc.Append(new string('\0', gameItem.maxLen - s.Length + newLines));
                return;
            }
        }

        /// <summary>
        /// Writes a non-empty name to the selected tree node, to displayName and to the byte array
        /// name. Each character is cast to a byte, which keeps only the low 8 bits of its UTF-16
        /// code unit, and the slots from the end of the text up to index 16 are zeroed. Empty text
        /// only flags the box and leaves the record as it was.
        /// </summary>
        private void UpdateFromNameChange(TextBox textBox, TreeView treeView, GameItem gameItem)
        {
            string s = textBox.Text;
            if (s.Length == 0)
            {
                textBox.BackColor = System.Drawing.Color.LightCoral;
                return;
            }
            textBox.BackColor = System.Drawing.SystemColors.Window;
            // With no node selected the tree label is skipped, but the record is still renamed.
            if (treeView.SelectedNode != null)
            {
                // Keeps the tree label in step with the name as it is typed.
                treeView.SelectedNode.Text = s;
            }
            gameItem.displayName = s;
            gameItem.isDirty = true;
            // This loop writes s.Length bytes, so name must have at least that many elements.
            for (int i = 0; i < s.Length; ++i)
            {
                gameItem.name[i] = (byte)s[i];
            }
            // Runs from 16 down to s.Length. For "Sword" (5 characters) indices 5 through 16
            // become 0, so name needs at least 17 elements; a name of 17 or more characters skips
            // this loop.
            for (int i = 16; i >= s.Length; --i)
            {
                gameItem.name[i] = 0x00;
            }
        }

        /// <summary>
        /// isDirty is set here whatever UpdateFromCostChange decides about the text.
        /// </summary>
        private void itemCost_TextChanged(object sender, EventArgs e)
        {
            UpdateFromCostChange(itemCost, ref _BinFile.items[_itemIndex].cost);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        /// <summary>
        /// As with cost, the record is marked dirty after UpdateFromSellPriceChange returns,
        /// whatever it decided.
        /// </summary>
        private void itemSellPercentage_TextChanged(object sender, EventArgs e)
        {
            UpdateFromSellPriceChange(itemSellPercentage, ref _BinFile.items[_itemIndex].sellingPrice);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        /// <summary>
        /// Consume chance uses the hit-percent rules, so an entry of 100 is stored as 0 here too.
        /// </summary>
        private void itemConsumeChance_TextChanged(object sender, EventArgs e)
        {
            UpdateFromHitPercentChange(itemConsumeChance, ref _BinFile.items[_itemIndex].consumeChance);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        /// <summary>
        /// Same 0..65535 limit as the magic effect amount.
        /// </summary>
        private void itemEffectAmount_TextChanged(object sender, EventArgs e)
        {
            UpdateValueFromTextChange(itemEffectAmount, 0, 65535, ref _BinFile.items[_itemIndex].strength);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        private void itemHitPercent_TextChanged(object sender, EventArgs e)
        {
            UpdateFromHitPercentChange(itemHitPercent, ref _BinFile.items[_itemIndex].hitPercent);
            _BinFile.items[_itemIndex].isDirty = true;
        }

        /// <summary>
        /// Weapon attack and hit both accept 0..65535 through the shared range helper.
        /// </summary>
        private void weaponAttackTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateValueFromTextChange(weaponAttackTextBox, 0, 65535, ref _BinFile.weapons[_weaponIndex].attack);
            _BinFile.weapons[_weaponIndex].isDirty = true;
        }

        private void weaponHitTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateValueFromTextChange(weaponHitTextBox, 0, 65535, ref _BinFile.weapons[_weaponIndex].hit);
            _BinFile.weapons[_weaponIndex].isDirty = true;
        }

        /// <summary>
        /// The list position is stored directly as the equip byte, with no lookup. With no
        /// selection SelectedIndex is -1, and in the default unchecked context the cast stores 255.
        /// </summary>
        private void weaponEquipComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _BinFile.weapons[_weaponIndex].equip = (byte)weaponEquipComboBox.SelectedIndex;
            _BinFile.weapons[_weaponIndex].isDirty = true;
        }

        /// <summary>
        /// Turns the list position into the stored inflict code through a fixed table. The codes do
        /// not follow list order: position 1 stores 17 and position 2 stores 13, while position 0
        /// stores 0 and position 7 stores 255. Any other position leaves inflict unchanged but
        /// still marks the weapon dirty.
        /// </summary>
        private void weaponInflictComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (weaponInflictComboBox.SelectedIndex)
            {
                case 0 : 
                    _BinFile.weapons[_weaponIndex].inflict = 0;
                    break;
                case 1:
                    _BinFile.weapons[_weaponIndex].inflict = 17;
                    break;
                case 2:
                    _BinFile.weapons[_weaponIndex].inflict = 13;
                    break;
                case 3:
                    _BinFile.weapons[_weaponIndex].inflict = 16;
                    break;
                case 4:
                    _BinFile.weapons[_weaponIndex].inflict = 12;
                    break;
                case 5:
                    _BinFile.weapons[_weaponIndex].inflict = 14;
                    break;
                case 6 :
                    _BinFile.weapons[_weaponIndex].inflict = 2;
                    break;
                case 7 :
                    _BinFile.weapons[_weaponIndex].inflict = 255;
                    break;
                default :
                    break;
            }
            _BinFile.weapons[_weaponIndex].isDirty = true;
        }

        private void armorVyseEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Checking ORs in 32. Unchecking ANDs with 31 (binary 011111), which clears bit 5 and
            // also bits 6 and 7, so after any uncheck the mask lies within 0..63.
            if (armorVyseEquip.Checked)
            {
                // turn bit 5 "on"
                _BinFile.armors[_armorIndex].equip |= 32;
            }
            else
            {
                // turn bit 5 "off"
                _BinFile.armors[_armorIndex].equip &= 31;
            }
            _BinFile.armors[_armorIndex].isDirty = true;
        }

        private void armorAikaEquip_CheckedChanged(object sender, EventArgs e)
        {
            // The clear mask 47 is binary 101111: bit 4 goes, bits 0 to 3 and bit 5 stay, and bits
            // 6 and 7 are dropped too. Starting from 63, unchecking gives 47.
            if (armorAikaEquip.Checked)
            {
                // turn bit 4 "on"
                _BinFile.armors[_armorIndex].equip |= 16;
            }
            else
            {
                // turn bit 4 "off"
                _BinFile.armors[_armorIndex].equip &= 47;
            }
            _BinFile.armors[_armorIndex].isDirty = true;
        }

        private void armorFinaEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Mask 55 (binary 110111) clears bit 3 and, like the others, drops bits 6 and 7.
            if (armorFinaEquip.Checked)
            {
                // turn bit 3 "on"
                _BinFile.armors[_armorIndex].equip |= 8;
            }
            else
            {
                // turn bit 3 "off"
                _BinFile.armors[_armorIndex].equip &= 55;
            }
            _BinFile.armors[_armorIndex].isDirty = true;
        }

        private void armorDrachmaEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Mask 59 (binary 111011) clears bit 2.
            if (armorDrachmaEquip.Checked)
            {
                // turn bit 2 "on"
                _BinFile.armors[_armorIndex].equip |= 4;
            }
            else
            {
                // turn bit 2 "off"
                _BinFile.armors[_armorIndex].equip &= 59;
            }
            _BinFile.armors[_armorIndex].isDirty = true;
        }

        private void armorEnriqueEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Mask 61 (binary 111101) clears bit 1.
            if (armorEnriqueEquip.Checked)
            {
                // turn bit 1 "on"
                _BinFile.armors[_armorIndex].equip |= 2;
            }
            else
            {
                // turn bit 1 "off"
                _BinFile.armors[_armorIndex].equip &= 61;
            }
            _BinFile.armors[_armorIndex].isDirty = true;
        }

        private void armorGilderEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Mask 62 (binary 111110) clears bit 0, so with all six boxes ticked (63), unchecking
            // Gilder leaves 62.
            if (armorGilderEquip.Checked)
            {
                // turn bit 0 "on"
                _BinFile.armors[_armorIndex].equip |= 1;
            }
            else
            {
                // turn bit 0 "off"
                _BinFile.armors[_armorIndex].equip &= 62;
            }
            _BinFile.armors[_armorIndex].isDirty = true;
        }

        /// <summary>
        /// Touches no record itself. It only sets the six character boxes, and the equip bits and
        /// isDirty change through each box's own CheckedChanged handler. A box already in the
        /// target state raises no event, so its handler does not run.
        /// </summary>
        private void armorAllEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (armorAllEquip.Checked)
            {
                // switch everything on
                armorVyseEquip.Checked = true;
                armorAikaEquip.Checked = true;
                armorFinaEquip.Checked = true;
                armorDrachmaEquip.Checked = true;
                armorEnriqueEquip.Checked = true;
                armorGilderEquip.Checked = true;
            }
            else
            {
                // switch everything off
                armorVyseEquip.Checked = false;
                armorAikaEquip.Checked = false;
                armorFinaEquip.Checked = false;
                armorDrachmaEquip.Checked = false;
                armorEnriqueEquip.Checked = false;
                armorGilderEquip.Checked = false;
            }
        }

        /// <summary>
        /// Accessory boxes use the same bit layout and masks as the armor boxes, but write to the
        /// record chosen by _accessoryIndex.
        /// </summary>
        private void accVyseEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (accVyseEquip.Checked)
            {
                // turn bit 5 "on"
                _BinFile.accs[_accessoryIndex].equip |= 32;
            }
            else
            {
                // turn bit 5 "off"
                _BinFile.accs[_accessoryIndex].equip &= 31;
            }
            _BinFile.accs[_accessoryIndex].isDirty = true;
        }

        private void accAikaEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Same layout as armor: bit 4 is set with 16 and cleared with 47, which also drops
            // bits 6 and 7.
            if (accAikaEquip.Checked)
            {
                // turn bit 4 "on"
                _BinFile.accs[_accessoryIndex].equip |= 16;
            }
            else
            {
                // turn bit 4 "off"
                _BinFile.accs[_accessoryIndex].equip &= 47;
            }
            _BinFile.accs[_accessoryIndex].isDirty = true;
        }

        private void accFinaEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (accFinaEquip.Checked)
            {
                // turn bit 3 "on"
                _BinFile.accs[_accessoryIndex].equip |= 8;
            }
            else
            {
                // turn bit 3 "off"
                _BinFile.accs[_accessoryIndex].equip &= 55;
            }
            _BinFile.accs[_accessoryIndex].isDirty = true;
        }

        private void accDrachmaEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (accDrachmaEquip.Checked)
            {
                // turn bit 2 "on"
                _BinFile.accs[_accessoryIndex].equip |= 4;
            }
            else
            {
                // turn bit 2 "off"
                _BinFile.accs[_accessoryIndex].equip &= 59;
            }
            _BinFile.accs[_accessoryIndex].isDirty = true;
        }

        private void accEnriqueEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (accEnriqueEquip.Checked)
            {
                // turn bit 1 "on"
                _BinFile.accs[_accessoryIndex].equip |= 2;
            }
            else
            {
                // turn bit 1 "off"
                _BinFile.accs[_accessoryIndex].equip &= 61;
            }
            _BinFile.accs[_accessoryIndex].isDirty = true;
        }

        private void accGilderEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 0 is set with 1 and cleared with 62, so all six boxes ticked (63) becomes 62 on
            // unchecking.
            if (accGilderEquip.Checked)
            {
                // turn bit 0 "on"
                _BinFile.accs[_accessoryIndex].equip |= 1;
            }
            else
            {
                // turn bit 0 "off"
                _BinFile.accs[_accessoryIndex].equip &= 62;
            }
            _BinFile.accs[_accessoryIndex].isDirty = true;
        }

        private void accAllEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Like the armor version, this only sets the six accessory boxes and writes no record
            // itself.
            if (accAllEquip.Checked)
            {
                // switch everything on
                accVyseEquip.Checked = true;
                accAikaEquip.Checked = true;
                accFinaEquip.Checked = true;
                accDrachmaEquip.Checked = true;
                accEnriqueEquip.Checked = true;
                accGilderEquip.Checked = true;
            }
            else
            {
                // switch everything off
                accVyseEquip.Checked = false;
                accAikaEquip.Checked = false;
                accFinaEquip.Checked = false;
                accDrachmaEquip.Checked = false;
                accEnriqueEquip.Checked = false;
                accGilderEquip.Checked = false;
            }
        }

        /// <summary>
        /// Maps the item effect list position to a MagicEffect and dealsDamage, and does not write
        /// extraEffect. The item list has its own order, so one position means different effects in
        /// the two lists: position 1 is ReducePhysicalDamage here but Death for magics. dealsDamage
        /// is 1 for Damage, Poison and DamageAndDeath, 0xFF for RaiseStats and 0 otherwise.
        /// </summary>
        private void itemEffect_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (itemEffect.SelectedIndex)
            {
                case 0 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Damage;
                    _BinFile.items[_itemIndex].dealsDamage = 1;
                    break;
                case 1 :
                    _BinFile.items[_itemIndex].effect = MagicEffect.ReducePhysicalDamage;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 2 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Poison;
                    _BinFile.items[_itemIndex].dealsDamage = 1;
                    break;
                case 3 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Death;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 4:
                    _BinFile.items[_itemIndex].effect = MagicEffect.DamageAndDeath;
                    _BinFile.items[_itemIndex].dealsDamage = 1;
                    break;
                case 5:
                    _BinFile.items[_itemIndex].effect = MagicEffect.Stone;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 6 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Sleep;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 7 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Confuse;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 8: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Silence;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 9 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RemoveGoodStatus;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 10 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RaiseSpeed;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                // RaiseStats again stores 0xFF in dealsDamage.
                case 11:
                    _BinFile.items[_itemIndex].effect = MagicEffect.RaiseStats;
                    _BinFile.items[_itemIndex].dealsDamage = 0xFF;
                    break;
                case 12 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Weaken;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 13:
                    _BinFile.items[_itemIndex].effect = MagicEffect.ReviveHalfHP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 14 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.ReviveFullHP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 15 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RemoveStatusAilments;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 16 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RaiseHP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 17: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RaiseHPFull;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 18: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Regen;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 19: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RestoreSpirit;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 20:
                    _BinFile.items[_itemIndex].effect = MagicEffect.CounterAttack;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 21 :
                    _BinFile.items[_itemIndex].effect = MagicEffect.MagicBlock;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 22 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.DoubleSPRegen;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 23: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RestoreMP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 24 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.CompletelyRestoreMP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 25 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.BlockAllAdverseEffects;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 26: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.ProtectAndCounter;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 27 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.ReviveAndRestoreMaxHP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 28: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RestoreAllPartyHPAndMP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                // Positions 29 to 41 all name effects that do not appear in the magic effect list,
                // such as LearnSuperMove, the Increase entries and RestoreMP2.
                case 29: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.LearnSuperMove;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 30: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.EvolveCupilSome;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 31:
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreasePower;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 32: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreaseWill;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 33: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreaseVigor;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 34 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreaseAgile;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 35 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreaseQuick;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 36 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreaseMaxHP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 37 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.IncreaseMaxMP;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 38 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.EvolveCupilMore;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 39: 
                    _BinFile.items[_itemIndex].effect = MagicEffect.ResetCupilChom;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 40 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.RestoreMP2;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                case 41 : 
                    _BinFile.items[_itemIndex].effect = MagicEffect.Nothing;
                    _BinFile.items[_itemIndex].dealsDamage = 0;
                    break;
                // An out-of-range position, or -1 with no selection, changes neither field.
                default :
                    break;
            }
            // Set even after the default branch.
            _BinFile.items[_itemIndex].isDirty = true;
        }
    }
}
