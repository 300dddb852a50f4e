// Stand-in for Microsoft.Reporting.WinForms (the report viewer control), which no package registry
// serves. It holds only the members the program calls. It reads the .rdlc at ReportPath, refuses a
// parameter or data source the report does not declare and a missing report file, shows a plain
// text view of the report (display name, parameters, each data source with its row count) and
// renders that same text into a one-page PDF. It does not lay out the report itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(view);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();

        /// <summary>
        /// Shows the report as text. Like the real viewer, a report that cannot be processed shows
        /// its error in the view instead of throwing.
        /// </summary>
        public void RefreshReport()
        {
            try
            {
                Text = LocalReport.ToText();
            }
            catch (Exception ex)
            {
                Text = ex.Message;
            }
            view.Text = Text.Replace("\n", Environment.NewLine);
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    /// <summary>Own small class: the framework's PrinterSettings throws when no printer is installed.</summary>
    public class PrinterSettings
    {
        public PageSettings DefaultPageSettings { get; } = new PageSettings();
    }

    public class PageSettings
    {
        public bool Landscape { get; set; }
    }

    public class ReportParameter
    {
        public string Name { get; set; }

        public List<string> Values { get; } = new List<string>();
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public bool EnableExternalImages { get; set; }

        public string DisplayName { get; set; }

        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            var declared = Declared("ReportParameter");
            foreach (var parameter in values)
            {
                if (!declared.Contains(parameter.Name))
                    throw new InvalidOperationException("The report parameter '" + parameter.Name + "' is not declared in " + ReportPath + ".");
                parameters.RemoveAll(p => p.Name == parameter.Name);
                parameters.Add(parameter);
            }
        }

        /// <summary>Renders a PDF (the one format the callers ask for) holding the text view.</summary>
        public byte[] Render(string format)
        {
            string text = ToText();
            using (var stream = new MemoryStream())
            {
                var document = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                // Latin text in Helvetica, Chinese in the CJK font the PDF library ships.
                var fonts = new iTextSharp.text.pdf.FontSelector();
                fonts.AddFont(iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 10));
                fonts.AddFont(new iTextSharp.text.Font(iTextSharp.text.pdf.BaseFont.CreateFont("STSong-Light", "UniGB-UCS2-H", iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED), 10));
                document.Add(new iTextSharp.text.Paragraph(fonts.Process(text)));
                document.Close();
                return stream.ToArray();
            }
        }

        internal string ToText()
        {
            var dataSets = Declared("DataSet");
            var text = new StringBuilder();
            text.Append(DisplayName).Append('\n');
            foreach (var parameter in parameters)
                text.Append(parameter.Name).Append(": ").Append(string.Join(", ", parameter.Values)).Append('\n');
            foreach (var source in DataSources)
            {
                if (!dataSets.Contains(source.Name))
                    throw new InvalidOperationException("The data source '" + source.Name + "' is not declared in " + ReportPath + ".");
                text.Append(source.Name).Append(": ").Append(RowCount(source.Value)).Append(" rows\n");
            }
            return text.ToString();
        }

        /// <summary>Names of the elements of the given kind (DataSet, ReportParameter) the .rdlc declares.</summary>
        private HashSet<string> Declared(string element)
        {
            if (string.IsNullOrEmpty(ReportPath))
                throw new InvalidOperationException("The report definition has not been specified.");
            string path = ReportPath.Replace('\\', '/');
            if (!File.Exists(path))
                throw new FileNotFoundException("The report definition " + ReportPath + " could not be found.", path);
            return new HashSet<string>(XDocument.Load(path).Descendants()
                .Where(e => e.Name.LocalName == element)
                .Select(e => (string)e.Attribute("Name")));
        }

        private static int RowCount(object value)
        {
            if (value is ICollection collection)
                return collection.Count;
            if (value is IEnumerable enumerable)
                return enumerable.Cast<object>().Count();
            return value == null ? 0 : 1;
        }
    }
}
