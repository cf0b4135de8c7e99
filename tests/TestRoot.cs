/*
 * Creates a throwaway folder under the temp path and makes it the program's local root through
 * AppFolders, so the code under test reads and writes projects there. AddProject and AddDocument
 * return the same instance, so calls chain. AddDocument writes the source text and parses it into
 * the folder that the shred dialog uses for the chosen mode.
 */
using System;
using System.IO;
using DocAnalyzerEngine;

namespace MatrixBuilderCanvas.Tests
{
    /// <summary>
    /// A temporary local root, made the program's local root, with projects and parsed documents.
    /// </summary>
    internal class TestRoot
    {
        public const string SectionText = "1 Scope\nThe contractor shall deliver the system.\n\n2 Requirements\n2.1 Security\nThe system must encrypt data.\nUsers will log in.\n";
        public const string SentenceText = "1 Overview\nThe vendor shall train staff. Training must last two days.\n\n2 Support\nHelp will be given by phone.\n";

        public string Path { get; }

        public TestRoot()
        {
            // A new GUID per root keeps each test's projects apart.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mbc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            AppFolders.LocalRootPath = Path;
            AppFolders.SetRootFolder(string.Empty, true);
        }

        public string ProjectPath(string project)
        {
            return Path + @"\Projects\" + project;
        }

        public TestRoot AddProject(string project)
        {
            Directory.CreateDirectory(ProjectPath(project) + @"\Docs");
            return this;
        }

        /// <summary>Writes Docs\doc\Source\doc.txt and parses it as the shred dialog would.</summary>
        public TestRoot AddDocument(string project, string doc, string text, ParseMode mode)
        {
            string docPath = ProjectPath(project) + @"\Docs\" + doc;
            Directory.CreateDirectory(docPath + @"\Source");
            File.WriteAllText(docPath + @"\Source\" + doc + ".txt", text);
            // Sentence parses go under Current\Deep Analytics\Parse and every other mode under
            // Current\Parse, matching the folders the add-files test checks.
            string parsePath = docPath + (mode == ParseMode.Sentence ? @"\Current\Deep Analytics\Parse" : @"\Current\Parse");
            new Parser(AppFolders.KeywordGrpPath).Parse(docPath + @"\Source\" + doc + ".txt", parsePath, mode);
            // The HTML conversion runs only for non-sentence parses.
            if (mode != ParseMode.Sentence)
            {
                new CallaroRTFf2HTMLf.Convert().ConvertFiles(parsePath, parsePath + @"\HTML\");
            }
            return this;
        }
    }
}
