/*
 * Connects the equipment pages of the form to the armor, weapon and accessory records held in
 * _BinFile. Selecting a tree node stores that node's position as the current index and reloads the
 * page from the matching record. The reload routines turn raw fields into text, combo selections
 * and check boxes. The cost, sell-percent, stat-boost and amount handlers work the other way: they
 * check the control's value, write it into the record at the current index and set that record's
 * isDirty flag. SetBoostType and UpdateStatBoost are mirror mappings, so the combo labels they use
 * must stay identical.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using SOALEditor;

namespace SOAEditor
{
	public partial class GameDataForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the value of the give ComboBox and TextBox based on the BoostType and amount specified
		/// </summary>
		/// <param name="cb">ComboBox to be set</param>
		/// <param name="boost">BoostType to be referenced</param>
		/// <param name="amountText">TextBox to be set</param>
		/// <param name="boostAmount">Amount associated with the BoostType</param>
		private void SetBoostType(ComboBox cb, BoostType boost, TextBox amountText, uint boostAmount)
		{
			// Enabled is turned on first, and only the cases that have no amount turn it off
			// again. The cases that keep an amount (Attack, Quick, RandomEncounter and others)
			// leave the box enabled and its text untouched, so the caller fills it in afterwards.
			amountText.Enabled = true;
			switch(boost)
			{
				case BoostType.Attack:
					// If the combo box has no item with this exact label, IndexOf returns -1, and
					// setting SelectedIndex to -1 clears the selection.
					cb.SelectedIndex = cb.Items.IndexOf("Attack");
					break;
				case BoostType.Quick:
					cb.SelectedIndex = cb.Items.IndexOf("Quick");
					break;
				case BoostType.Will:
					cb.SelectedIndex = cb.Items.IndexOf("Will");
					break;
				case BoostType.Hit:
					cb.SelectedIndex = cb.Items.IndexOf("Hit");
					break;
				case BoostType.Dodge:
					cb.SelectedIndex = cb.Items.IndexOf("Dodge");
					break;
				case BoostType.MagicDefense:
					cb.SelectedIndex = cb.Items.IndexOf("MagicDefense");
					break;
				case BoostType.Defense:
					cb.SelectedIndex = cb.Items.IndexOf("Defense");
					break;
				case BoostType.Fatigue:
					cb.SelectedIndex = cb.Items.IndexOf("Fatigue");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Stone:
					cb.SelectedIndex = cb.Items.IndexOf("Stone");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Weak:
					cb.SelectedIndex = cb.Items.IndexOf("Weak");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Silence:
					cb.SelectedIndex = cb.Items.IndexOf("Silence");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Confuse:
					cb.SelectedIndex = cb.Items.IndexOf("Confuse");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Death:
					cb.SelectedIndex = cb.Items.IndexOf("Death");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Poison:
					cb.SelectedIndex = cb.Items.IndexOf("Poison");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Sleep:
					cb.SelectedIndex = cb.Items.IndexOf("Sleep");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Adverse:
					// For Adverse, only the low byte of the amount chooses the label. For example,
					// 0xFFF6 % 256 = 246 selects "Block all bad effects", which is the value
					// UpdateStatBoost writes for that label.
					switch(boostAmount%256)
					{
						case 248:
						// 248, 249 and any low byte not listed leave the combo selection and the
						// amount box as they were, and the box stays enabled.
						case 249://(0xF9) (0xF8)
							break;
						case 246://(0xF6)
							cb.SelectedIndex = cb.Items.IndexOf("Block all bad effects");
							amountText.Text = String.Empty;
							amountText.Enabled = false;
							break;
						case 253://(0xFD)
							cb.SelectedIndex = cb.Items.IndexOf("Block some bad effects");
							amountText.Text = String.Empty;
							amountText.Enabled = false;
							break;
						case 250://(0xFA)
							cb.SelectedIndex = cb.Items.IndexOf("Block more bad effects");
							amountText.Text = String.Empty;
							amountText.Enabled = false;
							break;
						case 247://(0xF7)
							cb.SelectedIndex = cb.Items.IndexOf("Block most bad effects");
							amountText.Text = String.Empty;
							amountText.Enabled = false;
							break;
						case 90://(0x5A)
							cb.SelectedIndex = cb.Items.IndexOf("Block no bad effects");
							amountText.Text = String.Empty;
							amountText.Enabled = false;
							break;
					}
					break;
				case BoostType.GreenMag:
					cb.SelectedIndex = cb.Items.IndexOf("GreenMag");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.RedMag:
					cb.SelectedIndex = cb.Items.IndexOf("RedMag");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.PurpleMag:
					cb.SelectedIndex = cb.Items.IndexOf("PurpleMag");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.BlueMag:
					cb.SelectedIndex = cb.Items.IndexOf("BlueMag");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.YellowMag:
					cb.SelectedIndex = cb.Items.IndexOf("YellowMag");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.SilverMag:
					cb.SelectedIndex = cb.Items.IndexOf("SilverMag");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.RandomEncounter:
					cb.SelectedIndex = cb.Items.IndexOf("RandomEncounter");
					break;
				case BoostType.EnemyRunAway:
					cb.SelectedIndex = cb.Items.IndexOf("EnemyRunAway");
					break;
				case BoostType.RunAway:
					cb.SelectedIndex = cb.Items.IndexOf("RunAway");
					break;
				case BoostType.FirstStrike:
					cb.SelectedIndex = cb.Items.IndexOf("FirstStrike");
					break;
				case BoostType.RecoverSpirit:
					cb.SelectedIndex = cb.Items.IndexOf("RecoverSpirit");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.CounterAtk:
					cb.SelectedIndex = cb.Items.IndexOf("CounterAtk");
					break;
				case BoostType.Invulnerable:
					cb.SelectedIndex = cb.Items.IndexOf("Invulnerable");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.ReduceSpirit:
					cb.SelectedIndex = cb.Items.IndexOf("ReduceSpirit");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.Unknown:
					cb.SelectedIndex = cb.Items.IndexOf("Unknown");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				case BoostType.None:
					cb.SelectedIndex = cb.Items.IndexOf("None");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
				// An enum value with no case of its own is shown under the same "Unknown" label as
				// BoostType.Unknown.
				default:
					cb.SelectedIndex = cb.Items.IndexOf("Unknown");
					amountText.Text = String.Empty;
					amountText.Enabled = false;
					break;
			}
		}

		private void armorTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Node.Index is the node's position among its siblings, so the tree's node order must
			// match the order of the armors array.
			_armorIndex = e.Node.Index;
			reloadArmor();
		}

		private void reloadWeapons()
		{
			// Every field on the weapon page is read from the record at _weaponIndex, so that
			// index must already be set before this runs.
			this.weaponNameTextBox.Text = this._BinFile.weapons[this._weaponIndex].displayName;

			StringBuilder build = new StringBuilder();
			int newLines = 0;
			// This counts every '\r' in the whole desc buffer, including any that lie past
			// descLen.
			for(int i = 0; i < _BinFile.weapons[this._weaponIndex].desc.Length; ++i)
			{
				if( _BinFile.weapons[this._weaponIndex].desc[i] == '\r')
					++ newLines;
			}
			// This reads descLen + newLines characters. For example, descLen 40 with 2 '\r'
			// reads 42 characters. The sum must not exceed desc.Length.
			for(int i = 0; i < _BinFile.weapons[this._weaponIndex].descLen + newLines; ++i)
			{
				build.Append(_BinFile.weapons[this._weaponIndex].desc[i]);
			}
			this.weaponDescTextBox.Text = build.ToString();
			// The newLines term takes the extra characters added for line breaks back off the
			// count, so each break counts once against maxLen - 1.
			int spaceLeft = _BinFile.weapons[_weaponIndex].maxLen - 1 - this.weaponDescTextBox.Text.Length + newLines;
			// The net result is spaceUsed = text length - newLines. For example, with maxLen 100,
			// a 42-character text and 2 newlines: spaceLeft = 99 - 42 + 2 = 59 and spaceUsed =
			// 99 - 59 = 40, shown as "40/99".
			int spaceUsed = _BinFile.weapons[_weaponIndex].maxLen - 1 - spaceLeft;
			weaponSpace.Text = spaceUsed.ToString() + '/' + (_BinFile.weapons[_weaponIndex].maxLen - 1).ToString();
			// spaceLeft drops below zero when text length - newLines exceeds maxLen - 1. The label
			// is then highlighted.
			if(spaceLeft < 0)
			{
				weaponSpace.BackColor = Color.LightCoral;
			}
			else
			{
				weaponSpace.BackColor = System.Drawing.SystemColors.Control;
			}

			// The raw equip byte is used directly as the combo index. A value at or above the item
			// count makes SelectedIndex throw ArgumentOutOfRangeException.
			this.weaponEquipComboBox.SelectedIndex = _BinFile.weapons[this._weaponIndex].equip;
			
			this.weaponAttackTextBox.Text = _BinFile.weapons[this._weaponIndex].attack.ToString();
			this.weaponHitTextBox.Text = _BinFile.weapons[this._weaponIndex].hit.ToString();
			this.weaponCostTextBox.Text = _BinFile.weapons[this._weaponIndex].cost.ToString();
			this.weaponSellPercentTextBox.Text = _BinFile.weapons[this._weaponIndex].sellingPrice.ToString();


			// Several raw inflict codes share one combo entry. For example, 8 and 13 both select
			// index 2, 2 alone selects index 6, and any code not listed selects index 7.
			switch(_BinFile.weapons[this._weaponIndex].inflict)
			{
				case 0:
					this.weaponInflictComboBox.SelectedIndex = 0;
					break;
				case 1:
				case 4:
				case 9:
				case 15:
				case 17:
					this.weaponInflictComboBox.SelectedIndex = 1;
					break;
				case 2:
					this.weaponInflictComboBox.SelectedIndex = 6;
					break;
				case 8:
				case 13:
					this.weaponInflictComboBox.SelectedIndex = 2;
					break;
				case 6:
				case 10:
				case 16:
					this.weaponInflictComboBox.SelectedIndex = 3;
					break;
				case 7:
				case 12:
					this.weaponInflictComboBox.SelectedIndex = 4;
					break;
				case 3:
				case 5:
				case 11:
				case 14:
					this.weaponInflictComboBox.SelectedIndex = 5;
					break;
				default:
					this.weaponInflictComboBox.SelectedIndex = 7;
					break;
			}
		}

		private void weaponsTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// As with armor, the node position must line up with the weapons array.
			_weaponIndex = e.Node.Index;
			reloadWeapons();
		}

		private void reloadAccessories()
		{
			// The accessory page is rebuilt from the record at _accessoryIndex in the same way as
			// the weapon page.
			this.accNameTextBox.Text = _BinFile.accs[this._accessoryIndex].displayName;
			
			int newLines = 0;
			for(int i = 0; i < _BinFile.accs[this._accessoryIndex].desc.Length; ++i)
			{
				if( _BinFile.accs[this._accessoryIndex].desc[i] == '\r')
					++ newLines;
			}
			StringBuilder build = new StringBuilder();
			// As with weapons, this reads one extra character per '\r'. descLen + newLines
			// must stay within desc.Length.
			for(int i = 0; i < _BinFile.accs[this._accessoryIndex].descLen + newLines; ++i)
			{
				build.Append(_BinFile.accs[this._accessoryIndex].desc[i]);
			}
			this.accDescTextBox.Text = build.ToString();
			// This uses the same space arithmetic as the weapon page. For example, maxLen 60 with
			// a 30-character text containing 1 newline gives spaceLeft = 59 - 30 + 1 = 30 and
			// shows "29/59".
			int spaceLeft = _BinFile.accs[_accessoryIndex].maxLen - 1 - this.accDescTextBox.Text.Length + newLines;
			int spaceUsed = _BinFile.accs[_accessoryIndex].maxLen - 1 - spaceLeft;
			accSpace.Text = spaceUsed.ToString() + '/' + (_BinFile.accs[_accessoryIndex].maxLen - 1).ToString();
			if(spaceLeft < 0)
			{
				accSpace.BackColor = Color.LightCoral;
			}
			else
			{
				accSpace.BackColor = System.Drawing.SystemColors.Control;
			}
			
			// The low six bits of equip each map to one character check box, from 0x20 down to
			// 0x01. For example, 0x24 checks accVyseEquip and accDrachmaEquip only.
			byte bits = _BinFile.accs[this._accessoryIndex].equip;
			// When all six bits are set, accAllEquip is checked, and every per-character box is
			// checked through hasAll as well. Bits 0x40 and 0x80 affect no box.
			bool hasAll = (bits&0x3F) == 0x3F;
			if(hasAll)
				this.accAllEquip.Checked = true;
			else
				this.accAllEquip.Checked = false;
			if(hasAll || (bits&0x20) == 0x20)
				this.accVyseEquip.Checked = true;
			else
				this.accVyseEquip.Checked = false;
			if(hasAll || (bits&0x10) == 0x10)
				this.accAikaEquip.Checked = true;
			else
				this.accAikaEquip.Checked = false;
			if(hasAll || (bits&0x08) == 0x08)
				this.accFinaEquip.Checked = true;
			else
				this.accFinaEquip.Checked = false;
			if( hasAll || (bits&0x04) == 0x04)
				this.accDrachmaEquip.Checked = true;
			else
				this.accDrachmaEquip.Checked = false;
			if(hasAll|| (bits&0x02) == 0x02)
				this.accEnriqueEquip.Checked = true;
			else
				this.accEnriqueEquip.Checked = false;
			if(hasAll || (bits&0x01) == 0x01)
				this.accGilderEquip.Checked = true;
			else
				this.accGilderEquip.Checked = false;
			
			// SetBoostType must run before the amount boxes below are filled, because the Enabled
			// state it leaves decides which of them receive a number.
			SetBoostType(this.accEffect1ComboBox, _BinFile.accs[this._accessoryIndex].statBoosts[0], this.accEffect1TextBox, _BinFile.accs[this._accessoryIndex].boostAmounts[0]);
			SetBoostType(this.accEffect2ComboBox, _BinFile.accs[this._accessoryIndex].statBoosts[1], this.accEffect2TextBox, _BinFile.accs[this._accessoryIndex].boostAmounts[1]);
			SetBoostType(this.accEffect3ComboBox, _BinFile.accs[this._accessoryIndex].statBoosts[2], this.accEffect3TextBox, _BinFile.accs[this._accessoryIndex].boostAmounts[2]);
			SetBoostType(this.accEffect4ComboBox, _BinFile.accs[this._accessoryIndex].statBoosts[3], this.accEffect4TextBox, _BinFile.accs[this._accessoryIndex].boostAmounts[3]);
			
			// A disabled box keeps the empty text SetBoostType gave it, so status effects and the
			// other no-amount kinds never show a raw number.
			if(this.accEffect1TextBox.Enabled)
				this.accEffect1TextBox.Text = _BinFile.accs[this._accessoryIndex].boostAmounts[0].ToString();
			if(this.accEffect2TextBox.Enabled)
				this.accEffect2TextBox.Text = _BinFile.accs[this._accessoryIndex].boostAmounts[1].ToString();
			if(this.accEffect3TextBox.Enabled)
				this.accEffect3TextBox.Text = _BinFile.accs[this._accessoryIndex].boostAmounts[2].ToString();
			if(this.accEffect4TextBox.Enabled)
				this.accEffect4TextBox.Text = _BinFile.accs[this._accessoryIndex].boostAmounts[3].ToString();
			
			// Cost and sell percent are shown as stored, with no range check on the way in.
			this.accCostTextBox.Text = _BinFile.accs[this._accessoryIndex].cost.ToString();
			this.accSellPercentTextBox.Text = _BinFile.accs[this._accessoryIndex].sellingPrice.ToString();
		}

		private void accessoryTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Like the other trees, the node position must match the order of the accs array.
			_accessoryIndex = e.Node.Index;
			reloadAccessories();
		}

		private void accNameTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Each name and description handler passes the record at the current index, so it
			// edits whichever item is selected in the matching tree.
			UpdateFromNameChange(this.accNameTextBox, this.accessoryTreeView, this._BinFile.accs[this._accessoryIndex]);
		}

		private void weaponNameTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromNameChange(this.weaponNameTextBox, this.weaponsTreeView, this._BinFile.weapons[this._weaponIndex]);
		}
		
		private void armorNameTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromNameChange(this.armorNameTextBox, this.armorTreeView, this._BinFile.armors[this._armorIndex]);
		}

		private void armorDescTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromDescChange(armorDescTextBox, armorSpace, this._BinFile.armors[this._armorIndex]);
		}

		private void weaponDescTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromDescChange(weaponDescTextBox, weaponSpace, this._BinFile.weapons[this._weaponIndex]);
		}

		private void accDescTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromDescChange(this.accDescTextBox, this.accSpace, this._BinFile.accs[this._accessoryIndex]);
		}

		/// <summary>
		/// Writes through ref straight into the cost field of the record that the caller chose. A
		/// rejected entry only colors the box and leaves the stored cost unchanged.
		/// </summary>
		private void UpdateFromCostChange(TextBox textBox, ref uint cost)
		{
			String text = textBox.Text;
			bool isGood = true;
			// An empty box is rejected, so erasing the text never writes a zero.
			if(text.Length == 0)
			{
				isGood = false;
			}
			for(int i = 0; i < text.Length; ++i)
			{
				// The loop keeps scanning after the first non-digit, but any one non-digit is
				// enough to reject the text. Signs, spaces and separators all fail here.
				if(Char.IsDigit(text[i]) == false)
				{
					isGood = false;
				}
			}
			if(isGood)
			{
				textBox.BackColor = System.Drawing.SystemColors.Window;
				ulong cost64;
				// A value above 65535, or digits that do not parse, are rejected here and not truncated.
				if(UInt64.TryParse(text, out cost64) && cost64 <= 65535 && cost64 >= 0)
				{
					cost = (UInt32)cost64;
				}
				else
				{
					textBox.BackColor = Color.LightCoral;
				}
			}
			else
			{
				textBox.BackColor = Color.LightCoral;
			}
		}

		/// <summary>
		/// Works the same way as UpdateFromCostChange, but the accepted range is 0 to 100 and the
		/// result is stored in a byte.
		/// </summary>
		private void UpdateFromSellPriceChange(TextBox textBox, ref byte sellPercent)
		{
			String text = textBox.Text;
			bool isGood = true;
			if(text.Length == 0)
			{
				isGood = false;
			}
			for(int i = 0; i < text.Length; ++i)
			{
				if(Char.IsDigit(text[i]) == false)
				{
					isGood = false;
				}
			}
			if(isGood)
			{
				textBox.BackColor = System.Drawing.SystemColors.Window;
				uint percent;
				// TryParse also fails on digit strings too large for uint. Such strings take the
				// else branch and are colored as invalid.
				if(UInt32.TryParse(text, out percent) && percent <= 100 && percent >= 0)
				{
					sellPercent = (Byte)percent;
				}
				else
				{
					textBox.BackColor = Color.LightCoral;
				}
			}
			else
			{
				textBox.BackColor = Color.LightCoral;
			}
		}

		private void armorCostTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// isDirty is set after every text change, whether or not the value was accepted.
			UpdateFromCostChange(armorCostTextBox, ref this._BinFile.armors[this._armorIndex].cost);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void weaponCostTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromCostChange(weaponCostTextBox, ref this._BinFile.weapons[this._weaponIndex].cost);
			this._BinFile.weapons[this._weaponIndex].isDirty = true;
		}

		private void accCostTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromCostChange(this.accCostTextBox, ref this._BinFile.accs[this._accessoryIndex].cost);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void armorSellPercentTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromSellPriceChange(armorSellPercentTextBox, ref this._BinFile.armors[this._armorIndex].sellingPrice);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void weaponSellPercentTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromSellPriceChange(weaponSellPercentTextBox, ref this._BinFile.weapons[this._weaponIndex].sellingPrice);
			this._BinFile.weapons[this._weaponIndex].isDirty = true;
		}

		private void accSellPercentTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFromSellPriceChange(accSellPercentTextBox, ref this._BinFile.accs[this._accessoryIndex].sellingPrice);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		/// <summary>
		/// Maps the selected combo label back to a BoostType at position statIndex. The arrays are
		/// the record's own, so the writes land in the record directly.
		/// </summary>
		private void UpdateStatBoost(uint statIndex, ComboBox cb, TextBox amount, BoostType[] statBoosts, uint[] boostAmounts)
		{
			// The box is reset to enabled with a normal background first, so kinds that carry an
			// amount become editable again after a no-amount kind was selected.
			amount.BackColor = System.Drawing.SystemColors.Window;
			amount.Enabled = true;
			// The labels here must match the strings SetBoostType looks up. A label with no case
			// stores nothing and leaves the box enabled.
			switch(cb.SelectedItem.ToString())
			{
				// Stat kinds such as Attack keep the previously stored amount until the amount box
				// is edited.
				case "Attack":
					statBoosts[statIndex] = BoostType.Attack;
					break;
				case "Quick":
					statBoosts[statIndex] = BoostType.Quick;
					break;
				case "Will":
					statBoosts[statIndex] = BoostType.Will;
					break;
				case "Hit":
					statBoosts[statIndex] = BoostType.Hit;
					break;
				case "Dodge":
					statBoosts[statIndex] = BoostType.Dodge;
					break;
				case "MagicDefense":
					statBoosts[statIndex] = BoostType.MagicDefense;
					break;
				case "Defense":
					statBoosts[statIndex] = BoostType.Defense;
					break;
				case "Fatigue":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Fatigue;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					// 0xFEFF is the same number that the other status cases write as 65279.
					boostAmounts[statIndex] = 0xFEFF;
					break;
				case "Stone":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Stone;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "Weak":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Weak;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "Silence":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Silence;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "Confuse":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Confuse;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "Death":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Death;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "Poison":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Poison;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "Sleep":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Sleep;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "GreenMag":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.GreenMag;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "RedMag":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.RedMag;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "PurpleMag":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.PurpleMag;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "BlueMag":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.BlueMag;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "YellowMag":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.YellowMag;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "SilverMag":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.SilverMag;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					boostAmounts[statIndex] = 65279;
					break;
				case "RandomEncounter":
					statBoosts[statIndex] = BoostType.RandomEncounter;
					break;
				case "EnemyRunAway":
					statBoosts[statIndex] = BoostType.EnemyRunAway;
					break;
				case "RunAway":
					statBoosts[statIndex] = BoostType.RunAway;
					break;
				case "FirstStrike":
					statBoosts[statIndex] = BoostType.FirstStrike;
					break;
				case "RecoverSpirit":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.RecoverSpirit;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					// RecoverSpirit, Invulnerable, ReduceSpirit and Unknown disable the box but do
					// not write boostAmounts, so any earlier amount remains stored.
					break;
				case "CounterAtk":
					statBoosts[statIndex] = BoostType.CounterAtk;
					break;
				case "Invulnerable":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Invulnerable;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "ReduceSpirit":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.ReduceSpirit;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "Block all bad effects":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Adverse;
					// The five Adverse labels share one BoostType and differ only in the amount.
					// SetBoostType tells them apart by the low byte: 0xF6, 0xFD, 0xFA, 0xF7 and
					// 0x5A.
					boostAmounts[statIndex] = 0xFFF6;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "Block some bad effects":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Adverse;
					boostAmounts[statIndex] = 0xFFFD;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "Block more bad effects":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Adverse;
					boostAmounts[statIndex] = 0xFFFA;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "Block most bad effects":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Adverse;
					boostAmounts[statIndex] = 0xFFF7;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "Block no bad effects":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Adverse;
					boostAmounts[statIndex] = 0x005A;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "Unknown":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.Unknown;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					break;
				case "None":
					amount.Text = String.Empty;
					statBoosts[statIndex] = BoostType.None;
					amount.BackColor = Color.Black;
					amount.Enabled = false;
					// None is the only no-amount kind that resets the stored amount to zero.
					boostAmounts[statIndex] = 0;
					break;
			}
		}

		private void armorStatBoost1ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Boost slots 0 to 3 correspond to combo boxes 1 to 4. The armor and accessory
			// handlers differ only in which record's arrays they pass.
			UpdateStatBoost(0, this.armorStatBoost1ComboBox, this.armorAmount1TextBox, this._BinFile.armors[this._armorIndex].statBoosts, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void armorStatBoost2ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(1, this.armorStatBoost2ComboBox, this.armorAmount2TextBox, this._BinFile.armors[this._armorIndex].statBoosts, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void armorStatBoost3ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(2, this.armorStatBoost3ComboBox, this.armorAmount3TextBox, this._BinFile.armors[this._armorIndex].statBoosts, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void armorStatBoost4ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(3, this.armorStatBoost4ComboBox, this.armorAmount4TextBox, this._BinFile.armors[this._armorIndex].statBoosts, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void accEffect1ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(0, this.accEffect1ComboBox, this.accEffect1TextBox, this._BinFile.accs[this._accessoryIndex].statBoosts, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void accEffect2ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(1, this.accEffect2ComboBox, this.accEffect2TextBox, this._BinFile.accs[this._accessoryIndex].statBoosts, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void accEffect3ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(2, this.accEffect3ComboBox, this.accEffect3TextBox, this._BinFile.accs[this._accessoryIndex].statBoosts, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void accEffect4ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateStatBoost(3, this.accEffect4ComboBox, this.accEffect4TextBox, this._BinFile.accs[this._accessoryIndex].statBoosts, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		/// <summary>
		/// Validates an amount box the same way as the cost check, then stores the value at
		/// boostIndex in the given array. That array belongs to the current record.
		/// </summary>
		private void SetAmount(uint boostIndex, TextBox tb, uint[] amounts)
		{
			String text = tb.Text;
			bool isGood = true;
			// Clearing a box, as SetBoostType and UpdateStatBoost do for no-amount kinds, fails
			// this check. The box is colored as invalid and the stored amount is left as it was.
			if(text.Length == 0)
			{
				isGood = false;
			}
			for(int i = 0; i < text.Length; ++i)
			{
				if(Char.IsDigit(text[i]) == false)
				{
					isGood = false;
				}
			}
			if(isGood)
			{
				tb.BackColor = System.Drawing.SystemColors.Window;
				uint boostAmount;
				// Values above 999 or that do not parse are rejected, not clamped, so the previous
				// amount stays stored.
				if(UInt32.TryParse(text, out boostAmount) && boostAmount <= 999 && boostAmount >= 0)
				{
					amounts[boostIndex] = boostAmount;
				}
				else
				{
					tb.BackColor = Color.LightCoral;
				}
			}
			else
			{
				tb.BackColor = Color.LightCoral;
			}
		}

		private void armorAmount1TextBox_TextChanged(object sender, System.EventArgs e)
		{
			// isDirty is set even when SetAmount rejects the text.
			SetAmount(0, this.armorAmount1TextBox, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void armorAmount2TextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetAmount(1, this.armorAmount2TextBox, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void armorAmount3TextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetAmount(2, this.armorAmount3TextBox, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void armorAmount4TextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetAmount(3, this.armorAmount4TextBox, this._BinFile.armors[this._armorIndex].boostAmounts);
			this._BinFile.armors[this._armorIndex].isDirty = true;
		}

		private void accEffect1TextBox_TextChanged(object sender, System.EventArgs e)
		{
			// The accessory amount boxes are also the ones reloadAccessories fills, so slot
			// numbers here must match the statBoosts order used there.
			SetAmount(0, this.accEffect1TextBox, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void accEffect2TextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetAmount(1, this.accEffect2TextBox, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void accEffect3TextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetAmount(2, this.accEffect3TextBox, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

		private void accEffect4TextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetAmount(3, this.accEffect4TextBox, this._BinFile.accs[this._accessoryIndex].boostAmounts);
			this._BinFile.accs[this._accessoryIndex].isDirty = true;
		}

	}
}
