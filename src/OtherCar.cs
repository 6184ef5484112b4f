/*
 * Unity component whose Start, Update and collision handlers are empty.
 */
using UnityEngine;

public class OtherCar : MonoBehaviour {

	void Start() {
		
	}
	
	void Update () {
		
	}

	void OnCollisionEnter(Collision col){
	}


}
