// Stand-in for the document analyzer's parse engine, a separate product that is not available
// here. It reads .txt and .rtf documents and writes what the forms read: ParseResults.xml (a
// DataSet with its schema, all columns strings) and one <UID>.rtf per segment.
//   Section:   a segment starts at each line that begins with a section number (3, 3.2, 3.2.1.).
//   Paragraph: each block of lines between blank lines is a segment.
//   Sentence:  each sentence is a segment; Number is the section it stands in.
// Keywords are the words of the keyword group files that a segment holds.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DocAnalyzerEngine
{
    public enum ParseMode
    {
        Section,
        Paragraph,
        Sentence
    }

    public class Parser
    {
        private static readonly Regex SectionLine = new Regex(@"^\s*(\d+(?:\.\d+)*)\.?(?:\s+(.*))?$");
        private static readonly Regex SentenceEnd = new Regex(@"(?<=[.!?])\s+");
        private readonly List<string> keywords = new List<string>();

        /// <summary>Reads the Keyword elements of every .xml file in the keyword group folder.</summary>
        public Parser(string keywordGroupFolder)
        {
            foreach (string file in Directory.GetFiles(keywordGroupFolder, "*.xml"))
            {
                keywords.AddRange(XDocument.Load(file).Descendants("Keyword").Select(k => k.Value.Trim()).Where(k => k.Length > 0));
            }
        }

        /// <summary>Parses the document into resultFolder, which it creates.</summary>
        public void Parse(string documentFile, string resultFolder, ParseMode mode)
        {
            string[] lines = ReadText(documentFile).Replace("\r", "").Split('\n');
            DataTable table = new DataTable("Segment");
            string[] columns = mode == ParseMode.Sentence
                ? new[] { "UID", "Number", "Caption", "Keywords", "Sentence", "LineStart", "SortOrder" }
                : new[] { "UID", "Number", "Caption", "Keywords", "Parameter", "Parent", "LineStart", "LineEnd", "SectionLength",
                          "ColumnStart", "ColumnEnd", "IndexStart", "IndexEnd", "SortOrder", "FileName" };
            foreach (string column in columns)
            {
                table.Columns.Add(column, typeof(string));
            }
            Directory.CreateDirectory(resultFolder);

            List<Segment> segments = mode == ParseMode.Section ? Sections(lines)
                : mode == ParseMode.Paragraph ? Paragraphs(lines) : Sentences(lines);
            int index = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                foreach (Segment segment in segments.Where(s => s.LineStart == i))
                {
                    segment.IndexStart = index;
                }
                index += lines[i].Length + 1;
            }
            for (int i = 0; i < segments.Count; i++)
            {
                Segment s = segments[i];
                string uid = (i + 1).ToString();
                string keywordsFound = string.Join(", ", keywords.Where(k =>
                    Regex.IsMatch(s.Text, @"\b" + Regex.Escape(k) + @"\b", RegexOptions.IgnoreCase)).Distinct(StringComparer.OrdinalIgnoreCase));
                if (mode == ParseMode.Sentence)
                {
                    table.Rows.Add(uid, s.Number, s.Caption, keywordsFound, s.Text, (s.LineStart + 1).ToString(), i.ToString());
                }
                else
                {
                    table.Rows.Add(uid, s.Number, s.Caption, keywordsFound, string.Empty, Parent(s.Number),
                        (s.LineStart + 1).ToString(), (s.LineEnd + 1).ToString(), s.Text.Length.ToString(), "0",
                        lines[s.LineEnd].Length.ToString(), s.IndexStart.ToString(), (s.IndexStart + s.Text.Length).ToString(),
                        i.ToString(), Path.GetFileName(documentFile.Replace('\\', Path.DirectorySeparatorChar)));
                }
                File.WriteAllText(Path.Combine(resultFolder, uid + ".rtf"), ToRtf(s.Text), Encoding.ASCII);
            }
            DataSet dataSet = new DataSet("ParseResults");
            dataSet.Tables.Add(table);
            dataSet.WriteXml(Path.Combine(resultFolder, "ParseResults.xml"), XmlWriteMode.WriteSchema);
        }

        private static string ReadText(string documentFile)
        {
            if (!documentFile.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
            {
                return File.ReadAllText(documentFile);
            }
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Rtf = File.ReadAllText(documentFile);
                return rtb.Text;
            }
        }

        private static List<Segment> Sections(string[] lines)
        {
            List<Segment> segments = new List<Segment>();
            for (int i = 0; i < lines.Length; i++)
            {
                Match heading = SectionLine.Match(lines[i]);
                if (heading.Success)
                {
                    segments.Add(new Segment { Number = heading.Groups[1].Value, Caption = heading.Groups[2].Value.Trim(), LineStart = i });
                }
                if (segments.Count > 0)
                {
                    segments[segments.Count - 1].LineEnd = i;
                }
            }
            foreach (Segment s in segments)
            {
                s.Text = string.Join("\n", lines.Skip(s.LineStart).Take(s.LineEnd - s.LineStart + 1)).TrimEnd();
                s.LineEnd = s.LineStart + s.Text.Split('\n').Length - 1;
            }
            return segments;
        }

        private static List<Segment> Paragraphs(string[] lines)
        {
            List<Segment> segments = new List<Segment>();
            string number = string.Empty;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                {
                    continue;
                }
                Match heading = SectionLine.Match(lines[i]);
                if (heading.Success)
                {
                    number = heading.Groups[1].Value;
                }
                if (i == 0 || lines[i - 1].Trim().Length == 0)
                {
                    segments.Add(new Segment { Number = number, Caption = lines[i].Trim(), LineStart = i, Text = lines[i] });
                }
                else
                {
                    segments[segments.Count - 1].Text += "\n" + lines[i];
                }
                segments[segments.Count - 1].LineEnd = i;
            }
            return segments;
        }

        private static List<Segment> Sentences(string[] lines)
        {
            List<Segment> segments = new List<Segment>();
            string number = string.Empty;
            string caption = string.Empty;
            Segment open = null;
            for (int i = 0; i < lines.Length; i++)
            {
                Match heading = SectionLine.Match(lines[i]);
                if (lines[i].Trim().Length == 0 || heading.Success)
                {
                    if (heading.Success)
                    {
                        number = heading.Groups[1].Value;
                        caption = heading.Groups[2].Value.Trim();
                    }
                    open = null;
                    continue;
                }
                string[] parts = SentenceEnd.Split(lines[i].Trim());
                for (int p = 0; p < parts.Length; p++)
                {
                    if (open != null)
                    {
                        open.Text += " " + parts[p];
                    }
                    else
                    {
                        segments.Add(open = new Segment { Number = number, Caption = caption, LineStart = i, Text = parts[p] });
                    }
                    open.LineEnd = i;
                    if (p < parts.Length - 1 || Regex.IsMatch(parts[p], @"[.!?]$"))
                    {
                        open = null;
                    }
                }
            }
            return segments;
        }

        private static string Parent(string number)
        {
            int dot = number.LastIndexOf('.');
            return dot < 0 ? string.Empty : number.Substring(0, dot);
        }

        private static string ToRtf(string text)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Segoe UI;}}\f0\fs20 ");
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    rtf.Append('\\').Append(c);
                }
                else if (c == '\n')
                {
                    rtf.Append(@"\par ");
                }
                else if (c > 127)
                {
                    rtf.Append(@"\u").Append((int)(short)c).Append('?');
                }
                else
                {
                    rtf.Append(c);
                }
            }
            return rtf.Append('}').ToString();
        }

        private class Segment
        {
            public string Number;
            public string Caption;
            public string Text;
            public int LineStart;
            public int LineEnd;
            public int IndexStart;
        }
    }
}
