/*
 * At startup, shows the banner through the banner object's AdmobVNTIS component.
 */
using UnityEngine;

public class bannerscript : MonoBehaviour {
	public GameObject banner;
	void Start () {
		banner.GetComponent<AdmobVNTIS> ().showBanner ();
	}

}
