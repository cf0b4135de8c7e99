using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// Writes a saved outline, in its order, to a Word or Excel file: a row for each section with
    /// its level and text, and under it a row for each requirement allocated to it, taken from the
    /// report data set of its document's requirement form.
    /// </summary>
    public static class OutlineReport
    {
        private static readonly string[] Header = { "Level", "Outline Section", "UID", "Document", "Section", "Header", "Full Text" };

        public static void Write(string outlineFile, IEnumerable<RequirementsForm> requirementForms, string reportFile, bool word)
        {
            List<string[]> rows = new List<string[]> { Header };
            AddRows(XDocument.Load(outlineFile).Root, 1, requirementForms.ToList(), rows);
            if (word)
            {
                WriteWord(rows, reportFile);
            }
            else
            {
                WriteExcel(rows, reportFile);
            }
        }

        private static void AddRows(XElement parent, int level, List<RequirementsForm> forms, List<string[]> rows)
        {
            foreach (XElement node in parent.Elements("node"))
            {
                string text = (string)node.Attribute("text");
                string[] tag = ((string)node.Attribute("tag") ?? "O").Split(',');
                if (tag[0] == "R")
                {
                    RequirementsForm form = forms.FirstOrDefault(f => f.getRequirementDocumentName() == tag[1]);
                    string uid = form != null && text.StartsWith(form.getShortName() + "_") ? text.Substring(form.getShortName().Length + 1) : text;
                    DataRow requirement = form?.getReportRequirementDataSet()?.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(r => r["UID"].ToString() == uid);
                    rows.Add(new[] { string.Empty, string.Empty, text, tag[1], requirement?["Number"].ToString(), requirement?["Caption"].ToString(), requirement?["FullText"].ToString() });
                }
                else
                {
                    rows.Add(new[] { level.ToString(), text, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty });
                    AddRows(node, level + 1, forms, rows);
                }
            }
        }

        private static void WriteWord(List<string[]> rows, string reportFile)
        {
            using (WordprocessingDocument document = WordprocessingDocument.Create(reportFile, WordprocessingDocumentType.Document))
            {
                W.Table table = new W.Table(new W.TableProperties(new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single }, new W.BottomBorder { Val = W.BorderValues.Single },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single }, new W.InsideVerticalBorder { Val = W.BorderValues.Single })));
                foreach (string[] row in rows)
                {
                    table.Append(new W.TableRow(row.Select(value => new W.TableCell(new W.Paragraph(new W.Run(new W.Text(value ?? string.Empty)))))));
                }
                document.AddMainDocumentPart().Document = new W.Document(new W.Body(table));
            }
        }

        private static void WriteExcel(List<string[]> rows, string reportFile)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(reportFile, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet(new SheetData(rows.Select(row => new Row(row.Select(value =>
                    new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(value ?? string.Empty)) })))));
                workbookPart.Workbook = new Workbook(new Sheets(new Sheet { Name = "Outline", SheetId = 1, Id = workbookPart.GetIdOfPart(worksheetPart) }));
            }
        }
    }
}
