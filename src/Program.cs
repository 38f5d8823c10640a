using GGCSMS.PerForm;
using System;
using System.Windows.Forms;

namespace GGCSMS
{
    static class Program
    {
        /// <summary>
        /// Opens the statistics window, or the backup/restore window when started as
        /// "GGCSMS.exe F_HaveBack".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 && args[0] == "F_HaveBack" ? (Form)new F_HaveBack() : new TongJi());
        }
    }
}
