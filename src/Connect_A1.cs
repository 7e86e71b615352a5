using UnityEngine;

public class Connect_A1 : MonoBehaviour {

	private SpriteRenderer alpha;
	private Vector3 startPosition;		//Where the letter goes back to when it is not matched

	void Start () {

		alpha = GetComponent<SpriteRenderer>();

		alpha.sprite = Connect_GM.instance.alphaSprites[Connect_GM.instance.alpha_1];

		startPosition = transform.position;

	}


	void OnMouseDown () {

		Connect_GM.instance.ResetValues();

		Connect_GM.instance.selectedAlpha = Connect_GM.instance.alpha_1;
	}

	/// <summary>
	/// Follows the pointer, so its collider can enter a picture's trigger. After a match it stands
	/// on that picture.
	/// </summary>
	void OnMouseDrag () {

		if(!Connect_GM.instance.done)
		{
			Vector3 position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			position.z = transform.position.z;
			transform.position = position;
		}else
		{
			transform.position = Connect_GM.instance.selectedPicPosition;
		}
	}

	void OnMouseUp () {

		if(!Connect_GM.instance.done)
		{
			transform.position = startPosition;		//Not matched: go back
		}

		Connect_GM.instance.ResetValues();
	}
}
