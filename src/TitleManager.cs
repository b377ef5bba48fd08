/*
 * Resets the game's static state through StaticsRZ.InitiateGame when this object starts.
 */
using UnityEngine;

public class TitleManager: MonoBehaviour{
	private void Start () {
		StaticsRZ.InitiateGame();
	}
}
