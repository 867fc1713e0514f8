/*
 * Shows one banner per rank earned and a rank title, reading DataScript.data.rankAchieved once at
 * scene start. It finds the title Text and ten banner objects by name, then for rank N from 1 to 8
 * writes that rank's title and deactivates every banner above N, so banners 1 through N stay
 * visible. Rank 9 leaves all ten banners active, and any other value hides all of them without
 * touching the title text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BannerRankManagerScript : MonoBehaviour {

    /// <summary>
    /// Found in Start by name; the public fields are overwritten there, so values set in the
    /// Inspector are replaced.
    /// </summary>
    public GameObject RankTextObject;
    public Text RankObjectText;

    public GameObject bannerRank1;
    public GameObject bannerRank2;
    public GameObject bannerRank3;
    public GameObject bannerRank4;
    public GameObject bannerRank5;
    public GameObject bannerRank6;
    public GameObject bannerRank7;
    public GameObject bannerRank8;
    public GameObject bannerRank9;
    public GameObject bannerRank9A;

    // Use this for initialization
    void Start() {

        RankTextObject = GameObject.Find("RankText");
        RankObjectText = RankTextObject.GetComponent<Text>();

        // All lookups happen before any SetActive call: GameObject.Find skips inactive objects, so
        // finding a banner after hiding it would return null. Each name must match an active
        // object at this point or the later SetActive call throws.
        bannerRank1 = GameObject.Find("Rank1Banner");
        bannerRank2 = GameObject.Find("Rank2Banner");
        bannerRank3 = GameObject.Find("Rank3Banner");
        bannerRank4 = GameObject.Find("Rank4Banner");
        bannerRank5 = GameObject.Find("Rank5Banner");
        bannerRank6 = GameObject.Find("Rank6Banner");
        bannerRank7 = GameObject.Find("Rank7Banner");
        bannerRank8 = GameObject.Find("Rank8Banner");
        bannerRank9 = GameObject.Find("Rank9Banner");
        bannerRank9A = GameObject.Find("Rank9ABanner");

        // Each branch hides only the banners above the rank; for example rank 3 sets '* Junior *'
        // and deactivates Rank4Banner through Rank9Banner plus Rank9ABanner, leaving Rank1 to
        // Rank3 shown. Banners are never activated here, so they must start active in the scene.
        if (DataScript.data.rankAchieved == 1) {
            RankObjectText.text = "* Amateur *";
            bannerRank2.SetActive(false);
            bannerRank3.SetActive(false);
            bannerRank4.SetActive(false);
            bannerRank5.SetActive(false);
            bannerRank6.SetActive(false);
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 2) {
            RankObjectText.text = "* Rookie *";
            bannerRank3.SetActive(false);
            bannerRank4.SetActive(false);
            bannerRank5.SetActive(false);
            bannerRank6.SetActive(false);
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 3) {
            RankObjectText.text = "* Junior *";
            bannerRank4.SetActive(false);
            bannerRank5.SetActive(false);
            bannerRank6.SetActive(false);
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 4) {
            RankObjectText.text = "* Senior *";
            bannerRank5.SetActive(false);
            bannerRank6.SetActive(false);
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 5) {
            RankObjectText.text = "* Pro *";
            bannerRank6.SetActive(false);
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 6) {
            RankObjectText.text = "* Expert *";
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 7) {
            RankObjectText.text = "* Phenom *";
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 8) {
            // Rank 8 keeps Rank1Banner to Rank8Banner; Rank9ABanner is hidden together with
            // Rank9Banner, so it appears only at rank 9.
            RankObjectText.text = "* Master *";
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
        else if (DataScript.data.rankAchieved == 9) {
            RankObjectText.text = "* Grand Master *";
        }
        else {
            bannerRank1.SetActive(false);
            bannerRank2.SetActive(false);
            bannerRank3.SetActive(false);
            bannerRank4.SetActive(false);
            bannerRank5.SetActive(false);
            bannerRank6.SetActive(false);
            bannerRank7.SetActive(false);
            bannerRank8.SetActive(false);
            bannerRank9.SetActive(false);
            bannerRank9A.SetActive(false);
        }
    }
}
