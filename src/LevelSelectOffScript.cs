/*
 * Clears the shared DataScript.levelSelectOn flag when the object starts, then logs the new value.
 */
using UnityEngine;

public class LevelSelectOffScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
        DataScript.levelSelectOn = false;
        Debug.Log("Level Select ON: " + DataScript.levelSelectOn);
	}
}
