using UnityEngine;

/// <summary>
/// The result scene's camera. It stays on the celebration for a few seconds of scaled game time,
/// then raises show_dailog so UI opens the result dialog.
/// </summary>
public class friendly_win_camera1 : MonoBehaviour
{
	public static bool show_dailog;

	const float celebration_seconds = 3f;
	float watched;

	void Start ()
	{
		show_dailog = false;
	}

	void Update ()
	{
		watched += Time.deltaTime;
		if (watched >= celebration_seconds) {
			show_dailog = true;
		}
	}
}
