using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Ixlano.ST
{
    static class Program
    {
        public static DBHelper dbh;

        public static string DBPath;
        public static string DBPathFile;
        public static bool DBFileExists;

        public static bool IsNewerVersion;

        // read in the optional database in the args
        private static void ReadArguments(ref string[] args)
        {

            // Default database folder under the common application data folder, used when no
            // argument is given.
            DBPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + Properties.Resources.App_Name + "\\";
            DBPathFile = DBPath + Properties.Resources.DB_DefaultDBName;
            if (args.Length >= 1)
            {
                string _path = string.Empty;
                string _file = string.Empty;
                string _pathfile = string.Empty;

                // make sure the path ends with a \  since it may have also been spec with "\" where the last one gets treated
                // as a escape character. it will shows as "C:\USERS\"  Check and make sure it's a "
                if (args[0].EndsWith("\"") == true)
                {
                    args[0] = args[0].Remove(args[0].Length - 1);
                    args[0] += "\\";
                }

                // With the trailing backslash, GetFileName returns empty, so "C:\Data\" gives path
                // "C:\Data" and the default database name is appended below.
                _path = Path.GetDirectoryName(args[0]);
                _file = Path.GetFileName(args[0]);

                if (_path != null && _path != string.Empty)
                {
                    _pathfile = _path + "\\";
                }
                // DBPath is set before the file name is appended, and stays empty when the
                // argument has no directory part.
                DBPath = _pathfile;
                if (_file == null || _file == string.Empty)
                {
                    _pathfile += Properties.Resources.DB_DefaultDBName;
                    
                }
                else
                {
                    _pathfile += _file;
                }
                DBPathFile = _pathfile;
            }
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string [] args  )
        {
            // setup this first...
            ReadArguments(ref args);

            // setup the Database...
            dbh = new DBHelper(Properties.Resources.DB_ConnectionString.Replace("@FN", DBPathFile));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the splash form closes, so the main form starts only after it.
            Application.Run(new frmSplash(3000, 0));
            Application.Run(new frmMain());
        }
    }
}
