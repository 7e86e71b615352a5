using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour {

	void Start () {
		//Only one Initialize is needed, so don't use it in any other class
		Advertisement.Initialize ("YOUR_GAME_ID");
	}

	void OnMouseDown()
	{
		// Show is called only when an ad is ready. Otherwise the tap only writes the log.
		if (Advertisement.isReady ()) {
			Advertisement.Show ();
				}
		Debug.Log("jjj"); 
	} 
}
