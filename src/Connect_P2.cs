/*
 * Same role as the pic_1 object, but bound to pic_2: it shows that picture and selects it on any
 * trigger entry.
 */
using UnityEngine;

public class Connect_P2 : MonoBehaviour {

	private SpriteRenderer pic;
	
	void Start () {
		
		pic = GetComponent<SpriteRenderer>();
		
		pic.sprite = Connect_GM.instance.picSprites[Connect_GM.instance.pic_2];
		
	}
	
	
	void OnTriggerEnter2D (Collider2D other) {

		// other is never examined, so any collider entering selects this picture.
		Connect_GM.instance.selectedPic = Connect_GM.instance.pic_2;

		Connect_GM.instance.selectedPicPosition = transform.position;
		
		if(Connect_GM.instance.CheckForMatch())
		{
			Connect_GM.instance.done = true;		//Stop the moving
			
			Connect_GM.instance.count ++; 			//Add one to the count
			
			Connect_GM.instance.PlaySuccess();
		}
		
		else if(!Connect_GM.instance.CheckForMatch())
		{
			Connect_GM.instance.PlayFail();
		}
	}
}
