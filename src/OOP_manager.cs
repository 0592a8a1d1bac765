/*
 * Loops the celebration animation every 2.3 seconds after a 0.1-second delay.
 */
using UnityEngine;

public class OOP_manager : MonoBehaviour {

        void Start () {
	         InvokeRepeating("anim_play",0.1f,2.3f);
		}
	
	    void Update () {
	    }
	/// <summary>
	/// Invoked by name from Start, so renaming it stops the loop.
	/// </summary>
	void anim_play () {
			animation.Play("celebration");
			}

}
