/*
 * Bounces its object up and down along local y, reversing direction once it reaches 40 or -100.
 */
using UnityEngine;

public class MovingLighting : MonoBehaviour {

	public float stepPerSecond = 15f;

	// Use this for initialization
	void Start () 
	{
		Random.seed = System.DateTime.Now.Millisecond;
	}
	
	// Update is called once per frame
	void Update () 
	{
		UpdatePosition ();
	}

	private void UpdatePosition()
	{
		Vector3 position = transform.localPosition;

		if (position.y >= 40)
			stepPerSecond = -1 * stepPerSecond;

		if (position.y <= -100)
			stepPerSecond = -1 * stepPerSecond;

		// Each frame adds stepPerSecond units, whatever the frame time; at 15, crossing from -100
		// to 40 takes about 10 frames.
		position += new Vector3(0, stepPerSecond, 0);

		transform.localPosition = position;
	}
}
