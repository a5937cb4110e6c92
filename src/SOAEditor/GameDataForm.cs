/*
 * Declares the controls and shared state of a Windows Forms window that edits armor, weapon,
 * accessory, magic and consumable item data on five tab pages, each with its own tree view beside
 * grouped name, description and attribute inputs. Alongside the controls, the class holds one
 * BinFile reference and five long fields, one per category, which all members of the partial class
 * can share. Disposal releases the designer's component container before handing off to the base
 * Form.
 */
using System.Windows.Forms;

namespace SOAEditor
{
    public partial class GameDataForm : Form
    {
        /// <summary>
        /// Holds components that are not controls, so Dispose can release them together; it stays
        /// null if nothing is ever added.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel ItemPanel;
        private TabControl itemTab;
        private TabPage armorTabPage;
        private TabPage weaponTabPage;
        private TabPage accessoryTabPage;
        private MenuStrip menuStrip1;
        private TreeView armorTreeView;
        private TreeView weaponsTreeView;
        private TreeView accessoryTreeView;
        private GroupBox armorGroupBox;
        private GroupBox weaponGroupBox;
        private GroupBox accessoryGroupBox;
        /// <summary>
        /// Armor and accessories each get a group of seven checkboxes: six per-character ones plus
        /// an additional All box.
        /// </summary>
        private GroupBox armorEquippedByGroupBox;
        private GroupBox armorAttributesGroupBox;
        private GroupBox armorNameDescGroupBox;
        private CheckBox armorAllEquip;
        private CheckBox armorGilderEquip;
        private CheckBox armorEnriqueEquip;
        private CheckBox armorDrachmaEquip;
        private CheckBox armorFinaEquip;
        private CheckBox armorAikaEquip;
        private CheckBox armorVyseEquip;
        private TextBox armorNameTextBox;
        private Label armorNameLabel;
        private Label armorStatBoost2Label;
        private Label armorStatBoost1Label;
        private Label armorCostLabel;
        private Label armorSpace;
        private Label armorSpaceLabel;
        private TextBox armorDescTextBox;
        private Label armorDescLabel;
        private TextBox armorAmount2TextBox;
        private TextBox armorAmount1TextBox;
        private TextBox armorCostTextBox;
        /// <summary>
        /// The four armor stat-boost combo boxes pair by number with the four amount text boxes, so
        /// boost 1 goes with amount 1, and so on.
        /// </summary>
        private ComboBox armorStatBoost2ComboBox;
        private ComboBox armorStatBoost1ComboBox;
        private GroupBox weaponAttributesGroupBox;
        private ComboBox weaponInflictComboBox;
        private ComboBox weaponEquipComboBox;
        private TextBox weaponCostTextBox;
        private TextBox weaponHitTextBox;
        private TextBox weaponAttackTextBox;
        private Label weaponInflictLabel;
        private Label weaponCanEquipLabel;
        private Label weaponCostLabel;
        private Label weaponHitLabel;
        private Label weaponAttackLabel;
        private GroupBox weaponNameDescGroupBox;
        private Label weaponSpace;
        private Label weaponSpaceLabel;
        private TextBox weaponDescTextBox;
        private Label weaponDescLabel;
        private TextBox weaponNameTextBox;
        private Label weaponNameLabel;
        private GroupBox accEquippedByGroupBox;
        private CheckBox accAllEquip;
        private CheckBox accGilderEquip;
        private CheckBox accEnriqueEquip;
        private CheckBox accDrachmaEquip;
        private CheckBox accFinaEquip;
        private CheckBox accAikaEquip;
        private CheckBox accVyseEquip;
        private GroupBox accAttributesGroupBox;
        /// <summary>
        /// Accessories follow the same numbered pairing: effect combo box N with effect text box N,
        /// for N from 1 to 4.
        /// </summary>
        private ComboBox accEffect3ComboBox;
        private ComboBox accEffect1ComboBox;
        private TextBox accEffect3TextBox;
        private TextBox accEffect1TextBox;
        private TextBox accCostTextBox;
        private Label accEffect4Label;
        private Label accEffect3Label;
        private Label accEffect2Label;
        private Label accEffect1Label;
        private Label accCostLabel;
        private GroupBox accNameDescGroupBox;
        private Label accSpace;
        private Label accSpaceLabel;
        private TextBox accDescTextBox;
        private Label accDescLabel;
        private TextBox accNameTextBox;
        private Label accNameLabel;
        private ComboBox accEffect4ComboBox;
        private TextBox accEffect4TextBox;
        private ComboBox accEffect2ComboBox;
        private TextBox accEffect2TextBox;
        private ComboBox armorStatBoost4ComboBox;
        private ComboBox armorStatBoost3ComboBox;
        private TextBox armorAmount4TextBox;
        private TextBox armorAmount3TextBox;
        private Label label1;
        private Label label2;
        private TextBox armorSellPercentTextBox;
        private Label armorSellPercentLabel;
        private TextBox accSellPercentTextBox;
        private Label accSellPercentLabel;
        private TextBox weaponSellPercentTextBox;
        private Label weaponSellPercentLabel;
        private TabPage magicTabPage;
        private GroupBox magicGroupBox;
        private TreeView magicTreeView;
        private GroupBox groupBox1;
        /// <summary>
        /// These three checkboxes mark the contexts a spell applies to (ship battle, battle, menu);
        /// they are independent, so any combination, including none, can be set.
        /// </summary>
        private CheckBox magicInShipBattle;
        private CheckBox magicInBattle;
        private CheckBox magicInMenu;
        private GroupBox groupBox2;
        private Label label3;
        private ComboBox magicAttrGroup;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private GroupBox groupBox3;
        private Label magicSpace;
        private Label label10;
        private TextBox magicDescTextBox;
        private Label label11;
        private TextBox magicNameTextBox;
        private Label label12;
        /// <summary>
        /// The magic attribute inputs are an effect and target choice plus free-text hit percent,
        /// effect amount and spirit cost, so any numeric checking has to happen wherever these
        /// texts are read.
        /// </summary>
        private ComboBox magicEffect;
        private TextBox magicAttrHitPercent;
        private TextBox magicAttrEffectAmt;
        private TextBox magicAttrSpiritCost;
        private ComboBox magicTarget;
        private TabPage consumableItemsTab;
        private GroupBox groupBox4;
        private TreeView consumableItemTreeView;
        private GroupBox groupBox5;
        private Label itemSpace;
        private Label label13;
        private TextBox itemDescTextBox;
        private Label label14;
        private TextBox itemNameTextBox;
        private Label label15;
        private GroupBox groupBox6;
        /// <summary>
        /// Consumable items reuse the magic layout's three context checkboxes and add a consume
        /// chance, cost and sell percentage.
        /// </summary>
        private CheckBox itemInShipBattle;
        private CheckBox itemInBattle;
        private CheckBox itemInMenu;
        private GroupBox groupBox7;
        private TextBox itemHitPercent;
        private TextBox itemEffectAmount;
        private TextBox itemConsumeChance;
        private ComboBox itemTarget;
        private ComboBox itemEffect;
        private Label label9;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private TextBox itemSellPercentage;
        private Label label20;
        private TextBox itemCost;
        private Label label21;

        /// <summary>
        /// A reference field with no initializer, so it is null until assigned.
        /// </summary>
        private BinFile _BinFile;
        /// <summary>
        /// Each of these five indices starts at 0 by default and, being long, can hold values
        /// beyond the int range.
        /// </summary>
        private long _armorIndex;
        private long _accessoryIndex;
        private long _weaponIndex;
        private long _magicIndex;
        private long _itemIndex;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose()
        /// and false on the finalizer path, where other managed objects may already be finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: components may never have been created, and on the finalizer
            // path it must not be touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in every case so the Form still releases its own window handle and child
            // controls when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
