// Stands in for Windows.System.UserProfile.GlobalizationPreferences: the user's languages, from the process's UI culture.
using System.Collections.Generic;
using System.Globalization;

namespace Windows.System.UserProfile
{
    public static class GlobalizationPreferences
    {
        /// <summary>
        /// Windows always names one; where the system names none (the invariant culture), "en-US".
        /// </summary>
        public static IReadOnlyList<string> Languages
        {
            get
            {
                string name = CultureInfo.CurrentUICulture.Name;
                return new string[] { name == "" ? "en-US" : name };
            }
        }
    }
}
