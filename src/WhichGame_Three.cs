/*
 * Third answer button of the animal game: it shows the picture for thirdChoice and, when clicked,
 * reports success or failure to WhichGame_GM by comparing it with currentSound.
 */
using UnityEngine;

public class WhichGame_Three : MonoBehaviour {

	// Use this for initialization
	private SpriteRenderer alpha;
	void Start () {
		alpha = GetComponent<SpriteRenderer>();
		alpha.sprite = WhichGame_GM.instance.animalsPic[WhichGame_GM.instance.thirdChoice];
	}

	void OnMouseDown()
	{
		if(WhichGame_GM.instance.thirdChoice == WhichGame_GM.instance.currentSound)
		{
			WhichGame_GM.instance.PlaySuccess();
		}else if(WhichGame_GM.instance.thirdChoice != WhichGame_GM.instance.currentSound)
		{
			WhichGame_GM.instance.PlayFail();
		}
	}

}
