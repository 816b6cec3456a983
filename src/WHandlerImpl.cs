/*
 * Handles the ad-not-found callback by writing one log line.
 */
using UnityEngine;

public class WHandlerImpl : WPresage.IADHandler
{
	public void OnAdNotFound()
	{
		Debug.Log ("Presage: no ad found");
	}
}
