// Stand-in for the WorkgroupMgr library, which is not available here. Projects answers, from
// the folders on disk, which documents a project holds and which parse results each one has.
using System;
using System.Data;
using System.IO;

namespace WorkgroupMgr
{
    public class Projects
    {
        private readonly string projectsFolder;

        public Projects(string projectsFolder)
        {
            this.projectsFolder = projectsFolder;
        }

        /// <summary>
        /// A row per visible document folder of the project, in name order: the document name,
        /// "YES"/"NO" for a section or paragraph parse, "YES"/"NO" for a sentence parse.
        /// </summary>
        public DataTable GetDocuments(string projectName)
        {
            DataTable table = new DataTable("Documents");
            table.Columns.Add("DocumentName");
            table.Columns.Add("SectionParagraphParse");
            table.Columns.Add("SentenceParse");

            string docsFolder = projectsFolder.TrimEnd('\\', '/') + @"\" + projectName + @"\Docs";
            if (!Directory.Exists(docsFolder))
            {
                return table;
            }
            string[] folders = Directory.GetDirectories(docsFolder);
            Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder.Replace('\\', Path.DirectorySeparatorChar));
                if (name.Contains("~"))
                {
                    continue;
                }
                table.Rows.Add(name,
                    File.Exists(folder + @"\Current\Parse\ParseResults.xml") ? "YES" : "NO",
                    File.Exists(folder + @"\Current\Deep Analytics\Parse\ParseResults.xml") ? "YES" : "NO");
            }
            return table;
        }
    }
}
