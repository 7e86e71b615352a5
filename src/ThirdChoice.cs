/*
 * Shows the thirdChoice letter from Exercise_GM. A click compares it to currentAlpha: equal gives
 * success and a reload 1.5 seconds later, unequal gives the fail sound.
 */
using UnityEngine;

public class ThirdChoice : MonoBehaviour {

	// Use this for initialization
	private SpriteRenderer alpha;
	void Start () {
		alpha = GetComponent<SpriteRenderer>();
		alpha.sprite = Exercise_GM.instance.alphas[Exercise_GM.instance.thirdChoice];
	}
	
	void OnMouseDown()
	{
		if(Exercise_GM.instance.thirdChoice == Exercise_GM.instance.currentAlpha)
		{
			Exercise_GM.instance.PlaySuccess();
		}else if(Exercise_GM.instance.thirdChoice != Exercise_GM.instance.currentAlpha)
		{
			Exercise_GM.instance.PlayFail();
		}
	}

}
