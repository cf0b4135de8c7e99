// Stand-in for the CallaroRTFf2HTMLf RTF-to-HTML converter, which is not available here.
// It writes <name>.html for each <name>.rtf of a folder: the RTF's text, one <p> per paragraph, each on a line of its own.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CallaroRTFf2HTMLf
{
    public class Convert
    {
        /// <summary>Empty after a successful ConvertFiles, else the reason it failed.</summary>
        public string ErrorMessage { get; private set; } = string.Empty;

        public void ConvertFiles(string sourceFolder, string htmlFolder)
        {
            ErrorMessage = string.Empty;
            try
            {
                Directory.CreateDirectory(htmlFolder);
                foreach (string rtfFile in Directory.GetFiles(sourceFolder, "*.rtf"))
                {
                    StringBuilder html = new StringBuilder("<html><body>");
                    using (RichTextBox rtb = new RichTextBox())
                    {
                        rtb.Rtf = File.ReadAllText(rtfFile);
                        foreach (string paragraph in rtb.Text.Split('\n'))
                        {
                            html.Append("<p>").Append(paragraph.TrimEnd('\r')).AppendLine("</p>");
                        }
                    }
                    html.Append("</body></html>");
                    File.WriteAllText(Path.Combine(htmlFolder, Path.GetFileNameWithoutExtension(rtfFile) + ".html"), html.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
        }
    }
}
