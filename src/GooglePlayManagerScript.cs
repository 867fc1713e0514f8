/*
 * Activates Play Games as the Social backend and signs in at start, ignoring the result; the
 * public methods open the leaderboard and achievements screens.
 */
using System;
using UnityEngine;
using GooglePlayGames;

public class GooglePlayManagerScript : MonoBehaviour {

    static Action<bool> jm;

    // Use this for initialization
    void Start() {
        PlayGamesPlatform.Activate();
        Social.localUser.Authenticate((bool success) => {
        });
    }

    public void ShowLeaderboard() {
        Social.ShowLeaderboardUI();

    }
    public void ShowAchievements() {
        Social.ShowAchievementsUI();
        
    }
}
