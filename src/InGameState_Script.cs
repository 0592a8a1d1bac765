using UnityEngine;

/// <summary>
/// The match scene's kick-off, on the main camera. Each half starts in KICK_OFF with
/// kickoff_main_bool set; the script then takes the kick-off, unfreezes time and moves to open play.
/// The first half's kick-off is the player's; UI gives the second half's to the OOP side.
/// </summary>
public class InGameState_Script : MonoBehaviour
{
	public enum InGameState { KICK_OFF, OPEN_PLAY }

	public InGameState state;
	public static bool kickoff_OOP_bool, kickoff_player_bool, kickoff_main_bool;

	void Start ()
	{
		state = InGameState.KICK_OFF;
		kickoff_OOP_bool = false;
		kickoff_player_bool = true;
		kickoff_main_bool = true;
	}

	void Update ()
	{
		if (state == InGameState.KICK_OFF && kickoff_main_bool) {
			kickoff_main_bool = false;
			Time.timeScale = 1f;
			state = InGameState.OPEN_PLAY;
		}
	}
}
