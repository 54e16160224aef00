// Stand-in for Microsoft's WinForms ReportViewer (a report renderer that no registry serves). It reads the local
// report definition (.rdlc), binds each of its data sets to the data source of the same name and shows the fields of
// every row as plain text lines; only the members the admin reports call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout,
    }

    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent,
    }

    /// <summary>Texts the viewer shows on its own controls.</summary>
    public partial interface IReportViewerMessages
    {
    }

    public partial class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public partial class LocalReport
    {
        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; private set; }

        public bool EnableHyperlinks { get; set; }

        // The stand-in runs no code of the report definition, so it sets up no sandbox.
        public void SetBasePermissionsForSandboxAppDomain(PermissionSet permissions)
        {
        }

        public void AddFullTrustModuleInSandboxAppDomain(System.Security.Policy.StrongName assemblyName)
        {
        }

        /// <summary>One line per data set row: the values of the data set's fields, tab separated.</summary>
        public List<string> Render()
        {
            List<string> lines = new List<string>();
            XDocument definition = XDocument.Load(ReportPath);
            foreach (XElement dataSet in definition.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                List<string> fields = dataSet.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
                lines.Add(string.Join("\t", fields));
                foreach (object row in ListBindingHelper.GetList(source.Value) as System.Collections.IEnumerable)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                    lines.Add(string.Join("\t", fields.Select(f =>
                    {
                        PropertyDescriptor property = properties.Find(f, false);
                        if (property == null)
                            throw new InvalidOperationException("The field '" + f + "' of the data set '" + name + "' is not in its data source.");
                        return Convert.ToString(property.GetValue(row));
                    })));
                }
            }
            return lines;
        }
    }

    public partial class ReportViewer : UserControl
    {
        private readonly TextBox output = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, WordWrap = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(output);
        }

        public LocalReport LocalReport { get; private set; }

        public IReportViewerMessages Messages { get; set; }

        public ZoomMode ZoomMode { get; set; }

        // The text view has one layout.
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        public void RefreshReport()
        {
            output.Lines = LocalReport.Render().ToArray();
        }
    }
}
