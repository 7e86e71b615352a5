using UnityEngine;

public class Exercise_Alpha : MonoBehaviour {
	public Sprite[] alphas;			//Sets the letter to the player's view
	private SpriteRenderer alpha;

	void Start () {

		alpha = GetComponent<SpriteRenderer>();
		// This runs in Start, after Exercise_GM.Awake has chosen currentAlpha. alphas must use the
		// same order as Exercise_GM.alphas.
		alpha.sprite = alphas[Exercise_GM.instance.currentAlpha];
	}
}
