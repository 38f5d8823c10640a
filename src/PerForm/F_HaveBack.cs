/*
 * Backs up and restores the application's Access database, the file db_CYFWPMS.mdb in the Data
 * folder under the base directory. A backup copies it into either the default BeiFen folder or a
 * folder picked in the browser dialog, naming the copy from today's short date. A restore copies a
 * user-picked file over the live database after the user confirms. The Load handler fills the
 * default path, and the radio buttons turn the custom-path controls on or off.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace GGCSMS.PerForm
{
    public partial class F_HaveBack : Form
    {
        public F_HaveBack()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The backup file name is the short date with each "/" replaced by "-", because a slash
        /// cannot appear in a file name, so there is one name per day per folder.
        /// </summary>
        private void btn_BeiFen_OK_Click(object sender, EventArgs e)//备份
        {
            string sourceFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\db_CYFWPMS.mdb";
            string desFile = "";

            if (rBtn_MoRen.Checked)
                desFile = tBox_MoRen.Text + @"\" + DateTime.Now.ToShortDateString().Replace("/", "-") + ".mdb";
            else
            {
                if (tBox_BeiFen.Text != "")
                    desFile = tBox_BeiFen.Text + @"\" + DateTime.Now.ToShortDateString().Replace("/", "-") + ".mdb";
                else
                {
                    MessageBox.Show("请选择一个备份路径！", "提示",
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The copy is checked before File.Copy, which would throw when overwrite is false;
            // this shows a prompt instead.
            if (File.Exists(desFile))
            {
                MessageBox.Show("今天已经备份过！若您一定要再备份一次，请选择其他文件夹，进行备份！", "提示",
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                File.Copy(sourceFile, desFile, false);
                // The custom path is cleared after a successful backup, so the next custom backup
                // needs a new folder choice.
                tBox_BeiFen.Text = "";
                MessageBox.Show("备份成功！", "提示",
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btn_HuanYuan_OK_Click(object sender, EventArgs e)//还原
        {
            if (tBox_HuanYuan.Text != "")
            {
                DialogResult result = MessageBox.Show("确定要还原数据库么？", "提示",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    string sourceFile = tBox_HuanYuan.Text;
                    string desFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\db_CYFWPMS.mdb";
                    // Overwrite is true, so the live database is replaced by the selected file.
                    File.Copy(sourceFile, desFile, true);
                    tBox_HuanYuan.Text = "";
                    MessageBox.Show("还原成功！", "提示",
                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Cancelling the confirmation also clears the selection, so the file must be
                    // picked again.
                    tBox_HuanYuan.Text = "";
                }
            }
            else
                MessageBox.Show("请先选择一个Access数据库文件！", "提示",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btn_BeiFen_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_HuanYuan_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 浏览文件
        /// </summary>
        private void btn_HuanYuan_Find_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"BeiFen";
            openFileDialog.Title = "选择一个Access数据库文件";
            openFileDialog.Filter = "Access数据库文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
            openFileDialog.ShowDialog();
            // If the dialog is cancelled, FileName stays empty, and the restore button then shows
            // its choose-a-file prompt.
            this.tBox_HuanYuan.Text = openFileDialog.FileName;
        }

        private void btn_BeiFen_Find_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowDialog();
            string path = folderBrowserDialog.SelectedPath;
            // A cancelled dialog leaves SelectedPath empty, and the backup button then asks for a
            // path.
            this.tBox_BeiFen.Text = path;
        }

        private void F_HaveBack_Load(object sender, EventArgs e)
        {
            // Shown in a read-only box, this path is used when the default option is checked.
            this.tBox_MoRen.Text = AppDomain.CurrentDomain.BaseDirectory + @"BeiFen";
        }

        private void rBtn_Other_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons share a container, so this fires both when Other is checked and
            // when it is unchecked, keeping the custom path box and the browse button enabled only
            // in Other mode.
            if (rBtn_Other.Checked)
            {
                tBox_BeiFen.Enabled = true;
                btn_BeiFen_Find.Enabled = true;
            }
            else
            {
                tBox_BeiFen.Enabled = false;
                btn_BeiFen_Find.Enabled = false;
            }
        }
    }
}
