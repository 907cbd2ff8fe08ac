// Stand-in for the FastReport reporting engine (a report designer and renderer that can't be had
// here): a plain report that previews the rows of its registered tables in a grid window.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FastReport
{
    public class Report
    {
        public string Name = "";
        public readonly List<DataTable> Tables = new List<DataTable>();

        public void RegisterData(DataTable table, string name)
        {
            table.TableName = name;
            Tables.Add(table);
        }

        /// <summary>Shows a preview window with one tab of rows per registered table.</summary>
        public Form Preview()
        {
            Form f = new Form { Text = Name, Width = 900, Height = 600 };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable t in Tables)
            {
                TabPage page = new TabPage(t.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = t, ReadOnly = true });
                tabs.TabPages.Add(page);
            }
            f.Controls.Add(tabs);
            return f;
        }

        public void Show()
        {
            Preview().Show();
        }
    }
}
