using System.Text.RegularExpressions;

namespace AlnoZa.Utils
{
    /// <summary>
    /// Names derived from a program's assembly name.
    /// </summary>
    public static class Programs
    {
        /// <summary>
        /// "Free3DPhotoMaker" gives "Free 3D Photo Maker".
        /// </summary>
        public static string GetHumanName(string programName)
        {
            return Regex.Replace(programName, "(?<=[a-z])(?=[A-Z0-9])|(?<=[A-Z0-9])(?=[A-Z][a-z])", " ");
        }

        /// <summary>
        /// The program's page on the maker's site: "Free-3D-Photo-Maker.htm".
        /// </summary>
        public static string GetProgramPageUrlSubstring(string programName)
        {
            return GetHumanName(programName).Replace(' ', '-') + ".htm";
        }
    }
}
