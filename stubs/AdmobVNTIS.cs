// Stands in for the AdMob banner plugin: it reaches no ad service.
using System;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour {
	public void showBanner () {
		Console.WriteLine ("banner shown");
	}
}
