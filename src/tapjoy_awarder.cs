/*
 * Every 0.3 s pays a pending tapjoy_award or chartboost_reward_amt into the gem and money counts
 * in Stuff, then saves, fills the labels, moves tapjoy_panel to (0, 0, -20) and plays a sound. The
 * tapjoy_award branch needs tapjoy_queried and sets tapjoy_OFF_buffer, which also stops
 * tapjoy_invokecheck granting queries.
 */
using UnityEngine;

public class tapjoy_awarder : MonoBehaviour {

	int memory;
	int memory_money;
	public GameObject not_chartboost_stuff;
	int printed_amnt;
	public GameObject tapjoy_panel;
	public UILabel gold_ammount;
	public UILabel money_ammount;
	
	public ChaChing chaChing;
	// Use this for initialization
	void Start () {
		
		InvokeRepeating ("FreqInvoke", 0.3f, 0.3f);
	}
	
	void FreqInvoke () {
		if (Stuff.tapjoy_award>0 && Stuff.tapjoy_queried && !Stuff.tapjoy_OFF_buffer) {
			Stuff.tapjoy_OFF_buffer = true;
			
			// Gems are kept twice, bin[10] as gems*13+2763 and bin[7] as (gems+1457)*6; memory
			// saves the old bin[7] before it is overwritten. With 10 gems (2893, 8802) and an
			// award of 5, gems become 15, bin[7] 8832 and bin[10] 2958.
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10]-2763)/13 + Stuff.tapjoy_award;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10]-2763)/13 + Stuff.tapjoy_award + 1457)*6;
			Stuff.mg_bin_array[10] = (memory/6 - 1457 + Stuff.tapjoy_award)*13 + 2763;
			
			memory_money = Stuff.mg_bin_array[4];
			// Money grows by award*player_level*50, e.g. 5 at level 3 gives 750, kept as
			// money*7+15987 and (money+1283)*9.
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5]-15987)/7 + Stuff.tapjoy_award*Stuff.player_level*50;
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5]-15987)/7 + Stuff.tapjoy_award*Stuff.player_level*50 + 1283)*9;
			Stuff.mg_bin_array[5] = (memory_money/9 - 1283 + Stuff.tapjoy_award*Stuff.player_level*50)*7 + 15987;
			
			printed_amnt = Stuff.tapjoy_award;
			
			Stuff.tapjoy_award = 0;
		Stuff.tapjoy_queried = false;
			MasterSave.Save();
			not_chartboost_stuff.SetActive(true);
			gold_ammount.text = "" + printed_amnt;
			money_ammount.text = "" + printed_amnt*Stuff.player_level*50;
			tapjoy_panel.transform.localPosition = new Vector3(0, 0, -20);
			chaChing.PlayChaChing();
		}
		
		// Pays gems only, needs no query or buffer, and can run in the same tick as the branch
		// above.
		if (Stuff.chartboost_reward_amt > 0 && Stuff.chartboost_rewarded) {
			Stuff.chartboost_rewarded = false;
			
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10]-2763)/13 + Stuff.chartboost_reward_amt;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10]-2763)/13 + Stuff.chartboost_reward_amt + 1457)*6;
			Stuff.mg_bin_array[10] = (memory/6 - 1457 + Stuff.chartboost_reward_amt)*13 + 2763;
			
			printed_amnt = Stuff.chartboost_reward_amt;
			Stuff.chartboost_reward_amt = 0;
			MasterSave.Save();
			not_chartboost_stuff.SetActive(false);
			gold_ammount.text = "" + printed_amnt;
			tapjoy_panel.transform.localPosition = new Vector3(0, 0, -20);
			chaChing.PlayChaChing();
		}

	}
	
}
