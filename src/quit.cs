/*
 * Draws a 50-pixel Quit button at top-left that loads build scene 0.
 */
using UnityEngine;

public class quit : MonoBehaviour {

	void OnGUI(){

			if(GUI.Button(new Rect(1,1,50,50), "Quit")){
				Application.LoadLevel(0);
				}
	}



	

}
