/*
 * Drives two sound buttons. Start finds them by name and colours the button for the current state
 * red and the other green, and MuteSound and PlaySound set the global AudioListener volume to 0 or
 * 1 and recolour the buttons to match. The state lives in the static musicOn, so it carries across
 * scene loads. Start must run before either method, since both use the images it finds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class SoundOnManagerScript : MonoBehaviour {

    public static bool musicOn = true;

    public GameObject soundOnButton, soundOffButton;
    public Image soundOnButtonImage, soundOffButtonImage;

    void Start()
    {
        // GameObject.Find only returns active objects, so both buttons must be active when Start
        // runs, or GetComponent is called on null.
        soundOnButton = GameObject.Find("SoundOnButton");
        soundOnButtonImage = soundOnButton.GetComponent<Image>();

        soundOffButton = GameObject.Find("SoundOffButton");
        soundOffButtonImage = soundOffButton.GetComponent<Image>();

        if(musicOn == true)
        {
            soundOnButtonImage.color = Color.red;
            soundOffButtonImage.color = Color.green;
        }

        else
        {
            soundOnButtonImage.color = Color.green;
            soundOffButtonImage.color = Color.red;
        }
    }

    public void MuteSound()
    {
        AudioListener.volume = 0;
        musicOn = false;
        soundOnButtonImage.color = Color.green;
        soundOffButtonImage.color = Color.red;
    }

    public void PlaySound()
    {
        AudioListener.volume = 1;
        musicOn = true;
        soundOnButtonImage.color = Color.red;
        soundOffButtonImage.color = Color.green;
    }
}
