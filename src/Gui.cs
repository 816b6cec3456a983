/*
 * Empty engine script that adds nothing beyond MonoBehaviour's own members.
 */
using UnityEngine;

public class Gui : MonoBehaviour {
}
