/*
 * Chooses which of three ads fill the in-game panel and the exit panel, and stores each choice's
 * game key in Stuff. The panel ad comes from Stuff.selected_house_ad, re-rolled if out of range.
 * The exit ad is the next entry, wrapping to 0, or entry 0 outright while there_is_new_game is
 * set.
 */
using System;
using UnityEngine;

[Serializable]
public class house_ad : MonoBehaviour
{
	public Texture2D[] textures;

	public string[] game;

	public UITexture panel_ad_texture;

	public Transform panel_ad_object;

	public UITexture exit_ad_texture;

	public Transform exit_ad_object;

	public int exit_ad;

	private int day_of_year;

	private int year;

	public house_ad()
	{
		textures = new Texture2D[3];
		game = new string[3];
	}

	public virtual void Awake()
	{
		game[0] = "deadinthebox";
		game[1] = "EnemyStrike";
		game[2] = "enemystrike2";
		day_of_year = DateTime.Now.DayOfYear;
		year = DateTime.Now.Year;
	}

	public virtual void Start()
	{
		if (Stuff.selected_house_ad >= textures.Length)
		{
			Stuff.selected_house_ad = UnityEngine.Random.Range(0, textures.Length);
		}
		// True only up to a fixed day of one year, read from the local clock in Awake.
		if (day_of_year <= 259 && year == 2016)
		{
			Stuff.there_is_new_game = true;
		}
		else
		{
			Stuff.there_is_new_game = false;
		}
		panel_ad_texture.mainTexture = textures[Stuff.selected_house_ad];
		Stuff.housead_panel = game[Stuff.selected_house_ad];
		panel_ad_object.localScale = new Vector3(1280f, 640f, 1f);
		exit_ad = Stuff.selected_house_ad + 1;
		if (exit_ad >= textures.Length)
		{
			// Example: a selection of 2 with three textures gives 3, which wraps to 0.
			exit_ad = 0;
		}
		if (Stuff.there_is_new_game)
		{
			exit_ad = 0;
		}
		exit_ad_texture.mainTexture = textures[exit_ad];
		Stuff.housead_exit = game[exit_ad];
		exit_ad_object.localScale = new Vector3(577f, 288f, 1f);
	}

	public virtual void Main()
	{
	}
}
