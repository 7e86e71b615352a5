/*
 * Plays the question clip matching WhichGame_GM.currentSound at start and whenever Play is called.
 */
using UnityEngine;

public class WhichGameQuestion : MonoBehaviour {

	public AudioClip[] questions;
	public static WhichGameQuestion instance;
	
	public void Start () {
	
		if(instance == null)
		{
			instance = this;
			
		}else if(instance != null)
		{
			Destroy(gameObject);
		}
		
		Play();
	}
	
	public void Play()
	{
		// Needs at least 14 clips, since currentSound ranges 0 to 13.
		AudioSource.PlayClipAtPoint(questions[WhichGame_GM.instance.currentSound], Vector3.zero);
	}


}
