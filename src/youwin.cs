/*
 * Ends the level on collision in scenes 1 and 2: a Player-tagged hit stores the next level's key,
 * freezes time and swaps the pause UI for the complete panel, while an enemy-tagged hit shows the
 * failed panel instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class youwin : MonoBehaviour {

	public GameObject Levelcomplete;
	public GameObject LevelFailed;
	public GameObject pause;
	public GameObject ghari;

	void Start() {
		
	}

	
	void Update() {
		
	}

	void OnCollisionEnter(Collision collision){
		// loadedLevel is the build index of the loaded scene.
		if (Application.loadedLevel == 1) {
			if (collision.gameObject.tag == "Player") {
				PlayerPrefs.SetInt ("level2", 2);
				Time.timeScale = 0;
				pause.SetActive (false);
				Levelcomplete.SetActive (true);
				ghari.SetActive (false);
			}
			// In scene 1 an enemy arriving shows the failed panel and hides the clock.
			if (collision.gameObject.tag == "enemy") {
				Time.timeScale = 0;
				pause.SetActive (false);
				ghari.SetActive (false);
				LevelFailed.SetActive (true);
			}
		}else if (Application.loadedLevel == 2) {
			if (collision.gameObject.tag == "Player") {
				PlayerPrefs.SetInt ("level3", 3);
				Time.timeScale = 0;
				pause.SetActive (false);
				Levelcomplete.SetActive (true);
				ghari.SetActive (false);
			} 
			if (collision.gameObject.tag == "enemy") {
				Time.timeScale = 0;
				pause.SetActive (false);
				// Unlike scene 1, this failure path leaves ghari visible.
				LevelFailed.SetActive (true);
			}
		}
	}
}
