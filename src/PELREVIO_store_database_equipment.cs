/*
 * Drives the equipment and power-up store panel. Start looks up the panel's widgets by scene path.
 * Each frame, Update shows or hides the picture and power-up widgets according to
 * Stuff.current_button, then casts a ray from this object to find the item under it. On a hit,
 * Item_Info splits the hit object's name into a three-letter category and a number, derives
 * database indices from them, and fills the title, picture, price, ownership label and description
 * from itemDB, Stuff and Language. Start must run before Update, because Update uses every widget
 * field it fills without a null check.
 */
using System;
using UnityEngine;

[Serializable]
public class PELREVIO_store_database_equipment : MonoBehaviour
{
	public string selected_item;
	/// <summary>
	/// Filled by the raycast in Update; the name of its transform becomes selected_item.
	/// </summary>
	public RaycastHit hit;
	public UILabel title;
	public UILabel description;
	public UISprite picture;
	public GameObject picturetrans;
	public GameObject powerup_background;
	public GameObject powerup1;
	public GameObject powerup2;
	public GameObject powerup3;
	public GameObject powerup4;
	public GameObject powerup5;
	public GameObject powerup6;
	public GameObject powerup7;
	public GameObject buybutton;
	public GameObject owned_button;
	public GameObject gold_buy_button;
	public UILabel goldbutton_text;
	public UILabel buybutton_text;
	public UILabel youown_label;
	public UILabel youown_amount;
	/// <summary>
	/// Copied from itemDB.lux and itemDB.na for the current item; nothing in this class reads them
	/// back.
	/// </summary>
	public int lux;
	public int na;
	/// <summary>
	/// Number parsed from the hit object's name; item_ID, equip_ID and check_ID are fixed offsets
	/// of it into itemDB and Stuff.equip.
	/// </summary>
	public int object_ID;
	public int item_ID;
	public int equip_ID;
	public int check_ID;
	public string category;

	public virtual void Start ()
	{
		// Each widget is found by its full hierarchy path. GameObject.Find returns null for a
		// renamed or inactive object, and the chained GetComponent would then throw.
		title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		description = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite;
		picturetrans = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/weapon_image");
		powerup_background = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/background_powerup");
		powerup1 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow1");
		powerup2 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow2");
		powerup3 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow3");
		powerup4 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow4");
		powerup5 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow5");
		powerup6 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow6");
		powerup7 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/PowerUps/pow7");
		owned_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_owned");
		gold_buy_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy");
		goldbutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		youown_label = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_youown").GetComponent(typeof(UILabel)) as UILabel;
		youown_amount = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_youown_amount").GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Update ()
	{
		// The equipment tab hides the power-up background and all seven power-up panels. The
		// power-up tab only shows the background and leaves the individual panels to Item_Info.
		// Any other button value changes nothing here.
		switch (Stuff.current_button)
		{
			case "buttontop_equipment":
				picturetrans.SetActiveRecursively(true);
				powerup_background.SetActiveRecursively(false);
				powerup1.SetActiveRecursively(false);
				powerup2.SetActiveRecursively(false);
				powerup3.SetActiveRecursively(false);
				powerup4.SetActiveRecursively(false);
				powerup5.SetActiveRecursively(false);
				powerup6.SetActiveRecursively(false);
				powerup7.SetActiveRecursively(false);
				break;
			case "buttontop_powerups":
				picturetrans.SetActiveRecursively(false);
				powerup_background.SetActiveRecursively(true);
				break;
		}

		// The ray points along world -Z from this object's position, and the first collider it
		// hits is taken as the selected item. Store entries must therefore be named as a category
		// plus a number, such as equ3 or pow5.
		if (Physics.Raycast (transform.position, -Vector3.forward, out hit))
		{
			selected_item = hit.transform.name;
			Item_Info();
		}
		else
		{
			// On a miss only the title is cleared; the description, picture and buttons keep the
			// last item's values.
			title.text = "";
		}
	}

	public virtual void Item_Info ()
	{
		// The name must be at least three characters long, or Substring throws. For pow3, category
		// is pow and object_ID is 3.
		object_ID = UnityScript.Lang.UnityBuiltins.parseInt(selected_item.Substring(3));
		category = selected_item.Substring(0,3);

		switch(category)
		{
			// Equipment offsets: equ5 gives item_ID 79, equip_ID 7 and check_ID 27. A category
			// other than equ or pow leaves all three IDs at their previous values.
			case "equ":
				item_ID = object_ID + 74;
				equip_ID = object_ID + 2;
				check_ID = object_ID + 22;
				owned_button.SetActiveRecursively(false);
				break;
			case "pow":
				// Power-up offsets: pow3 gives item_ID 87, equip_ID 17 and check_ID 37. pow7 gives
				// equip_ID 21, which takes the unlimited branch below.
				item_ID = object_ID + 84;
				equip_ID = object_ID + 14;
				check_ID = object_ID + 34;
				// Exactly one of the seven power-up panels is shown, the one matching object_ID.
				// Numbers outside 1 to 7 only clear the description.
				switch (object_ID)
				{
					case 1:
						powerup1.SetActiveRecursively(true);
						powerup2.SetActiveRecursively(false);
						powerup3.SetActiveRecursively(false);
						powerup4.SetActiveRecursively(false);
						powerup5.SetActiveRecursively(false);
						powerup6.SetActiveRecursively(false);
						powerup7.SetActiveRecursively(false);
						break;
					case 2:
						powerup1.SetActiveRecursively(false);
						powerup2.SetActiveRecursively(true);
						powerup3.SetActiveRecursively(false);
						powerup4.SetActiveRecursively(false);
						powerup5.SetActiveRecursively(false);
						powerup6.SetActiveRecursively(false);
						powerup7.SetActiveRecursively(false);
						break;
					case 3:
						powerup1.SetActiveRecursively(false);
						powerup2.SetActiveRecursively(false);
						powerup3.SetActiveRecursively(true);
						powerup4.SetActiveRecursively(false);
						powerup5.SetActiveRecursively(false);
						powerup6.SetActiveRecursively(false);
						powerup7.SetActiveRecursively(false);
						break;
					case 4:
						powerup1.SetActiveRecursively(false);
						powerup2.SetActiveRecursively(false);
						powerup3.SetActiveRecursively(false);
						powerup4.SetActiveRecursively(true);
						powerup5.SetActiveRecursively(false);
						powerup6.SetActiveRecursively(false);
						powerup7.SetActiveRecursively(false);
						break;
					case 5:
						powerup1.SetActiveRecursively(false);
						powerup2.SetActiveRecursively(false);
						powerup3.SetActiveRecursively(false);
						powerup4.SetActiveRecursively(false);
						powerup5.SetActiveRecursively(true);
						powerup6.SetActiveRecursively(false);
						powerup7.SetActiveRecursively(false);
						break;
					case 6:
						powerup1.SetActiveRecursively(false);
						powerup2.SetActiveRecursively(false);
						powerup3.SetActiveRecursively(false);
						powerup4.SetActiveRecursively(false);
						powerup5.SetActiveRecursively(false);
						powerup6.SetActiveRecursively(true);
						powerup7.SetActiveRecursively(false);
						break;
					case 7:
						powerup1.SetActiveRecursively(false);
						powerup2.SetActiveRecursively(false);
						powerup3.SetActiveRecursively(false);
						powerup4.SetActiveRecursively(false);
						powerup5.SetActiveRecursively(false);
						powerup6.SetActiveRecursively(false);
						powerup7.SetActiveRecursively(true);
						break;
					default:
						description.text = "";
						break;
				}
				break;
		}

		// Every itemDB array here is indexed by item_ID, so an ID past an array's length throws at
		// this point.
		title.text = itemDB.name[item_ID];
		Stuff.item_name = title.text;
		picture.spriteName = selected_item;
		Stuff.selected_item = itemDB.hgc[item_ID];
		lux = itemDB.lux[item_ID];
		na = itemDB.na[item_ID];
		Stuff.gold = itemDB.goldprice[item_ID];
		goldbutton_text.text = "" + itemDB.goldprice[item_ID];

		// equip_ID 21 is shown as unlimited rather than counted. The owned button replaces the
		// gold button only when all four stored values match the fixed values in the condition.
		if (equip_ID == 21)
		{
			if (Stuff.equip[21] == 3 && Stuff.equip[41] == 48 && Stuff.items_list[74] == "51e53257" && Stuff.items_check[74] == "521f9351")
			{
				gold_buy_button.SetActiveRecursively(false);
				owned_button.SetActiveRecursively(true);
			}
			else
			{
				gold_buy_button.SetActiveRecursively(true);
				owned_button.SetActiveRecursively(false);
			}
			youown_label.text = Language.Get("TECH_UNLIMITED");
			youown_amount.text = "";
		}
		else
		{
			gold_buy_button.SetActiveRecursively(true);
			owned_button.SetActiveRecursively(false);
			youown_label.text = Language.Get("TECH_YOUOWN");
			// A stored count is shown only if its check slot equals check_ID times the count. For
			// equ5, equip[7] = 2 needs equip[27] = 54. Otherwise the count is reset to zero in
			// Stuff.equip itself, not just in the label.
			if (Stuff.equip[equip_ID] > 0 && Stuff.equip[check_ID] == check_ID * Stuff.equip[equip_ID])
			{
				youown_amount.text = "" + Stuff.equip[equip_ID];
			}
			else
			{
				Stuff.equip[equip_ID] = 0;
				youown_amount.text = "" + Stuff.equip[equip_ID];
			}
		}

		// Sets the image scale and localized description for each item; equ7 and equ8 share the
		// same scale. An unknown name blanks the picture and shrinks it to 1 by 1.
		switch(selected_item)
		{
			case "equ1":
				picturetrans.transform.localScale = new Vector2 (330,194);
				description.text = Language.Get("EQUIPMENT_MEDKIT_DESC");
				break;
			case "equ2":
				picturetrans.transform.localScale = new Vector2 (103,256);
				description.text = Language.Get("EQUIPMENT_SLOWMOTION_DESC");
				break;
			case "equ3":
				picturetrans.transform.localScale = new Vector2 (172,275);
				description.text = Language.Get("EQUIPMENT_GRENADE_DESC");
				break;
			case "equ4":
				picturetrans.transform.localScale = new Vector2 (356,158);
				description.text = Language.Get("EQUIPMENT_DYNAMITE_DESC");
				break;
			case "equ5":
				picturetrans.transform.localScale = new Vector2 (284,165);
				description.text = Language.Get("EQUIPMENT_LANDMINE_DESC");
				break;
			case "equ6":
				picturetrans.transform.localScale = new Vector2 (387,138);
				description.text = Language.Get("EQUIPMENT_PROXIMITY_DESC");
				break;
			case "equ7":
				picturetrans.transform.localScale = new Vector2 (216,318);
				description.text = Language.Get("EQUIPMENT_HOLOGRAM_DESC");
				break;
			case "equ8":
				picturetrans.transform.localScale = new Vector2 (216,318);
				description.text = Language.Get("EQUIPMENT_BOMBHOLO_DESC");
				break;
			case "pow1":
				description.text = Language.Get("TECH_MAXHEALTH_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME");
				break;
			case "pow2":
				description.text = Language.Get("TECH_DAMAGEBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME");
				break;
			case "pow3":
				description.text = Language.Get("TECH_SPEEDBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME");
				break;
			case "pow4":
				description.text = Language.Get("TECH_FIRERATE_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME");
				break;
			case "pow5":
				description.text = Language.Get("TECH_MONEYBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME");
				break;
			case "pow6":
				description.text = Language.Get("TECH_XPBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME");
				break;
			case "pow7":
				// pow7 joins two descriptions with a space and ends with the unlimited note, where
				// pow1 to pow6 end with the one-time note.
				description.text = Language.Get("TECH_NORELOAD_DESCRIP") + " " + Language.Get("TECH_UNLIMITEDAMMO_DESCRIP") + "\n\n" + Language.Get("TECH_UNLIMITED");
				break;
			default:
				picture.spriteName = "blank";
				picturetrans.transform.localScale = new Vector2 (1,1);
				description.text = "";
				break;

		}
	}

	/// <summary>
	/// Empty, and nothing in this class calls it.
	/// </summary>
	public virtual void Main () {}
}
