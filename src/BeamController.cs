/*
 * Runs one level's beam: at scene start it stops gravity, resets the shared gameOver flag and sets
 * up the timer texts for the current mode, then each frame checks the beam against the FingerPrint
 * object and the bottom of the camera view. In progression mode the countdown text stays and the
 * elapsed-time and best-time texts are hidden; otherwise the countdown is hidden and the stored
 * best time for the selected level is shown as minutes and seconds. Once the beam drops below the
 * fingerprint its hinge joint is destroyed, and once it falls below the view gameOver becomes true
 * for other scripts to read.
 */
using UnityEngine;
using UnityEngine.UI;

public class BeamController : MonoBehaviour {

    private Rigidbody2D beamRigidbody;
    /// <summary>
    /// Static, so it is shared by every BeamController and outlives scene reloads; Start sets it
    /// back to false and EnforceBounds sets it to true, and nothing here clears it mid-level.
    /// </summary>
    public static bool gameOver = false;

    private HingeJoint2D beamHingeJoint;

    public Text timerText;
    public GameObject timer;

    public Text countdownTimerText;
    public GameObject countdownTimer;

    public Text bestTimeText;
    public GameObject bestTime;

    public static bool gameWon;

    /// <summary>
    /// The best time for the selected level in whole seconds, read from DataScript.data and used
    /// only to build the best-time text.
    /// </summary>
    private int currentBestTime;

    // Use this for initialization
    void Start() {
        // Zero gravity keeps the beam still until FingerPrintController.OnMouseDown restores
        // downward gravity on the first press.
        Physics2D.gravity = new Vector3(0, 0, 0);
        // Must be cleared on every scene start because the static value from a lost round would
        // otherwise persist.
        gameOver = false;
        this.timer = GameObject.Find("TimerText");
        timerText = this.timer.GetComponent<Text>();

        countdownTimer = GameObject.Find("CountdownText");
        countdownTimerText = countdownTimer.GetComponent<Text>();

        bestTime = GameObject.Find("BestTimeText");
        bestTimeText = bestTime.GetComponent<Text>();

        if(DataScript.data.progressionModeOn == true) {
            this.timerText.enabled = false;
            this.bestTimeText.enabled = false;
        } else {
            countdownTimerText.enabled = false;

            // Maps levelSelected to its stored best time; any value outside 1 to 44, including 0
            // or anything above 45, falls through to the level 45 score.
            if(DataScript.data.levelSelected == 1) {
                currentBestTime = DataScript.data.level1HighScore;
            } else if (DataScript.data.levelSelected == 2) {
                currentBestTime = DataScript.data.level2HighScore;
            } else if (DataScript.data.levelSelected == 3) {
                currentBestTime = DataScript.data.level3HighScore;
            } else if (DataScript.data.levelSelected == 4) {
                currentBestTime = DataScript.data.level4HighScore;
            } else if (DataScript.data.levelSelected == 5) {
                currentBestTime = DataScript.data.level5HighScore;
            } else if (DataScript.data.levelSelected == 6) {
                currentBestTime = DataScript.data.level6HighScore;
            } else if (DataScript.data.levelSelected == 7) {
                currentBestTime = DataScript.data.level7HighScore;
            } else if (DataScript.data.levelSelected == 8) {
                currentBestTime = DataScript.data.level8HighScore;
            } else if (DataScript.data.levelSelected == 9) {
                currentBestTime = DataScript.data.level9HighScore;
            } else if (DataScript.data.levelSelected == 10) {
                currentBestTime = DataScript.data.level10HighScore;
            } else if (DataScript.data.levelSelected == 11) {
                currentBestTime = DataScript.data.level11HighScore;
            } else if (DataScript.data.levelSelected == 12) {
                currentBestTime = DataScript.data.level12HighScore;
            } else if (DataScript.data.levelSelected == 13) {
                currentBestTime = DataScript.data.level13HighScore;
            } else if (DataScript.data.levelSelected == 14) {
                currentBestTime = DataScript.data.level14HighScore;
            } else if (DataScript.data.levelSelected == 15) {
                currentBestTime = DataScript.data.level15HighScore;
            } else if (DataScript.data.levelSelected == 16) {
                currentBestTime = DataScript.data.level16HighScore;
            } else if (DataScript.data.levelSelected == 17) {
                currentBestTime = DataScript.data.level17HighScore;
            } else if (DataScript.data.levelSelected == 18) {
                currentBestTime = DataScript.data.level18HighScore;
            } else if (DataScript.data.levelSelected == 19) {
                currentBestTime = DataScript.data.level19HighScore;
            } else if (DataScript.data.levelSelected == 20) {
                currentBestTime = DataScript.data.level20HighScore;
            } else if (DataScript.data.levelSelected == 21) {
                currentBestTime = DataScript.data.level21HighScore;
            } else if (DataScript.data.levelSelected == 22) {
                currentBestTime = DataScript.data.level22HighScore;
            } else if (DataScript.data.levelSelected == 23) {
                currentBestTime = DataScript.data.level23HighScore;
            } else if (DataScript.data.levelSelected == 24) {
                currentBestTime = DataScript.data.level24HighScore;
            } else if (DataScript.data.levelSelected == 25) {
                currentBestTime = DataScript.data.level25HighScore;
            } else if (DataScript.data.levelSelected == 26) {
                currentBestTime = DataScript.data.level26HighScore;
            } else if (DataScript.data.levelSelected == 27) {
                currentBestTime = DataScript.data.level27HighScore;
            } else if (DataScript.data.levelSelected == 28) {
                currentBestTime = DataScript.data.level28HighScore;
            } else if (DataScript.data.levelSelected == 29) {
                currentBestTime = DataScript.data.level29HighScore;
            } else if (DataScript.data.levelSelected == 30) {
                currentBestTime = DataScript.data.level30HighScore;
            } else if (DataScript.data.levelSelected == 31) {
                currentBestTime = DataScript.data.level31HighScore;
            } else if (DataScript.data.levelSelected == 32) {
                currentBestTime = DataScript.data.level32HighScore;
            } else if (DataScript.data.levelSelected == 33) {
                currentBestTime = DataScript.data.level33HighScore;
            } else if (DataScript.data.levelSelected == 34) {
                currentBestTime = DataScript.data.level34HighScore;
            } else if (DataScript.data.levelSelected == 35) {
                currentBestTime = DataScript.data.level35HighScore;
            } else if (DataScript.data.levelSelected == 36) {
                currentBestTime = DataScript.data.level36HighScore;
            } else if (DataScript.data.levelSelected == 37) {
                currentBestTime = DataScript.data.level37HighScore;
            } else if (DataScript.data.levelSelected == 38) {
                currentBestTime = DataScript.data.level38HighScore;
            } else if (DataScript.data.levelSelected == 39) {
                currentBestTime = DataScript.data.level39HighScore;
            } else if (DataScript.data.levelSelected == 40) {
                currentBestTime = DataScript.data.level40HighScore;
            } else if (DataScript.data.levelSelected == 41) {
                currentBestTime = DataScript.data.level41HighScore;
            } else if (DataScript.data.levelSelected == 42) {
                currentBestTime = DataScript.data.level42HighScore;
            } else if (DataScript.data.levelSelected == 43) {
                currentBestTime = DataScript.data.level43HighScore;
            } else if (DataScript.data.levelSelected == 44) {
                currentBestTime = DataScript.data.level44HighScore;
            } else {
                currentBestTime = DataScript.data.level45HighScore;
            }

            // Splits the stored seconds into minutes and seconds, e.g. 125 gives minutes = 2 and
            // seconds = 5, shown as "2:05".
            int minutes = Mathf.FloorToInt(currentBestTime / 60f);
            int seconds = Mathf.FloorToInt(currentBestTime - minutes * 60);

            // Minutes are padded only from ten upward: 0 to 59 seconds gives '0:SS', 1 to 9
            // minutes give one digit, and 725 seconds gives 12 minutes 5 seconds, shown as
            // '12:05'. Seconds always get two digits.
            if (minutes < 1) {
                bestTimeText.text = string.Format("Best Time: 0:{0:00}", seconds);
            } else if (minutes >= 1 && minutes < 10) {
                bestTimeText.text = string.Format("Best Time: {0:0}:{1:00}", minutes, seconds);
            } else {
                bestTimeText.text = string.Format("Best Time: {0:00}:{1:00}", minutes, seconds);
            }


        }
    }

    // Update is called once per frame
    void Update() {

        Vector3 beamCoordinates = transform.position;

        // FingerPrint is looked up by name every frame; if it is missing or inactive, Find returns
        // null and reading its transform throws.
        Vector3 floorCoordinates = GameObject.Find("FingerPrint").transform.position;

        // Destroying the HingeJoint2D detaches the beam from its pivot as soon as its centre falls
        // below the fingerprint's centre, so from then on physics alone moves it; Destroy takes
        // effect at the end of the frame.
        if (beamCoordinates.y < floorCoordinates.y) {
            Destroy(gameObject.GetComponent("HingeJoint2D"));
        }

        // Called every frame, so gameOver turns true on the first frame the beam's y goes below
        // the limit and stays true until the next Start.
        EnforceBounds();
    }

    void EnforceBounds() {
        Vector3 beamCoordinates = transform.position;

        Camera mainCamera = Camera.main;
        // For an orthographic camera orthographicSize is half the visible height, so with the
        // camera centred at y = 0 and a size of 5 the bottom edge is y = -5, and the beam's
        // position below that ends the round.
        float cameraHeight = mainCamera.orthographicSize;

        if (beamCoordinates.y < -cameraHeight)
        {
            gameOver = true;
        }
    }
}
