namespace ProfessionalDocAnalyzer
{
    public static class Directories
    {
        /// <summary>
        /// The last folder name of a path, whichever separator it uses: "C:\A\B\" gives "B".
        /// </summary>
        public static string GetLastFolder(string path)
        {
            string[] parts = path.TrimEnd('\\', '/').Split('\\', '/');
            return parts[parts.Length - 1];
        }
    }
}
