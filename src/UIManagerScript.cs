/*
 * Drives the menu buttons of a Unity game. Each scene-changing handler plays the AudioSource on
 * this object, stores a scene name in loadSceneString and starts DelaySceneLoad, which loads that
 * name a quarter second later. StartGame picks the level scene from static state in DataScript. In
 * progression mode, when level select is off, it takes the highest unlocked level and records it
 * in levelSelected; otherwise it loads the scene for levelSelected, and SelectLevel sets the flag
 * that chooses this second path. ChangeGameMode flips the mode flag, relabels the mode button and
 * saves through the SaveLoad component on mainCamera, while the remaining handlers open outside
 * pages, including a Twitter compose page built from the stored rank.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Stores;

/// <summary>
/// Its public methods are meant as button callbacks. Every handler that plays a sound or checks a
/// component calls GetComponent&lt;AudioSource&gt;() on this GameObject, so the object needs an
/// AudioSource or those handlers throw.
/// </summary>
public class UIManagerScript : MonoBehaviour {

	/* Privates */
	private const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
	private const string TWEET_LANGUAGE = "en";
	/// <summary>
	/// Only ShareToTwitter uses this field. It is overwritten on every call before being sent, so
	/// nothing carries over between shares.
	/// </summary>
	private string textToDisplay;
	/// <summary>
	/// This is the scene DelaySceneLoad loads. It is read only when the coroutine resumes, not when
	/// it starts, so if two handlers fire within the delay, both coroutines load whichever name was
	/// written last.
	/// </summary>
	private string loadSceneString = "MenuScene";
	/// <summary>
	/// Both share buttons start shown, so the first OpenSettings call hides them.
	/// </summary>
	private bool buttonsOut = true;
	
	/* Public References */
	public Camera mainCamera;
	
	/// <summary>
	/// ChangeGameMode overwrites this and myText with a lookup by object name, so inspector
	/// assignments are replaced on the first mode change.
	/// </summary>
	public GameObject modeSelectButton;
	public Text myText;

	/// <summary>
	/// These Animators are expected to have an "isHidden" bool parameter, which OpenSettings sets.
	/// </summary>
	public Animator facebookButton;
	public Animator twitterButton;

	/// <summary>
	/// Each call toggles both share buttons together and flips buttonsOut to match, so the buttons
	/// never end up in different states through this method.
	/// </summary>
	public void OpenSettings() {
		if (buttonsOut) {
			facebookButton.SetBool ("isHidden", true);
			twitterButton.SetBool ("isHidden", true);
			buttonsOut = false;
		} else {
			facebookButton.SetBool ("isHidden", false);
			twitterButton.SetBool ("isHidden", false);
			buttonsOut = true;
		}
	}

	/// <summary>
	/// The log records the static level-select flag, which decides the branch taken below.
	/// </summary>
	public void StartGame() {
		Debug.Log ("Level Mode On UI Manager Start: " + DataScript.levelSelectOn);
		// When progression is on and level select was not used, the code searches the unlock flags
		// from 45 down to 2. For example, if level12Unlocked is true and every higher flag is
		// false, it loads "BtBLevel12" and sets levelSelected to 12. If no flag from 2 to 45 is
		// set, it falls back to level 1 without checking any flag for it.
		if (DataScript.data.progressionModeOn == true && DataScript.levelSelectOn == false) {
			
			// Every branch here does the same three things with a different number: it sets the
			// scene name, records the level in DataScript.data.levelSelected and starts the
			// delayed load. A new top level would need its own branch above this one to be chosen
			// first.
			if(DataScript.data.level45Unlocked == true) {
				loadSceneString = "BtBLevel45";
				DataScript.data.levelSelected = 45;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level44Unlocked == true) {
				loadSceneString = "BtBLevel44";
				DataScript.data.levelSelected = 44;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level43Unlocked == true) {
				loadSceneString = "BtBLevel43";
				DataScript.data.levelSelected = 43;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level42Unlocked == true) {
				loadSceneString = "BtBLevel42";
				DataScript.data.levelSelected = 42;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level41Unlocked == true) {
				loadSceneString = "BtBLevel41";
				DataScript.data.levelSelected = 41;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level40Unlocked == true) {
				loadSceneString = "BtBLevel40";
				DataScript.data.levelSelected = 40;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level39Unlocked == true) {
				loadSceneString = "BtBLevel39";
				DataScript.data.levelSelected = 39;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level38Unlocked == true) {
				loadSceneString = "BtBLevel38";
				DataScript.data.levelSelected = 38;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level37Unlocked == true) {
				loadSceneString = "BtBLevel37";
				DataScript.data.levelSelected = 37;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level36Unlocked == true) {
				loadSceneString = "BtBLevel36";
				DataScript.data.levelSelected = 36;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level35Unlocked == true) {
				loadSceneString = "BtBLevel35";
				DataScript.data.levelSelected = 35;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level34Unlocked == true) {
				loadSceneString = "BtBLevel34";
				DataScript.data.levelSelected = 34;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level33Unlocked == true) {
				loadSceneString = "BtBLevel33";
				DataScript.data.levelSelected = 33;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level32Unlocked == true) {
				loadSceneString = "BtBLevel32";
				DataScript.data.levelSelected = 32;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level31Unlocked == true) {
				loadSceneString = "BtBLevel31";
				DataScript.data.levelSelected = 31;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level30Unlocked == true) {
				loadSceneString = "BtBLevel30";
				DataScript.data.levelSelected = 30;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level29Unlocked == true) {
				loadSceneString = "BtBLevel29";
				DataScript.data.levelSelected = 29;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level28Unlocked == true) {
				loadSceneString = "BtBLevel28";
				DataScript.data.levelSelected = 28;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level27Unlocked == true) {
				loadSceneString = "BtBLevel27";
				DataScript.data.levelSelected = 27;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level26Unlocked == true) {
				loadSceneString = "BtBLevel26";
				DataScript.data.levelSelected = 26;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level25Unlocked == true) {
				loadSceneString = "BtBLevel25";
				DataScript.data.levelSelected = 25;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level24Unlocked == true) {
				loadSceneString = "BtBLevel24";
				DataScript.data.levelSelected = 24;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level23Unlocked == true) {
				loadSceneString = "BtBLevel23";
				DataScript.data.levelSelected = 23;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level22Unlocked == true) {
				loadSceneString = "BtBLevel22";
				DataScript.data.levelSelected = 22;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level21Unlocked == true) {
				loadSceneString = "BtBLevel21";
				DataScript.data.levelSelected = 21;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level20Unlocked == true) {
				loadSceneString = "BtBLevel20";
				DataScript.data.levelSelected = 20;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level19Unlocked == true) {
				loadSceneString = "BtBLevel19";
				DataScript.data.levelSelected = 19;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level18Unlocked == true) {
				loadSceneString = "BtBLevel18";
				DataScript.data.levelSelected = 18;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level17Unlocked == true) {
				loadSceneString = "BtBLevel17";
				DataScript.data.levelSelected = 17;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level16Unlocked == true) {
				loadSceneString = "BtBLevel16";
				DataScript.data.levelSelected = 16;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level15Unlocked == true) {
				loadSceneString = "BtBLevel15";
				DataScript.data.levelSelected = 15;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level14Unlocked == true) {
				loadSceneString = "BtBLevel14";
				DataScript.data.levelSelected = 14;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level13Unlocked == true) {
				loadSceneString = "BtBLevel13";
				DataScript.data.levelSelected = 13;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level12Unlocked == true) {
				loadSceneString = "BtBLevel12";
				DataScript.data.levelSelected = 12;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level11Unlocked == true) {
				loadSceneString = "BtBLevel11";
				DataScript.data.levelSelected = 11;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level10Unlocked == true) {
				loadSceneString = "BtBLevel10";
				DataScript.data.levelSelected = 10;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level9Unlocked == true) {
				loadSceneString = "BtBLevel9";
				DataScript.data.levelSelected = 9;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level8Unlocked == true) {
				loadSceneString = "BtBLevel8";
				DataScript.data.levelSelected = 8;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level7Unlocked == true) {
				loadSceneString = "BtBLevel7";
				DataScript.data.levelSelected = 7;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level6Unlocked == true) {
				loadSceneString = "BtBLevel6";
				DataScript.data.levelSelected = 6;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level5Unlocked == true) {
				loadSceneString = "BtBLevel5";
				DataScript.data.levelSelected = 5;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level4Unlocked == true) {
				loadSceneString = "BtBLevel4";
				DataScript.data.levelSelected = 4;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level3Unlocked == true) {
				loadSceneString = "BtBLevel3";
				DataScript.data.levelSelected = 3;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else if(DataScript.data.level2Unlocked == true) {
				loadSceneString = "BtBLevel2";
				DataScript.data.levelSelected = 2;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
			else {
				loadSceneString = "BtBLevel1";
				DataScript.data.levelSelected = 1;
				GetComponent<AudioSource>().Play();
				StartCoroutine(DelaySceneLoad());
			}
				
		}
		else if (DataScript.data.levelSelected == 2) {
			loadSceneString = "BtBLevel2";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 3) {
			loadSceneString = "BtBLevel3";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 4) {
			loadSceneString = "BtBLevel4";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 5) {
			loadSceneString = "BtBLevel5";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 6) {
			loadSceneString = "BtBLevel6";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 7) {
			loadSceneString = "BtBLevel7";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 8) {
			loadSceneString = "BtBLevel8";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 9) {
			loadSceneString = "BtBLevel9";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 10) {
			loadSceneString = "BtBLevel10";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 11) {
			loadSceneString = "BtBLevel11";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 12) {
			loadSceneString = "BtBLevel12";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 13) {
			loadSceneString = "BtBLevel13";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 14) {
			loadSceneString = "BtBLevel14";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 15) {
			loadSceneString = "BtBLevel15";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 16) {
			loadSceneString = "BtBLevel16";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 17) {
			loadSceneString = "BtBLevel17";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 18) {
			loadSceneString = "BtBLevel18";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 19) {
			loadSceneString = "BtBLevel19";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 20) {
			loadSceneString = "BtBLevel20";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 21) {
			loadSceneString = "BtBLevel21";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 22) {
			loadSceneString = "BtBLevel22";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 23) {
			loadSceneString = "BtBLevel23";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 24) {
			loadSceneString = "BtBLevel24";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 25) {
			loadSceneString = "BtBLevel25";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 26) {
			loadSceneString = "BtBLevel26";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 27) {
			loadSceneString = "BtBLevel27";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 28) {
			loadSceneString = "BtBLevel28";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 29) {
			loadSceneString = "BtBLevel29";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 30) {
			loadSceneString = "BtBLevel30";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 31) {
			loadSceneString = "BtBLevel31";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 32) {
			loadSceneString = "BtBLevel32";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 33) {
			loadSceneString = "BtBLevel33";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 34) {
			loadSceneString = "BtBLevel34";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 35) {
			loadSceneString = "BtBLevel35";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 36) {
			loadSceneString = "BtBLevel36";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 37) {
			loadSceneString = "BtBLevel37";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 38) {
			loadSceneString = "BtBLevel38";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 39) {
			loadSceneString = "BtBLevel39";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 40) {
			loadSceneString = "BtBLevel40";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 41) {
			loadSceneString = "BtBLevel41";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 42) {
			loadSceneString = "BtBLevel42";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 43) {
			loadSceneString = "BtBLevel43";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 44) {
			loadSceneString = "BtBLevel44";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else if (DataScript.data.levelSelected == 45) {
			loadSceneString = "BtBLevel45";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
		else {
			loadSceneString = "BtBLevel1";
			GetComponent<AudioSource>().Play();
			StartCoroutine(DelaySceneLoad());
		}
	}
	/// <summary>
	/// This sets the static flag that makes later StartGame calls use levelSelected instead of the
	/// highest unlocked level. No method in this class sets it back to false.
	/// </summary>
	public void SelectLevel() {
		loadSceneString = "LevelSelect";
		GetComponent<AudioSource>().Play();
		DataScript.levelSelectOn = true;
		Debug.Log ("Level Mode On: " + DataScript.levelSelectOn);
		StartCoroutine(DelaySceneLoad());
	}
	/// <summary>
	/// Like the other Select handlers below, this only changes the target scene name and goes
	/// through the same sound-then-delayed-load sequence.
	/// </summary>
	public void SelectBannerRank() {
		loadSceneString = "BannerRank";
		GetComponent<AudioSource>().Play();
		StartCoroutine(DelaySceneLoad());
	}
	public void SelectOptions() {
		loadSceneString = "Options";
		GetComponent<AudioSource>().Play();
		StartCoroutine(DelaySceneLoad());
	}
	public void SelectMoreGames() {
		loadSceneString = "MoreGames";
		GetComponent<AudioSource>().Play();
		StartCoroutine(DelaySceneLoad());
	}
	public void SelectHome() {
		loadSceneString = "MenuScene";
		GetComponent<AudioSource>().Play();
		StartCoroutine(DelaySceneLoad());
	}

	/// <summary>
	/// The click sound plays first, whichever mode is being switched to.
	/// </summary>
	public void ChangeGameMode() {
		GetComponent<AudioSource>().Play();

		if (DataScript.data.progressionModeOn == true) {

			// The button is looked up by its exact object name each time, so the active scene must
			// contain an object named "ModeSelectButton" with a Text in it or its children;
			// otherwise the next line throws.
			modeSelectButton = GameObject.Find ("ModeSelectButton");
			myText = modeSelectButton.GetComponentInChildren <Text> ();

			// The label is set to the mode being switched to, before the flag changes. Leaving
			// progression shows "Best Time", and entering it shows "Progression".
			myText.text = "Best Time";
			DataScript.data.progressionModeOn = false;

			// The new mode flag is saved at once through the SaveLoad component on mainCamera, so
			// mainCamera must be assigned and carry that component.
			SaveLoad saveLoad = mainCamera.GetComponent <SaveLoad> ();
			saveLoad.Save();
		}
		else {
			modeSelectButton = GameObject.Find ("ModeSelectButton");
			myText = modeSelectButton.GetComponentInChildren <Text> ();

			myText.text = "Progression";
			DataScript.data.progressionModeOn = true;
			
			SaveLoad saveLoad = mainCamera.GetComponent <SaveLoad> ();
			saveLoad.Save();
		}
	}
		
	/// <summary>
	/// This is shared by every scene-changing handler and is started after the click sound begins.
	/// </summary>
	IEnumerator DelaySceneLoad() {
		// The quarter-second wait lets the click sound play before LoadScene replaces the current
		// scene.
		yield return new WaitForSeconds(0.25f);
		// Scene names must match scenes added to the build settings, or Unity reports that the
		// scene cannot be loaded.
		SceneManager.LoadScene(loadSceneString);
	}

	/// <summary>
	/// This and the four handlers after it each open one fixed store page with Application.OpenURL,
	/// with no sound or scene change.
	/// </summary>
	public void SelectFL() {
		Application.OpenURL("http://itunes.apple.com/app/id985007786");
	}

	public void SelectBB() {
		Application.OpenURL("http://itunes.apple.com/app/id986938085");
	}

	public void SelectAX() {
		Application.OpenURL("http://itunes.apple.com/app/id880826263");
	}

	public void SelectEG() {
		Application.OpenURL("http://itunes.apple.com/app/id806855401");
	}

	public void SelectWB() {
		Application.OpenURL("http://itunes.apple.com/app/id689779912");
	}

	/// <summary>
	/// This builds a tweet from DataScript.data.rankAchieved and opens the Twitter compose page
	/// with it.
	/// </summary>
	public void ShareToTwitter()
	{
		// Ranks 1 to 9 each get their own title, from Amateur up to Grand Master. For example,
		// rankAchieved 5 gives the "Pro Rank" message.
		if (DataScript.data.rankAchieved == 1) {
			textToDisplay = "I achieved Amateur Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 2) {
			textToDisplay = "I achieved Rookie Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 3) {
			textToDisplay = "I achieved Junior Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 4) {
			textToDisplay = "I achieved Senior Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 5) {
			textToDisplay = "I achieved Pro Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 6) {
			textToDisplay = "I achieved Expert Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 7) {
			textToDisplay = "I achieved Phenom Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 8) {
			textToDisplay = "I achieved Master Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else if (DataScript.data.rankAchieved == 9) {
			textToDisplay = "I achieved Grand Master Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}
		else {
			textToDisplay = "I achieved Beginner Rank in #BalanceTheBeam! Play now: http://details?id=com.alvafen.BalanceTheBeam";
		}

		// Both values are URL-escaped, so spaces, the '#' of the hashtag and the embedded link in
		// the message stay inside the "text" parameter. Without escaping, '#' would end the query
		// string.
		Application.OpenURL(TWITTER_ADDRESS +
		                          "?text=" + WWW.EscapeURL(textToDisplay) +
		                          "&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
	}

	/// <summary>
	/// This opens the Facebook home page with no message attached, unlike ShareToTwitter.
	/// </summary>
	public void ShareToFacebook()
	{
		Application.OpenURL("http://www.facebook.com/");
	}

	/// <summary>
	/// This opens the store's "market" URI scheme rather than an http link, so what happens depends
	/// on the platform having a handler for that scheme.
	/// </summary>
	public void SelectRate() {
		Application.OpenURL("market://details?id=com.alvafen.BalanceTheBeam");
	}
}
