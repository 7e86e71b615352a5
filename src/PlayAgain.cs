/*
 * A click replays the question clip and tints the sprite yellow until release restores the color
 * saved in Start.
 */
using UnityEngine;

public class PlayAgain : MonoBehaviour {

	private Color startColor;

	// Use this for initialization
	void Start () {
		startColor = gameObject.GetComponent<SpriteRenderer>().color;
	}
	
	void OnMouseDown()
	{
		WhichGameQuestion.instance.Play();

		gameObject.GetComponent<SpriteRenderer>().color = Color.yellow;
	}

	void OnMouseUp()
	{
		gameObject.GetComponent<SpriteRenderer>().color = startColor;
	}
}
