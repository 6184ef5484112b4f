/*
 * Menu actions: holding escape or calling Exit quits the app, and More and Rateus open the same
 * store page.
 */
using UnityEngine;

public class more : MonoBehaviour {
public GameObject moregame,rateus,exit;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is polled every frame, so quitting happens on the first frame escape is down.
		if (Input.GetKey ("escape")) {
			Application.Quit();
		}
	}

	public void More(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.drivinggame");
	}
	public void Rateus(){
		Application.OpenURL
		("https://play.google.com/store/apps/details?id=com.example.drivinggame");
	}
	public void Exit(){
		Application.Quit();
	}
}
