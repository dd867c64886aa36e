/*
 * Sets up Windows Forms rendering and runs a ComColorDisplay window on this STA thread until that
 * window closes.
 */
using System;
using System.Windows.Forms;
using ComColorTool.Core;

namespace ComColorTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Core ライブラリの存在確認。
            Helper.Exists();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ComColorDisplay());
        }
    }
}
