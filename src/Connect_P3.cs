/*
 * Third picture slot, tied to pic_3, reading and writing the shared Connect_GM singleton.
 */
using UnityEngine;

public class Connect_P3 : MonoBehaviour {

	private SpriteRenderer pic;
	
	void Start () {
		
		pic = GetComponent<SpriteRenderer>();
		
		pic.sprite = Connect_GM.instance.picSprites[Connect_GM.instance.pic_3];
		
	}
	
	
	void OnTriggerEnter2D (Collider2D other) {
		
		Connect_GM.instance.selectedPic = Connect_GM.instance.pic_3;

		Connect_GM.instance.selectedPicPosition = transform.position;
		
		// selectedAlpha defaults to -1, which no picture index equals, so with no letter selected
		// this plays the fail sound.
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
