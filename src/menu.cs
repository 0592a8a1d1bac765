/*
 * Runs the front-end menu of a team match game with Unity's immediate-mode GUI: each OnGUI pass
 * checks a set of bool flags, top to bottom, to decide which screens to draw, and button clicks
 * flip those flags to move between screens. Start resets the flags, seeds sound and match
 * PlayerPrefs keys, and fires the ad calls. From the main menu the player reaches settings, an
 * exit dialog or a mode choice. Friendly mode goes through a player-team pick, an opponent pick
 * and a half-length screen; career goes through a team pick and a draw screen driven by
 * check_rand, then the same half-length screen. Team picks live in ply_team_select and
 * OOP_team_select and are written to PlayerPrefs as names on every pass, so the level loaded at
 * the end finds them there.
 */
using System;
using UnityEngine;

public class menu : MonoBehaviour
{
	/// <summary>
	/// Scratch value for the half-length arrows: it holds the new minute count between reading
	/// "half_minute" and writing it back.
	/// </summary>
	private int half_minutes;
	/// <summary>
	/// Player's team number, kept in 1..8 by the arrow handlers; it picks both the style index
	/// (value + 19, so 20..27) and the name stored under "ply_team". Being static, other classes
	/// can read it without a menu reference.
	/// </summary>
	public static int ply_team_select;
	/// <summary>
	/// Opponent team number for friendly mode, also kept in 1..8; its arrow handlers and the
	/// player's arrow handlers step around each other so the two numbers stay different.
	/// </summary>
	private int OOP_team_select;
	
	private String team_name;
	/// <summary>
	/// Set while a friendly match is being configured; together with friendly_next and OOP_next it
	/// tells which friendly screen is showing.
	/// </summary>
	private bool friendly_mode_bool;
	/// <summary>
	/// True only on the friendly player-team screen; OnGUI shows that screen's arrows and next
	/// button while it is set.
	/// </summary>
	private bool friendly_next;
	/// <summary>
	/// True only on the friendly opponent screen; set by the next button of the player-team screen
	/// and cleared by its own next button.
	/// </summary>
	private bool OOP_next;
	/// <summary>
	/// Set while the career team screen is showing; cleared when its next button hands over to the
	/// draw screen.
	/// </summary>
	private bool Career_mode_bool;
	
	
	/// <summary>
	/// Gates the career draw screen together with check_rand.draw_bool; static so it can be read
	/// from outside this instance.
	/// </summary>
	public static bool select_oop_for_career_bool;
	
	/// <summary>
	/// True while the friendly/career choice screen is showing, right after the main menu's play
	/// button.
	/// </summary>
	private bool check_mode_bool;
	/// <summary>
	/// True on the half-length screen, the last screen before the match level loads; both friendly
	/// and career end here.
	/// </summary>
	private bool half_mints_bool;
	
	private float check1111;
	
	/// <summary>
	/// Every button and label takes its look from customStyles by index, so the skin must hold at
	/// least 39 custom styles (index 38 is the highest used); styles 20..27 are team badges and
	/// 12..19 their draw-screen labels.
	/// </summary>
	public GUISkin main_menu_skin;
	/// <summary>
	/// While true, only the main menu buttons are live; most other screens require it false, and
	/// the back button is drawn whenever it is false.
	/// </summary>
	public static bool main_menu_bool;
	private bool setting_bool;
	public AudioClip click;
	public Texture setting;
	public Texture exit_bg;
	
	private bool exit_bool;
	
	/// <summary>
	/// Reset to false in Start; nothing in this class sets them to true.
	/// </summary>
	public static bool leaderboard_bool;
	public static bool achievement_bool;
	
	/// <summary>
	/// Lets the mode buttons write "Load" only on the first mode choice after Start.
	/// </summary>
	private bool show_menu_Ads;
			
	public Font dsdi;
	/// <summary>
	/// Ad object kept across scene loads by Start, then used for the banner and for interstitials
	/// at several menu transitions.
	/// </summary>
	public adsJD ads;
	
	void Start ()
	{
         // Keeps the ad object alive when Application.LoadLevel swaps scenes at the end of setup.
         DontDestroyOnLoad(ads);
       
       // The interstitial is requested before anything tries to show it; the same object shows it
       // again on later clicks.
       ads.requestInterstitialAd();
       ads.showBannerAd();
       ads.showInterstitialAd();
       
		// Style 0 is the text style for every label drawn here, so its font, size and color are
		// set once before any OnGUI pass.
		main_menu_skin.customStyles[0].font = dsdi;
		
		show_menu_Ads =true;
		
		leaderboard_bool =false ;
		achievement_bool =false;
		exit_bool =false ;
		
		// PlayerPrefs.GetString returns an empty string for a missing key, so this branch runs
		// only on the first launch and turns sound on by default; "sound_assign" then keeps later
		// launches from overriding the player's choice.
		if(PlayerPrefs.GetString("sound_assign") == ""){
		
		PlayerPrefs.SetString("sound","true");
		PlayerPrefs.SetString("sound_assign","done");
		PlayerPrefs.Save();
		}
		// Restores a saved mute at startup, since AudioListener.volume itself is not stored
		// between runs.
		if(PlayerPrefs.GetString("sound") == "false")
		{
			AudioListener.volume =0;
		}
		
		// These match-progress keys and the two mode-select keys are reset on every menu load, so
		// each visit starts as if no mode were chosen.
		PlayerPrefs.SetString("semifinal_match","true");
		
		setting_bool =false;
		
		PlayerPrefs.SetString("final_match","false");
		
		PlayerPrefs.SetString("career_mode_select","false");
		PlayerPrefs.SetString("friendly_mode_select","false");
		// Integer arithmetic scales text with screen width: a 1000-pixel-wide screen gives
		// 20000/500 = 40, and 1280 gives 25600/500 = 51 after truncation.
		main_menu_skin.customStyles[0].fontSize = Screen.width *20/500;
		main_menu_skin.customStyles[0].normal.textColor = Color.black;
		
		friendly_next =false;
		OOP_next =false;
		
		check1111 =0.2f;
		
		select_oop_for_career_bool =false;
		
		main_menu_bool=true;
		half_mints_bool = false;
		friendly_mode_bool=false;
		Career_mode_bool =false;
		
		// Default picks are team 2 for the player and team 4 for the opponent, so they differ from
		// the start as the arrow logic expects.
		ply_team_select =2;
		OOP_team_select =4;
		// Half length is reset to 3 on every menu load, so a value chosen earlier does not carry
		// over.
		PlayerPrefs.SetInt("half_minute",3);
	}
	
	
		
	// Update is called once per frame
	void Update ()
	{
		
	}
	/// <summary>
	/// OnGUI can run several times per frame, once per GUI event; GUI.Button returns true only on
	/// the event that completes a click. Blocks run in order, so a flag changed by a click is
	/// already seen by the blocks below it in the same pass.
	/// </summary>
	void OnGUI()
	{

		// Main menu: play, settings, exit and an external-link button, all drawn only while
		// main_menu_bool holds.
		if(main_menu_bool)
		{
			// Play: shows an interstitial and moves to the mode choice; clearing main_menu_bool
			// also makes the back button appear later in the same pass.
			if(GUI.Button(new Rect(Screen.width*0.75f,Screen.height*0.7f,Screen.width*0.215f,Screen.height*0.125f),"",main_menu_skin.customStyles[1]))
			{
				ads.showInterstitialAd();
				main_menu_bool =false;
				audio.PlayOneShot(click);
				check_mode_bool=true;
			}
			
			// Settings: hides the main menu and opens the sound toggle panel.
			if(GUI.Button(new Rect(Screen.width*0.101f,Screen.height*0.04f,Screen.width*0.08f,Screen.height*0.13f),"",main_menu_skin.customStyles[2]))
			{
				audio.PlayOneShot(click);
				
				 main_menu_bool =false;
				 setting_bool =true;
			}
			
			// The Escape key opens the same dialog as the exit button. Input.GetKeyDown stays true
			// for the whole frame, so every OnGUI event in that frame sees it.
			if(Input.GetKeyDown(KeyCode.Escape)|| GUI.Button(new Rect(Screen.width*0.017f,Screen.height*0.04f,Screen.width*0.08f,Screen.height*0.13f),"",main_menu_skin.customStyles[38]))
			{
				ads.showInterstitialAd();
				
				exit_bool =true;
			   main_menu_bool =false;
			}
			
			if(GUI.Button(new Rect(Screen.width*0.185f,Screen.height*0.04f,Screen.width*0.08f,Screen.height*0.13f),"",main_menu_skin.customStyles[37]))
			{
				
				audio.PlayOneShot(click);
				// Opens an external web page in the system browser; the menu state does not
				// change.
				Application.OpenURL("https://www.facebook.com/examplestudio/");
			}
		}
		
		
		// Exit dialog; main_menu_bool must be false as well, so the dialog only shows after the
		// main menu has been left.
		if(exit_bool && !main_menu_bool)
		{
		
		GUI.DrawTexture(new Rect(Screen.width*0.06f,Screen.height*0.2f,Screen.width*0.87f,Screen.height*0.65f),exit_bg);
		// The label rects are many screens wide, so the text is never clipped by the label bounds.
		GUI.Label(new Rect(Screen.width*0.08f,Screen.height*0.22f,Screen.width*12,Screen.height*12),"EXIT ",main_menu_skin.customStyles[0]);
		GUI.Label(new Rect(Screen.width*0.15f,Screen.height*0.35f,Screen.width*10,Screen.height*10),"Do You Want To QUIT Playing ? ",main_menu_skin.customStyles[0]);
		
		// Quits the application outright; no PlayerPrefs.Save is called here.
		if(GUI.Button(new Rect(Screen.width*0.35f,Screen.height*0.46f,Screen.width*0.117f,Screen.height*0.15f),"",main_menu_skin.customStyles[32]))
		{
				Application.Quit();
		}
		
		// Cancel goes back to the main menu without the back button's full reset.
		if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.46f,Screen.width*0.117f,Screen.height*0.15f),"",main_menu_skin.customStyles[33]))
		{
				exit_bool =false;
				main_menu_bool = true;
		}
		
		}
		
		
		
		// Settings panel. Both toggle branches read "sound" again, so after a click the other
		// button is drawn in the same pass and only one is visible at a time; a stored value other
		// than "true" or "false" shows neither.
		if(setting_bool && !main_menu_bool)
		{
		
		GUI.DrawTexture(new Rect(Screen.width*0.06f,Screen.height*0.2f,Screen.width*0.87f,Screen.height*0.65f),setting);
		GUI.Label(new Rect(Screen.width*0.08f,Screen.height*0.22f,Screen.width*11,Screen.height*11),"SETTINGS",main_menu_skin.customStyles[0]);
		GUI.Label(new Rect(Screen.width*0.15f,Screen.height*0.35f,Screen.width*10,Screen.height*10),"Click The Bellow Button To Turn ON & OFF \nThe Sounds ",main_menu_skin.customStyles[0]);
		
		// Sound on: this button mutes, stores "false" and saves at once so the choice survives a
		// restart.
		if(PlayerPrefs.GetString("sound") == "true")
		{
		
		if(GUI.Button(new Rect(Screen.width*0.45f,Screen.height*0.535f,Screen.width*0.12f,Screen.height*0.18f),"",main_menu_skin.customStyles[30]))
		{
				PlayerPrefs.SetString("sound","false");
				PlayerPrefs.Save();
				AudioListener.volume =0;
		}
		}
		// Sound off: this button restores volume 1 and stores "true".
		if(PlayerPrefs.GetString("sound") == "false")
		{
		if(GUI.Button(new Rect(Screen.width*0.45f,Screen.height*0.535f,Screen.width*0.12f,Screen.height*0.18f),"",main_menu_skin.customStyles[31]))
		{
		   		PlayerPrefs.SetString("sound","true");
		   		PlayerPrefs.Save();
		   		AudioListener.volume =1;
			
		}
		}
		
		}
		
		
		// Back button, drawn on every screen except the main menu, including settings and the exit
		// dialog.
		if(!main_menu_bool)
		{
		// Clears every screen flag and both mode-select keys, then returns to the main menu. The
		// team numbers, the "half_minute" value and check_rand.draw_bool are left as they are, so
		// a later visit keeps the earlier team picks.
		if(GUI.Button(new Rect(Screen.width*0.05f,Screen.height*0.87f,Screen.width*0.08f,Screen.height*0.12f),"",main_menu_skin.customStyles[28]))
		{
		
		ads.showInterstitialAd();
		
		audio.PlayOneShot(click);
		setting_bool =false;
		exit_bool =false;
		PlayerPrefs.SetString("career_mode_select","false");
		PlayerPrefs.SetString("friendly_mode_select","false");
		
		main_menu_bool =true;
		
		check_mode_bool =false;
		friendly_mode_bool =false;
		half_mints_bool =false;
		Career_mode_bool =false;
		
		print("back button");
		
		select_oop_for_career_bool =false;
		
		friendly_next =false;
		OOP_next =false;
		}
		}
		
		
		// Mode choice screen, shown only before either mode has started and before the half-length
		// screen.
		if(check_mode_bool && !Career_mode_bool && !friendly_mode_bool && !half_mints_bool)
		{
		
		
		// Friendly: sets friendly_mode_bool and friendly_next together, which opens the
		// player-team screen below in the same pass.
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.275f,Screen.width*0.24f,Screen.height*0.44f),"",main_menu_skin.customStyles[4])) //friendly mode activate
		{
			audio.PlayOneShot(click);
			
			// Only the first mode choice after Start writes "Load" = 1; show_menu_Ads then stays
			// false until the menu is loaded again.
			if(show_menu_Ads)								
			{										
						
			PlayerPrefs.SetInt("Load",1);				
			 
			show_menu_Ads =false;				
			
			}
			
			
			friendly_mode_bool =true;
			
			friendly_next =true;
			
			PlayerPrefs.SetString("friendly_mode_select","true");
			
			check_mode_bool =false;
			
			Career_mode_bool =false;
			
			half_mints_bool =false;
		}
		// Career: sets Career_mode_bool and clears check_mode_bool, which opens the career team
		// screen below.
		if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.275f,Screen.width*0.24f,Screen.height*0.44f),"",main_menu_skin.customStyles[5])) //career mode activate
		{
		
		if(show_menu_Ads)								
			{										
						
			PlayerPrefs.SetInt("Load",1);				
			 
			show_menu_Ads =false;				
			
			}
		
			audio.PlayOneShot(click);
			friendly_mode_bool =false;
			check_mode_bool =false;
			Career_mode_bool =true;
			
			PlayerPrefs.SetString("career_mode_select","true");
			
			half_mints_bool =false;
		}
		
		
		
		}
		
		
		// && binds tighter than ||, so this reads (!check_mode_bool && Career_mode_bool) ||
		// (friendly_mode_bool && !half_mints_bool); the inner friendly_next check then limits the
		// drawing to the friendly player-team screen.
		if(!check_mode_bool && Career_mode_bool || friendly_mode_bool && !half_mints_bool)
		{
		if(friendly_next)
		{
		// Badge of the player's team: team 1..8 maps to style 20..27, so team 3 shows style 22.
		if(GUI.Button(new Rect(Screen.width*0.41f,Screen.height*0.288f,Screen.width*0.215f,Screen.height*0.38f),"",main_menu_skin.customStyles[ply_team_select +19]))
		{
		}
		
		// Header image for the player-team pick; the opponent screen uses style 8 in the same
		// spot.
		if(GUI.Button(new Rect(Screen.width*0.37f,Screen.height*0.057f,Screen.width*0.27f,Screen.height*0.04f),"",main_menu_skin.customStyles[9]))
		{
		
		}
		}
		}
		
		// Career team choice screen. Its arrows reach every team, because career has no opponent
		// pick; landing on OOP_team_select moves that pick to the team just left, so the two differ.
		if(!check_mode_bool && Career_mode_bool && !friendly_mode_bool && !half_mints_bool)
		{
		
		if(GUI.Button(new Rect(Screen.width*0.41f,Screen.height*0.288f,Screen.width*0.215f,Screen.height*0.38f),"",main_menu_skin.customStyles[ply_team_select +19]))
		{
		}
		if(GUI.Button(new Rect(Screen.width*0.37f,Screen.height*0.057f,Screen.width*0.27f,Screen.height*0.04f),"",main_menu_skin.customStyles[9]))
		{
		
		}
		
		// Right arrow stops at team 8; the left arrow below stops at team 1.
		if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[6]))
		{
			audio.PlayOneShot(click);
			if(ply_team_select < 8)
		{
		ply_team_select++;
		 
		 print("player team " + ply_team_select );
		// Example: with ply_team_select 3 and OOP_team_select 4, a right click makes the player 4
		// and the opponent 3; a left click from there makes the player 3 and the opponent 4 again.
		if(ply_team_select == OOP_team_select)
		{
			OOP_team_select = ply_team_select -1;
		}
		}
		}
		// Plays the source's own clip with a delay argument and then the click sound.
		if(GUI.Button(new Rect(Screen.width*0.05f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[7]))
		{
			audio.Play(100);
			audio.PlayOneShot(click);
			
			if(ply_team_select > 1)
		{
		ply_team_select--;
		
		print(ply_team_select );
		if(ply_team_select == OOP_team_select)
		{
			OOP_team_select = ply_team_select +1;
		}
		}
		}
		
		// Career next: stores the player's team in check_rand, raises its start_control_bool, and
		// clears all mode flags; the draw screen below then waits for check_rand.draw_bool.
		if(GUI.Button(new Rect(Screen.width*0.87f,Screen.height*0.87f,Screen.width*0.08f,Screen.height*0.12f),"",main_menu_skin.customStyles[10]))
		{
		        audio.PlayOneShot(click);
			select_oop_for_career_bool =true;
			
			friendly_mode_bool =false;
			check_mode_bool =false;
			Career_mode_bool = false;
			half_mints_bool = false;
			// The team number handed to check_rand is the same 1..8 value that picks the styles
			// here.
			check_rand.player_team=ply_team_select;
			
			check_rand.start_control_bool =true;
		}
		
		}
		
		
		
	    // Career draw screen: it shows only after the career next button and while
	    // check_rand.draw_bool is true; the four wide buttons are the row backgrounds.
	    if(check_rand.draw_bool && !check_mode_bool && !Career_mode_bool && !friendly_mode_bool && !half_mints_bool && select_oop_for_career_bool)
		{
		// Empty-bodied buttons only draw their style's image; a click on them changes nothing. The
		// rest of the draw screen works the same way.
		if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.155f,Screen.width*0.6f,Screen.height*0.17f),"",main_menu_skin.customStyles[11]))
		{
		}
		if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.332f,Screen.width*0.6f,Screen.height*0.17f),"",main_menu_skin.customStyles[11]))
		{
		}

		if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.5f,Screen.width*0.6f,Screen.height*0.17f),"",main_menu_skin.customStyles[11]))
		{
		}
		if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.682f,Screen.width*0.6f,Screen.height*0.17f),"",main_menu_skin.customStyles[11]))
		{
		}

		
		
		// Each team block draws that team's label (style 12..19) and badge (style 20..27) in the
		// slot given by its check_rand number: odd numbers go to the left column and even numbers
		// to the right, with 1/2 on row one, 3/4 on row two, 5/7 on row three and 6/8 on row four.
		if(check_rand.barca_replace1_bool)
		{
			// Slot 1 is the top-left slot; its badge sits at x 0.17 and its label just to the
			// right of it.
			if(check_rand.barca_int ==1)
				{	
						if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))		//First  Label
						{
						}
				
			
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20]))				// First Team
						{
						}
				}
			
			// Slot 2 is the top-right slot; the right column puts the label before the badge at x
			// 0.76.
			if(check_rand.barca_int ==2)
				{	
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))		//first Label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20]))				// first Club
						{
						}
				}
				
				
				// Row two holds slots 3 and 4, at badge height 0.338.
				if(check_rand.barca_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12])) // sec Label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20]))		//sec Team
						{
						}
				}
				
				if(check_rand.barca_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))		//sec Label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20]))		//sec Team
						{
						}
				}
				
				
				if(check_rand.barca_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))// third_Label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20]))	//third Team
						{
						}
				}
				// Slot 7 shares row three (badge height 0.518) with slot 5, on the right side.
				if(check_rand.barca_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))// third_label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20]))	//third Team
						{
						}
				}
				
				// Slot 6 shares row four (badge height 0.69) with slot 8, on the left side; the
				// player's own team is put in slot 8 by the switch further down.
				if(check_rand.barca_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))// fourth label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20])) // fourth team
						{
						}
				}
				
				if(check_rand.barca_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[12]))// fourth label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[20])) // fourth team
						{
						}
				}
				
			
		}
		
			
		// Same slot layout for team 2, with label style 13 and badge style 21.
		if(check_rand.madrid_replace2_bool)
		{
				if(check_rand.madrid_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // first Label
						{
						}
												
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21]))	//first Team
						{
						}
				}
				
				if(check_rand.madrid_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // first Label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21]))	//first Team
						{
						}
				}
								
				if(check_rand.madrid_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // second label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21])) // second team
						{
						}
				}
				if(check_rand.madrid_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // second label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21])) // second team
						{
						}
				}
				
				if(check_rand.madrid_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // third label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21])) // third team
						{
						}
				}

				if(check_rand.madrid_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // third label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21])) // third team
						{
						}
				}
				
				if(check_rand.madrid_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.23f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // forth label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21])) // forth team
						{
						}
				}

				if(check_rand.madrid_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f),"",main_menu_skin.customStyles[13])) // forth label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[21])) // forth team
						{
						}
				}
		}
			
		// Team 3 uses label style 14 and badge style 22; its label is wider (0.18), so the left
		// labels start at 0.274.
		if(check_rand.manchester_replace3_bool)
		{	
				if(check_rand.manchester_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.219f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // first country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // first country team
						{
						}
				}
				
				if(check_rand.manchester_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.219f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // first country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // first country team
						{
						}
				}
								
				if(check_rand.manchester_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.4f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // sec country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // sec country team
						{
						}
				}
				
				if(check_rand.manchester_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.4f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // sec country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // sec country team
						{
						}
				}
				
				if(check_rand.manchester_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.571f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // thrid country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // thrid country team
						{
						}
				}
				
				if(check_rand.manchester_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.571f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // thrid country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // thrid country team
						{
						}
				}
				
				if(check_rand.manchester_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.749f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // forth country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // forth country team
						{
						}
				}
				
				if(check_rand.manchester_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.749f,Screen.width*0.18f,Screen.height*0.041f),"",main_menu_skin.customStyles[14])) // forth country label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[22])) // forth country team
						{
						}
				}
		}
		
		
		// Team 4 uses label style 15 and badge style 23, with a 0.19-wide label.
		if(check_rand.west_london_replace4_bool)
		{
				if(check_rand.west_london_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.219f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // first cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // first club team
						{
						}
				}
				
				if(check_rand.west_london_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.219f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // first cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // first club team
						{
						}
				}
								
				if(check_rand.west_london_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.4f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // sec cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // sec club team
						{
						}
				}
				
				if(check_rand.west_london_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.4f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // sec cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // sec club team
						{
						}
				}
				
				if(check_rand.west_london_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.571f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // thrid cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // thrid club team
						{
						}
				}
				
				if(check_rand.west_london_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.571f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // thrid cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // thrid club team
						{
						}
				}
				
				if(check_rand.west_london_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.749f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // forth cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // forth club team
						{
						}
				}
				
				if(check_rand.west_london_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.749f,Screen.width*0.19f,Screen.height*0.041f),"",main_menu_skin.customStyles[15])) // forth cub label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[23])) // forth club team
						{
						}
				}
		}
		
		// Team 5 uses label style 16 and badge style 24.
		if(check_rand.milan_replace5_bool)
		{
				if(check_rand.milan_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // first player team
						{
						}
				}
				
				if(check_rand.milan_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // first player team
						{
						}
				}
								
				if(check_rand.milan_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // sec player team
						{
						}
				}
				
				if(check_rand.milan_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // sec player team
						{
						}
				}
				
				if(check_rand.milan_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // thrid player team
						{
						}
				}
				
				if(check_rand.milan_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // thrid player team
						{
						}
				}
				
				if(check_rand.milan_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // forth player team
						{
						}
				}
				
				if(check_rand.milan_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[16])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[24])) // forth player team
						{
						}
				}
		}
		
		
		// Team 6 uses label style 17 and badge style 25.
		if(check_rand.munich_replace6_bool)
		{
				if(check_rand.munich_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.211f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // first player team
						{
						}
				}
				
				if(check_rand.munich_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.219f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // first player team
						{
						}
				}
								
				if(check_rand.munich_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.4f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // sec player team
						{
						}
				}
				
				if(check_rand.munich_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.4f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // sec player team
						{
						}
				}
				
				if(check_rand.munich_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.571f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // thrid player team
						{
						}
				}
				
				if(check_rand.munich_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.571f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // thrid player team
						{
						}
				}
				
				if(check_rand.munich_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.749f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // forth player team
						{
						}
				}
				
				if(check_rand.munich_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.749f,Screen.width*0.15f,Screen.height*0.041f),"",main_menu_skin.customStyles[17])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[25])) // forth player team
						{
						}
				}
		}
		
		// Team 7 uses label style 18 and badge style 26.
		if(check_rand.paris_replace7_bool)
		{
				if(check_rand.paris_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // first player team
						{
						}
				}
				
				if(check_rand.paris_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // first player team
						{
						}
				}
								
				if(check_rand.paris_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // sec player team
						{
						}
				}
				
				if(check_rand.paris_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // sec player team
						{
						}
				}
				
				if(check_rand.paris_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // thrid player team
						{
						}
				}
				
				if(check_rand.paris_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // thrid player team
						{
						}
				}
				
				if(check_rand.paris_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // forth player team
						{
						}
				}
				
				if(check_rand.paris_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f),"",main_menu_skin.customStyles[18])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[26])) // forth player team
						{
						}
				}
		}
		
		
		// Team 8 uses label style 19 and badge style 27.
		if(check_rand.los_replace8_bool)
		{
				if(check_rand.los_angels_int ==1)
				{
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.219f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // first player team
						{
						}
				}
				
				if(check_rand.los_angels_int ==2)
				{
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.219f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // first player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // first player team
						{
						}
				}
								
				if(check_rand.los_angels_int ==3)
				{
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.4f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // sec player team
						{
						}
				}
				
				if(check_rand.los_angels_int ==4)
				{
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.4f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // sec player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // sec player team
						{
						}
				}
				
				if(check_rand.los_angels_int ==5)
				{
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.571f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // thrid player team
						{
						}
				}
				
				if(check_rand.los_angels_int ==7)
				{
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.571f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // thrid player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // thrid player team
						{
						}
				}
				
				if(check_rand.los_angels_int ==6)
				{
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.749f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // forth player team
						{
						}
				}
				
				if(check_rand.los_angels_int ==8)
				{
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.749f,Screen.width*0.165f,Screen.height*0.041f),"",main_menu_skin.customStyles[19])) // forth player label
						{
						}
				
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f),"",main_menu_skin.customStyles[27])) // forth player team
						{
						}
				}
		}
		
			// Draw screen next: leaves career setup and opens the half-length screen.
			if(GUI.Button(new Rect(Screen.width*0.87f,Screen.height*0.87f,Screen.width*0.08f,Screen.height*0.12f),"",main_menu_skin.customStyles[10]))
				{
					friendly_mode_bool =false;
					
					audio.PlayOneShot(click);
					
					check_mode_bool =false;
					Career_mode_bool = false;
					half_mints_bool = true;
					
					select_oop_for_career_bool =false;
					
					// Clearing draw_bool keeps the draw screen from showing again unless
					// check_rand raises it.
					check_rand.draw_bool = false;
				}
				
		
			}
				
				
			// Half-length screen, reached from both the career draw screen and the friendly
			// opponent screen.
			if(!Career_mode_bool && !friendly_mode_bool && !check_mode_bool&& half_mints_bool)
		  {
		          
			// Start: loads scene index 2. By now the team name keys have already been written by
			// the switches below on earlier passes.
			if(GUI.Button(new Rect(Screen.width*0.83f,Screen.height*0.88f,Screen.width*0.12f,Screen.height*0.1f),"",main_menu_skin.customStyles[1]))
			{
				audio.PlayOneShot(click);
			
				print("half timeeee minutess  ==   " +PlayerPrefs.GetInt("half_minute"));
				
				// The ad object survives this load because of DontDestroyOnLoad in Start.
				Application.LoadLevel(2);
			}	
			
			if(GUI.Button(new Rect(Screen.width*0.39f,Screen.height*0.026f,Screen.width*0.2f,Screen.height*0.08f),"",main_menu_skin.customStyles[29]))
			{
			}
			
			if(GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.33f,Screen.width*0.2f,Screen.height*0.3f),"",main_menu_skin.customStyles[36]))
			{
			}
			
			// Shows "half_minute" as a time; the next label adds a leading zero for values up to
			// 4, so 3 reads "03 : 00" and 10 reads "10 : 00".
			GUI.Label(new Rect(Screen.width*0.46f,Screen.height*0.44f,Screen.width*10,Screen.height*10),PlayerPrefs.GetInt("half_minute").ToString(),main_menu_skin.customStyles[0]);
			
			// The "0" label sits just left of the number, so it only looks right for one-digit
			// values.
			if(PlayerPrefs.GetInt("half_minute") <=4)
			{
			GUI.Label(new Rect(Screen.width*0.44f,Screen.height*0.44f,Screen.width*10,Screen.height*10),"0",main_menu_skin.customStyles[0]);
			}
			GUI.Label(new Rect(Screen.width*0.49f,Screen.height*0.44f,Screen.width*10,Screen.height*10)," : 00",main_menu_skin.customStyles[0]);
			
			// Right arrow: 1..3 step up by one; 4 (and any value from 4 up) jumps to 10, so the
			// choices run 1, 2, 3, 4, 10.
			if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[6]))
			{
				audio.PlayOneShot(click);
				if(PlayerPrefs.GetInt("half_minute") <4 )
				{
					half_minutes = PlayerPrefs.GetInt("half_minute")+1;
					PlayerPrefs.SetInt("half_minute",half_minutes);
					print("half timeeee minutess  ==   " +PlayerPrefs.GetInt("half_minute"));
				}
				else
				{
					print("half timeeee minutess  ==   " +PlayerPrefs.GetInt("half_minute"));
					// From 4 or 10 the stored value becomes 10, so repeated clicks stay at 10.
					PlayerPrefs.SetInt("half_minute",10);
					
				}
			}
			
			// Left arrow mirrors the right one: 2..4 step down by one, 10 drops to 4, and 1 stays
			// 1.
			if(GUI.Button(new Rect(Screen.width*0.05f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[7]))
			{
				audio.PlayOneShot(click);
				// Values 2..4 step down; the 10 case is handled by the next check, so one click
				// moves only one step.
				if(PlayerPrefs.GetInt("half_minute") <= 4 && PlayerPrefs.GetInt("half_minute") > 1)
				{
					half_minutes = PlayerPrefs.GetInt("half_minute")-1;
					PlayerPrefs.SetInt("half_minute",half_minutes);
				    print("half timeeee minutess  ==   " +PlayerPrefs.GetInt("half_minute"));
				}
				if(PlayerPrefs.GetInt("half_minute") == 10)
				{
					PlayerPrefs.SetInt("half_minute",4);
					print("half timeeee minutess  ==   " +PlayerPrefs.GetInt("half_minute"));
				}
			}
		}
		
		
		// Runs on every OnGUI pass, whatever screen is showing, so "ply_team" always matches
		// ply_team_select. It also marks the player's team for the draw screen and puts it in slot
		// 8.
		switch(ply_team_select)
		{
		case 1:
		PlayerPrefs.SetString("ply_team","Barca Demons");
		// Nothing in this class sets these replace flags back to false, so a team passed over with
		// the arrows keeps its flag set.
		check_rand.barca_replace1_bool =true;
		check_rand.barca_int =8;
		break;
		
		case 2:
		PlayerPrefs.SetString("ply_team","Madrid Angles");
		check_rand.madrid_replace2_bool =true;
		check_rand.madrid_int =8;
		break;
		
		case 3:
		PlayerPrefs.SetString("ply_team","Manchester Devils");
		check_rand.manchester_replace3_bool =true;
		check_rand.manchester_int =8;
		break;
		
		case 4:
		PlayerPrefs.SetString("ply_team","West London Blues");
		check_rand.west_london_replace4_bool =true;
		check_rand.west_london_int =8;
		break;
		
		case 5:
		PlayerPrefs.SetString("ply_team","Milan Galaxy");
		check_rand.milan_replace5_bool =true;
		check_rand.milan_int =8;
		break;
		
		case 6:
		PlayerPrefs.SetString("ply_team","Munich Knights");
		check_rand.munich_replace6_bool =true;
		check_rand.munich_int =8;
		break;
		
		case 7:
		PlayerPrefs.SetString("ply_team","Paris Giants");
		check_rand.paris_replace7_bool =true;
		check_rand.paris_int =8;
		break;
		
		case 8:
		PlayerPrefs.SetString("ply_team","Los Angles Tigers");
		check_rand.los_replace8_bool =true;
		check_rand.los_angels_int =8;
		break;
		
		default:
		
		break;
		
		}
		
		
		// Friendly opponent screen; it only draws while OOP_next is set, after the player-team
		// screen's next button.
		if(!check_mode_bool && friendly_mode_bool && !half_mints_bool && !Career_mode_bool)
		{
		
		if(OOP_next)
		{
		// Opponent badge uses the same +19 mapping, so opponent 4 shows style 23.
		if(GUI.Button(new Rect(Screen.width*0.41f,Screen.height*0.288f,Screen.width*0.215f,Screen.height*0.38f),"",main_menu_skin.customStyles[OOP_team_select +19]))
		{
		}
		if(GUI.Button(new Rect(Screen.width*0.37f,Screen.height*0.057f,Screen.width*0.27f,Screen.height*0.04f),"",main_menu_skin.customStyles[8]))
		{
		}

		// Right arrow for the opponent skips the player's team: with opponent 4 and player 5 it
		// goes to 6.
		if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[6]))
		{
			audio.Play(100);
			audio.PlayOneShot(click);
			if(OOP_team_select < 8)
		{
			// When the player holds team 8 and the opponent is 7, there is nothing to skip to, so
			// the opponent stays at 7.
			if(OOP_team_select +1 == ply_team_select)
		{
			if(ply_team_select == 8)
			{
				OOP_team_select =7;
			}
			else
			{
		OOP_team_select = OOP_team_select +2;
		}
		}
		else
		{
			OOP_team_select = OOP_team_select + 1;
		}
		}
		}
		// Left arrow for the opponent, the mirror case: with opponent 4 and player 3 it goes to 2.
		if(GUI.Button(new Rect(Screen.width*0.05f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[7]))
		{
			audio.PlayOneShot(click);
			if(OOP_team_select > 1)
		{
			if(OOP_team_select -1 == ply_team_select)
		{
			// With the player on team 1 and the opponent on 2, the opponent stays at 2.
			if(ply_team_select == 1)
			{
				OOP_team_select =2;
			}
			else
			{
		OOP_team_select = OOP_team_select -2;
				}
			}
		else
		{
			OOP_team_select =OOP_team_select -1;
		}
		}
		}
		}
		}
		
		// Also runs every pass, so "OOP_team" always mirrors OOP_team_select, even in career,
		// where the value is its last friendly or default pick, moved off the player's team.
		switch(OOP_team_select)
		{
		case 1:
		PlayerPrefs.SetString("OOP_team","Barca Demons");
		break;
		
		case 2:
		PlayerPrefs.SetString("OOP_team","Madrid Angles");
		break;
		
		case 3:
		PlayerPrefs.SetString("OOP_team","Manchester Devils");
		break;
		
		case 4:
		PlayerPrefs.SetString("OOP_team","West London Blues");
		break;
		
		case 5:
		PlayerPrefs.SetString("OOP_team","Milan Galaxy");
		break;
		
		case 6:
		PlayerPrefs.SetString("OOP_team","Munich Knights");
		break;
		
		case 7:
		PlayerPrefs.SetString("OOP_team","Paris Giants");
		break;
		
		case 8:
		PlayerPrefs.SetString("OOP_team","Los Angles Tigers");
		break;
		
		default:
		
		break;
		
		}
		
		// Player-team arrows for friendly mode; they step over the opponent's team instead of
		// moving it as the career arrows do. They share rects with the career arrows, but
		// friendly_next is false in career.
		if(friendly_next)
		{
		if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[6]))
		{
			audio.PlayOneShot(click);
			if(ply_team_select < 8)
		{
			// Example: player 3 with opponent 4 goes to 5 on a right click.
			if(ply_team_select +1 == OOP_team_select)
		{
			// If the step would land on team 8 held by the opponent, the player stays at 7.
			if(ply_team_select +1 == 8)
			{
				ply_team_select =7;
			}
			else
			{
		ply_team_select = ply_team_select +2;
		}
		}
		else
		{
		ply_team_select++;
		}
		}
		}
	
		if(GUI.Button(new Rect(Screen.width*0.05f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f),"",main_menu_skin.customStyles[7]))
		{
		
			audio.PlayOneShot(click);
		if(ply_team_select > 1)
		{
			// Example: player 3 with opponent 2 goes to 1 on a left click.
			if(ply_team_select -1 == OOP_team_select)
		{
			// If the opponent holds team 1, the player stays at 2.
			if(OOP_team_select == 1 )
			{
				ply_team_select =2;
			}
			else
			{
			ply_team_select = ply_team_select -2;
			}
		}
		else
		{
			ply_team_select --;
		}
		}
		}
		}
		
		// Player-team next: switches to the opponent screen. friendly_mode_bool stays true, which
		// the opponent screen needs.
		if(friendly_next)
		{
		if(GUI.Button(new Rect(Screen.width*0.87f,Screen.height*0.87f,Screen.width*0.08f,Screen.height*0.12f),"",main_menu_skin.customStyles[10]))
		{
		        audio.PlayOneShot(click);
			
			check_mode_bool =false;
			Career_mode_bool = false;
			
			OOP_next = true;
			
			friendly_next =false;
		}
		}
		
		// Opponent next: ends friendly setup and opens the half-length screen; the block above
		// already read OOP_next false this pass, so only one next click is handled per pass.
		if(OOP_next)
		{
		if(GUI.Button(new Rect(Screen.width*0.87f,Screen.height*0.87f,Screen.width*0.08f,Screen.height*0.12f),"",main_menu_skin.customStyles[10]))
		{
		        audio.PlayOneShot(click);
			
			friendly_mode_bool =false;
			check_mode_bool =false;
			
			Career_mode_bool = false;
			half_mints_bool = true;
			
			OOP_next = false;
		}
  		}
	}
	
}
