/*
 * Holds the kill count and score that GameUI's labels show.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public int Killed,Score;
}
