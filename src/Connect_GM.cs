using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Round state for the letter-to-picture exercise. The three picture objects read and write it
/// through the static instance.
/// </summary>
public class Connect_GM : MonoBehaviour {

	public static Connect_GM instance;

	public int alpha_1;		//The number (index) of the alphabet
	public int alpha_2;
	public int alpha_3;

	public int pic_1;		//The number (index) of the picture
	public int pic_2;
	public int pic_3;



	public int count;

	/// <summary>
	/// This starts at -1 and selectedPic at -2, so CheckForMatch stays false until both a letter
	/// and a picture are chosen.
	/// </summary>
	public int selectedAlpha = -1;	//ID of the selected letter
	public int selectedPic = -2;

	[HideInInspector]
	public Vector3 selectedPicPosition;

	[HideInInspector]
	public bool done;

	public Sprite[] alphaSprites;		//Every letter sprite
	public Sprite[] picSprites;			//Every picture sprite


	public AudioClip succesSound;		//Plays after the user CORRECLTY draws the line from the electoe to the picture - audio clip
	public AudioClip failSound;
	

	void Awake(){

		if(instance == null)
		{
			instance = this;

		}else if(instance != null)
		{
			Destroy(gameObject);
		}

		count = 0;

		selectedAlpha = -1;
		selectedPic = -2;

		done = false;

		//Generate unique letters. Enter the 'loop':
		
		List<int> alphaList = new List<int>(28); 
		
		// Indices run from 0 to 27, so alphaSprites and picSprites need at least 28 entries in the
		// same order.
		for(int i = 0; i < 28; i++)
			
		{ 
			alphaList.Add(i); 
			
		} 

		// Each pick is removed from the list, so the three letters are always distinct.
		alpha_1 = alphaList[Random.Range (0, alphaList.Count)];		//Choose one unique number and add it to the alpha_1
		alphaList.Remove(alpha_1);		//Remove this number so it won't get picked again
		
		alpha_2 = alphaList[Random.Range (0, alphaList.Count)];
		alphaList.Remove(alpha_2);
		
		alpha_3 = alphaList[Random.Range (0, alphaList.Count)];
		alphaList.Remove(alpha_3);

		//Generates three different pictures

		List<int> picList = new List<int>(new int[] { alpha_1, alpha_2, alpha_3 });		//picList contains unique letter numbers
		 
		// picList holds the same three letters, so each picture matches exactly one letter and
		// only the order is shuffled. The int Random.Range excludes its max, giving 0..2, then
		// 0..1, then always 0.
		int r = Random.Range(0,3);					//We remove the random picList element so that it won't get picked again
		
		pic_1 = picList[r];
		picList.RemoveAt(r);
		
		r = Random.Range(0, 2);
		
		pic_2 = picList[r];
		picList.RemoveAt(r);
		
		r = Random.Range(0, 1);
		
		pic_3 = picList[r];
		picList.RemoveAt(r);

	}

	void Update()
	{
		if(Input.GetKey(KeyCode.Space))		//Restart game prototype shortcut
		{
			Application.LoadLevel(Application.loadedLevel);
		}
	}

	public bool CheckForMatch()		//Returns true if selected letter is the selected picture
	{
		if(selectedAlpha == selectedPic)
		{
			return true;
		}else return false; 
	}

	public void ResetValues()		//Reset the currently selected values
	{
		selectedPic = -2;
		selectedAlpha = -1;
		done = false;
	}

	public void CheckForEnd()		//Counts the number of letters that were succesfully connected to the pictures. When all done, start over
	{
		// Three correct links finish the round. The scene reloads after 1.5 seconds, and that
		// rebuilds every value above.
		if(count >= 3)
		{
			Invoke ("Restart", 1.5f);
		}
	}

	void Restart()
	{
		Application.LoadLevel(Application.loadedLevel);
	}

	public void PlayFail()
	{
		AudioSource.PlayClipAtPoint(failSound, Vector3.zero);
	}

	public void PlaySuccess()
	{
		AudioSource.PlayClipAtPoint(succesSound, Vector3.zero);

		// Callers add to count before calling this, so the third success is the one that starts
		// the restart.
		CheckForEnd();
	}
}
