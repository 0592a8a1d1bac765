/*
 * Draws the match score bar and the overlay screens of a football game with Unity's immediate-mode
 * GUI, choosing the layout from the loaded scene index. Start sets sound, freezes or runs time by
 * scene, zeroes the stored goals in scene 3 and turns the team names saved in PlayerPrefs into
 * logo numbers that index the skin's custom styles. OnGUI reads static flags on timeee,
 * InGameState_Script and friendly_win_camera1 to pick between the live bar, half time, pause, full
 * time and, in scene 4, the result dialog and cup panels. Results and cup progress pass between
 * scenes only through PlayerPrefs keys and the static fields here.
 */
using UnityEngine;


public class UI : MonoBehaviour
{
	/// <summary>
	/// pause_bool marks the pause overlay as open, pause_ads limits the pause interstitial to one
	/// per pause, and gameover_bool makes the end-of-match ad and LevelClear write happen once per
	/// scene instance.
	/// </summary>
	private bool pause_bool, pause_ads, gameover_bool;
	public GUISkin Gameplay;

	/// <summary>
	/// Logo numbers 1 to 8 set in Start and drawn with customStyles[2 + value], so 1 uses style 3
	/// and 8 uses style 10. Being static, logo_int and logo_int_oop survive scene loads and keep
	/// their last value when a saved name matches no case.
	/// </summary>
	public static int logo_int;
	public static int logo_int_oop;

	public Texture BG;

	/// <summary>
	/// Static switch for the scene-4 cup panels. The continue buttons set it, and every Start
	/// clears it, so a new scene opens on the result view.
	/// </summary>
	public static bool continue_1_bool;

	int count;

	public AudioClip click;
	public Texture panel;
	/// <summary>
	/// Limits the half-time interstitial to one per UI instance. OnGUI runs several times per
	/// frame, so without it the ad call would repeat on every GUI event.
	/// </summary>
	bool halftime_Ads;
	/// <summary>
	/// Replaced in Start by the adsJD component found on the GameObject named "Ads".
	/// </summary>
	public adsJD ads;
	/// <summary>
	/// Guards that let the total_win and friendlies_win counters rise by one per scene instance,
	/// even though OnGUI keeps re-entering the result branch.
	/// </summary>
	bool total_friendly_bool, total_win_bool;

	void Start ()
	{

		// Marks the ads object assigned in the inspector to survive scene loads.
		DontDestroyOnLoad (ads);
		
		// Calls requestInterstitialAd on the found component before OnGUI can reach any
		// showInterstitialAd call.
		ads = GameObject.Find("Ads").GetComponent<adsJD>();
		ads.requestInterstitialAd();
		halftime_Ads = true;
		pause_ads = false;
		gameover_bool = false;
		total_win_bool = true;
		total_friendly_bool = true;
		// Only the exact strings "true" and "false" change the volume. Any other stored value, or
		// a missing key, leaves AudioListener.volume as it was.
		if (PlayerPrefs.GetString ("sound") == "true") {
			AudioListener.volume = 1f;
		}
		
		if (PlayerPrefs.GetString ("sound") == "false") {
			AudioListener.volume = 0f;
			
			
		}

		// Scene 2 runs at normal speed. The checks for scenes 3 and 4 have empty bodies and change
		// nothing.
		if (Application.loadedLevel == 2) {
	
			Time.timeScale = 1f;
		}
		if (Application.loadedLevel == 3) {
		}

		if (Application.loadedLevel == 4) {

		}
		pause_bool = false;
		count = 1;
		continue_1_bool = false;
		// Every scene other than 2, 4 and 5 starts frozen at Time.timeScale 0. Scenes 4 and 5 keep
		// whatever scale the previous scene left. Scene 3 also zeroes both stored goal counts, so
		// each match starts at 0–0.
		if (Application.loadedLevel != 2 && Application.loadedLevel != 4 && Application.loadedLevel != 5) {
			
			Time.timeScale = 0f;
			if (Application.loadedLevel == 3) {
				
				PlayerPrefs.SetInt ("ply_goals", 0);
				PlayerPrefs.SetInt ("oop_goals", 0);
				
			}

		}


		// Font size scales with screen width using integer math. A 1280-pixel-wide screen gives
		// 1280*15/500 = 38, with 38.4 truncated. Style 0 draws the clock and style 11 draws both
		// scores.
		Gameplay.customStyles [0].fontSize = Screen.width * 15 / 500;
		Gameplay.customStyles [0].normal.textColor = Color.black;
		
		Gameplay.customStyles [11].fontSize = Screen.width * 15 / 500;
		Gameplay.customStyles [11].normal.textColor = Color.red;
	

		// Maps the opponent's saved name to a number from 1 to 8. For example, "Paris Giants"
		// gives 7, which OnGUI draws with customStyles[9]. Names must match exactly.
		switch (PlayerPrefs.GetString ("OOP_team")) {
			
		case "Barca Demons":
			logo_int_oop = 1;
			
			break;
		case "Madrid Angles":
			logo_int_oop = 2;
			
			break;
		case "Manchester Devils":
			logo_int_oop = 3;
			
			break;
		case "West London Blues":
			logo_int_oop = 4;
			
			break;
		case "Milan Galaxy":
			logo_int_oop = 5;
			
			break;
		case "Munich Knights":
			logo_int_oop = 6;
			
			break;
		case "Paris Giants":
			logo_int_oop = 7;
			
			break;
		case "Los Angles Tigers":
			logo_int_oop = 8;
			
			break;
		}
				
		// Same mapping for the player's own team, written into logo_int.
		switch (PlayerPrefs.GetString ("ply_team")) {
			
		case "Barca Demons":
			logo_int = 1;
			
			break;
		case "Madrid Angles":
			logo_int = 2;
			
			break;
		case "Manchester Devils":
			logo_int = 3;
			
			break;
		case "West London Blues":
			logo_int = 4;
			
			break;
		case "Milan Galaxy":
			logo_int = 5;
			
			break;
		case "Munich Knights":
			logo_int = 6;
			
			break;
		case "Paris Giants":
			logo_int = 7;
			
			break;
		case "Los Angles Tigers":
			logo_int = 8;
			
			break;
		}
		
		}

	
	void Update ()
	{	

		
		}

	
	/// <summary>
	/// Unity calls this once per GUI event, several times a frame. Every branch redraws on each
	/// call, and one-time side effects rely on the flag fields.
	/// </summary>
	void OnGUI ()



	{


		// Every scene except 4 shows the score bar: style 1 as backdrop, the player's logo on the
		// left and the opponent's on the right. The empty button bodies make these images only.
		if (Application.loadedLevel != 4) {

			if (GUI.Button (new Rect (Screen.width * 0.26f, Screen.height * 0.01f, Screen.width * 0.48f, Screen.height * 0.18f), "", Gameplay.customStyles [1])) {
			}
			if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int])) {
			}
			if (GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int_oop])) {
			}
			
			// Scene 2 gets only the bar plus the start button in the else further down. Other
			// scenes show the live clock and stored goals. The (int) cast truncates the clock, so
			// 7.9 shows as "07". The label rects ten screens wide only fix the top-left corner and
			// leave the text room.
			if (Application.loadedLevel != 2) {		
				GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), ((int)timeee.calc_time).ToString ("00"), Gameplay.customStyles [0]); 
				GUI.Label (new Rect (Screen.width * 0.38f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("ply_goals").ToString ("0"), Gameplay.customStyles [11]); 
				GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("oop_goals").ToString ("0"), Gameplay.customStyles [11]);
				
				// Half-time overlay, which takes priority over full time and pause while
				// timeee.half_time_bool1 is set. The full-screen BG and panel textures cover the
				// bar drawn above, and the bar is redrawn lower on the panel.
				if (timeee.half_time_bool1) {

					if (halftime_Ads) {
					ads.showInterstitialAd ();
					halftime_Ads= false;
					}

					GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f), BG);
					GUI.DrawTexture (new Rect (Screen.width * 0.06f, Screen.height * 0.06f, Screen.width * 0.87f, Screen.height * 0.87f), panel);
					
					if (GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.21f, Screen.width * 0.48f, Screen.height * 0.18f), "", Gameplay.customStyles [1])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int_oop])) {
					}

					GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), ((int)timeee.calc_time).ToString ("00"), Gameplay.customStyles [0]); 
					GUI.Label (new Rect (Screen.width * 0.38f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("ply_goals").ToString ("0"), Gameplay.customStyles [11]); 
					GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("oop_goals").ToString ("0"), Gameplay.customStyles [11]);
					// Re-freezes time on every pass while the half-time overlay is open.
					Time.timeScale=0f;
					// Second-half button. It clears the half-time flag so the next pass falls
					// through to the live bar, puts the main camera's InGameState_Script into
					// KICK_OFF and sets the three static kick-off flags. Time.timeScale is left as
					// it is here.
					if (GUI.Button (new Rect (Screen.width * 0.377f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [12])) {	
						audio.Play (100);
						audio.PlayOneShot (click);
						timeee.half_time_bool1 = false;
						Camera.main.GetComponent<InGameState_Script> ().state = InGameState_Script.InGameState.KICK_OFF;
						InGameState_Script.kickoff_OOP_bool = true;
						InGameState_Script.kickoff_player_bool = false;
						InGameState_Script.kickoff_main_bool = true;
						
					}
					
					// Leaves for scene 1, restoring normal speed first, because timeScale is
					// global and outlives the scene.
					if (GUI.Button (new Rect (Screen.width * 0.511f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [13])) {
						Time.timeScale = 1f;
						Application.LoadLevel (1);
						
					}
					// Title image; clicking it does nothing.
					if (GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.095f, Screen.width * 0.15f, Screen.height * 0.08f), "", Gameplay.customStyles [14])) {
						
						
					}
					
				}
				
				
				
				else if (timeee.finish_game) {		
					
					// A draw keeps the full-time overlay on screen, while a win or loss below
					// moves straight to another scene. gameover_bool makes the ad and the
					// LevelClear write happen once.
					if (PlayerPrefs.GetInt ("ply_goals") == PlayerPrefs.GetInt ("oop_goals")) {
						Time.timeScale = 0f;
						if (!gameover_bool) {
							ads.showInterstitialAd ();
							PlayerPrefs.SetInt ("LevelClear", 1);
							
							gameover_bool = true;
						}

						GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f), BG);
						GUI.DrawTexture (new Rect (Screen.width * 0.06f, Screen.height * 0.06f, Screen.width * 0.87f, Screen.height * 0.87f), panel);
						
						//time and score
						if (GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.095f, Screen.width * 0.15f, Screen.height * 0.08f), "", Gameplay.customStyles [22])) {
							
							
						}
						
						if (GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.2f, Screen.width * 0.48f, Screen.height * 0.18f), "", Gameplay.customStyles [1])) {
						}
						if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int])) {
						}
						if (GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int_oop])) {
						}
						
						GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), ((int)timeee.calc_time).ToString ("00"), Gameplay.customStyles [0]); 
						GUI.Label (new Rect (Screen.width * 0.38f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("ply_goals").ToString ("0"), Gameplay.customStyles [11]); 
						GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("oop_goals").ToString ("0"), Gameplay.customStyles [11]);
						
						// The career and friendly keys are tested independently, not as
						// alternatives, so each button set appears whenever its own key holds
						// "true".
						if (PlayerPrefs.GetString ("career_mode_select") == "true") {

							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), "", Gameplay.customStyles [25])) {
							}
							// Career draw offers only this button, which reloads scene 2.
							// LoadLevel returns normally, so the pause and timeScale resets after
							// it still run in this call.
							if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [24])) {	
								audio.Play (100);
								audio.PlayOneShot (click);
								Application.LoadLevel (2);
								pause_bool = false;
								Time.timeScale = 1f;
								
							}	
						}
						
						if (PlayerPrefs.GetString ("friendly_mode_select") == "true") {
							
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), "", Gameplay.customStyles [25])) {
							}
							if (GUI.Button (new Rect (Screen.width * 0.377f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [18])) {	
								audio.Play (100);
								audio.PlayOneShot (click);
								Time.timeScale = 1f;
								Application.LoadLevel (1);
								
							}
							
							if (GUI.Button (new Rect (Screen.width * 0.511f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [16])) {	
								audio.Play (100);
								audio.PlayOneShot (click);
								Application.LoadLevel (2);
								pause_bool = false;
								Time.timeScale = 1f;
								
							}	
						}
						
						
					}
					
					// A win adds one to total_win once, then records player_win for scene 4 to
					// read. final_match picks the next scene: "false" loads 4 and "true" loads 5.
					// Any other value loads nothing, and this branch runs again on the next pass.
					if (PlayerPrefs.GetInt ("ply_goals") > PlayerPrefs.GetInt ("oop_goals")) {

						if (total_win_bool) {

							PlayerPrefs.SetInt ("total_win", PlayerPrefs.GetInt ("total_win") + 1);
							total_win_bool = false;
						}		

						PlayerPrefs.SetString ("player_win", "true");

						if (PlayerPrefs.GetString ("final_match") == "false") {

							Application.LoadLevel (4);
						}
						
						if (PlayerPrefs.GetString ("final_match") == "true") {
							
							Application.LoadLevel (5);						
						}
					}
					
					
					// A loss records player_win as "false" and routes by final_match the same way
					// a win does, without touching any counter.
					if (PlayerPrefs.GetInt ("ply_goals") < PlayerPrefs.GetInt ("oop_goals")) {
						PlayerPrefs.SetString ("player_win", "false");

						if (PlayerPrefs.GetString ("final_match") == "false") {
							
							Application.LoadLevel (4);						
						}
						
						if (PlayerPrefs.GetString ("final_match") == "true") {
							
							Application.LoadLevel (5);
							
						}
						
					}
					
				} else {
					
					// Opens pause from the style-17 button or the Escape key. GetKeyDown stays
					// true for the whole frame, but once pause_bool is set, later passes in that
					// frame skip this check.
					if (!pause_bool) {
						if (GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.04f, Screen.width * 0.08f, Screen.height * 0.1f), "", Gameplay.customStyles [17])||Input.GetKeyDown(KeyCode.Escape) ) {
							


							Time.timeScale = 0f;
							
							pause_bool = true;
						}
					}		
					
					if (pause_bool) {
						GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f), BG);
						GUI.DrawTexture (new Rect (Screen.width * 0.06f, Screen.height * 0.06f, Screen.width * 0.87f, Screen.height * 0.87f), panel);
						
						// One interstitial per pause, plus the Pause key written as 1. Only the
						// resume button clears pause_ads.
						if(!pause_ads)
						{
							ads.showInterstitialAd();
							PlayerPrefs.SetInt("Pause",1);
							pause_ads=true;
						}
						
						
						if (GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.095f, Screen.width * 0.15f, Screen.height * 0.08f), "", Gameplay.customStyles [15])) {
							
							
						}		
						
						if (GUI.Button (new Rect (Screen.width * 0.26f, Screen.height * 0.212f, Screen.width * 0.48f, Screen.height * 0.18f), "", Gameplay.customStyles [1])) {
						}
						if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int])) {
						}
						if (GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int_oop])) {
						}
						
						GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), ((int)timeee.calc_time).ToString ("00"), Gameplay.customStyles [0]); 
						GUI.Label (new Rect (Screen.width * 0.38f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("ply_goals").ToString ("0"), Gameplay.customStyles [11]); 
						GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("oop_goals").ToString ("0"), Gameplay.customStyles [11]);
						Time.timeScale=0f;
						// Style 18 exits to scene 1, style 12 resumes in place and style 16
						// reloads scene 2. Each sets Time.timeScale back to 1, because the overlay
						// keeps setting it to 0.
						if (GUI.Button (new Rect (Screen.width * 0.3f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [18])) {
							
							Time.timeScale = 1f;
							Application.LoadLevel (1);
							
						}
						
						if (GUI.Button (new Rect (Screen.width * 0.432f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [12])) {
							audio.Play (100);
							// Clearing pause_ads lets the next pause show an ad again.
							pause_ads=false;
							audio.PlayOneShot (click);
							Time.timeScale = 1f;
							pause_bool = false;
							
						}
						
						if (GUI.Button (new Rect (Screen.width * 0.5647f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [16])) {
							
							audio.Play (100);
							audio.PlayOneShot (click);
							Application.LoadLevel (2);
							pause_bool = false;
							Time.timeScale = 1f;
							
						}
					}
				}		
			}
			else

			if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.06f, Screen.width * 0.1f, Screen.height * 0.07f), "", Gameplay.customStyles [28])) {
				
				// Reached only in scene 2. The button shows an interstitial and loads scene 3,
				// whose Start zeroes the goals.
				ads.showInterstitialAd();
				Application.LoadLevel (3);
			}	
		
		}
		else if (Application.loadedLevel == 4) {

			// Scene 4 result screen. The bar backdrop always shows, while the logos, a fixed "90"
			// clock and the scores show only until a continue button switches to the cup panels.
			if (GUI.Button (new Rect (Screen.width * 0.26f, Screen.height * 0.01f, Screen.width * 0.48f, Screen.height * 0.18f), "", Gameplay.customStyles [1])) {
			}
			
			if (!continue_1_bool) {
				
				if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int])) {
				}
				if (GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int_oop])) {
				}
				
				GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), "90", Gameplay.customStyles [0]); 
				GUI.Label (new Rect (Screen.width * 0.38f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("ply_goals").ToString ("0"), Gameplay.customStyles [11]); 
				GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("oop_goals").ToString ("0"), Gameplay.customStyles [11]);	
				
				
				// friendly_win_camera1.show_dailog opens the result dialog and freezes time on
				// each pass. This style-18 exit to scene 1 is drawn for every outcome; a career
				// loss adds a second one at the same rect with the same action.
				if (friendly_win_camera1.show_dailog) {
					Time.timeScale = 0f;
					GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f), BG);
					GUI.DrawTexture (new Rect (Screen.width * 0.06f, Screen.height * 0.06f, Screen.width * 0.87f, Screen.height * 0.87f), panel);
					
					if (GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.095f, Screen.width * 0.15f, Screen.height * 0.08f), "", Gameplay.customStyles [22])) {
						
						
					}
					
					if (GUI.Button (new Rect (Screen.width * 0.26f, Screen.height * 0.212f, Screen.width * 0.48f, Screen.height * 0.18f), "", Gameplay.customStyles [1])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), "", Gameplay.customStyles [2 + logo_int_oop])) {
					}
					
					GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), "90", Gameplay.customStyles [0]); 
					GUI.Label (new Rect (Screen.width * 0.38f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("ply_goals").ToString ("0"), Gameplay.customStyles [11]); 
					GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), PlayerPrefs.GetInt ("oop_goals").ToString ("0"), Gameplay.customStyles [11]);
					
					if (GUI.Button (new Rect (Screen.width * 0.425f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [18])) {	
						Time.timeScale = 1f;	
						Application.LoadLevel (1);
						
					}
					
					// Career mode shows an ad and sets LevelClear once. A loss offers only the way
					// back to scene 1. A win offers a style-21 continue button for whichever stage
					// key holds "true".
					if (PlayerPrefs.GetString ("career_mode_select") == "true") {
						if (!gameover_bool) {
							ads.showInterstitialAd ();
							PlayerPrefs.SetInt ("LevelClear", 1);
							
							gameover_bool = true;
						}
						
						if (PlayerPrefs.GetString ("player_win") == "false") {
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), "", Gameplay.customStyles [27])) {
								
								
							}
							if (GUI.Button (new Rect (Screen.width * 0.425f, Screen.height * 0.5f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [18])) {		
								Time.timeScale=1f;
								Application.LoadLevel (1);
							}		
						}
						
						
						if (PlayerPrefs.GetString ("player_win") == "true") {
							// Continuing from here keeps semifinal_match "true" and sets final to
							// "false", so the panel code below takes the semifinal branch.
							if (PlayerPrefs.GetString ("semifinal_match") == "true") {
								if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [21])) {
									audio.Play (100);
									audio.PlayOneShot (click);
									
									continue_1_bool = true;
									PlayerPrefs.SetString ("semifinal_match", "true");
									PlayerPrefs.SetString ("final", "false");
								}
							}
							
							
							// Continuing from here sets final to "true" and semifinal_match to
							// "false", so the else-if below reaches the final panel.
							if (PlayerPrefs.GetString ("final") == "true") {
								if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [21])) {
									audio.Play (100);
									audio.PlayOneShot (click);
									
									continue_1_bool = true;
									PlayerPrefs.SetString ("final", "true");
									PlayerPrefs.SetString ("semifinal_match", "false");
								}
							}
						}
						
						
						
					}			
					// Friendly mode: a win raises friendlies_win once through total_friendly_bool.
					// Either outcome sets LevelClear once, and this branch shows no ad. Style 29
					// or style 27 then marks the win or the loss.
					if (PlayerPrefs.GetString ("friendly_mode_select") == "true") {
						
						if (PlayerPrefs.GetString ("player_win") == "true") {
							if (total_friendly_bool) {
								PlayerPrefs.SetInt ("friendlies_win", PlayerPrefs.GetInt ("friendlies_win") + 1);
								total_friendly_bool = false;
							}
							if (!gameover_bool) {
								
								PlayerPrefs.SetInt ("LevelClear", 1);
								
								gameover_bool = true;
							}
							
							if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.47f, Screen.width * 0.28f, Screen.height * 0.15f), "", Gameplay.customStyles [29])) {
								
								
							}
						} else {
							
							if (!gameover_bool) {
								
								PlayerPrefs.SetInt ("LevelClear", 1);
								
								gameover_bool = true;
							}
							
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), "", Gameplay.customStyles [27])) {
								
							}
							
							
						}
						// Style 18 returns to scene 1 and style 16 replays scene 2. Both restore
						// normal speed, because the dialog froze time.
						if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [18])) {	
							audio.PlayOneShot (click);	
							
							Time.timeScale=1f;
							pause_bool = false;
							Application.LoadLevel (1);
							
						}
						
						if (GUI.Button (new Rect (Screen.width * 0.48f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [16])) {
							
							audio.Play (100);
							audio.PlayOneShot (click);
							Application.LoadLevel (2);
							pause_bool = false;
							Time.timeScale = 1f;
							
						}
					}
				}			
			}
			
			
			// Cup panels, drawn instead of the result view once continue_1_bool is set. The print
			// calls write to the Unity console on every pass.
			if (continue_1_bool) {
				print ("continue true");
				if (PlayerPrefs.GetString ("semifinal_match") == "true") {
					
					GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f), BG);
					GUI.DrawTexture (new Rect (Screen.width * 0.06f, Screen.height * 0.06f, Screen.width * 0.87f, Screen.height * 0.87f), panel);
					// Rewrites OOP_team from second_team3 on every pass, so the next scene's Start
					// maps that name into logo_int_oop.
					PlayerPrefs.SetString ("OOP_team", PlayerPrefs.GetString ("second_team3"));
					print (PlayerPrefs.GetString ("OOP_team"));
					
					if (GUI.Button (new Rect (Screen.width * 0.205f, Screen.height * 0.238f, Screen.width * 0.6f, Screen.height * 0.15f), "", Gameplay.customStyles [26])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.205f, Screen.height * 0.478f, Screen.width * 0.6f, Screen.height * 0.15f), "", Gameplay.customStyles [26])) {
					}
					// Two semifinal rows. The upper row pairs the second_team1_int and
					// second_team2_int logos; the lower pairs second_team_int with the player's
					// own logo. Stored numbers take the same +2 offset into customStyles as
					// logo_int, so 4 draws style 6.
					if (GUI.Button (new Rect (Screen.width * 0.170f, Screen.height * 0.238f, Screen.width * 0.075f, Screen.height * 0.15f), "", Gameplay.customStyles [PlayerPrefs.GetInt ("second_team1_int") + 2])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.238f, Screen.width * 0.075f, Screen.height * 0.15f), "", Gameplay.customStyles [PlayerPrefs.GetInt ("second_team2_int") + 2])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.170f, Screen.height * 0.478f, Screen.width * 0.075f, Screen.height * 0.15f), "", Gameplay.customStyles [PlayerPrefs.GetInt ("second_team_int") + 2])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.478f, Screen.width * 0.075f, Screen.height * 0.15f), "", Gameplay.customStyles [2 + logo_int])) {
					}
					
					if (GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.095f, Screen.width * 0.15f, Screen.height * 0.08f), "", Gameplay.customStyles [20])) {
						
						
					}
					
					// Continue loads scene 2. LoadLevel does not end this call, so the two writes
					// below still run.
					if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [21])) {
						
						Application.LoadLevel (2);
						// Moves the cup run from semifinal to final. The final panel is drawn only
						// when the semifinal one is not, so this pass keeps OOP_team as set above.
						PlayerPrefs.SetString ("semifinal_match", "false");
						PlayerPrefs.SetString ("final", "true");
					}	
				}
				
				else if (PlayerPrefs.GetString ("final") == "true") {			
					GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f), BG);
					GUI.DrawTexture (new Rect (Screen.width * 0.06f, Screen.height * 0.06f, Screen.width * 0.87f, Screen.height * 0.87f), panel);
					// Final panel: OOP_team becomes the name stored in third1, shown with the
					// third_oop logo number against the player's logo.
					PlayerPrefs.SetString ("OOP_team", PlayerPrefs.GetString ("third1"));
					print (PlayerPrefs.GetString ("OOP_team"));
					
					if (GUI.Button (new Rect (Screen.width * 0.205f, Screen.height * 0.39f, Screen.width * 0.6f, Screen.height * 0.15f), "", Gameplay.customStyles [26])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.170f, Screen.height * 0.39f, Screen.width * 0.075f, Screen.height * 0.15f), "", Gameplay.customStyles [PlayerPrefs.GetInt ("third_oop") + 2])) {
					}
					if (GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.39f, Screen.width * 0.075f, Screen.height * 0.15f), "", Gameplay.customStyles [2 + logo_int])) {
					}
					
					if (GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.095f, Screen.width * 0.15f, Screen.height * 0.08f), "", Gameplay.customStyles [19])) {
						
						
					}
					
					// Continue loads scene 2 and sets final_match to "true". In that match, the
					// full-time branch then sends a win or loss to scene 5 instead of 4.
					if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.13f, Screen.height * 0.2f), "", Gameplay.customStyles [21])) {
						
						audio.PlayOneShot (click);
						Application.LoadLevel (2);
						PlayerPrefs.SetString ("final_match", "true");
						
					}	
				}		
			}
		}
		
		
		
}
}
