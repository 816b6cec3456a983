/*
 * Engine script holding only a public integer score field.
 */
using UnityEngine;

public class Parking : MonoBehaviour {
	public int score;
}
