using UnityEngine;

/// <summary>
/// Slides the scan panel down by stepPerSecond every frame after Run, from half a screen up to y = 0
/// over the brain, where it stops.
/// </summary>
public class BrainScaner : MonoBehaviour {

	public float stepPerSecond = 20f;

	private bool running;

	public void Run ()
	{
		running = true;
	}

	public void ResetScanner ()
	{
		running = false;
		GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, Screen.height / 2f);
	}

	// Update is called once per frame
	void Update () 
	{
		if (!running)
			return;

		RectTransform rectTransform = GetComponent<RectTransform> ();
		Vector2 position = rectTransform.anchoredPosition;
		position.y -= stepPerSecond;
		if (position.y <= 0) {
			position.y = 0;
			running = false;
		}
		rectTransform.anchoredPosition = position;
	}
}
