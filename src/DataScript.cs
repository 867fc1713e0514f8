/*
 * Holds the game's shared settings and per-level progress and exposes the most recently awoken
 * instance through the static DataScript.data, which the other scripts read. Awake publishes the
 * instance before any Start runs in the scene; Start then has the SaveLoad component on mainCamera
 * load stored data, labels ModeText for the current mode, forces level 1 unlocked and saves. Each
 * of the 45 levels has four parallel fields, unlocked, passed, skipped and best time, picked out
 * by a chain of comparisons on levelSelected as BeamController shows.
 */
using UnityEngine;
using UnityEngine.UI;

public class DataScript : MonoBehaviour {

    /// <summary>
    /// Level number from 1 to 45 read by BeamController; out-of-range values make it use the level
    /// 45 best time.
    /// </summary>
    public int levelSelected = 1;
    /// <summary>
    /// Switches the UI between countdown and best-time modes: true hides the elapsed and best-time
    /// texts in BeamController and labels ModeText and buttons 'Progression'.
    /// </summary>
    public bool progressionModeOn = true;

    private SaveLoad saveLoad;

    public Camera mainCamera;

    /// <summary>
    /// Static, so these belong to the class rather than to data and keep their values across scene
    /// loads.
    /// </summary>
    public static bool levelSelectOn;

    public static int gamesPlayed;

    public GameObject ModeText;
    public Text myText;

    public bool grandMasterAchieved;
    public bool removeAds;
    public bool soundOn = true;

    /// <summary>
    /// Only level 1 starts unlocked; Start also forces it true after loading so it stays playable
    /// whatever was stored.
    /// </summary>
    public bool level1Unlocked = true;
    public bool level2Unlocked;
    public bool level3Unlocked;
    public bool level4Unlocked;
    public bool level5Unlocked;
    public bool level6Unlocked;
    public bool level7Unlocked;
    public bool level8Unlocked;
    public bool level9Unlocked;
    public bool level10Unlocked;
    public bool level11Unlocked;
    public bool level12Unlocked;
    public bool level13Unlocked;
    public bool level14Unlocked;
    public bool level15Unlocked;
    public bool level16Unlocked;
    public bool level17Unlocked;
    public bool level18Unlocked;
    public bool level19Unlocked;
    public bool level20Unlocked;
    public bool level21Unlocked;
    public bool level22Unlocked;
    public bool level23Unlocked;
    public bool level24Unlocked;
    public bool level25Unlocked;
    public bool level26Unlocked;
    public bool level27Unlocked;
    public bool level28Unlocked;
    public bool level29Unlocked;
    public bool level30Unlocked;
    public bool level31Unlocked;
    public bool level32Unlocked;
    public bool level33Unlocked;
    public bool level34Unlocked;
    public bool level35Unlocked;
    public bool level36Unlocked;
    public bool level37Unlocked;
    public bool level38Unlocked;
    public bool level39Unlocked;
    public bool level40Unlocked;
    public bool level41Unlocked;
    public bool level42Unlocked;
    public bool level43Unlocked;
    public bool level44Unlocked;
    public bool level45Unlocked;

    public bool level1Passed;
    public bool level2Passed;
    public bool level3Passed;
    public bool level4Passed;
    public bool level5Passed;
    public bool level6Passed;
    public bool level7Passed;
    public bool level8Passed;
    public bool level9Passed;
    public bool level10Passed;
    public bool level11Passed;
    public bool level12Passed;
    public bool level13Passed;
    public bool level14Passed;
    public bool level15Passed;
    public bool level16Passed;
    public bool level17Passed;
    public bool level18Passed;
    public bool level19Passed;
    public bool level20Passed;
    public bool level21Passed;
    public bool level22Passed;
    public bool level23Passed;
    public bool level24Passed;
    public bool level25Passed;
    public bool level26Passed;
    public bool level27Passed;
    public bool level28Passed;
    public bool level29Passed;
    public bool level30Passed;
    public bool level31Passed;
    public bool level32Passed;
    public bool level33Passed;
    public bool level34Passed;
    public bool level35Passed;
    public bool level36Passed;
    public bool level37Passed;
    public bool level38Passed;
    public bool level39Passed;
    public bool level40Passed;
    public bool level41Passed;
    public bool level42Passed;
    public bool level43Passed;
    public bool level44Passed;
    public bool level45Passed;

    public bool level1Skipped;
    public bool level2Skipped;
    public bool level3Skipped;
    public bool level4Skipped;
    public bool level5Skipped;
    public bool level6Skipped;
    public bool level7Skipped;
    public bool level8Skipped;
    public bool level9Skipped;
    public bool level10Skipped;
    public bool level11Skipped;
    public bool level12Skipped;
    public bool level13Skipped;
    public bool level14Skipped;
    public bool level15Skipped;
    public bool level16Skipped;
    public bool level17Skipped;
    public bool level18Skipped;
    public bool level19Skipped;
    public bool level20Skipped;
    public bool level21Skipped;
    public bool level22Skipped;
    public bool level23Skipped;
    public bool level24Skipped;
    public bool level25Skipped;
    public bool level26Skipped;
    public bool level27Skipped;
    public bool level28Skipped;
    public bool level29Skipped;
    public bool level30Skipped;
    public bool level31Skipped;
    public bool level32Skipped;
    public bool level33Skipped;
    public bool level34Skipped;
    public bool level35Skipped;
    public bool level36Skipped;
    public bool level37Skipped;
    public bool level38Skipped;
    public bool level39Skipped;
    public bool level40Skipped;
    public bool level41Skipped;
    public bool level42Skipped;
    public bool level43Skipped;
    public bool level44Skipped;
    public bool level45Skipped;

    /// <summary>
    /// Best times in whole seconds, which BeamController splits into minutes and seconds for
    /// display.
    /// </summary>
    public int level1HighScore;
    public int level2HighScore;
    public int level3HighScore;
    public int level4HighScore;
    public int level5HighScore;
    public int level6HighScore;
    public int level7HighScore;
    public int level8HighScore;
    public int level9HighScore;
    public int level10HighScore;
    public int level11HighScore;
    public int level12HighScore;
    public int level13HighScore;
    public int level14HighScore;
    public int level15HighScore;
    public int level16HighScore;
    public int level17HighScore;
    public int level18HighScore;
    public int level19HighScore;
    public int level20HighScore;
    public int level21HighScore;
    public int level22HighScore;
    public int level23HighScore;
    public int level24HighScore;
    public int level25HighScore;
    public int level26HighScore;
    public int level27HighScore;
    public int level28HighScore;
    public int level29HighScore;
    public int level30HighScore;
    public int level31HighScore;
    public int level32HighScore;
    public int level33HighScore;
    public int level34HighScore;
    public int level35HighScore;
    public int level36HighScore;
    public int level37HighScore;
    public int level38HighScore;
    public int level39HighScore;
    public int level40HighScore;
    public int level41HighScore;
    public int level42HighScore;
    public int level43HighScore;
    public int level44HighScore;
    public int level45HighScore;

    /// <summary>
    /// Rank from 1 to 9 read by the banner scripts; any other value, including the default 0, hides
    /// all rank banners.
    /// </summary>
    public int rankAchieved;

    /// <summary>
    /// Set in Awake to the latest instance; other scripts' Start methods dereference it without
    /// checks, so a DataScript must be awake in the scene before they start.
    /// </summary>
    public static DataScript data = null;

    void Awake()
    {
        // Awake runs for every object in a loaded scene before any Start, so the banner, beam and
        // button scripts see this value when their Start methods read it.
        data = this;
        
    }

    // Use this for initialization
    void Start () {
        // SaveLoad is taken from mainCamera, so the camera must be assigned in the Inspector and
        // carry that component or this line throws.
        saveLoad = mainCamera.GetComponent<SaveLoad>();
        saveLoad.Load();

        Debug.Log("Level Mode On DataScript: " + levelSelectOn);

        // Reads the flag through the static reference, which points at this object once Awake has
        // run, so the label reflects the state after Load.
        if (data.progressionModeOn) {
            ModeText = GameObject.Find("ModeText");
            myText = ModeText.GetComponent<UnityEngine.UI.Text>();
            myText.text = "Progression";
        }
        else {
            ModeText = GameObject.Find("ModeText");
            myText = ModeText.GetComponent<UnityEngine.UI.Text>();
            myText.text = "Best Time";
        }

        // Set after Load so a stored false cannot lock level 1, then saved at once; the second
        // GetComponent reuses the same camera.
        DataScript.data.level1Unlocked = true;
        saveLoad = mainCamera.GetComponent<SaveLoad>();
        saveLoad.Save();
    }
}
