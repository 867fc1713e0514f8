// Stand-in for sign-in and the Google Play Games plug-in (Social, PlayGamesPlatform and the Play
// services namespaces that the scripts import). No account exists here: sign-in answers false, and
// each report or screen is written to standard output and answers false.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {

    public static class Social {
        public static ILocalUser localUser = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback) {
            Console.WriteLine("Play Games: ReportScore " + score + " to " + board);
            callback(false);
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) {
            Console.WriteLine("Play Games: ReportProgress " + achievementID + " " + progress);
            callback(false);
        }

        public static void ShowLeaderboardUI() {
            Console.WriteLine("Play Games: ShowLeaderboardUI");
        }

        public static void ShowAchievementsUI() {
            Console.WriteLine("Play Games: ShowAchievementsUI");
        }

        class LocalUser : ILocalUser {
            public void Authenticate(Action<bool> callback) {
                callback(false);
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms {

    public interface ILocalUser {
        void Authenticate(Action<bool> callback);
    }
}

namespace GooglePlayGames {

    public class PlayGamesPlatform {
        public static void Activate() {
        }
    }
}

namespace Com.Google.Android.Gms.Common.Api {

    public class Status {
    }
}

namespace Com.Google.Android.Gms.Games {
}

namespace Com.Google.Android.Gms.Plus {
}
