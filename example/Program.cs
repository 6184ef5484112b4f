// The start: does the engine's part, joins the scripts as the scenes do and plays lines from standard input.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program {
	public static void Main (string[] args) {
		Application.loadedLevel = int.Parse (args[0]);
		GameObject menu = new GameObject ("menu");
		menu.AddComponent<more> ();
		secondactive panels = menu.AddComponent<secondactive> ();
		panels.second = new GameObject ("second");
		panels.third = new GameObject ("third");
		GameObject banner = new GameObject ("banner");
		banner.AddComponent<AdmobVNTIS> ();
		menu.AddComponent<bannerscript> ().banner = banner;
		GameObject ghari = new GameObject ("ghari");
		TimeCountdown clock = ghari.AddComponent<TimeCountdown> ();
		Text shown = ghari.AddComponent<Text> ();
		clock.Seconds = float.Parse (args[1]);
		if (args.Length > 2) {
			clock.Minutes = float.Parse (args[2]);
		}
		clock.text = new GameObject ("current").AddComponent<Text> ();
		clock.Timeout = new GameObject ("Timeout");
		GameObject finish = new GameObject ("finish");
		youwin line = finish.AddComponent<youwin> ();
		line.Levelcomplete = new GameObject ("Levelcomplete");
		line.LevelFailed = new GameObject ("LevelFailed");
		line.pause = new GameObject ("pause");
		line.ghari = ghari;
		// Start reaches only the menu object's components, in the order they were added; the clock
		// and finish scripts get no Start, so their fields are all set beforehand.
		menu.SendMessage ("Start");
		string input;
		// Reads until standard input ends; an empty or unknown first word is skipped, but frame,
		// hit or key with no second word throws.
		while ((input = Console.ReadLine ()) != null) {
			string[] words = input.Split (' ');
			if (words[0] == "frame") {
				// The shared delta is set first, then the menu updates before the clock; finish
				// and cars never get Update.
				Time.deltaTime = float.Parse (words[1]);
				menu.SendMessage ("Update");
				ghari.SendMessage ("Update");
				Console.WriteLine (shown.text + " " + clock.text.text);
			} else if (words[0] == "hit") {
				// Each hit makes a new car tagged with the second word; the car hears of the
				// collision before the finish, each seeing the other as the collided object.
				GameObject car = new GameObject ("car");
				car.tag = words[1];
				car.AddComponent<OtherCar> ();
				car.SendMessage ("OnCollisionEnter", new Collision { gameObject = finish });
				finish.SendMessage ("OnCollisionEnter", new Collision { gameObject = car });
			} else if (words[0] == "key") {
				// The key stays held across frames until another key line replaces it.
				Input.heldKey = words[1];
			} else if (words[0] == "click") {
				menu.SendMessage (words[1]);
			}
		}
	}
}
