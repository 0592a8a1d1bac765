using UnityEngine;

/// <summary>
/// The match clock of scene 3. calc_time is the match minute: each half of 45 lasts "half_minute"
/// minutes of scaled game time, so the clock stands still while the game is frozen or paused. It
/// raises half_time_bool1 once at 45 and finish_game at 90.
/// </summary>
public class timeee : MonoBehaviour
{
	public static float calc_time;
	public static bool half_time_bool1, finish_game;

	float half_seconds;

	void Start ()
	{
		calc_time = 0f;
		half_time_bool1 = false;
		finish_game = false;
		half_seconds = PlayerPrefs.GetInt ("half_minute") * 60f;
	}

	void Update ()
	{
		if (finish_game) {
			return;
		}
		float before = calc_time;
		calc_time += Time.deltaTime * 45f / half_seconds;
		if (before < 45f && calc_time >= 45f) {
			calc_time = 45f;
			half_time_bool1 = true;
		}
		if (calc_time >= 90f) {
			calc_time = 90f;
			finish_game = true;
		}
	}
}
