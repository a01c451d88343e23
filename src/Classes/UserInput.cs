using System;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using GalneVan.Tools.SysButton;
using SYSLocalLibrary;



namespace TORTEZA.SyriRaComponent.Classes
{
    internal static class UserInput
    {
        private const string Class_Name = "UserInput";
        private static Logger.ExceptionLogger LogObj;

        #region variables and contants declarations

        /// <summary>
        /// selectedLanguage provides the selected languaage by the user. 
        /// It will be used to load the resource file for current language.
        /// </summary>
        internal static string SelectedLanguage = "en-US";

        /// <summary>
        /// The XML paths are built from the folder of the executing assembly, not from the current
        /// working directory, so they do not depend on where the process was started.
        /// </summary>
        internal static String ReaderXmlFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\XML\\Reader.xml";
        internal static String WriterXmlFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\XML\\Writer.xml";

        /// <summary>
        /// This is the append name to temp folder
        /// </summary>
        internal static string AppDirname = "CDTPL";

        internal static string ReaderXMLTagName = "Reader";

        internal static string WriterXMLTagName = "Writer";

        /// <summary>
        /// This is the Dynmaic dll path
        /// </summary>
        internal static string DynamicDllPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// This is the temp folder path
        /// </summary>
        internal static string TempFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + AppDirname + @"\Temp";

        internal static int MAX_SPLIT_LIMIT = 45;
        #endregion

        /// <summary>
        /// Runs once, before the first use of any member, so every method shares one logger tagged
        /// with Class_Name.
        /// </summary>
        static UserInput()
        {
            LogObj = new Logger.ExceptionLogger(Class_Name);
        }

        #region  Constants declaration for XML file 
        /// <summary>
        /// These are attribute names shared by the reader and writer XML files. Renaming any of
        /// them requires the same change in both files.
        /// </summary>
        internal static class RdrWriXMlAttributes
        {
            internal static string Name = "Name";
            internal static string Extensions = "Extensions";
            internal static string Dll = "Dll";
            internal static string ClassName = "ClassName";
            internal static string Version = "Version";
        }
        #endregion
    }
}
