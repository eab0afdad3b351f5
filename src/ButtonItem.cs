/*
 * Drives a menu slot that shows the inventory item at index id of InventoryManager.possessedItems,
 * or an empty state when that index holds no item. initFirst renames each slot from a static
 * counter shared by all slots and hands its button and text to the base class; RAZ resets that
 * counter so a new set of slots is numbered from bloc0 again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;


public class ButtonItem : MenuButton
{
    [HideInInspector]
    public Image baseCouleur;
    public Image visual;
    public Button btt;
    public Text TXT;
    public _2dxFX_ColorChange visualColor;
    private static int idb = 0;

    public override void initFirst()
    {
        // The name only triggers a warning here; it is replaced below in every case.
        if(this.name.Substring(0,4) != "bloc")
        {
            Debug.LogWarning("buttonBloc mal nommé!");
        }
        this.name = "bloc"+idb;
        this.baseCouleur = GetComponent<Image>();
        idb++;
        bt = btt;
        texte = TXT;
        base.initFirst();
    }

    public static void RAZ()
    {
        idb = 0;
    }

	public void setVisual()
	{
        // With three items, ids 0 to 2 get a sprite and id 3 or higher is hidden.
        if (id >= InventoryManager.possessedItems.Count || InventoryManager.possessedItems.Count <= 0)
        {  visual.enabled = false;  }
        else
        {
            visual.enabled = true;
            visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuItems_sp, "sps_BlocMenuItem_" + InventoryManager.possessedItems[id].visualID, true);
        }
	}

	public void actionB_I(BtnLineAction blAction)
	{
        if (id < InventoryManager.possessedItems.Count && InventoryManager.possessedItems.Count > 0)
        {
            InventoryItem e2 = InventoryManager.possessedItems[id];
            if (blAction == BtnLineAction.Click)
            {
                this.SetUnderline(true);
            } 
            // Click underlines and then refreshes; Init only refreshes; other actions change
            // nothing.
            if (blAction == BtnLineAction.Click || blAction == BtnLineAction.Init)
            {
                setText(blAction, string.Empty, e2.nom, false, true, e2.nom, null);
                setToOn();
            }
        }
        else
        {	
            // An empty slot is reset only on Init.
            if (blAction == BtnLineAction.Init)
            {
                setOnOff();
                setText(blAction, string.Empty, string.Empty, false, false, string.Empty, null);
            }
        }

	}
}
