/*
 * Times a round outside progression mode and, at game over, judges it against the selected level's
 * stored best. Start copies that best from DataScript.data. FixedUpdate accumulates time and
 * refreshes the label while FingerPrintController.gameStarted is set and BeamController.gameOver
 * is not. Once gameOver turns true, Update treats a strictly longer time as a win: it writes the
 * floored time back, reports it to the level's leaderboard, saves and loads the win scene.
 * Otherwise it loads the lose scene. With progression mode on, neither Update nor FixedUpdate does
 * anything.
 */
using UnityEngine;

/// <summary>
/// Depends on state set by other scripts: DataScript.data, BeamController's static gameOver and
/// gameWon flags, and FingerPrintController.gameStarted. Of that shared state it writes
/// BeamController.gameWon and the selected level's high score field.
/// </summary>
public class timer : MonoBehaviour {

	/// <summary>
	/// Must carry a SaveLoad component. It is looked up only when a new best time is saved, so a
	/// missing component shows up at that point rather than at startup.
	/// </summary>
	public Camera mainCamera;
	/// <summary>
	/// Rewritten on every physics step while the round runs. Its format depends on the elapsed
	/// minutes, as laid out in FixedUpdate.
	/// </summary>
	public UnityEngine.UI.Text timerLabel;
	/// <summary>
	/// Elapsed round time in seconds. It starts at 0 for each new instance, grows only in
	/// FixedUpdate, and is not reset anywhere in this class.
	/// </summary>
	private float time;
	/// <summary>
	/// Best time for the selected level in whole seconds, read once in Start. Later changes to
	/// DataScript.data during the round are not seen here.
	/// </summary>
	private int currentBestTime;

	    
	// Use this for initialization
	void Start () {
		// Maps levelSelected to its high-score field. Values 2 to 45 each have their own branch,
		// which must stay in step with the matching branch in Update.
		if (DataScript.data.levelSelected == 2) {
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
		} else if (DataScript.data.levelSelected == 45) {
			currentBestTime = DataScript.data.level45HighScore;
		} else  {
			// Level 1 and any unmatched number, such as 0 or 46, land here. An out-of-range
			// selection is therefore compared against level 1's best.
			currentBestTime = DataScript.data.level1HighScore;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Acts only outside progression mode and only after BeamController.gameOver is set. From
		// that point FixedUpdate no longer adds to time, so the value compared below is final.
		if (!DataScript.data.progressionModeOn && BeamController.gameOver) {
			// This is a strict comparison of the unrounded float against the whole-second best,
			// and a longer time counts as better. With a best of 12, a time of 12.4 wins and
			// stores floor(12.4) = 12 again, while exactly 12.0 loses. If the stored best is 0,
			// any positive time wins.
			if (time > currentBestTime) {
				// Replaces the provisional value that FixedUpdate set from its 5-second check with
				// the outcome of this comparison.
				BeamController.gameWon = true;

				// Record score into leaderboard
				if (DataScript.data.levelSelected == 2) {
					// Each branch pairs levelN's high score field with
					// leaderboard_level_N_best_time. The time is floored to whole seconds so it
					// fits the int field, and that stored value is what gets reported.
					DataScript.data.level2HighScore = Mathf.FloorToInt (time);
					// Social.ReportScore sends the just-stored value to the given leaderboard ID.
					// The callback ignores the success flag, and the local high score is already
					// updated whatever the report's outcome.
					Social.ReportScore (DataScript.data.level2HighScore, LeaderboardManager.leaderboard_level_2_best_time, (bool success) => {
					});
				} else if (DataScript.data.levelSelected == 3) {
					DataScript.data.level3HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level3HighScore, LeaderboardManager.leaderboard_level_3_best_time, 
														(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 4) {
					DataScript.data.level4HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level4HighScore, LeaderboardManager.leaderboard_level_4_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 5) {
					DataScript.data.level5HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level5HighScore, LeaderboardManager.leaderboard_level_5_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 6) {
					DataScript.data.level6HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level6HighScore, LeaderboardManager.leaderboard_level_6_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 7) {
					DataScript.data.level7HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level7HighScore, LeaderboardManager.leaderboard_level_7_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 8) {
					DataScript.data.level8HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level8HighScore, LeaderboardManager.leaderboard_level_8_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 9) {
					DataScript.data.level9HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level9HighScore, LeaderboardManager.leaderboard_level_9_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 10) {
					DataScript.data.level10HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level10HighScore, LeaderboardManager.leaderboard_level_10_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 11) {
					DataScript.data.level11HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level11HighScore, LeaderboardManager.leaderboard_level_11_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 12) {
					DataScript.data.level12HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level12HighScore, LeaderboardManager.leaderboard_level_12_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 13) {
					DataScript.data.level13HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level13HighScore, LeaderboardManager.leaderboard_level_13_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 14) {
					DataScript.data.level14HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level14HighScore, LeaderboardManager.leaderboard_level_14_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 15) {
					DataScript.data.level15HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level15HighScore, LeaderboardManager.leaderboard_level_15_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 16) {
					DataScript.data.level16HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level16HighScore, LeaderboardManager.leaderboard_level_16_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 17) {
					DataScript.data.level17HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level17HighScore, LeaderboardManager.leaderboard_level_17_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 18) {
					DataScript.data.level18HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level18HighScore, LeaderboardManager.leaderboard_level_18_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 19) {
					DataScript.data.level19HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level19HighScore, LeaderboardManager.leaderboard_level_19_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 20) {
					DataScript.data.level20HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level20HighScore, LeaderboardManager.leaderboard_level_20_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 21) {
					DataScript.data.level21HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level21HighScore, LeaderboardManager.leaderboard_level_21_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 22) {
					DataScript.data.level22HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level22HighScore, LeaderboardManager.leaderboard_level_22_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 23) {
					DataScript.data.level23HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level23HighScore, LeaderboardManager.leaderboard_level_23_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 24) {
					DataScript.data.level24HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level24HighScore, LeaderboardManager.leaderboard_level_24_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 25) {
					DataScript.data.level25HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level25HighScore, LeaderboardManager.leaderboard_level_25_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 26) {
					DataScript.data.level26HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level26HighScore, LeaderboardManager.leaderboard_level_26_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 27) {
					DataScript.data.level27HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level27HighScore, LeaderboardManager.leaderboard_level_27_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 28) {
					DataScript.data.level28HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level28HighScore, LeaderboardManager.leaderboard_level_28_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 29) {
					DataScript.data.level29HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level29HighScore, LeaderboardManager.leaderboard_level_29_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 30) {
					DataScript.data.level30HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level30HighScore, LeaderboardManager.leaderboard_level_30_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 31) {
					DataScript.data.level31HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level31HighScore, LeaderboardManager.leaderboard_level_31_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 32) {
					DataScript.data.level32HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level32HighScore, LeaderboardManager.leaderboard_level_32_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 33) {
					DataScript.data.level33HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level33HighScore, LeaderboardManager.leaderboard_level_33_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 34) {
					DataScript.data.level34HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level34HighScore, LeaderboardManager.leaderboard_level_34_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 35) {
					DataScript.data.level35HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level35HighScore, LeaderboardManager.leaderboard_level_35_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 36) {
					DataScript.data.level36HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level36HighScore, LeaderboardManager.leaderboard_level_36_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 37) {
					DataScript.data.level37HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level37HighScore, LeaderboardManager.leaderboard_level_37_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 38) {
					DataScript.data.level38HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level38HighScore, LeaderboardManager.leaderboard_level_38_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 39) {
					DataScript.data.level39HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level39HighScore, LeaderboardManager.leaderboard_level_39_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 40) {
					DataScript.data.level40HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level40HighScore, LeaderboardManager.leaderboard_level_40_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 41) {
					DataScript.data.level41HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level41HighScore, LeaderboardManager.leaderboard_level_41_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 42) {
					DataScript.data.level42HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level42HighScore, LeaderboardManager.leaderboard_level_42_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 43) {
					DataScript.data.level43HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level43HighScore, LeaderboardManager.leaderboard_level_43_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 44) {
					DataScript.data.level44HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level44HighScore, LeaderboardManager.leaderboard_level_44_best_time, 
												(bool success) => {
					});
				} else if (DataScript.data.levelSelected == 45) {
					DataScript.data.level45HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level45HighScore, LeaderboardManager.leaderboard_level_45_best_time, 
												(bool success) => {
					});
				} else  {
					// Level 1 and any unmatched level number write to level 1's field and
					// leaderboard, mirroring the fallback in Start.
					DataScript.data.level1HighScore = Mathf.FloorToInt (time);
					Social.ReportScore (DataScript.data.level1HighScore, LeaderboardManager.leaderboard_level_1_best_time, 
												(bool success) => {
					});
				}

				// ALSO ONLY SAVES WHEN THERE IS A HIGH SCORE!!
				// Save after beating this level each time (makes sense)
				SaveLoad saveLoad =mainCamera.GetComponent<SaveLoad> ();
				// Runs after the high score field is updated, so the saved data already holds the
				// new best.
				saveLoad.Save();

				// The scene load comes last, so the score write, the report call and the save are
				// all issued before leaving. gameWon is static, so it keeps its value across the
				// scene load.
				UnityEngine.SceneManagement.SceneManager.LoadScene("GameOverWon");
				
			} else {
				// Doesn't beat best time
				BeamController.gameWon = false;
				// A time equal to or shorter than the best ends here without touching
				// DataScript.data, the leaderboard or the save.
				UnityEngine.SceneManagement.SceneManager.LoadScene("GameOverLose");
			}
	
		
		} // ELSE, ALREADY IN PROGRESSION MODE, LET IT HANDLE THINGS
	}

	/// <summary>
	/// Physics-step timer. Inside FixedUpdate, Unity's Time.deltaTime returns the fixed timestep,
	/// so time grows by that step on each call rather than by frame duration.
	/// </summary>
	void FixedUpdate() {

		// In progression mode neither the count nor the label changes, and time keeps its last
		// value.
		if (!DataScript.data.progressionModeOn) {
			// Counting starts once FingerPrintController.gameStarted is set and stops as soon as
			// BeamController.gameOver is set, which freezes time for Update's comparison.
			if (FingerPrintController.gameStarted && !BeamController.gameOver) {

				//keep track of time
				time += Time.deltaTime;
				// Splits time for display. With time = 125.7, minutes = floor(2.095) = 2 and
				// seconds = floor(125.7 - 120) = 5.
				int minutes = Mathf.FloorToInt (time / 60);
				int seconds = Mathf.FloorToInt (time - minutes * 60);

				// Provisional outcome while the round runs: true once more than 5 seconds have
				// accumulated, false before that.
				if (time > 5) {
					BeamController.gameWon = true;
				} else {
					BeamController.gameWon = false;
				}
				// Under a minute only the seconds are shown, zero-padded, so 7.3 s gives "07".
				if (minutes < 1) {
					timerLabel.text = string.Format ("{0:00}", seconds);
				} else if (minutes >= 1 &&
					minutes < 10) {
					// From 1 to 9 minutes the minutes are unpadded and the seconds padded, so
					// 125.7 s gives "2 : 05".
					timerLabel.text = string.Format ("{0:0} : {1:00}", minutes, seconds);
				} else {
					// From 10 minutes up both parts have at least two digits, so 600 s gives "10 :
					// 00". Minutes never roll over into hours, so 6000 s gives "100 : 00".
					timerLabel.text = string.Format ("{0:00} : {1:00}", minutes, seconds);
				}
			}
		}

	}
}
