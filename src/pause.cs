/*
 * Reloads the "play_area" scene when restart is called.
 */
using UnityEngine;

public class pause : MonoBehaviour
{
	public void restart ()
	{
		Application.LoadLevel ("play_area");
	}
}
