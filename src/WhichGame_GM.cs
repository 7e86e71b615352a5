using UnityEngine;

public class WhichGame_GM : MonoBehaviour {
	public int currentSound;		//The playable animal sound and also one of the three choices
	public int firstChoice;			//First choice. May or may not be the correct one! On this depends the game's challenge
	public int secondChoice;
	public int thirdChoice;
	public Sprite[] animalsPic;		//Animals visual representation
	public static WhichGame_GM instance;
	private int random;
	public AudioClip succesSound;		//Animal sound
	public AudioClip failSound;
	// Use this for initialization
	void Awake () {

		if(instance == null)
		{
			instance = this;
			
		}else if(instance != null)
		{
			Destroy(gameObject);
		}
		
		// Same 1..3 cycle as the letter exercise, so exactly one of the three choices gets
		// currentSound.
		random = Random.Range(1,4);
		// The sound index is 0..13, one question clip each; the wrong choices draw from the same range.
		currentSound = Random.Range(0,14); //This loop will be the current loop
		firstChoice = DrawNumber(firstChoice);
		secondChoice = DrawNumber(secondChoice);
		thirdChoice = DrawNumber(thirdChoice);
		
	}
	void Update()
	{
		if(Input.GetKey(KeyCode.Space))		//Prototype shortcut
		{
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	
	int DrawNumber(int choice)
	{		
		if(random == 2)
		{
			choice = currentSound;
		}else
		{
			choice = Random.Range(0,14);
			choice = Compare(choice);
		}
		RandomChange();
		
		return choice;
		
	}
	
	
	/// <summary>
	/// Moves a distractor off currentSound: one lower, or 10 when the sound is 0, or 6 when it is
	/// 13.
	/// </summary>
	int Compare(int choice)		//Was in the exercise section. However, should work for this game too
	{
		if(choice == currentSound)
		{
			choice--;
			if(currentSound == 0)
			{
				choice = 10;
			}
			if(currentSound == 13)
			{
				choice = 6;
			}
		}							
		return choice;
	}
	
	void RandomChange() //Stops when every choice had a chance to get chosen. Works for about 2/3 cases, so there is a choice to pick the right alphabet every two times.
	{
		random++;
		if (random == 4)
		{
			random = 1;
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
		// The reload comes 1.8 seconds after the success clip starts.
		Invoke("Restart", 1.8f);
		
	}
}
