/*
 * Records a level win when the win screen starts. It marks the won level as passed and not
 * skipped, unlocks the next level, writes the shared DataScript.data through the SaveLoad
 * component on mainCamera, and shows a tinted award banner when a rank tier is reached. The won
 * level is chosen in one of two ways. Outside level select, the unlock flags are scanned from
 * level 45 downward and the highest unlocked level is taken; inside level select, the stored
 * levelSelected number is used. Neither path records anything unless progressionModeOn is true,
 * and a final check afterwards grants the top rank once level 45 is passed with no level marked
 * skipped.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

/// <summary>
/// All work happens once, in Start. mainCamera and the three Animators must be assigned in the
/// Inspector because Start uses them with no null checks. The banner GameObjects and Images are
/// looked up by name when Start runs.
/// </summary>
public class WinManagerScript : MonoBehaviour {

	/// <summary>
	/// Must carry a SaveLoad component. Each branch below fetches that component from here and
	/// calls Save, which writes the updated progress.
	/// </summary>
	public Camera mainCamera;
	/// <summary>
	/// Animator for the main banner. Setting its bool parameter isBannerHidden to false reveals the
	/// banner whenever a rank is awarded.
	/// </summary>
	public Animator awardBanner;
	/// <summary>
	/// Animator for the secondary banner. It is used only for the grand master award and has its
	/// own bool parameter named isHidden, not isBannerHidden.
	/// </summary>
	public Animator awardBannerA;
	/// <summary>
	/// Animator for the banner text. It is revealed together with awardBanner through the same
	/// isBannerHidden parameter, so the two stay in step.
	/// </summary>
	public Animator awardBannerText;
	/// <summary>
	/// Start replaces any value set in the Inspector with a scene lookup of the object named
	/// AwardBanner.
	/// </summary>
	public GameObject banner;
	/// <summary>
	/// Tinted for each rank tier before the banner is revealed. Start fills it from banner, so it
	/// is only valid after Start has run.
	/// </summary>
	public Image bannerImage;
	/// <summary>
	/// Start replaces any value set in the Inspector with the object named AwardBannerA.
	/// </summary>
	public GameObject bannerA;
	/// <summary>
	/// Gets the same tint as bannerImage for ranks 1 to 8 but white for the grand master award, so
	/// the two images only differ for that award.
	/// </summary>
	public Image bannerAImage;

	// Use this for initialization
	void Start () {

		// GameObject.Find matches only active objects, so AwardBanner must exist and be active
		// when Start runs. If it is not found, the GetComponent call on the next line throws, and
		// none of the progress below is recorded or saved.
		banner = GameObject.Find ("AwardBanner");
		bannerImage = banner.GetComponent<Image> ();

		// AwardBannerA has the same requirement: it must be an active object with an Image
		// component, or Start stops here before any flag changes.
		bannerA = GameObject.Find ("AwardBannerA");
		bannerAImage = bannerA.GetComponent<Image> ();

		// Progression path. The chain tests the unlock flags from level 45 down to level 2, acts
		// on the first one that is true, and credits that highest unlocked level as the one just
		// won. For example, with levels 1 to 12 unlocked, every test from 45 down to 13 fails,
		// level12Unlocked matches, and that branch unlocks 13 and marks 12 passed. The descending
		// order is what makes the highest level win; reordering the branches would credit a
		// different level.
		if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level45Unlocked == true) {

			// Level 45 is the last level, so this branch has nothing to unlock. It only records
			// the pass, which the grand master check at the end of Start reads.
			DataScript.data.level45Passed = true;
			// Clearing the skipped flag on a pass matters later: the grand master check needs all
			// 45 skipped flags to be false.
			DataScript.data.level45Skipped = false;

			// Saved inside each branch, after the flags change, so the written data includes this
			// win. When no branch matches, nothing is saved by this chain.
			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		} 
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level44Unlocked == true) {

			// Each ordinary branch does the same four steps for its level n: unlock level n+1,
			// mark level n passed, clear level n's skipped flag, then save. For level 44 that
			// means level45Unlocked becomes true, so the next progression win is credited to 45.
			DataScript.data.level45Unlocked = true;
			DataScript.data.level44Passed = true;
			DataScript.data.level44Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level43Unlocked == true) {

			DataScript.data.level44Unlocked = true;
			DataScript.data.level43Passed = true;
			DataScript.data.level43Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level42Unlocked == true) {

			DataScript.data.level43Unlocked = true;
			DataScript.data.level42Passed = true;
			DataScript.data.level42Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level41Unlocked == true) {

			DataScript.data.level42Unlocked = true;
			DataScript.data.level41Passed = true;
			DataScript.data.level41Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level40Unlocked == true) {

			// Every fifth level is a rank tier: winning level 5n sets rankAchieved to n, so level
			// 40 gives 8. On this path the value is written directly, without comparing it to the
			// stored rank.
			DataScript.data.rankAchieved = 8;
			DataScript.data.level41Unlocked = true;
			DataScript.data.level40Passed = true;
			DataScript.data.level40Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			// Progress is written before the banner is tinted and shown, so the save does not
			// depend on the animation or the achievement report that follow.
			saveload.Save ();

			// Each tier has its own banner tint, applied to both images. This tier uses plain
			// black; the other tiers use an RGB color with alpha 1, which is fully opaque.
			bannerImage.color = Color.black;
			bannerAImage.color = Color.black;

			// Setting isBannerHidden to false on both the banner and its text lets their Animator
			// state machines play the reveal.
			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			// Reporting 100 marks the achievement as fully complete. The callback is empty, so the
			// success flag is ignored and the outcome has no effect on the data already saved.
			Social.ReportProgress (LeaderboardManager.achievement_master_rank, 100.0f, (bool success) => {
			});

		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level39Unlocked == true) {

			// Winning level 39 unlocks 40, so the next progression win is picked up by the level
			// 40 tier branch above and awards rank 8.
			DataScript.data.level40Unlocked = true;
			DataScript.data.level39Passed = true;
			DataScript.data.level39Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level38Unlocked == true) {

			DataScript.data.level39Unlocked = true;
			DataScript.data.level38Passed = true;
			DataScript.data.level38Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level37Unlocked == true) {

			DataScript.data.level38Unlocked = true;
			DataScript.data.level37Passed = true;
			DataScript.data.level37Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level36Unlocked == true) {

			DataScript.data.level37Unlocked = true;
			DataScript.data.level36Passed = true;
			DataScript.data.level36Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level35Unlocked == true) {

			// Level 35 tier: rank 7, with the same save-then-banner order as the level 40 branch.
			DataScript.data.rankAchieved = 7;
			DataScript.data.level36Unlocked = true;
			DataScript.data.level35Passed = true;
			DataScript.data.level35Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			// This tint matches the one the level-select path uses for level 35, so both paths
			// show the same banner for rank 7.
			bannerImage.color = new Color (0.54f, 0.43f, 0.36f, 1.0f);
			bannerAImage.color = new Color (0.54f, 0.43f, 0.36f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_phenom_rank, 100.0f, (bool success) => {
			});

		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level34Unlocked == true) {

			DataScript.data.level35Unlocked = true;
			DataScript.data.level34Passed = true;
			DataScript.data.level34Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level33Unlocked == true) {

			DataScript.data.level34Unlocked = true;
			DataScript.data.level33Passed = true;
			DataScript.data.level33Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level32Unlocked == true) {

			DataScript.data.level33Unlocked = true;
			DataScript.data.level32Passed = true;
			DataScript.data.level32Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level31Unlocked == true) {

			DataScript.data.level32Unlocked = true;
			DataScript.data.level31Passed = true;
			DataScript.data.level31Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level30Unlocked == true) {

			// Level 30 tier gives rank 6.
			DataScript.data.rankAchieved = 6;
			DataScript.data.level31Unlocked = true;
			DataScript.data.level30Passed = true;
			DataScript.data.level30Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			bannerImage.color = new Color (0.74f, 0.41f, 0.51f, 1.0f);
			bannerAImage.color = new Color (0.74f, 0.41f, 0.51f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_expert_rank, 100.0f, (bool success) => {
			});

		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level29Unlocked == true) {

			DataScript.data.level30Unlocked = true;
			DataScript.data.level29Passed = true;
			DataScript.data.level29Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level28Unlocked == true) {

			DataScript.data.level29Unlocked = true;
			DataScript.data.level28Passed = true;
			DataScript.data.level28Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level27Unlocked == true) {

			DataScript.data.level28Unlocked = true;
			DataScript.data.level27Passed = true;
			DataScript.data.level27Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level26Unlocked == true) {

			DataScript.data.level27Unlocked = true;
			DataScript.data.level26Passed = true;
			DataScript.data.level26Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level25Unlocked == true) {

			// Level 25 tier gives rank 5.
			DataScript.data.rankAchieved = 5;
			DataScript.data.level26Unlocked = true;
			DataScript.data.level25Passed = true;
			DataScript.data.level25Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			bannerImage.color = new Color (0.66f, 0.42f, 0.7f, 1.0f);
			bannerAImage.color = new Color (0.66f, 0.42f, 0.7f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_pro_rank, 100.0f, (bool success) => {
			});

		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level24Unlocked == true) {

			DataScript.data.level25Unlocked = true;
			DataScript.data.level24Passed = true;
			DataScript.data.level24Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level23Unlocked == true) {

			DataScript.data.level24Unlocked = true;
			DataScript.data.level23Passed = true;
			DataScript.data.level23Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level22Unlocked == true) {

			DataScript.data.level23Unlocked = true;
			DataScript.data.level22Passed = true;
			DataScript.data.level22Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level21Unlocked == true) {

			DataScript.data.level22Unlocked = true;
			DataScript.data.level21Passed = true;
			DataScript.data.level21Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level20Unlocked == true) {

			// Level 20 tier gives rank 4.
			DataScript.data.rankAchieved = 4;
			DataScript.data.level21Unlocked = true;
			DataScript.data.level20Passed = true;
			DataScript.data.level20Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			bannerImage.color = new Color (0.35f, 0.49f, 0.86f, 1.0f);
			bannerAImage.color = new Color (0.35f, 0.49f, 0.86f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_senior_rank, 100.0f, (bool success) => {
			});

		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level19Unlocked == true) {

			DataScript.data.level20Unlocked = true;
			DataScript.data.level19Passed = true;
			DataScript.data.level19Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level18Unlocked == true) {

			DataScript.data.level19Unlocked = true;
			DataScript.data.level18Passed = true;
			DataScript.data.level18Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level17Unlocked == true) {

			DataScript.data.level18Unlocked = true;
			DataScript.data.level17Passed = true;
			DataScript.data.level17Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level16Unlocked == true) {

			DataScript.data.level17Unlocked = true;
			DataScript.data.level16Passed = true;
			DataScript.data.level16Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level15Unlocked == true) {

			// Level 15 tier gives rank 3.
			DataScript.data.rankAchieved = 3;
			DataScript.data.level16Unlocked = true;
			DataScript.data.level15Passed = true;
			DataScript.data.level15Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			bannerImage.color = new Color (0.34f, 0.6f, 0.48f, 1.0f);
			bannerAImage.color = new Color (0.34f, 0.6f, 0.48f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_junior_rank, 100.0f, (bool success) => {
			});

		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level14Unlocked == true) {

			DataScript.data.level15Unlocked = true;
			DataScript.data.level14Passed = true;
			DataScript.data.level14Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level13Unlocked == true) {

			DataScript.data.level14Unlocked = true;
			DataScript.data.level13Passed = true;
			DataScript.data.level13Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level12Unlocked == true) {

			DataScript.data.level13Unlocked = true;
			DataScript.data.level12Passed = true;
			DataScript.data.level12Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level11Unlocked == true) {

			DataScript.data.level12Unlocked = true;
			DataScript.data.level11Passed = true;
			DataScript.data.level11Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level10Unlocked == true) {

			// Level 10 tier gives rank 2.
			DataScript.data.rankAchieved = 2;
			DataScript.data.level11Unlocked = true;
			DataScript.data.level10Passed = true;
			DataScript.data.level10Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			bannerImage.color = new Color (0.87f, 0.61f, 0.32f, 1.0f);
			bannerAImage.color = new Color (0.87f, 0.61f, 0.32f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_rookie_rank, 100.0f, (bool success) => {
			});
			
		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level9Unlocked == true) {

			DataScript.data.level10Unlocked = true;
			DataScript.data.level9Passed = true;
			DataScript.data.level9Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level8Unlocked == true) {

			DataScript.data.level9Unlocked = true;
			DataScript.data.level8Passed = true;
			DataScript.data.level8Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level7Unlocked == true) {

			DataScript.data.level8Unlocked = true;
			DataScript.data.level7Passed = true;
			DataScript.data.level7Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level6Unlocked == true) {

			DataScript.data.level7Unlocked = true;
			DataScript.data.level6Passed = true;
			DataScript.data.level6Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level5Unlocked == true) {

			// Level 5 tier gives rank 1, the lowest rank. Winning levels 1 to 4 awards no rank and
			// shows no banner.
			DataScript.data.rankAchieved = 1;
			DataScript.data.level6Unlocked = true;
			DataScript.data.level5Passed = true;
			DataScript.data.level5Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();

			bannerImage.color = new Color (0.71f, 0.72f, 0.46f, 1.0f);
			bannerAImage.color = new Color (0.71f, 0.72f, 0.46f, 1.0f);

			awardBanner.SetBool ("isBannerHidden", false);

			awardBannerText.SetBool ("isBannerHidden", false);

			Social.ReportProgress (LeaderboardManager.achievement_amateur_rank, 100.0f, (bool success) => {
			});
			
		}

		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level4Unlocked == true) {

			// Winning level 4 unlocks 5, so the next progression win lands on the level 5 branch
			// and awards rank 1.
			DataScript.data.level5Unlocked = true;
			DataScript.data.level4Passed = true;
			DataScript.data.level4Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level3Unlocked == true) {

			DataScript.data.level4Unlocked = true;
			DataScript.data.level3Passed = true;
			DataScript.data.level3Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true && DataScript.data.level2Unlocked == true) {

			DataScript.data.level3Unlocked = true;
			DataScript.data.level2Passed = true;
			DataScript.data.level2Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == false && DataScript.data.progressionModeOn == true) {

			// Fallback when progression mode is on but no unlock flag from level 2 to 45 is set.
			// Level 1 is then treated as the level won, and level 2 is unlocked.
			DataScript.data.level2Unlocked = true;
			DataScript.data.level1Passed = true;
			DataScript.data.level1Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}

		// Level-select path. This is a separate if chain, so it is tested after the progression
		// chain, but levelSelectOn is either true or false, so only one of the two chains can
		// match. Here the won level comes from levelSelected rather than from the unlock flags.
		// Values outside 1 to 45 match no branch, so nothing is changed or saved.
		if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 1) {

			// Replaying level 1 sets the same flags as the progression fallback. Flags that are
			// already true keep their value.
			DataScript.data.level2Unlocked = true;
			DataScript.data.level1Passed = true;
			DataScript.data.level1Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		} 
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 2) {

			DataScript.data.level3Unlocked = true;
			DataScript.data.level2Passed = true;
			DataScript.data.level2Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 3) {

			DataScript.data.level4Unlocked = true;
			DataScript.data.level3Passed = true;
			DataScript.data.level3Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 4) {

			DataScript.data.level5Unlocked = true;
			DataScript.data.level4Passed = true;
			DataScript.data.level4Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 5) {

			// Unlike the progression path, the rank is raised only if the stored rank is lower.
			// Replaying level 5 after reaching a higher rank therefore neither lowers rankAchieved
			// nor shows the banner or reports again. For example, with rankAchieved at 3, this
			// test fails and only the level flags below change.
			if (DataScript.data.rankAchieved < 1) {
				DataScript.data.rankAchieved = 1;

				// The tint and achievement match the progression branch for level 5, so rank 1
				// looks the same whichever path awards it.
				bannerImage.color = new Color (0.71f, 0.72f, 0.46f, 1.0f);
				bannerAImage.color = new Color (0.71f, 0.72f, 0.46f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_amateur_rank, 100.0f, (bool success) => {
				});
			}

			// The level flags are updated whether or not a rank was awarded above.
			DataScript.data.level6Unlocked = true;
			DataScript.data.level5Passed = true;
			DataScript.data.level5Skipped = false;

			// A single save covers both the possible rank change and the level flags.
			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 6) {

			DataScript.data.level7Unlocked = true;
			DataScript.data.level6Passed = true;
			DataScript.data.level6Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 7) {

			DataScript.data.level8Unlocked = true;
			DataScript.data.level7Passed = true;
			DataScript.data.level7Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 8) {

			DataScript.data.level9Unlocked = true;
			DataScript.data.level8Passed = true;
			DataScript.data.level8Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 9) {

			DataScript.data.level10Unlocked = true;
			DataScript.data.level9Passed = true;
			DataScript.data.level9Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 10) {

			// Rank 2 is granted only when it raises the stored rank. With a stored rank of 2 or
			// more, the banner and the achievement report are both skipped.
			if (DataScript.data.rankAchieved < 2) {
				DataScript.data.rankAchieved = 2;

				bannerImage.color = new Color (0.87f, 0.61f, 0.32f, 1.0f);
				bannerAImage.color = new Color (0.87f, 0.61f, 0.32f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_rookie_rank, 100.0f, (bool success) => {
				});
			}

			// Level 11 is unlocked even if it was already open, so replays never lock a level
			// again.
			DataScript.data.level11Unlocked = true;
			DataScript.data.level10Passed = true;
			DataScript.data.level10Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 11) {

			DataScript.data.level12Unlocked = true;
			DataScript.data.level11Passed = true;
			DataScript.data.level11Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 12) {

			DataScript.data.level13Unlocked = true;
			DataScript.data.level12Passed = true;
			DataScript.data.level12Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 13) {

			DataScript.data.level14Unlocked = true;
			DataScript.data.level13Passed = true;
			DataScript.data.level13Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 14) {

			DataScript.data.level15Unlocked = true;
			DataScript.data.level14Passed = true;
			DataScript.data.level14Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 15) {

			// Same guard for rank 3: level 15 raises the rank only from 0, 1 or 2.
			if (DataScript.data.rankAchieved < 3) {
				DataScript.data.rankAchieved = 3;

				bannerImage.color = new Color (0.34f, 0.6f, 0.48f, 1.0f);
				bannerAImage.color = new Color (0.34f, 0.6f, 0.48f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_junior_rank, 100.0f, (bool success) => {
				});
			}

			DataScript.data.level16Unlocked = true;
			DataScript.data.level15Passed = true;
			DataScript.data.level15Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 16) {

			DataScript.data.level17Unlocked = true;
			DataScript.data.level16Passed = true;
			DataScript.data.level16Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 17) {

			DataScript.data.level18Unlocked = true;
			DataScript.data.level17Passed = true;
			DataScript.data.level17Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 18) {

			DataScript.data.level19Unlocked = true;
			DataScript.data.level18Passed = true;
			DataScript.data.level18Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 19) {

			DataScript.data.level20Unlocked = true;
			DataScript.data.level19Passed = true;
			DataScript.data.level19Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 20) {

			// Same guard for rank 4 on level 20.
			if (DataScript.data.rankAchieved < 4) {
				DataScript.data.rankAchieved = 4;

				bannerImage.color = new Color (0.35f, 0.49f, 0.86f, 1.0f);
				bannerAImage.color = new Color (0.35f, 0.49f, 0.86f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_senior_rank, 100.0f, (bool success) => {
				});
			}

			DataScript.data.level21Unlocked = true;
			DataScript.data.level20Passed = true;
			DataScript.data.level20Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 21) {

			DataScript.data.level22Unlocked = true;
			DataScript.data.level21Passed = true;
			DataScript.data.level21Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 22) {

			DataScript.data.level23Unlocked = true;
			DataScript.data.level22Passed = true;
			DataScript.data.level22Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 23) {

			DataScript.data.level24Unlocked = true;
			DataScript.data.level23Passed = true;
			DataScript.data.level23Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 24) {

			DataScript.data.level25Unlocked = true;
			DataScript.data.level24Passed = true;
			DataScript.data.level24Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 25) {

			// Same guard for rank 5 on level 25.
			if (DataScript.data.rankAchieved < 5) {
				DataScript.data.rankAchieved = 5;

				bannerImage.color = new Color (0.66f, 0.42f, 0.7f, 1.0f);
				bannerAImage.color = new Color (0.66f, 0.42f, 0.7f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_pro_rank, 100.0f, (bool success) => {
				});
			}

			DataScript.data.level26Unlocked = true;
			DataScript.data.level25Passed = true;
			DataScript.data.level25Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 26) {

			DataScript.data.level27Unlocked = true;
			DataScript.data.level26Passed = true;
			DataScript.data.level26Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 27) {

			DataScript.data.level28Unlocked = true;
			DataScript.data.level27Passed = true;
			DataScript.data.level27Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 28) {

			DataScript.data.level29Unlocked = true;
			DataScript.data.level28Passed = true;
			DataScript.data.level28Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 29) {

			DataScript.data.level30Unlocked = true;
			DataScript.data.level29Passed = true;
			DataScript.data.level29Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 30) {

			// Same guard for rank 6 on level 30.
			if (DataScript.data.rankAchieved < 6) {
				DataScript.data.rankAchieved = 6;

				bannerImage.color = new Color (0.74f, 0.41f, 0.51f, 1.0f);
				bannerAImage.color = new Color (0.74f, 0.41f, 0.51f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_expert_rank, 100.0f, (bool success) => {
				});
			}

			DataScript.data.level31Unlocked = true;
			DataScript.data.level30Passed = true;
			DataScript.data.level30Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 31) {

			DataScript.data.level32Unlocked = true;
			DataScript.data.level31Passed = true;
			DataScript.data.level31Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 32) {

			DataScript.data.level33Unlocked = true;
			DataScript.data.level32Passed = true;
			DataScript.data.level32Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 33) {

			DataScript.data.level34Unlocked = true;
			DataScript.data.level33Passed = true;
			DataScript.data.level33Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 34) {

			DataScript.data.level35Unlocked = true;
			DataScript.data.level34Passed = true;
			DataScript.data.level34Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 35) {

			// Same guard for rank 7 on level 35.
			if (DataScript.data.rankAchieved < 7) {
				DataScript.data.rankAchieved = 7;

				bannerImage.color = new Color (0.54f, 0.43f, 0.36f, 1.0f);
				bannerAImage.color = new Color (0.54f, 0.43f, 0.36f, 1.0f);

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_phenom_rank, 100.0f, (bool success) => {
				});
			}

			DataScript.data.level36Unlocked = true;
			DataScript.data.level35Passed = true;
			DataScript.data.level35Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 36) {

			DataScript.data.level37Unlocked = true;
			DataScript.data.level36Passed = true;
			DataScript.data.level36Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 37) {

			DataScript.data.level38Unlocked = true;
			DataScript.data.level37Passed = true;
			DataScript.data.level37Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 38) {

			DataScript.data.level39Unlocked = true;
			DataScript.data.level38Passed = true;
			DataScript.data.level38Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 39) {

			DataScript.data.level40Unlocked = true;
			DataScript.data.level39Passed = true;
			DataScript.data.level39Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 40) {

			// Highest guarded tier: rank 8 for level 40, with the same black tint the progression
			// path uses.
			if (DataScript.data.rankAchieved < 8) {
				DataScript.data.rankAchieved = 8;

				bannerImage.color = Color.black;
				bannerAImage.color = Color.black;

				awardBanner.SetBool ("isBannerHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				Social.ReportProgress (LeaderboardManager.achievement_master_rank, 100.0f, (bool success) => {
				});
			}

			DataScript.data.level41Unlocked = true;
			DataScript.data.level40Passed = true;
			DataScript.data.level40Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 41) {

			DataScript.data.level42Unlocked = true;
			DataScript.data.level41Passed = true;
			DataScript.data.level41Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 42) {

			DataScript.data.level43Unlocked = true;
			DataScript.data.level42Passed = true;
			DataScript.data.level42Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 43) {

			DataScript.data.level44Unlocked = true;
			DataScript.data.level43Passed = true;
			DataScript.data.level43Skipped= false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 44) {

			// Unlocks the last level. Level 45 has no next level, so its own branch below only
			// records the pass.
			DataScript.data.level45Unlocked = true;
			DataScript.data.level44Passed = true;
			DataScript.data.level44Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}
		else if (DataScript.levelSelectOn == true && DataScript.data.progressionModeOn == true && DataScript.data.levelSelected == 45) {

			// As in the progression path, this records the pass and clears the skipped flag
			// without unlocking anything.
			DataScript.data.level45Passed = true;
			DataScript.data.level45Skipped = false;

			SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
			saveload.Save ();
		}

		// Runs after both chains, whatever the values of levelSelectOn and progressionModeOn, and
		// reads the flags those chains just set. The grandMasterAchieved test limits the award to
		// once; after it is set, later wins skip this block.
		if (DataScript.data.grandMasterAchieved == false && DataScript.data.level45Passed == true) {
			// All 45 skipped flags must be false. The chains above clear a level's skipped flag
			// only when that level is won, so any level still marked skipped blocks the award
			// until it is passed.
			if (DataScript.data.level1Skipped == false && DataScript.data.level2Skipped == false && DataScript.data.level3Skipped == false && DataScript.data.level4Skipped == false && DataScript.data.level5Skipped == false && DataScript.data.level6Skipped == false && DataScript.data.level7Skipped == false && DataScript.data.level8Skipped == false && DataScript.data.level9Skipped == false && DataScript.data.level10Skipped == false && DataScript.data.level11Skipped == false && DataScript.data.level12Skipped == false && DataScript.data.level13Skipped == false && DataScript.data.level14Skipped == false && DataScript.data.level15Skipped == false && DataScript.data.level16Skipped == false && DataScript.data.level17Skipped == false && DataScript.data.level18Skipped == false && DataScript.data.level19Skipped == false && DataScript.data.level20Skipped == false && DataScript.data.level21Skipped == false && DataScript.data.level22Skipped == false && DataScript.data.level23Skipped == false && DataScript.data.level24Skipped == false && DataScript.data.level25Skipped == false && DataScript.data.level26Skipped == false && DataScript.data.level27Skipped == false && DataScript.data.level28Skipped == false && DataScript.data.level29Skipped == false && DataScript.data.level30Skipped == false && DataScript.data.level31Skipped == false && DataScript.data.level32Skipped == false && DataScript.data.level33Skipped == false && DataScript.data.level34Skipped == false && DataScript.data.level35Skipped == false && DataScript.data.level36Skipped == false && DataScript.data.level37Skipped == false && DataScript.data.level38Skipped == false && DataScript.data.level39Skipped == false && DataScript.data.level40Skipped == false && DataScript.data.level41Skipped == false && DataScript.data.level42Skipped == false && DataScript.data.level43Skipped == false && DataScript.data.level44Skipped == false && DataScript.data.level45Skipped == false
				) {

				// Rank 9 sits above the eight level tiers (1 to 8) and is set only here.
				DataScript.data.rankAchieved = 9;
				DataScript.data.grandMasterAchieved = true;

				// Saved again because this block changes data after one of the branches above may
				// already have saved.
				SaveLoad saveload = mainCamera.GetComponent<SaveLoad> ();
				saveload.Save ();

				// Two contrasting tints, a black main banner and a white secondary banner, unlike
				// the single tint used for ranks 1 to 8.
				bannerImage.color = Color.black;
				bannerAImage.color = Color.white;

				awardBanner.SetBool ("isBannerHidden", false);

				// Only this award reveals the secondary banner, through its own isHidden
				// parameter.
				awardBannerA.SetBool ("isHidden", false);

				awardBannerText.SetBool ("isBannerHidden", false);

				// Reports the grand master achievement as complete. As with the rank reports, the
				// callback does nothing with the result.
				Social.ReportProgress (LeaderboardManager.achievement_grand_master_rank, 100.0f, (bool success) => {
				});

			}
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
