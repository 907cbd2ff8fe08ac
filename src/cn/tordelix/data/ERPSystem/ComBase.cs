/*
 * A DotNetBar button used as a drop-down picker: AddRange fills its sub-items from "tag,text"
 * strings, and clicking a sub-item copies that item's Tag and Text onto the button itself.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace cn.tordelix.data.ERPSystem
{
    public class ComBase : DevComponents.DotNetBar.ButtonX
    {
        public void AddRange(params string[] text)
        {
            if (text != null)
            {
                this.SubItems.Clear();
                foreach (string s in text)
                {
                    DevComponents.DotNetBar.ButtonItem buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
                    // "3,Carton" gives Tag "3" and Text "Carton"; each string needs a comma, and
                    // any text after a second comma is dropped.
                    buttonItem1.Tag = s.Split(',')[0];
                    buttonItem1.Text = s.Split(',')[1];
                    buttonItem1.Click += delegate(object o, EventArgs v)
                    {
                        this.Tag = buttonItem1.Tag;
                        this.Text = buttonItem1.Text;
                    };
                    this.SubItems.Add(buttonItem1);
                }
            }
        }

        public ComBase()
        {
        }
    }
}
