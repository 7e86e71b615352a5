using UnityEngine;

public class PlayAgain : MonoBehaviour {

	private Color c;

	// Use this for initialization
	void Start () {
		// Keeps the starting tint so OnMouseUp can undo the yellow highlight shown while pressed.
		c = gameObject.GetComponent<SpriteRenderer>().color;
	}
	
	void OnMouseDown()
	{
		WhichGameQuestion.instance.Play();

		Color color = Color.yellow;

		gameObject.GetComponent<SpriteRenderer>().color = color;
	}

	void OnMouseUp()
	{
		gameObject.GetComponent<SpriteRenderer>().color = c;
	}
}
