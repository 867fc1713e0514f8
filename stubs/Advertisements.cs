// Stand-in for the engine's ads service (UnityEngine.Advertisements): a blank ad is always ready, and
// showing one writes a line to standard output.
using System;

namespace UnityEngine.Advertisements {

    public static class Advertisement {
        public static bool IsReady() {
            return true;
        }

        public static void Show() {
            Console.WriteLine("Advertisement: a blank ad was shown");
        }
    }
}
