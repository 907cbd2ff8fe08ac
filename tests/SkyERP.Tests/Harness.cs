using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;

namespace SkyERP.Tests
{
    /// <summary>Database and user helpers shared by the tests.</summary>
    public static class Db
    {
        public static void Clean(params string[] tables)
        {
            foreach (string t in tables)
                SqlHelper.ExecuteNonQuery("delete from " + t);
        }

        public static object Scalar(string sql)
        {
            return SqlHelper.ExecuteScalar(sql);
        }

        public static UserManage User(string audit = "")
        {
            FormMain.user = new UserManage { staffid = 1, staffname = "tester", staffcnname = "测试员", deptname = "操作部", audit = audit, UserIP = "127.0.0.1" };
            return FormMain.user;
        }
    }

    /// <summary>
    /// Watches for modal windows (message boxes, dialogs) while a test drives a form: records the
    /// text of each and hands it to <see cref="OnDialog"/>, which may fill it; then closes it.
    /// </summary>
    public sealed class Modal : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public Func<Form, DialogResult?> OnDialog;
        private readonly Timer timer = new Timer { Interval = 50 };

        public Modal(Func<Form, DialogResult?> onDialog = null)
        {
            OnDialog = onDialog;
            timer.Tick += delegate { Sweep(); };
            timer.Start();
        }

        private void Sweep()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Modal || !f.Visible || f.Tag as string == "seen") continue;
                f.Tag = "seen";
                FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Texts.Add(msg != null ? (string)msg.GetValue(f) : f.Text);
                // handled after this tick, so that a dialog's own message boxes are swept too
                f.BeginInvoke((Action)delegate
                {
                    DialogResult? r = OnDialog != null ? OnDialog(f) : null;
                    if (f.IsDisposed || !f.Visible) return;
                    f.DialogResult = r ?? DialogResult.OK;
                    f.Close();
                });
            }
        }

        public string All { get { return string.Join("|", Texts); } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}

namespace SkyERP.Tests
{
    /// <summary>All tests share one database, so they run one after another.</summary>
    [Xunit.CollectionDefinition("db")]
    public class DbCollection { }
}
