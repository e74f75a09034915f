// Stand-in for White's Verify: soft assertions that record a mismatch and let the test go on.
using System.Collections.Generic;

namespace White.NUnit
{
    public static class Verify
    {
        private static readonly List<string> failures = new List<string>();

        public static IList<string> Failures
        {
            get { return failures; }
        }

        public static bool TestFailed
        {
            get { return failures.Count > 0; }
        }

        public static void AreEqual(object expected, object actual)
        {
            if (!Equals(expected, actual))
            {
                failures.Add("Expected: " + expected + ", but was: " + actual);
            }
        }
    }
}
