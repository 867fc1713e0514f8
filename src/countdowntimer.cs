/*
 * Runs a per-level countdown in progression mode. Start picks a start time from the selected level
 * and shows one second less than it. FixedUpdate counts down once FingerPrintController reports
 * the game started, and sets BeamController.gameWon when the timer runs out. Update waits for
 * BeamController.gameOver, which is set elsewhere, then loads the won or lost scene according to
 * gameWon, saving first on a win. State is shared through static fields on those controllers and
 * the DataScript.data singleton.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class countdowntimer : MonoBehaviour {

    public Camera mainCamera;
    public Text countdownTimerLabel;
    /// <summary>
    /// Elapsed seconds since the game started; it only grows while the countdown is running.
    /// </summary>
    float time;
    float countdownTime;

    /// <summary>
    /// One more than the figure first shown: level 1 gives 6, and the label starts at "05".
    /// </summary>
    float startTime;
    float initialStartTime;

    void Start () {
        // Any level outside 1–44 falls through to 13.
        if (DataScript.data.levelSelected == 1) {
            startTime = 6;
        } else if (DataScript.data.levelSelected == 2) {
            startTime = 8;
        } else if (DataScript.data.levelSelected == 3) {
            startTime = 11;
        } else if (DataScript.data.levelSelected == 4) {
            startTime = 11;
        } else if (DataScript.data.levelSelected == 5) {
            startTime = 16;
        } else if (DataScript.data.levelSelected == 6) {
            startTime = 16;
        } else if (DataScript.data.levelSelected == 7) {
            startTime = 11;
        } else if (DataScript.data.levelSelected == 8) {
            startTime = 16;
        } else if (DataScript.data.levelSelected == 9) {
            startTime = 21;
        } else if (DataScript.data.levelSelected == 10) {
            startTime = 26;
        } else if (DataScript.data.levelSelected == 11) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 12) {
            startTime = 46;
        } else if (DataScript.data.levelSelected == 13) {
            startTime = 61;
        } else if (DataScript.data.levelSelected == 14) {
            startTime = 91;
        } else if (DataScript.data.levelSelected == 15) {
            startTime = 121;
        } else if (DataScript.data.levelSelected == 16) {
            startTime = 61;
        } else if (DataScript.data.levelSelected == 17) {
            startTime = 106;
        } else if (DataScript.data.levelSelected == 18) {
            startTime = 106;
        } else if (DataScript.data.levelSelected == 19) {
            startTime = 121;
        } else if (DataScript.data.levelSelected == 20) {
            startTime = 121;
        } else if (DataScript.data.levelSelected == 21) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 22) {
            startTime = 46;
        } else if (DataScript.data.levelSelected == 23) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 24) {
            startTime = 21;
        } else if (DataScript.data.levelSelected == 25) {
            startTime = 26;
        } else if (DataScript.data.levelSelected == 26) {
            startTime = 46;
        } else if (DataScript.data.levelSelected == 27) {
            startTime = 13;
        } else if (DataScript.data.levelSelected == 28) {
            startTime = 26;
        } else if (DataScript.data.levelSelected == 29) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 30) {
            startTime = 21;
        } else if (DataScript.data.levelSelected == 31) {
            startTime = 46;
        } else if (DataScript.data.levelSelected == 32) {
            startTime = 26;
        } else if (DataScript.data.levelSelected == 33) {
            startTime = 16;
        } else if (DataScript.data.levelSelected == 34) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 35) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 36) {
            startTime = 21;
        } else if (DataScript.data.levelSelected == 37) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 38) {
            startTime = 121;
        } else if (DataScript.data.levelSelected == 39) {
            startTime = 61;
        } else if (DataScript.data.levelSelected == 40) {
            startTime = 31;
        } else if (DataScript.data.levelSelected == 41) {
            startTime = 16;
        } else if (DataScript.data.levelSelected == 42) {
            startTime = 26;
        } else if (DataScript.data.levelSelected == 43) {
            startTime = 21;
        } else if (DataScript.data.levelSelected == 44) {
            startTime = 31;
        } else {
            startTime = 13;
        }

        // Matches the first running frame, where flooring 6 − 0.02 = 5.98 also shows 5.
        initialStartTime = startTime - 1;

        // For 120 seconds this gives 2 minutes and 0 seconds, so the label reads "2 : 00"; for 45
        // seconds it reads "45".
        int minutes = Mathf.FloorToInt(initialStartTime / 60);
        int seconds = Mathf.FloorToInt(initialStartTime - minutes * 60);

        if (minutes < 1) {
            countdownTimerLabel.text = string.Format ("{0:00}", seconds);
        } else if (minutes >= 1 && minutes < 10) {
            countdownTimerLabel.text = string.Format("{0:0} : {1:00}", minutes, seconds);
        } else {
            countdownTimerLabel.text = string.Format("{0:00} : {1:00}", minutes, seconds);
        }
    }

	void Update() {

        // Checked every frame, so the scene changes on the first frame after gameOver becomes
        // true.
        if (DataScript.data.progressionModeOn && BeamController.gameOver) {

            if (BeamController.gameWon) {
                DataScript.data.level1Passed = true;
                // mainCamera must carry a SaveLoad component, and the save runs before the scene
                // is unloaded.
                SaveLoad saveLoadScript = mainCamera.GetComponent<SaveLoad>();
                saveLoadScript.Save ();
                SceneManager.LoadScene ("GameOverWon");
            } else {
                SceneManager.LoadScene ("GameOverLose");
            }
        }
    }

    void FixedUpdate () {
        if (DataScript.data.progressionModeOn && FingerPrintController.gameStarted && !BeamController.gameOver) {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so time advances by a
            // steady amount per call.
            time += Time.deltaTime;
            countdownTime = startTime - time;

            // The win triggers at 0.9 rather than 0. With startTime 6, it fires after 5.1 elapsed
            // seconds, and the label has read "00" since 5.0.
            if (countdownTime <= 0.9f) {
                
                // Clamping keeps the label at "00" instead of letting it go negative while the
                // game waits for gameOver.
                countdownTime = 0f;
                BeamController.gameWon = true;

            } else {
                // Rewritten on every step above the threshold, so a gameWon value set earlier
                // cannot carry into this countdown.
                BeamController.gameWon = false;
            }

            // Same split and formatting as in Start, so the label keeps one style before and
            // during the countdown.
            int minutes = Mathf.FloorToInt(countdownTime / 60);
            int seconds = Mathf.FloorToInt(countdownTime - minutes * 60);

            if (minutes < 1) {
                countdownTimerLabel.text = string.Format ("{0:00}", seconds);
            } else if (minutes >= 1 && minutes < 10) {
                countdownTimerLabel.text = string.Format("{0:0} : {1:00}", minutes, seconds);
            } else {
                countdownTimerLabel.text = string.Format("{0:00} : {1:00}", minutes, seconds);
            }
        }
    }
}
