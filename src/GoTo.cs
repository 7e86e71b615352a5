/*
 * Clicking this object loads the scene named in levelName.
 */
using UnityEngine;

public class GoTo : MonoBehaviour {

	public string levelName;

	void OnMouseDown()
	{
		Application.LoadLevel(levelName);
	}
}
