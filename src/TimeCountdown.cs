using UnityEngine;
using UnityEngine.UI;

public class TimeCountdown : MonoBehaviour {
	public float Seconds;
	public float Minutes;
	public float CurrentTimer;
	public Text text;
	public GameObject Timeout;
	public GameObject timer;
	public GameObject garhe;

	// Update is called once per frame
	public void Update () {
		// Counting runs only at exactly normal speed; any other scale is forced to 0 below, so a
		// slowed game also freezes.
		if (Time.timeScale == 1) {
			if (Seconds <= 0)
			{
				Time.timeScale = 1;

				// While minutes are left, one of them refills Seconds; else the time is out.
				if (Minutes > 0) {
					Minutes--;
					Seconds += 60;
					CurrentTimer = 0;
					this.text.gameObject.GetComponent<Text>().text = ": " + CurrentTimer.ToString("f0") + ":0" +  Seconds.ToString("f0");
				} else {
					Timeout.SetActive (true);
					Minutes = 0;
					Seconds = 0;
					this.text.gameObject.GetComponent<Text>().text = ": " + CurrentTimer.ToString("f0") + ":0" +  Seconds.ToString("f0");
					gameObject.GetComponent<Text>().text = "  " + Minutes.ToString("f0") + ":0" + Seconds.ToString("f0");
				}
			} else {
				Seconds -= Time.deltaTime;
			}
			
			//Second 組合判定
			if (Mathf.Round(Seconds) <= 9) {
					//Current Timer Count 
					this.text.gameObject.GetComponent<Text>().text = ": " + CurrentTimer.ToString("f0") + ":0" +  Seconds.ToString("f0");
					//count down show on the Uinty
					gameObject.GetComponent<Text>().text = "  " + Minutes.ToString("f0") + ":0" + Seconds.ToString("f0");
			} else {
					//Current Timer Count 
					this.text.gameObject.GetComponent<Text>().text = ": " + CurrentTimer.ToString("f0") + ":" +  Seconds.ToString("f0");
					//count down show on the Uinty
					gameObject.GetComponent<Text>().text = "  " + Minutes.ToString("f0") + ":" + Seconds.ToString("f0");
			}

		} else {
			// Once paused, Update keeps the scale at 0 every frame, so resuming needs another
			// script to set timeScale back to exactly 1.
			Time.timeScale = 0;
		}
	}
	public void TimerCount()
	{
	}
}
