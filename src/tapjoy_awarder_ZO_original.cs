/*
 * Checks every frame for a pending tapjoy_award and, while tapjoy_queried is set and
 * tapjoy_OFF_buffer is clear, adds it to gems and award*player_level*50 to money, then saves,
 * fills the labels and shows the panel with a sound.
 */
using UnityEngine;

public class tapjoy_awarder_ZO_original : MonoBehaviour {

	int memory;
	int memory_money;
	public GameObject tapjoy_panel;
	int printed_amnt;
	public UILabel gold_ammount;
	public UILabel money_ammount;
	
	public ChaChing chaChing;
	
	void Update () {
		if (Stuff.tapjoy_award>0 && Stuff.tapjoy_queried && !Stuff.tapjoy_OFF_buffer) {
			Stuff.tapjoy_OFF_buffer = true;
			
			// memory keeps the old bin[7] because bin[10] is rebuilt from it after bin[7] is
			// overwritten; memory_money does the same for money.
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10]-2763)/13 + Stuff.tapjoy_award;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10]-2763)/13 + Stuff.tapjoy_award + 1457)*6;
			Stuff.mg_bin_array[10] = (memory/6 - 1457 + Stuff.tapjoy_award)*13 + 2763;
			
			
			memory_money = Stuff.mg_bin_array[4];
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5]-15987)/7 + Stuff.tapjoy_award*Stuff.player_level*50;
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5]-15987)/7 + Stuff.tapjoy_award*Stuff.player_level*50 + 1283)*9;
			Stuff.mg_bin_array[5] = (memory_money/9 - 1283 + Stuff.tapjoy_award*Stuff.player_level*50)*7 + 15987;
			
			printed_amnt = Stuff.tapjoy_award;
			
			Stuff.tapjoy_award = 0;
			Stuff.tapjoy_queried = false;
			MasterSave.Save();
			gold_ammount.text = "" + printed_amnt;
			money_ammount.text = "" + printed_amnt*Stuff.player_level*50;
			tapjoy_panel.transform.localPosition = new Vector3(0, 0, -20);
			chaChing.PlayChaChing();
		}
	}
	
}
