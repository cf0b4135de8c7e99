using System;
using System.Configuration;
using System.IO;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// The folders of the workgroup in use: its root, its projects and the current project, and
    /// the program's Tools folders.
    /// </summary>
    public static class AppFolders
    {
        private static string rootPath;

        /// <summary>
        /// The local workgroup's root: the LocalRootPath setting, or a folder in the user's
        /// Documents when the setting is empty.
        /// </summary>
        public static string LocalRootPath { get; set; } = LocalRootSetting();

        public static bool IsLocal { get; set; } = true;
        public static string WorkgroupName { get; set; }
        public static string ProjectName { get; set; }
        public static string DocName { get; set; }

        public static string RootPath
        {
            get { return rootPath ?? LocalRootPath; }
        }

        /// <summary>&lt;root&gt;\Projects</summary>
        public static string Project
        {
            get { return RootPath + @"\Projects"; }
        }

        /// <summary>&lt;root&gt;\Projects\&lt;ProjectName&gt;</summary>
        public static string ProjectCurrent
        {
            get { return Project + @"\" + ProjectName; }
        }

        public static string KeywordGrpPath
        {
            get { return ToolsPath + @"\KeywordGroups"; }
        }

        public static string AppDataPathToolsExcelTempAR
        {
            get { return ToolsPath + @"\Templates\AR"; }
        }

        public static string AppDataPathToolsExcelTempDAR
        {
            get { return ToolsPath + @"\Templates\DAR"; }
        }

        private static string ToolsPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + @"\Tools"; }
        }

        /// <summary>
        /// A local root comes from LocalRootPath; any other workgroup brings its own root path.
        /// </summary>
        public static void SetRootFolder(string workgroupRootPath, bool isLocal)
        {
            IsLocal = isLocal;
            rootPath = isLocal ? LocalRootPath : workgroupRootPath;
        }

        private static string LocalRootSetting()
        {
            string setting = ConfigurationManager.AppSettings["LocalRootPath"];
            return string.IsNullOrEmpty(setting)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MatrixBuilderCanvas")
                : setting;
        }
    }

    /// <summary>
    /// The workgroup, project and proposal outline chosen in the navigation panel.
    /// </summary>
    public static class AppFoldersPO
    {
        public static string WorkgroupCurrent { get; set; }
        public static string WorkgroupRootPath { get; set; }
        public static string ProjectName { get; set; }
        public static string ProjectCurrent { get; set; }
        public static string ProposalOutlineName { get; set; }
    }

    /// <summary>
    /// The choices of the last shred dialog.
    /// </summary>
    public static class AppFoldersShred
    {
        /// <summary>True for a section parse, false for a paragraph parse.</summary>
        public static bool ParseTypelegal { get; set; }

        /// <summary>True for a sentence parse (Deep Analytics).</summary>
        public static bool IsDeepAnalysis { get; set; }
    }
}
