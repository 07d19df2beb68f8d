using System;
using System.Windows.Forms;

namespace CALROBEX
{
    static class Program
    {
        /// <summary>
        /// The program's start: MAIN asks for the board first, then opens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MAIN());
        }
    }
}
