/*
 * Second answer button: its sprite is animalsPic at secondChoice, and a click is correct only when
 * secondChoice equals currentSound, which triggers a delayed scene reload.
 */
using UnityEngine;

public class WhichGame_Two : MonoBehaviour {

	// Use this for initialization
	private SpriteRenderer alpha;
	void Start () {
		alpha = GetComponent<SpriteRenderer>();
		alpha.sprite = WhichGame_GM.instance.animalsPic[WhichGame_GM.instance.secondChoice];
	}
	

	void OnMouseDown()
	{
		if(WhichGame_GM.instance.secondChoice == WhichGame_GM.instance.currentSound)
		{
			WhichGame_GM.instance.PlaySuccess();
		}else if(WhichGame_GM.instance.secondChoice != WhichGame_GM.instance.currentSound)
		{
			WhichGame_GM.instance.PlayFail();
		}
	}

}
