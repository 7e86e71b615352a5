/*
 * Stretches the sprite so it fills the main orthographic camera's view in both width and height.
 */
using UnityEngine;

public class Rescale : MonoBehaviour {

	
	void Awake()
	{
		ResizeSpriteToScreen(1  , 1); 
	} 


	void ResizeSpriteToScreen(int fitToScreenWidth, int fitToScreenHeight)
	{
		SpriteRenderer sr = GetComponent<SpriteRenderer>();

		transform.localScale = Vector3.one;

		float width = sr.sprite.bounds.size.x;
		float height = sr.sprite.bounds.size.y;

		// orthographicSize is half the view height; for example, size 5 on a 1920x1080 screen
		// gives height 10 and width 10/1080*1920 ≈ 17.78 world units.
		float worldScreenHeight = Camera.main.orthographicSize * 2;
		float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;
	

		if (fitToScreenWidth != 0)
		{
			transform.localScale = new Vector3(
			worldScreenWidth / width / fitToScreenWidth,
				transform.localScale.y,
				transform.localScale.z);
		}

		if (fitToScreenHeight != 0)
		{
			transform.localScale = new Vector3(
				transform.localScale.x, 
				worldScreenHeight / height / fitToScreenHeight,
				transform.localScale.z);
		}
	}
}
