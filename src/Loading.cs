/*
 * Waits seven seconds of game time after the scene starts, then loads the Menu scene.
 */
using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine ("Menu");
	}


	IEnumerator Menu(){
		yield return new WaitForSeconds (2);
		yield return new WaitForSeconds (5);
		Application.LoadLevel ("Menu");
	}
}
