/*
 * Shows the picture Connect_GM picked as pic_1. When any collider enters its trigger, it selects
 * that picture and scores or rejects the match.
 */
using UnityEngine;

public class Connect_P1 : MonoBehaviour {

	private SpriteRenderer pic;

	void Start () {

		pic = GetComponent<SpriteRenderer>();

		pic.sprite = Connect_GM.instance.picSprites[Connect_GM.instance.pic_1];

	}


	void OnTriggerEnter2D (Collider2D other) {
	
		Connect_GM.instance.selectedPic = Connect_GM.instance.pic_1;

		Connect_GM.instance.selectedPicPosition = transform.position;
		
		if(Connect_GM.instance.CheckForMatch())
		{
			Connect_GM.instance.done = true;		//Stop the moving
			
			Connect_GM.instance.count ++; 			//Add one to the count
			
			// Once count reaches 3, PlaySuccess schedules a scene reload.
			Connect_GM.instance.PlaySuccess();
		}
		
		else if(!Connect_GM.instance.CheckForMatch())
		{
			Connect_GM.instance.PlayFail();
		}
	}
}
