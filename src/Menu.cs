/*
 * Main menu: on Start it finds PlayButton and QuitButton by name, then wires Play to load the
 * SelectSex scene and Quit to exit the application.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu : MonoBehaviour {
	// Use this for initialization
	void Start () {
		var playButton = GameObject.Find ("PlayButton");
		var playButtonComponent = playButton.GetComponent <Button> ();
		playButtonComponent.onClick.AddListener (delegate {
			Application.LoadLevel ("SelectSex");
		});

		var quitButton = GameObject.Find ("QuitButton");
		var quitButtonComponent = quitButton.GetComponent <Button> ();
		quitButtonComponent.onClick.AddListener (delegate {
			Application.Quit ();
		});
	}
}
