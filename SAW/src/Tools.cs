using System;
using System.IO;
using System.Reflection;

namespace SAW
{
    /// <summary>
    /// Paths and facts about the application that the forms share.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// The folder the add-message dialog opens in: the application folder.
        /// </summary>
        public static string Path_Sounds
        {
            get { return appDir(); }
        }

        /// <summary>
        /// The application folder, ending in a separator.
        /// </summary>
        private static string appDir()
        {
            return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        }

        public static string tmpDirName()
        {
            return appDir() + "temporary";
        }

        /// <summary>
        /// Deletes the temporary folder with all it holds and creates it empty.
        /// </summary>
        public static void tmpDirReset()
        {
            string dir = tmpDirName();
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
        }

        public static string dumpFile()
        {
            return tmpDirName() + "\\DumpFile.tmp";
        }

        public static string translateLogs()
        {
            return appDir() + "translate.log";
        }

        public static string getVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
