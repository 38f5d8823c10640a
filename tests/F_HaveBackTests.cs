/*
 * Drives the backup and restore window through Ui, against a fresh copy of the database written
 * before each test, and checks the files it leaves and the message boxes it shows, in order.
 * Backups are compared byte for byte with the live file, and the restore test then opens the
 * statistics window to see that its queries read the restored rows.
 */
using GGCSMS.PerForm;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GGCSMS.Tests
{
    public class F_HaveBackTests
    {
        /// <summary>
        /// The backup name is today's short date in the current culture with each slash turned to a
        /// dash, plus .mdb, so it depends on the culture as well as the day.
        /// </summary>
        static readonly string TodaysFile = DateTime.Now.ToShortDateString().Replace("/", "-") + ".mdb";

        [Fact]
        public void BackupToTheDefaultFolderOncePerDay()
        {
            Ui.WriteDb(Ui.Db, ("东区", DateTime.Today));
            // Emptying the default folder first means no backup from today exists yet, so the
            // first click must succeed and only the second is refused.
            if (Directory.Exists(Ui.BeiFen))
                Directory.Delete(Ui.BeiFen, true);
            Directory.CreateDirectory(Ui.BeiFen);
            using (F_HaveBack form = Ui.Show<F_HaveBack>())
            {
                Assert.Equal(new[] { "备份成功！" }, Ui.Click(form, "btn_BeiFen_OK"));
                Assert.Equal(File.ReadAllBytes(Ui.Db), File.ReadAllBytes(Path.Combine(Ui.BeiFen, TodaysFile)));
                Assert.Equal(new[] { "今天已经备份过！若您一定要再备份一次，请选择其他文件夹，进行备份！" }, Ui.Click(form, "btn_BeiFen_OK"));
            }
        }

        [Fact]
        public void BackupToAnotherFolderAsksForItFirst()
        {
            Ui.WriteDb(Ui.Db);
            string folder = AppDomain.CurrentDomain.BaseDirectory + "Other";
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            using (F_HaveBack form = Ui.Show<F_HaveBack>())
            {
                TextBox box = Ui.Get<TextBox>(form, "tBox_BeiFen");
                Ui.Get<RadioButton>(form, "rBtn_Other").Checked = true;
                // Choosing the other folder enables the path box and its browse button, and a
                // click with the box still empty is refused before any copy is made.
                Assert.True(box.Enabled && Ui.Get<Button>(form, "btn_BeiFen_Find").Enabled);
                Assert.Equal(new[] { "请选择一个备份路径！" }, Ui.Click(form, "btn_BeiFen_OK"));
                box.Text = folder;
                Assert.Equal(new[] { "备份成功！" }, Ui.Click(form, "btn_BeiFen_OK"));
                Assert.True(File.Exists(Path.Combine(folder, TodaysFile)));
                Assert.Equal("", box.Text);
            }
        }

        [Fact]
        public void RestoreReplacesTheLiveDatabaseOnlyAfterConfirming()
        {
            Ui.WriteDb(Ui.Db);
            string backup = AppDomain.CurrentDomain.BaseDirectory + "Other.mdb";
            Ui.WriteDb(backup, ("中区", DateTime.Today));
            using (F_HaveBack form = Ui.Show<F_HaveBack>())
            {
                TextBox box = Ui.Get<TextBox>(form, "tBox_HuanYuan");
                Assert.Equal(new[] { "请先选择一个Access数据库文件！" }, Ui.Click(form, "btn_HuanYuan_OK"));
                box.Text = backup;
                // Answering Cancel to the confirmation leaves the live file unchanged but still
                // clears the box, so it is filled again before the confirmed try.
                Assert.Equal(new[] { "确定要还原数据库么？" }, Ui.Click(form, "btn_HuanYuan_OK", DialogResult.Cancel));
                Assert.Equal("", box.Text);
                Assert.NotEqual(File.ReadAllBytes(backup), File.ReadAllBytes(Ui.Db));
                box.Text = backup;
                Assert.Equal(new[] { "确定要还原数据库么？", "还原成功！" }, Ui.Click(form, "btn_HuanYuan_OK"));
                Assert.Equal(File.ReadAllBytes(backup), File.ReadAllBytes(Ui.Db));
            }
            using (TongJi form = Ui.Show<TongJi>())
            {
                // The restored row, dated today, shows up in the day count, so the window reads
                // the replaced file.
                Ui.Click(form, "btn_Day");
                Assert.Equal(new[] { "中区 1", "本日合计 1" }, Ui.Grid(form));
            }
        }

        [Theory]
        [InlineData(typeof(TongJi), "btn_Exit")]
        [InlineData(typeof(F_HaveBack), "btn_BeiFen_Cancel")]
        [InlineData(typeof(F_HaveBack), "btn_HuanYuan_Cancel")]
        public void ExitClosesTheWindow(Type window, string button)
        {
            // Each window is built from its type and shown, and a click on its exit button must
            // leave it disposed.
            Form form = (Form)Activator.CreateInstance(window);
            form.Show();
            Ui.Click(form, button);
            Assert.True(form.IsDisposed);
        }
    }
}
