/*
 * Holds fail canvas and score text references, with no logic.
 */
using UnityEngine;

public class Popwindows : MonoBehaviour {
	public Canvas fail;
	public GUIText score;
}
