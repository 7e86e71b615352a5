/*
 * Displays the letter Exercise_GM drew as firstChoice. When clicked, it plays success if that
 * letter equals currentAlpha, and the success call reloads the scene after 1.5 seconds; otherwise
 * it plays fail.
 */
using UnityEngine;

public class FirstChoice : MonoBehaviour {

	// Use this for initialization
	private SpriteRenderer alpha;
	void Start () {
		alpha = GetComponent<SpriteRenderer>();
		alpha.sprite = Exercise_GM.instance.alphas[Exercise_GM.instance.firstChoice];
	}
	

	void OnMouseDown()
	{
		if(Exercise_GM.instance.firstChoice == Exercise_GM.instance.currentAlpha)
		{
			Exercise_GM.instance.PlaySuccess();
		}else if(Exercise_GM.instance.firstChoice != Exercise_GM.instance.currentAlpha)
		{
			Exercise_GM.instance.PlayFail();
		}
	}

}
