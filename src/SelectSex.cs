/*
 * Sex selection scene. The Male and Female buttons store the choice in ApplicationStatic.Sex and
 * then load SelectType, whose Start reads it to pick its title sprite. The Back button returns to
 * Menu.
 */
using Assets.Scripts;
using UnityEngine;
using UnityEngine.UI;

public class SelectSex : MonoBehaviour {
	// Use this for initialization
	void Start () {
		var maleButton = GameObject.Find ("MaleButton");
		var maleButtonComponent = maleButton.GetComponent <Button> ();
		maleButtonComponent.onClick.AddListener (delegate {
			// The stored string becomes a sprite prefix once lowercased: "Male" leads to
			// "male_brain_tittle".
			ApplicationStatic.Sex = "Male";
			Application.LoadLevel ("SelectType");
		});

		var femaleButton = GameObject.Find ("FemaleButton");
		var femaleButtonComponent = femaleButton.GetComponent <Button> ();
		femaleButtonComponent.onClick.AddListener (delegate {
			ApplicationStatic.Sex = "Female";
			Application.LoadLevel ("SelectType");
		});

		var backButton = GameObject.Find ("BackButton");
		var backButtonComponent = backButton.GetComponent <Button> ();
		backButtonComponent.onClick.AddListener (delegate {
			Application.LoadLevel ("Menu");
		});
	}

	// Update is called once per frame
	void Update () {
	}
}
