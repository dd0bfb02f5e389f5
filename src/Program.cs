using System;
using System.Windows.Forms;
using appEasy2Print.Architecture;

namespace appEasy2Print
{
    static class Program
    {
        /// <summary>
        /// Makes sure the settings in the registry exist, then opens the main window. An error
        /// that a window raises while it loads is shown to the user.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ClassModule cm = new ClassModule();
            Application.ThreadException += (sender, e) => cm.OccurrenceRecordOfError(e.Exception);
            cm.existRegistry();
            Application.Run(new FormPrincipal());
        }
    }
}
