using UnityEngine;

/// <summary>
/// The career cup draw of the menu scene. Career Next sets start_control_bool; the next Update puts
/// the seven teams other than player_team into slots 1 to 7 at random (the player's team keeps slot
/// 8, and its first opponent, menu's "OOP_team", slot 6), plays out the other ties with random
/// winners and writes the later rounds' prefs, then raises draw_bool for menu's draw screen. Teams
/// are numbered 1 to 8 in menu's order.
/// </summary>
public class check_rand : MonoBehaviour
{
	public static int player_team;
	public static bool start_control_bool, draw_bool;

	public static bool barca_replace1_bool, madrid_replace2_bool, manchester_replace3_bool, west_london_replace4_bool;
	public static bool milan_replace5_bool, munich_replace6_bool, paris_replace7_bool, los_replace8_bool;
	public static int barca_int, madrid_int, manchester_int, west_london_int, milan_int, munich_int, paris_int, los_angels_int;

	static readonly string[] team_names = { "", "Barca Demons", "Madrid Angles", "Manchester Devils", "West London Blues", "Milan Galaxy", "Munich Knights", "Paris Giants", "Los Angles Tigers" };

	void Update ()
	{
		if (!start_control_bool) {
			return;
		}

		// team_in_slot[slot] is the team drawn into that slot; slot 8 is the player's.
		int[] team_in_slot = new int[9];
		team_in_slot [8] = player_team;
		int slot = 1;
		for (int team = 1; team <= 8; team++) {
			if (team != player_team) {
				team_in_slot [slot++] = team;
			}
		}
		for (int i = 7; i > 1; i--) {
			int j = Random.Range (1, i + 1);
			(team_in_slot [i], team_in_slot [j]) = (team_in_slot [j], team_in_slot [i]);
		}
		// Slot 6 meets the player first, so it takes the opponent that menu writes to "OOP_team".
		int opponent_slot = System.Array.IndexOf (team_in_slot, System.Array.IndexOf (team_names, PlayerPrefs.GetString ("OOP_team")));
		(team_in_slot [6], team_in_slot [opponent_slot]) = (team_in_slot [opponent_slot], team_in_slot [6]);

		int[] slot_of_team = new int[9];
		for (slot = 1; slot <= 8; slot++) {
			slot_of_team [team_in_slot [slot]] = slot;
		}
		barca_int = slot_of_team [1];
		madrid_int = slot_of_team [2];
		manchester_int = slot_of_team [3];
		west_london_int = slot_of_team [4];
		milan_int = slot_of_team [5];
		munich_int = slot_of_team [6];
		paris_int = slot_of_team [7];
		los_angels_int = slot_of_team [8];
		barca_replace1_bool = madrid_replace2_bool = manchester_replace3_bool = west_london_replace4_bool = true;
		milan_replace5_bool = munich_replace6_bool = paris_replace7_bool = los_replace8_bool = true;

		// Ties pair slots 1-2, 3-4, 5-7 and 6-8. The player (8) meets the winner of 5-7 in the
		// semifinal, and the final opponent wins the other semifinal.
		int first_winner = winner (team_in_slot [1], team_in_slot [2]);
		int second_winner = winner (team_in_slot [3], team_in_slot [4]);
		int semifinal_opponent = winner (team_in_slot [5], team_in_slot [7]);
		int final_opponent = winner (first_winner, second_winner);

		PlayerPrefs.SetInt ("second_team1_int", first_winner);
		PlayerPrefs.SetInt ("second_team2_int", second_winner);
		PlayerPrefs.SetInt ("second_team_int", semifinal_opponent);
		PlayerPrefs.SetString ("second_team3", team_names [semifinal_opponent]);
		PlayerPrefs.SetInt ("third_oop", final_opponent);
		PlayerPrefs.SetString ("third1", team_names [final_opponent]);

		draw_bool = true;
		start_control_bool = false;
	}

	static int winner (int team, int other_team)
	{
		return Random.Range (0, 2) == 0 ? team : other_team;
	}
}
