/*
 * Keeps the current item's target in step with the target drop-down. When the selection changes,
 * the chosen position becomes a MagicTarget stored on the item at _itemIndex in _BinFile, and that
 * item is flagged as changed.
 */
using System;
using System.Windows.Forms;
using SOALEditor;

namespace SOAEditor
{
    public partial class GameDataForm : System.Windows.Forms.Form
    {
        private void itemTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases follow the drop-down's entry order, so reordering its entries means
            // reordering these cases; for example, position 6 stores EnemyAreaSmall.
            switch (this.itemTarget.SelectedIndex)
            {
                case 0:
                    _BinFile.items[_itemIndex].target = MagicTarget.OneAlly;
                    break;
                case 1:
                    _BinFile.items[_itemIndex].target = MagicTarget.AllAllies;
                    break;
                case 2:
                    _BinFile.items[_itemIndex].target = MagicTarget.OneEnemy;
                    break;
                case 3:
                    _BinFile.items[_itemIndex].target = MagicTarget.AllEnemies;
                    break;
                case 4:
                    _BinFile.items[_itemIndex].target = MagicTarget.Self;
                    break;
                case 5:
                    _BinFile.items[_itemIndex].target = MagicTarget.Everything;
                    break;
                case 6:
                    _BinFile.items[_itemIndex].target = MagicTarget.EnemyAreaSmall;
                    break;
                case 7:
                    _BinFile.items[_itemIndex].target = MagicTarget.EnemyAreaMedium;
                    break;
                case 8:
                    _BinFile.items[_itemIndex].target = MagicTarget.EnemyAreaLarge;
                    break;
                case 9:
                    _BinFile.items[_itemIndex].target = MagicTarget.EnemyLineSmall;
                    break;
                case 10:
                    _BinFile.items[_itemIndex].target = MagicTarget.EnemyLineMedium;
                    break;
                case 11:
                    _BinFile.items[_itemIndex].target = MagicTarget.EnemyLineLarge;
                    break;
            }

            // This runs for any index, including -1 or values past 11, which leave target as it
            // was but still flag the item as changed.
            _BinFile.items[_itemIndex].isDirty = true;
        }
    }
}
