using System;
using System.Windows.Forms;

namespace Unit1
{
    /// <summary>
    /// The program's entry point: it opens Form1, which builds both tabs itself.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
