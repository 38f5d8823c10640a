using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows share one database file and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GGCSMS.Tests
{
    /// <summary>
    /// Lays the database where the program looks for it, and drives the windows as a user would.
    /// </summary>
    static class Ui
    {
        // The program's own expressions, BaseDirectory + @"Data\db_CYFWPMS.mdb" and + "BeiFen".
        public static readonly string Db = AppDomain.CurrentDomain.BaseDirectory + "Data/db_CYFWPMS.mdb";
        public static readonly string BeiFen = AppDomain.CurrentDomain.BaseDirectory + "BeiFen";

        /// <summary>Writes the empty database that the build ships to path, then the permits.</summary>
        public static void WriteDb(string path, params (string district, DateTime day)[] permits)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "db_CYFWPMS.mdb"), path, true);
            using (SqliteConnection con = new SqliteConnection("Data Source=" + path))
            {
                con.Open();
                foreach (var permit in permits)
                {
                    SqliteCommand cmd = new SqliteCommand("INSERT INTO tb_CYFWinfo (SuoShuQuYu, FaZhengRiQi) VALUES (@district, @day)", con);
                    cmd.Parameters.AddWithValue("@district", permit.district);
                    cmd.Parameters.AddWithValue("@day", permit.day.ToString("yyyy-MM-dd"));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the button, on its tab, and answers each message box it shows with answer.
        /// Returns the texts of those boxes, in order.
        /// </summary>
        public static List<string> Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            Button target = Get<Button>(form, button);
            for (Control c = target.Parent; c != null; c = c.Parent)
            {
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Mono's message box form keeps its text in msgbox_text.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text == null || !answered.Add(box))
                            continue;
                        texts.Add((string)text.GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                target.PerformClick();
            }
            return texts;
        }

        /// <summary>Each grid row as "cell0 cell1".</summary>
        public static string[] Grid(Form form)
        {
            return Get<DataGridView>(form, "dgv_TongJiBiao").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }
    }
}
