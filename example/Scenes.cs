// The scenes that the scripts load, built as the engine's scene files would build them: the objects
// named as the scripts look them up, the scripts attached and their public fields wired. No scene
// file or art is written: texts start empty, images white, a sprite is a blank one.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A builder only makes objects and sets fields. No script method runs while it builds, because
/// Engine.Load sends Awake and then Start only after the builder returns.
/// </summary>
public static class Scenes {

    /// <summary>
    /// The builder of the named scene, or null when no such scene exists.
    /// </summary>
    public static Action For(string name) {
        switch (name) {
            case "MenuScene": return MenuScene;
            case "Options": return Options;
            case "LevelSelect": return LevelSelect;
            case "GameOverWon": return GameOverWon;
            case "GameOverLose": return GameOverLose;
            case "BannerRank": return BannerRank;
            // UIManager returns its script, which an Action cannot do, so the lambda wraps the
            // call and drops the result. MoreGames holds only the UIManager object.
            case "MoreGames": return () => UIManager();
        }
        // BtBLevel1 to BtBLevel45 all share one builder. BtBLevel0 or BtBLevel46 falls through to
        // null, and Engine.Load then prints unknown scene.
        for (int level = 1; level <= 45; level++) {
            if (name == "BtBLevel" + level) {
                return Level;
            }
        }
        return null;
    }

    static T Make<T>(string name) where T : Component, new() {
        // The stub GameObject constructor adds each new object to GameObject.scene, so objects
        // join in call order. Engine.Load treats every object added after the kept ones as the new
        // scene and sends Awake in this same order.
        return new GameObject(name).AddComponent<T>();
    }

    static Camera MainCamera() {
        Camera camera = Make<Camera>("Main Camera");
        // With the camera at x, y (0, 0) and the stub's size 5, the 1080 x 1920 screen maps onto x
        // from -2.8125 to 2.8125 and y from -5 to 5; pixel (540, 960) gives (0, 0).
        camera.transform.position = new Vector3(0f, 0f, -10f);
        // Tests reach saving and loading through the SaveLoad on the object named Main Camera.
        // LevelSelect, BannerRank and MoreGames have none.
        camera.gameObject.AddComponent<SaveLoad>();
        return camera;
    }

    static UIManagerScript UIManager() {
        UIManagerScript uiManager = Make<UIManagerScript>("UIManager");
        uiManager.gameObject.AddComponent<AudioSource>();
        return uiManager;
    }

    static void MenuScene() {
        Camera camera = MainCamera();
        // DataScript gets its Start before every other script in the scene, whatever its place
        // here, because Engine.Load sorts it first.
        Make<DataScript>("DataManager").mainCamera = camera;
        Make<Text>("ModeText");
        UIManagerScript uiManager = UIManager();
        uiManager.mainCamera = camera;
        uiManager.facebookButton = Make<Animator>("FacebookButton");
        uiManager.twitterButton = Make<Animator>("TwitterButton");
        Make<GooglePlayManagerScript>("GooglePlayManager");
        Make<MusicManager>("Music").gameObject.AddComponent<AudioSource>();
        Make<LevelSelectOffScript>("LevelSelectOff");
    }

    static void Options() {
        Camera camera = MainCamera();
        UIManager().mainCamera = camera;
        Image modeSelectButton = Make<Image>("ModeSelectButton");
        modeSelectButton.gameObject.AddComponent<ButtonName>();
        // Making the text a child lets GetComponentInChildren<Text> on the button find it. The
        // stub checks the object itself first, then scene objects whose parent is its transform.
        Make<Text>("ModeSelectText").transform.parent = modeSelectButton.transform;
        Make<Image>("SoundOnButton");
        Make<Image>("SoundOffButton");
        Make<SoundOnManagerScript>("SoundManager");
    }

    static void LevelSelect() {
        UIManager();
        GameObject buttonSound = Make<AudioSource>("ButtonSound").gameObject;
        Make<LevelSelectManagerScript>("LevelSelectManager").other = buttonSound;
        for (int level = 1; level <= 45; level++) {
            // These names contain a space ("Level 1" to "Level 45"), unlike the BtBLevel scene
            // names, and tests read each Image colour by them.
            Make<Image>("Level " + level);
        }
    }

    static void Level() {
        Camera camera = MainCamera();
        // Both timers sit on the camera object. Each gets the camera and is given its own label
        // Text further down.
        timer clock = camera.gameObject.AddComponent<timer>();
        countdowntimer countdown = camera.gameObject.AddComponent<countdowntimer>();
        clock.mainCamera = camera;
        countdown.mainCamera = camera;
        GameObject beam = Make<BeamController>("Beam").gameObject;
        // Tests expect the hinge to be removed once the beam is moved to -2 and a frame runs.
        beam.AddComponent<Rigidbody2D>();
        beam.AddComponent<HingeJoint2D>();
        FingerPrintController fingerPrint = Make<FingerPrintController>("FingerPrint");
        // The pad starts one unit below the view's centre, so a touch at pixel (540, 960), which
        // is world (0, 0), lands one unit above it.
        fingerPrint.transform.position = new Vector3(0f, -1f, 0f);
        fingerPrint.other = Make<AudioSource>("TouchSound").gameObject;
        Make<Text>("PressText");
        clock.timerLabel = Make<Text>("TimerText");
        countdown.countdownTimerLabel = Make<Text>("CountdownText");
        Make<Text>("BestTimeText");
    }

    static Animator Banner(string name) {
        // The Image and the Animator share one object, so Screen prints the banner's colour and
        // its flags under the same name.
        return Make<Image>(name).gameObject.AddComponent<Animator>();
    }

    static void GameOverWon() {
        Camera camera = MainCamera();
        WinManagerScript winManager = Make<WinManagerScript>("WinManager");
        winManager.mainCamera = camera;
        winManager.awardBanner = Banner("AwardBanner");
        winManager.awardBannerA = Banner("AwardBannerA");
        winManager.awardBannerText = Make<Text>("AwardBannerText").gameObject.AddComponent<Animator>();
        Make<ShowAd>("AdManager");
        UIManager();
    }

    static void GameOverLose() {
        Camera camera = MainCamera();
        Purchaser purchaser = Make<Purchaser>("Purchaser");
        purchaser.mainCamera = camera;
        // No art exists, so playImage gets an empty Sprite.
        purchaser.playImage = new Sprite();
        Make<Text>("TryAgainText");
        Make<Text>("FailedText");
        Make<Image>("PlayButton");
        Make<ShowAd>("AdManager");
        UIManager();
    }

    static void BannerRank() {
        Make<Text>("RankText");
        // These are Rank1Banner to Rank9Banner, then Rank9ABanner, ten in all.
        for (int rank = 1; rank <= 9; rank++) {
            Make<Image>("Rank" + rank + "Banner");
        }
        Make<Image>("Rank9ABanner");
        Make<Image>("BannerImage");
        Make<Image>("BannerImageA");
        Make<BannerRankManagerScript>("BannerRankManager");
        Make<BannerImageScript>("BannerImageManager");
        UIManager();
        Make<GooglePlayManagerScript>("GooglePlayManager");
    }
}
