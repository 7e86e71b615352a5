using UnityEngine;

public class Exercise_GM : MonoBehaviour {
	public int currentAlpha;	//This alphabet will be shown to player and will be one of its choices (hopefully the right one :D) ; Index
	public int firstChoice;		//First generated/calculated choice. This might or might not be the letter user should find
	public int secondChoice;
	public int thirdChoice;
	public Sprite[] alphas;		//all alphabets sprites
	public AudioClip succesSound;		//What plays if user chooses the right letter?
	public AudioClip failSound;
	public static Exercise_GM instance;
	private int random;
	// Use this for initialization
	void Awake () {

		if(instance == null)
		{
			instance = this;
			
		}else if(instance != null)
		{
			Destroy(gameObject);
		}

		// random starts at 1..3, and RandomChange cycles 1→2→3→1. The three draws see each value
		// once, so exactly one choice is set to currentAlpha. Example: a start of 3 gives draws at
		// 3, 1, 2, so thirdChoice is the correct one.
		random = Random.Range(1,4);
		// 0 to 27, because the int max is exclusive.
		currentAlpha = Random.Range(0,28); //This loop will be the current loop
		firstChoice = DrawNumber(firstChoice);
		secondChoice = DrawNumber(secondChoice);
		thirdChoice = DrawNumber(thirdChoice);

	}
	void Update()
	{
		if(Input.GetKey(KeyCode.Space))	//Easy way to restart the game for each letter. Prototype shortcut
		{
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	 
	int DrawNumber(int choice)		// Generates a loop to be put on the field; This loop is only one of the choices though
	{		
		if(random == 2)			// In the 1/3 of cases, we'll have a choice to pick the correct letter. 1/3 for the first, 1/3 for the second, 1/3 for the third. There might be more than one correct letter in every case though, which has a slight chance of success for the player.
		{						// 1 = first choice, 2 = current letter (only ONE chance to pick it right!), 3 = Second choice
			choice = currentAlpha;
		}else
		{
			choice = Random.Range(0,28);	//Picks a random index of a letter
			choice = Compare(choice);		//Compares the letter to the someone else to avoid repetition
		}
		RandomChange();			//Changes the randomizer (1 / 3 instead of 2 / 3 cases) - see what RandomChange() does for more information
		return choice;			//Returns the calculated choice /alphabet / letter
	}
	/// <summary>
	/// This only keeps a distractor from equalling currentAlpha. Two distractors may still equal
	/// each other. A clash moves the choice one lower, except that 0 gives 10 and 27 gives 15.
	/// </summary>
	int Compare(int choice)
	{
		if(choice == currentAlpha)
		{
			choice--;			//Whenever the drawn letter is like someone else it'll be minused by one. Unless the someone else is 0 (A lowercase), so then we'll have to find the alternative
			if(currentAlpha == 0)
			{
				choice = 10;
			}
			if(currentAlpha == 27)
			{
				choice = 15;
			}
		}							
		
		return choice;
		
	}

	void RandomChange()			//Stops when every choice had a chance to get chosen. Works for about 2/3 cases, so there is a choice to pick the right alphabet every two times. 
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
		// Only a correct pick restarts. A wrong pick plays the fail sound and the round goes on.
		Invoke("Restart", 1.5f);

	}
}
