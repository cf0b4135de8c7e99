// Stand-in for the Callaro.Common library (its Files helpers), which is not available here.
// Only the member the forms call is written.
using System.IO;

namespace Callaro.Common
{
    public static class Files
    {
        /// <summary>The file name of a path without folder and extension.</summary>
        public static string GetFileNameWOExt(string fileName)
        {
            return Path.GetFileNameWithoutExtension(fileName.Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
