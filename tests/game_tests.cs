/*
 * The tests play the game by sending newline-separated commands to host.run, then check the
 * printed console text, the values saved in PlayerPrefs, and static fields of the game scripts.
 * play joins the command arrays into one script, sends Console.Out to a fresh StringWriter and
 * returns everything printed. screen, buttons and count then slice that text. Each test instance
 * points PlayerPrefs.file at its own new temporary file and deletes it in Dispose, so prefs start
 * empty for every test while statics carry over between tests. The shared command prefixes below
 * are joined together to reach later screens.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test plays the game through the example host on the stand-in engine, with fresh prefs.</summary>
public class game_tests : IDisposable
{
	/// <summary>
	/// Reaches the half-length screen of a friendly with the default picks, player 2 and opponent
	/// 4, as the half-length and pre-match tests show.
	/// </summary>
	static readonly string[] friendly = { "click 1", "click 4", "click 10", "click 10" };
	/// <summary>
	/// Reaches the same screen through the career branch; the 0.1 s wait after the first click 10
	/// matches the wait the bracket test uses before the draw is shown.
	/// </summary>
	static readonly string[] career = { "click 1", "click 5", "click 10", "wait 0.1", "click 10" };
	// On the half-length screen: 3 to 1 minute, Start, then the pre-match's 28 into the match.
	static readonly string[] kick_off_one_minute_halves = { "click 7", "click 7", "click 1", "click 28" };
	/// <summary>
	/// Picks up from half time: click 12 continues the match, and 61 seconds runs a one-minute half
	/// past full time.
	/// </summary>
	static readonly string[] second_half = { "click 12", "wait 61" };

	/// <summary>
	/// xUnit builds a new instance for every test, so each test gets its own file name and no test
	/// reads another test's prefs.
	/// </summary>
	readonly string prefs_file = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".prefs");

	public game_tests ()
	{
		// The file does not exist yet, so the first menu load sees no prefs and assigns the
		// defaults, such as sound "true".
		PlayerPrefs.file = prefs_file;
	}

	public void Dispose ()
	{
		// File.Delete does not throw when the file was never written, so tests that save nothing
		// still dispose cleanly.
		File.Delete (prefs_file);
	}

	/// <summary>
	/// The parts are flattened in order, so play(friendly, new[] { "show" }) sends the four
	/// friendly clicks and then show as one script. Console.Out is never restored, so each call
	/// reads only what it printed itself.
	/// </summary>
	static string play (params string[][] commands)
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		host.run (new StringReader (string.Join ("\n", commands.SelectMany (part => part))));
		return output.ToString ();
	}

	/// <summary>
	/// A flat list of strings binds here and is wrapped as a single part, so both overloads share
	/// one joining path.
	/// </summary>
	static string play (params string[] commands)
	{
		return play (new[] { commands });
	}

	/// <summary>What the last show printed, its scene line first; show must be the last command.</summary>
	static string[] screen (string output)
	{
		// RemoveEmptyEntries drops the empty piece after the final newline and any blank lines.
		string[] lines = output.Split ('\n', StringSplitOptions.RemoveEmptyEntries);
		// Every scene dump starts with a line such as "scene 3 timescale 1". Skip keeps the last
		// one and what follows it. If no line matches, FindLastIndex gives -1 and Skip(-1) keeps
		// every line.
		return lines.Skip (Array.FindLastIndex (lines, line => line.Contains (" timescale "))).ToArray ();
	}

	static string[] buttons (string output)
	{
		// "button " has 7 characters, so "button 17" yields "17". Only the last screen counts.
		return screen (output).Where (line => line.StartsWith ("button ")).Select (line => line.Substring (7)).ToArray ();
	}

	static int count (string output, string line)
	{
		// Counts exact whole lines across the entire run, earlier scenes included. This is why the
		// ad totals below include the menu's ads.
		return output.Split ('\n').Count (printed => printed == line);
	}

	[Fact]
	public void menu_starts_with_ads_and_resets_the_cup_and_mode_prefs ()
	{
		string output = play ("show");
		// A fresh main menu shows these four buttons in this order. Later tests compare against it
		// to prove a clean return to the menu.
		Assert.Equal (new[] { "1", "2", "38", "37" }, buttons (output));
		Assert.Contains ("ad: banner shown", output);
		Assert.Contains ("ad: interstitial shown", output);
		Assert.Equal ("true", PlayerPrefs.GetString ("sound"));

		// The lines use the store's tab-separated name, type and value format. Because
		// sound_assign is "done", the next load keeps the saved sound "false", yet it still resets
		// half_minute to 3 and the cup flags.
		File.WriteAllLines (prefs_file, new[] { "sound_assign\tstring\tdone", "sound\tstring\tfalse", "half_minute\tint\t10", "final_match\tstring\ttrue", "semifinal_match\tstring\tfalse", "career_mode_select\tstring\ttrue" });
		play ("show");
		Assert.Equal ("false", PlayerPrefs.GetString ("sound"));
		Assert.Equal (3, PlayerPrefs.GetInt ("half_minute"));
		Assert.Equal ("false", PlayerPrefs.GetString ("final_match"));
		Assert.Equal ("true", PlayerPrefs.GetString ("semifinal_match"));
		Assert.Equal ("false", PlayerPrefs.GetString ("career_mode_select"));
	}

	[Fact]
	public void settings_turn_the_sound_off_for_good_and_on_again ()
	{
		// Settings (2), then 30, turns the volume to 0 and brings up button 31 in its place.
		string output = play ("click 2", "click 30", "show");
		Assert.Equal (0f, AudioListener.volume);
		Assert.Contains ("31", buttons (output));

		// Prefs persist within a test. "get sound" prints the saved "false" right after the menu's
		// interstitial line, 31 restores it, and 28 returns to the full main menu.
		output = play ("get sound", "click 2", "click 31", "get sound", "click 28", "show");
		Assert.Contains ("ad: interstitial shown\nfalse\n", output);
		Assert.Equal ("true", PlayerPrefs.GetString ("sound"));
		Assert.Equal (1f, AudioListener.volume);
		Assert.Equal (new[] { "1", "2", "38", "37" }, buttons (output));
	}

	[Fact]
	public void exit_dialog_opens_by_escape_or_button_and_quit_ends_the_game ()
	{
		// Escape and button 38 open the same dialog. In it, 33 closes the dialog and 32 quits.
		string output = play ("key Escape", "show");
		Assert.Contains ("33", buttons (output));
		Assert.Contains ("32", buttons (output));

		output = play ("click 38", "click 33", "show");
		Assert.Equal (new[] { "1", "2", "38", "37" }, buttons (output));

		output = play ("click 38", "click 32", "show");
		// Quitting must be the last thing printed and must set engine.quit.
		Assert.EndsWith ("quit\n", output);
		Assert.True (engine.quit);
	}

	[Fact]
	public void page_button_opens_the_studio_address ()
	{
		Assert.Contains ("url: https://www.facebook.com/examplestudio/", play ("click 37"));
	}

	[Fact]
	public void friendly_set_up_picks_both_teams_skipping_each_other ()
	{
		// Player 2 right twice: 3, then over the opponent 4 to 5. Opponent 4 right: over 5 to 6.
		string output = play ("click 1", "click 4", "click 6", "click 6", "click 10", "click 6", "click 10", "show");
		// Slots 5 and 6 carry these names, matching the names table in the bracket test.
		Assert.Equal ("Milan Galaxy", PlayerPrefs.GetString ("ply_team"));
		Assert.Equal ("Munich Knights", PlayerPrefs.GetString ("OOP_team"));
		Assert.Equal ("true", PlayerPrefs.GetString ("friendly_mode_select"));
		Assert.Contains ("36", buttons (output));
	}

	[Fact]
	public void friendly_player_arrow_stops_next_to_the_opponent_in_the_last_slot ()
	{
		// Opponent moved to 8, then back to the player's step: player 2 runs right to 7 and stays.
		play ("click 1", "click 4", "click 10", "click 6", "click 6", "click 6", "click 6", "click 28",
			"click 1", "click 4", "click 6", "click 6", "click 6", "click 6", "click 6", "click 6");
		// The second round starts from the first round's saved picks, so the opponent is still in
		// slot 8 and the player stops at 7.
		Assert.Equal ("Paris Giants", PlayerPrefs.GetString ("ply_team"));
		Assert.Equal ("Los Angles Tigers", PlayerPrefs.GetString ("OOP_team"));
	}

	[Fact]
	public void career_next_draws_the_eight_teams_into_a_bracket ()
	{
		// Team 2 right seven times stops at 8.
		string output = play ("click 1", "click 5", "click 6", "click 6", "click 6", "click 6", "click 6", "click 6", "click 6", "click 10", "wait 0.1", "show");
		// Moving right from 2 stops at 8 rather than wrapping around.
		Assert.Equal (8, menu.ply_team_select);
		string[] drawn = buttons (output);
		// The draw screen shows four "11" buttons and one each of styles 12 to 27. Range(12, 16)
		// gives exactly those styles, and because all of them are two digits, string order equals
		// numeric order.
		Assert.Equal (4, drawn.Count (style => style == "11"));
		Assert.Equal (Enumerable.Range (12, 16).Select (style => style.ToString ()).OrderBy (style => style), drawn.Where (style => style != "11" && style != "10" && style != "28").OrderBy (style => style));

		// Maps team number to bracket slot. Index 0 is padding so team numbers index the array
		// directly.
		int[] slot_of_team = { 0, check_rand.barca_int, check_rand.madrid_int, check_rand.manchester_int, check_rand.west_london_int, check_rand.milan_int, check_rand.munich_int, check_rand.paris_int, check_rand.los_angels_int };
		// Slots 1 to 8 are each used exactly once, so the draw is a permutation of the teams.
		Assert.Equal (Enumerable.Range (1, 8), slot_of_team.Skip (1).OrderBy (slot => slot));
		Assert.Equal (8, check_rand.los_angels_int);
		Assert.False (check_rand.start_control_bool);
		string[] names = { "", "Barca Demons", "Madrid Angles", "Manchester Devils", "West London Blues", "Milan Galaxy", "Munich Knights", "Paris Giants", "Los Angles Tigers" };
		// Looks up the team stored under pref and asserts that its slot is one of those given.
		void in_slots (string pref, params int[] slots) => Assert.Contains (slot_of_team [PlayerPrefs.GetInt (pref)], slots);
		in_slots ("second_team1_int", 1, 2);
		in_slots ("second_team2_int", 3, 4);
		in_slots ("second_team_int", 5, 7);
		in_slots ("third_oop", 1, 2, 3, 4);
		// third_oop must be one of the two teams drawn into second_team1_int or second_team2_int.
		Assert.Contains (PlayerPrefs.GetInt ("third_oop"), new[] { PlayerPrefs.GetInt ("second_team1_int"), PlayerPrefs.GetInt ("second_team2_int") });
		Assert.Equal (names [PlayerPrefs.GetInt ("second_team_int")], PlayerPrefs.GetString ("second_team3"));
		Assert.Equal (names [PlayerPrefs.GetInt ("third_oop")], PlayerPrefs.GetString ("third1"));
		// Whoever becomes the opponent sits in slot 6.
		Assert.Equal (6, slot_of_team [Array.IndexOf (names, PlayerPrefs.GetString ("OOP_team"))]);

		output = play (career, new[] { "show" });
		Assert.Contains ("36", buttons (output));
		// With the default career picks, team 4 is the one that lands in slot 6.
		Assert.Equal (6, check_rand.west_london_int);

		// A career pick of the opponent's team 4 moves the opponent to the team just left, so a
		// later friendly is not set up against itself: 2 right to 4 leaves 3, 5 left to 4 leaves 5.
		play ("click 1", "click 5", "click 6", "click 6", "click 28", "click 1", "click 4", "click 10", "click 10");
		Assert.Equal ("West London Blues", PlayerPrefs.GetString ("ply_team"));
		Assert.Equal ("Manchester Devils", PlayerPrefs.GetString ("OOP_team"));
		play ("click 1", "click 4", "click 6", "click 6", "click 28", "click 1", "click 5", "click 7");
		Assert.Equal ("West London Blues", PlayerPrefs.GetString ("ply_team"));
		Assert.Equal ("Milan Galaxy", PlayerPrefs.GetString ("OOP_team"));
	}

	[Fact]
	public void half_length_steps_through_1_2_3_4_10_and_start_loads_the_pre_match ()
	{
		string output = play (friendly, new[] { "show" });
		// The default half length of 3 is the first label.
		Assert.Equal (new[] { "label 0 3", "label 0 0", "label 0  : 00" }, screen (output).Where (line => line.StartsWith ("label ")));

		// Right steps 3 → 4 → 10. Three further steps stay at 10, and one left step gives 4.
		play (friendly, new[] { "click 6", "click 6" });
		Assert.Equal (10, PlayerPrefs.GetInt ("half_minute"));
		play (friendly, new[] { "click 6", "click 6", "click 6", "click 7" });
		Assert.Equal (4, PlayerPrefs.GetInt ("half_minute"));
		// Left steps 3 → 2 → 1 stop at 1. Start then loads scene 2.
		output = play (friendly, new[] { "click 7", "click 7", "click 7", "click 1" });
		Assert.Equal (1, PlayerPrefs.GetInt ("half_minute"));
		Assert.Contains ("scene 2 loaded", output);
	}

	[Fact]
	public void back_from_the_friendly_team_step_leaves_a_clean_main_menu ()
	{
		string output = play ("click 1", "click 4", "click 28", "show");
		Assert.Equal (new[] { "1", "2", "38", "37" }, buttons (output));
	}

	[Fact]
	public void pre_match_shows_both_badges_and_28_starts_the_match ()
	{
		// Player 2 and opponent 4 are the default picks: badges 2 + 2 and 2 + 4.
		string output = play (friendly, new[] { "click 1", "show" });
		// Per the comment above, a 2 and a 4 badge button stand for each team, followed by 28.
		Assert.Equal (new[] { "1", "4", "6", "28" }, buttons (output));
		output = play (friendly, new[] { "click 1", "click 28" });
		Assert.Contains ("ad: interstitial shown\nscene 3 loaded", output);

		// Career keeps the opponent of the last pick.
		output = play (career, new[] { "click 1", "show" });
		Assert.Equal ("West London Blues", PlayerPrefs.GetString ("OOP_team"));
		Assert.Equal (new[] { "1", "4", "6", "28" }, buttons (output));
	}

	[Fact]
	public void match_starts_at_nil_nil_with_the_clock_running_at_the_half_length_and_the_sound_choice ()
	{
		play ("click 2", "click 30");
		// The goals set before kick-off are 0 again once the match starts. In a 60 s half shown as
		// 45 minutes, 30 s gives 30 × 45 / 60 = 22.5, which is shown as 22.
		string output = play (friendly, new[] { "set ply_goals 5", "set oop_goals 2" }, kick_off_one_minute_halves, new[] { "wait 30", "show" });
		Assert.Equal (new[] { "scene 3 timescale 1", "button 1", "button 4", "button 6", "label 0 22", "label 11 0", "label 11 0", "button 17" }, screen (output));
		// The sound choice made earlier in this test carries into the match.
		Assert.Equal (0f, AudioListener.volume);
	}

	[Fact]
	public void pause_freezes_the_clock_with_one_ad_a_pause ()
	{
		string output = play (friendly, kick_off_one_minute_halves, new[] { "wait 10", "click 17", "wait 10", "show" });
		// Ten seconds before the pause gives 7.5, shown as 07. The 10 s spent paused does not move
		// the clock.
		Assert.Contains ("label 0 07", screen (output));
		Assert.Equal (new[] { "1", "4", "6", "15", "1", "4", "6", "18", "12", "16" }, buttons (output));
		// Four lines are counted: the menu's ads plus one for the pause.
		Assert.Equal (4, count (output, "ad: interstitial shown"));

		output = play (friendly, kick_off_one_minute_halves, new[] { "click 17", "click 12", "wait 10", "key Escape", "click 16" });
		Assert.Equal (5, count (output, "ad: interstitial shown"));
		// After resuming at 0 and then waiting 10 s, calc_time is 7.5; the cast truncates it to 7.
		Assert.Equal (7, (int)timeee.calc_time);
		Assert.EndsWith ("scene 2 loaded\nad: interstitial requested\n", output);

		output = play (friendly, kick_off_one_minute_halves, new[] { "key Escape", "click 18" });
		// Only the part after the match scene loaded is checked, so that scene 1 comes from button
		// 18 and not from the start.
		Assert.Contains ("scene 1 loaded", output.Substring (output.IndexOf ("scene 3 loaded")));
	}

	[Fact]
	public void half_time_shows_one_ad_and_continue_gives_the_kick_off_to_the_opponent ()
	{
		string output = play (friendly, kick_off_one_minute_halves, new[] { "wait 61", "wait 5", "show" });
		// Half time sets the time scale to 0, so the extra 5 s leaves the clock at 45.
		Assert.Equal ("scene 3 timescale 0", screen (output) [0]);
		Assert.Contains ("label 0 45", screen (output));
		Assert.Equal (new[] { "12", "13", "14" }, buttons (output).TakeLast (3));
		Assert.Equal (4, count (output, "ad: interstitial shown"));

		output = play (friendly, kick_off_one_minute_halves, new[] { "wait 61", "click 12", "wait 5", "show" });
		Assert.True (InGameState_Script.kickoff_OOP_bool);
		Assert.False (InGameState_Script.kickoff_player_bool);
		Assert.Equal ("scene 3 timescale 1", screen (output) [0]);
		// After continuing, 5 s adds 5 × 0.75 = 3.75 minutes, so the clock shows 48.
		Assert.Contains ("label 0 48", screen (output));

		output = play (friendly, kick_off_one_minute_halves, new[] { "wait 61", "click 13" });
		// Button 13 leaves for the menu, and the menu's own ad lines are printed after the load.
		Assert.EndsWith ("scene 1 loaded\nad: interstitial requested\nad: banner shown\nad: interstitial shown\n", output);
	}

	[Fact]
	public void full_time_takes_the_draw_win_and_loss_routes ()
	{
		string output = play (friendly, kick_off_one_minute_halves, new[] { "wait 61" }, second_half, new[] { "show" });
		Assert.Equal ("scene 3 timescale 0", screen (output) [0]);
		Assert.Contains ("label 0 90", screen (output));
		Assert.Equal (new[] { "25", "18", "16" }, buttons (output).TakeLast (3));
		// A draw stores LevelClear as 1. In career, button 24 then goes back to the pre-match.
		Assert.Equal (1, PlayerPrefs.GetInt ("LevelClear"));
		output = play (career, kick_off_one_minute_halves, new[] { "wait 61" }, second_half, new[] { "click 24" });
		Assert.EndsWith ("scene 2 loaded\nad: interstitial requested\n", output);

		play (friendly, kick_off_one_minute_halves, new[] { "set ply_goals 2", "wait 61" }, second_half);
		// A win sets total_win and player_win and loads scene 4.
		Assert.Equal (1, PlayerPrefs.GetInt ("total_win"));
		Assert.Equal ("true", PlayerPrefs.GetString ("player_win"));
		Assert.Equal (4, Application.loadedLevel);

		play (friendly, kick_off_one_minute_halves, new[] { "set oop_goals 1", "wait 61" }, second_half);
		// A loss leaves total_win at 0, even after the earlier win within this same test.
		Assert.Equal (0, PlayerPrefs.GetInt ("total_win"));
		Assert.Equal ("false", PlayerPrefs.GetString ("player_win"));
		Assert.Equal (4, Application.loadedLevel);
	}

	[Fact]
	public void result_dialog_waits_for_the_camera_and_counts_a_friendly_win_once ()
	{
		string[] won_friendly = { "set ply_goals 1", "wait 61", "click 12", "wait 61" };
		string output = play (friendly, kick_off_one_minute_halves, won_friendly, new[] { "show" });
		// Scene 4 is loaded at full time, but its dialog with button 18 only appears after the 3 s
		// wait.
		Assert.Equal (4, Application.loadedLevel);
		Assert.DoesNotContain ("18", buttons (output));

		output = play (friendly, kick_off_one_minute_halves, won_friendly, new[] { "wait 3", "show" });
		Assert.Contains ("label 0 90", screen (output).Skip (8));
		Assert.Equal (new[] { "18", "29", "18", "16" }, buttons (output).TakeLast (4));
		// The friendly win is counted once, even though the dialog stays up for several frames.
		Assert.Equal (1, PlayerPrefs.GetInt ("friendlies_win"));
		output = play (friendly, kick_off_one_minute_halves, won_friendly, new[] { "wait 3", "click 16" });
		Assert.EndsWith ("scene 2 loaded\nad: interstitial requested\n", output);

		// A career loss shows button 27, and button 18 then returns to scene 1.
		output = play (career, kick_off_one_minute_halves, new[] { "set oop_goals 1", "wait 61", "click 12", "wait 61", "wait 3", "show", "click 18" });
		Assert.Contains ("button 27", output);
		Assert.EndsWith ("ad: interstitial shown\n", output);
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void cup_run_leads_through_the_semifinal_and_final_to_the_cup_end ()
	{
		string[] won_match = { "set ply_goals 1", "wait 61", "click 12", "wait 61", "wait 3" };
		string output = play (career, kick_off_one_minute_halves, won_match, new[] { "click 21", "show" });
		Assert.Equal (4, Application.loadedLevel);
		// After a first-round cup win, button 21 shows two 26 buttons, and the next opponent is
		// the second_team3 team.
		Assert.Equal (new[] { "26", "26" }, buttons (output).Skip (1).Take (2));
		Assert.Equal (PlayerPrefs.GetString ("second_team3"), PlayerPrefs.GetString ("OOP_team"));

		output = play (career, kick_off_one_minute_halves, won_match, new[] { "click 21", "click 21", "show" });
		Assert.Equal (PlayerPrefs.GetString ("second_team3"), PlayerPrefs.GetString ("OOP_team"));
		// A second click of 21 shows the semifinal opponent's badge: style second_team_int + 2,
		// the same offset as the pre-match badges.
		Assert.Equal ((PlayerPrefs.GetInt ("second_team_int") + 2).ToString (), buttons (output) [2]);
		Assert.Equal ("false", PlayerPrefs.GetString ("final_match"));

		output = play (career, kick_off_one_minute_halves, won_match, new[] { "click 21", "click 21", "click 28" }, won_match, new[] { "click 21", "show" });
		Assert.Contains ("19", buttons (output));
		Assert.Equal (PlayerPrefs.GetString ("third1"), PlayerPrefs.GetString ("OOP_team"));
		// Three wins set final_match, load scene 5 and bring total_win to 3.
		output = play (career, kick_off_one_minute_halves, won_match, new[] { "click 21", "click 21", "click 28" }, won_match, new[] { "click 21", "click 21", "click 28" }, won_match);
		Assert.Equal ("true", PlayerPrefs.GetString ("final_match"));
		Assert.Equal (5, Application.loadedLevel);
		Assert.Equal (3, PlayerPrefs.GetInt ("total_win"));
	}

	[Fact]
	public void celebration_plays_from_a_tenth_of_a_second_every_2_3_seconds_of_game_time ()
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		// Builds scene 5 directly, without host.run or any commands.
		engine.start (host.build_scene, 5);
		// Counts are cumulative. Each frame advances 0.02 s of game time.
		int plays_after (int frames)
		{
			for (int i = 0; i < frames; i++)
				engine.frame (0.02f);
			return count (output.ToString (), "animation: celebration");
		}
		// Started in the first frame, so due at 0.12 s, then 2.42 s.
		Assert.Equal (0, plays_after (4));
		// 8 frames is 0.16 s.
		Assert.Equal (1, plays_after (4));
		// 118 frames is 2.36 s, still short of the next play.
		Assert.Equal (1, plays_after (110));
		// 123 frames is 2.46 s.
		Assert.Equal (2, plays_after (5));
		// A time scale of 0 stops game time, so 500 more frames bring no further play.
		Time.timeScale = 0f;
		Assert.Equal (2, plays_after (500));
	}
}
