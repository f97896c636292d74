/*
 * Brain type selection scene. It shows a title sprite for the chosen sex. The Side and Front
 * buttons set ApplicationStatic.BrainType and then load the Game scene, which uses that value to
 * pick its brain sprite. The Back button returns to SelectSex.
 */
using Assets.Scripts;
using UnityEngine;
using UnityEngine.UI;

public class SelectType : MonoBehaviour {
	// Use this for initialization
	void Start () {
		var sexText = GameObject.Find ("SexText");
		var sexTextImage = sexText.GetComponent <Image> ();
		// Needs ApplicationStatic.Sex to have been set by SelectSex; "Female" gives the sprite
		// name "female_brain_tittle".
		sexTextImage.sprite = Resources.Load <Sprite>(ApplicationStatic.Sex.ToLower() + "_brain_tittle");

		var sideButton = GameObject.Find ("SideButton");
		var sideButtonComponent = sideButton.GetComponent <Button> ();
		sideButtonComponent.onClick.AddListener (delegate {
			ApplicationStatic.BrainType = "Side";
			Application.LoadLevel ("Game");
		});

		var frontButton = GameObject.Find ("FrontButton");
		var frontButtonComponent = frontButton.GetComponent <Button> ();
		frontButtonComponent.onClick.AddListener (delegate {
			ApplicationStatic.BrainType = "Front";
			Application.LoadLevel ("Game");
		});

		var backButton = GameObject.Find ("BackButton");
		var backButtonComponent = backButton.GetComponent <Button> ();
		backButtonComponent.onClick.AddListener (delegate {
			Application.LoadLevel ("SelectSex");
		});
	}

	// Update is called once per frame
	void Update () {
	}
}
