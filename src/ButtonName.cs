/*
 * Labels the Text in this button's children 'Progression' or 'Best Time' at start, following
 * DataScript.data.progressionModeOn.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonName : MonoBehaviour {

    public Text myText;

    // Use this for initialization
    void Start () {

        if (DataScript.data.progressionModeOn == true) {
            myText = GetComponentInChildren<Text>();
            myText.text = "Progression";
        }
        else {
            myText = GetComponentInChildren<Text>();
            myText.text = "Best Time";
        }
    }
}
