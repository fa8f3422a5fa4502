// Stand-in for Unity Ads: it serves no ad. Supported, initialised by Initialize, ready once
// initialised; Show() writes one line to standard output.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public const string ShownLine = "[ad shown]";

        public static bool isSupported
        {
            get { return true; }
        }

        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
        }

        public static bool IsReady()
        {
            return isInitialized;
        }

        public static void Show()
        {
            Console.WriteLine(ShownLine);
        }
    }
}
