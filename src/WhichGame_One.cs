/*
 * Shows the animal picture for firstChoice. A click plays success and reloads the scene after 1.8
 * seconds if it equals currentSound, otherwise it plays the fail sound.
 */
using UnityEngine;

public class WhichGame_One : MonoBehaviour {

	// Use this for initialization
	private SpriteRenderer alpha;
	void Start () {
		alpha = GetComponent<SpriteRenderer>();
		alpha.sprite = WhichGame_GM.instance.animalsPic[WhichGame_GM.instance.firstChoice];
	}
	
	void OnMouseDown()
	{
		if(WhichGame_GM.instance.firstChoice == WhichGame_GM.instance.currentSound)
		{
			WhichGame_GM.instance.PlaySuccess();
		}else if(WhichGame_GM.instance.firstChoice != WhichGame_GM.instance.currentSound)
		{
			WhichGame_GM.instance.PlayFail();
		}
	}

}
