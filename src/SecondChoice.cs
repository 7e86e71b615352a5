/*
 * Displays the letter drawn as secondChoice. Clicking it plays the success sound and schedules a
 * reload if it matches currentAlpha, otherwise the fail sound.
 */
using UnityEngine;

public class SecondChoice : MonoBehaviour {

	
	private SpriteRenderer alpha;
	void Start () {
		alpha = GetComponent<SpriteRenderer>();
		alpha.sprite = Exercise_GM.instance.alphas[Exercise_GM.instance.secondChoice];
	}

	
	void OnMouseDown()
	{
		if(Exercise_GM.instance.secondChoice == Exercise_GM.instance.currentAlpha)
		{
			Exercise_GM.instance.PlaySuccess();
		}else if(Exercise_GM.instance.secondChoice != Exercise_GM.instance.currentAlpha)
		{
			Exercise_GM.instance.PlayFail();
		}
	}
}
