using UnityEngine;

public class secondactive : MonoBehaviour {
	public GameObject  second,third;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Only activates the panels; nothing here hides them again.
	/// </summary>
	public void  Second(){
		second.SetActive (true);
	}
	public void  Third(){
		third.SetActive (true);
	}
}
