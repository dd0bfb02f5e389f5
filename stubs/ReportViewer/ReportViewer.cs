// Plain stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), a renderer that no
// package registry here serves: only the members the forms call. It reads the report definition
// and shows its Textbox and Image items, in the order the definition lists them, as a scrolling
// flow of Labels and PictureBoxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportParameter
    {
        internal string Name, Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        internal Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        internal XDocument Load()
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(ReportEmbeddedResource));
            if (assembly == null)
                throw new InvalidOperationException("The report definition '" + ReportEmbeddedResource + "' has not been found.");
            using (Stream stream = assembly.GetManifestResourceStream(ReportEmbeddedResource))
                return XDocument.Load(stream);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Load().Descendants().Where(e => e.Name.LocalName == "ReportParameter")
                .Select(e => (string)e.Attribute("Name")).ToList();
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                Parameters[parameter.Name] = parameter.Value;
            }
        }
    }

    public class ReportViewer : UserControl
    {
        static readonly Regex reference = new Regex(@"(Parameters|Fields)!(\w+)\.Value");
        FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public ReportViewer()
        {
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        /// <summary>
        /// This is only stored, and nothing in this stub reads it. The real viewer scales its
        /// rendering by it.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        /// <summary>
        /// The flow has one layout, so the mode changes nothing.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        /// <summary>
        /// Items that read Fields! are shown once for each row of the report's data sets, all of
        /// them row by row, where the first of them stands.
        /// </summary>
        public void RefreshReport()
        {
            XDocument report = LocalReport.Load();
            var dataSets = report.Descendants().Where(e => e.Name.LocalName == "DataSet").Select(e => (string)e.Attribute("Name"));
            var rows = LocalReport.DataSources.Where(d => dataSets.Contains(d.Name))
                .SelectMany(d => ((d.Value as IListSource)?.GetList() ?? (IEnumerable)d.Value).Cast<object>()).ToList();
            var items = report.Descendants().Where(e => e.Name.LocalName == "Textbox" || e.Name.LocalName == "Image")
                .Select(e => new { Item = e, Value = e.Descendants().First(v => v.Name.LocalName == "Value").Value }).ToList();
            var rowItems = items.Where(i => i.Value.Contains("Fields!")).ToList();

            page.Controls.Clear();
            foreach (var item in items)
            {
                if (!rowItems.Contains(item))
                    Show(item.Item, item.Value, null);
                else if (item == rowItems[0])
                    foreach (object row in rows)
                        foreach (var rowItem in rowItems)
                            Show(rowItem.Item, rowItem.Value, row);
            }
        }

        void Show(XElement item, string expression, object row)
        {
            // Only the first Parameters!x.Value or Fields!x.Value reference is read, and its value
            // stands for the whole expression; any other text is shown as written. The real viewer
            // evaluates the full expression.
            Match match = reference.Match(expression);
            string value = expression;
            if (match.Success && match.Groups[1].Value == "Parameters")
                LocalReport.Parameters.TryGetValue(match.Groups[2].Value, out value);
            else if (match.Success)
                value = Convert.ToString(TypeDescriptor.GetProperties(row)[match.Groups[2].Value]?.GetValue(row));
            if (string.IsNullOrWhiteSpace(value))
                return;

            if (item.Name.LocalName == "Image")
                page.Controls.Add(new PictureBox
                {
                    Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(value))),
                    SizeMode = PictureBoxSizeMode.AutoSize
                });
            else
                page.Controls.Add(new Label { Text = value, AutoSize = true });
        }
    }
}
