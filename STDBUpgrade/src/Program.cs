/*
 * Builds a folder path under the shared application data directory, stores it in DBPath, and then
 * runs the main form's message loop.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Class Program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The tracker database classes use this as the name of their DataSet.
        /// </summary>
        public static String DBPath;

        private static void ReadArguments(ref String[] args)
        {
            // The arguments are not read. The trailing backslash lets a file name be appended
            // directly.
            DBPath   =  Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + Resources.App_Name + @"\";
        }
        
        /// <summary>
        /// Defines the entry point of the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // Runs before the main form is created, so DBPath is already set.
            ReadArguments(ref args);
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
