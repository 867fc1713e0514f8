/*
 * Tints two scene images, BannerImage and BannerImageA, by the rank in the shared DataScript.data
 * when the scene starts. Ranks 1 to 7 each give both images their own fixed color, rank 8 makes
 * both black, rank 9 makes only the first black, and any other rank makes the first white. It
 * reads DataScript.data, so DataScript's Awake must have run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class BannerImageScript : MonoBehaviour {

    public GameObject banner;
    public Image bannerImage;

    public GameObject bannerA;
    public Image bannerImageA;

    void Start() {
        Debug.Log("Rank Achieved =: " + DataScript.data.rankAchieved);
        // GameObject.Find looks only among active objects by exact name, so both images must be
        // active here or GetComponent runs on null and throws.
        banner = GameObject.Find("BannerImage");
        bannerImage = banner.GetComponent<Image>();

        bannerA = GameObject.Find("BannerImageA");
        bannerImageA = bannerA.GetComponent<Image>();

        if (DataScript.data.rankAchieved == 1) {
            bannerImage.color = new Color(0.71f, 0.72f, 0.46f, 1f);
            bannerImageA.color = new Color(0.71f, 0.72f, 0.46f, 1f);
        } else if (DataScript.data.rankAchieved == 2) {
            bannerImage.color = new Color(0.87f, 0.61f, 0.32f, 1f);
            bannerImageA.color = new Color(0.87f, 0.61f, 0.32f, 1f);
        } else if (DataScript.data.rankAchieved == 3) {
            bannerImage.color = new Color(0.34f, 0.6f, 0.48f, 1f);
            bannerImageA.color = new Color(0.34f, 0.6f, 0.48f, 1f);
        } else if (DataScript.data.rankAchieved == 4) {
            bannerImage.color = new Color(0.35f, 0.49f, 0.86f, 1f);
            bannerImageA.color = new Color(0.35f, 0.49f, 0.86f, 1f);
        } else if (DataScript.data.rankAchieved == 5) {
            bannerImage.color = new Color(0.66f, 0.42f, 0.7f, 1f);
            bannerImageA.color = new Color(0.66f, 0.42f, 0.7f, 1f);
        } else if (DataScript.data.rankAchieved == 6) {
            bannerImage.color = new Color(0.74f, 0.41f, 0.51f, 1f);
            bannerImageA.color = new Color(0.74f, 0.41f, 0.51f, 1f);
        } else if (DataScript.data.rankAchieved == 7) {
            bannerImage.color = new Color(0.54f, 0.43f, 0.36f, 1f);
            bannerImageA.color = new Color(0.54f, 0.43f, 0.36f, 1f);
        } else if (DataScript.data.rankAchieved == 8) {
            bannerImage.color = Color.black;
            bannerImageA.color = Color.black;
        } else if (DataScript.data.rankAchieved == 9) {
            bannerImage.color = Color.black;
        } else {
            bannerImage.color = Color.white;
        }
    }
}
