/*
 * Holds the component's shared state. A log4net logger is created once in the static constructor.
 * Nested static holders keep settings, paths and constants, image-list keys and XML attribute
 * names. There are data carriers for tree nodes, exports and scan input, plus enums. AppSettings
 * strings start empty except AppLanguage, and the paths in constants are fixed when that class is
 * first touched. Every Message property looks up ClassObjects.ResourceStrManager with
 * AppSettings.AppLanguage on each read, so the resource manager must be assigned before the first
 * message is read.
 */
using System;
using System.Text;
using log4net;

namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// A static class to maintain the common properties throughout the application.
    /// </summary>
    class Common
    {
        /// <summary>
        /// Create an object for log4net.ILog and intiialize the same instance with LogManager.GetLogger
        /// </summary>
        ///
        static Common()
        {
            // Runs once per application domain, before any static member is used or any instance
            // is built. The named logger therefore exists even when no Common instance is ever
            // created.
            LogFile = LogManager.GetLogger("SyriRaComponent");
        }
        internal Common()
        {
            // With no arguments this reads the log4net section of the application config file. The
            // logger was already fetched by the static constructor, but log4net applies
            // configuration to loggers already in its repository. Each new instance runs the
            // configuration again.
            log4net.Config.XmlConfigurator.Configure();
        } 
        internal static ILog LogFile;
        /// <summary>
        /// Shared by the whole application. Until something assigns it, it holds the enum's zero
        /// value.
        /// </summary>
        internal static TORTEZA.MailExaminerCommon.ScanType Scantype;

        /// <summary>
        /// A method to collect and store all general application related properties.
        /// </summary>
        internal class AppSettings
        {
            /// <summary>
            /// Culture name passed to every Message lookup. Changing it switches the language of
            /// all later reads, since nothing is cached.
            /// </summary>
            internal static string AppLanguage = "en-US";
            internal static string Company = "";
            internal static string Product = "";
            internal static string Version = "";
            internal static string VersionSequence = "";
            internal static string ProductWebsite = "";
            internal static string BuyWebsite = "";
            internal static string HelpWebsite = "";
            internal static string ReleaseBuild = "";
            internal static string  AppDirPath = "";
            internal static string  ScanFileExt = "";
            internal static string  ReaderName = "";
            internal static string SupportWebsite = "";
            internal static string ProductTitle = "";
        }

        /// <summary>
        /// A method to collect and store all constants being used in the Appication.
        /// </summary>
        internal static class constants
        {
            // feature specific
            internal static string ReaderXmlFilePath =System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\XML\\Reader.xml";
            internal static string ReaderXMLTagName="Reader";
            internal static string AppDirname="CDTPL";
            /// <summary>
            /// Built from the folder of the executing assembly, not the current working directory,
            /// so these files move with the DLL. The "\\" separators are Windows-style.
            /// </summary>
            internal static string ExportHeaderDetailsXMLPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\XML\\ExportDetails.xml";
            internal static string ApplicationDirectoryPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            internal static string NamingConvXMLFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\XML\\NamingConvention.xml";
            internal static string ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + AppDirname + "\\Temp";
            /// <summary>
            /// Lookups must match these string values, not the field names; for instance the
            /// Calendars field holds "Calenders".
            /// </summary>
            internal static string ExportProgress_COL_Name_ItemCount = "ItemCount";
            internal static string ExportProgress_COL_Name_Failed = "Failed";
            internal static string ExportProgress_COL_Name_Mails = "Mails";
            internal static string ExportProgress_COL_Name_Contacts ="Contacts";
            internal static string ExportProgress_COL_Name_Calendars ="Calenders";
            internal static string ExportProgress_COL_Name_Tasks ="Tasks";
            internal static string ExportProgress_COL_Name_Journals ="Journals";
            internal static string ExportProgress_COL_Name_Notes ="Notes";
            internal static string ExportProgress_COL_Name_Status= "Status";
            // Demo version Limit
            internal static int DemoVersionLimit=25;
            /// <summary>
            /// True exactly when IsFullVersion returns false. It is evaluated once, on first access
            /// to constants, and is not readonly, so only a later assignment can change it.
            /// </summary>
            internal static bool DemoVersion = GalneVan.Tools.SysUtil.IsFullVersion() == false ? true : false;           
           
        }

        /// <summary>
        /// Static indexer to define Key for image list
        /// </summary>
        internal class IconKeys
        {
            /// <summary>
            /// Keys for image-list entries. The string values are what the list is indexed by; for
            /// instance RssFeeds holds "RssFeed".
            /// </summary>
            internal static string RootFolder="Root-Folder";            
            internal static string FileIcon_16="FileIcon_16";
            internal static string FolderIcon="FolderIcon";       
            internal static string Inbox="Inbox";
            internal static string Outbox="Outbox";
            internal static string SentItems="SentItems";
            internal static string Drafts="Drafts";
            internal static string JunkEmail="JunkEmail";
            internal static string DeletedItems="DeletedItems";
            internal static string Contacts="Contacts";
            internal static string Journal="Journal";
            internal static string Notes="Notes";
            internal static string Tasks="Tasks";
            internal static string Calendar="Calendar";
            internal static string RssFeeds = "RssFeed";
            internal static string SearchRoot="SearchRoot";             
        }


        /// <summary>
        /// XML attributes
        /// </summary>
        internal static class RdrWriXMlAttributes
        {
            /// <summary>
            /// Attribute names looked up in XML. They must match the XML exactly, case included.
            /// </summary>
            internal static string Name = "Name";
            internal static string Extensions = "Extensions";
            internal static string Dll = "Dll";
            internal static string ClassName = "ClassName";
            internal static string Version = "Version";
        }       
           
        /// <summary>
        /// Node Infomration of the Folders/Files
        /// </summary>
        [Serializable]
        internal class NodeInfo
        {
            /// <summary>
            /// Typed as object, so readers must cast it; Nodetype says which kind of tree entry
            /// this is. The class is marked Serializable, so binary serialization also needs Fldr's
            /// runtime type to be serializable.
            /// </summary>
            internal object Fldr;
            internal NodeType Nodetype;
            internal string FilePath;
        }

        /// <summary>
        /// Export infromation to be passed while processing/exporting
        /// </summary>
        internal class ExportInfo
        {
            internal ExportAs ExpAs;
            internal string DestFilePath;
            internal string DestFolderPath;
            internal string WriterName;
            internal string DestFileNameWithOutExt;
            internal WriterSubTypes writerSubType;
            internal int SizeLimit;
            internal NamingConvention NameConv;
            /// <summary>
            /// Sets defaults for a PST export through the Redemption subtype with SizeLimit -1.
            /// ExpAs and NameConv are not set, so they keep their zero values PST and Subject.
            /// </summary>
            public ExportInfo()
            {
                DestFilePath = string.Empty;
                DestFolderPath = string.Empty;
                WriterName = "PST";
                // Copies AppSettings.Company at construction time. An instance built before
                // Company is assigned keeps the empty string.
                DestFileNameWithOutExt=AppSettings.Company;
                writerSubType=WriterSubTypes.PST_REDEMPTION_WRITER;
                SizeLimit=-1;
            }

        }

        /// <summary>
        /// Selected reader details
        /// </summary>
        internal class ReaderDetails
        {
            internal ReaderType readerType;
        }

        /// <summary>
        /// Input parameter to Import Utility - ScanMail command
        /// </summary>
        internal class Input:IEquatable<Input>
        {
            internal string fileName;
            internal bool IsAdvanceScan;
            internal System.Collections.ArrayList extraFileNames;

            /// <summary>
            /// Equality rests on fileName alone, compared ordinally and case-sensitively;
            /// IsAdvanceScan and extraFileNames are ignored. For example, "a.pst" and "A.pst" are
            /// unequal, while two inputs with the same name but different extra files are equal.
            /// other must not be null, because other.fileName is read directly.
            /// List&lt;Input&gt;.Contains and IndexOf use this method.
            /// </summary>
            public bool Equals(Input other)
            {
                bool ret = false;
                if (fileName == other.fileName)
                    ret = true;
                return ret;
            }

        }

        /// <summary>
        /// A  Class to house references to internally created objects.
        /// </summary>
        internal class ClassObjects
        {
            /// <summary>
            /// Every Message property dereferences this, so it must be assigned before any message
            /// is read.
            /// </summary>
            internal static SYSLocalLibrary.ClassResourceManager ResourceStrManager;            
        }       
      
        /// <summary>
        /// Getters for localized texts. Each read calls the resource manager afresh with the
        /// current AppLanguage, so results follow language changes.
        /// </summary>
        internal class Message
        {
            internal static string MESSAGE_SUCCESSFULLY_GENERATE_REPORT
            {
                get
                {  return ClassObjects.ResourceStrManager.GetString("MESSAGE_SUCCESSFULLY_GENERATE_REPORT", AppSettings.AppLanguage);                    
                }
            }

            internal static string MESSAGE_FILE_ALREADY_ADDED
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_FILE_ALREADY_ADDED", AppSettings.AppLanguage);                    
                }
            }

            internal static string MESSAGE_FILE_USED_IN_ANOTHER_PROCESS
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_FILE_USED_IN_ANOTHER_PROCESS", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_EXPORT_COMPLETION
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_EXPORT_COMPLETION", AppSettings.AppLanguage);
                }
            }
                      

            internal static string MESSAGE_NO_FILE_SELECTED
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_NO_FILE_SELECTED", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_PLEASE_SELECT_ATLEAST_ONE_FOLDER
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_PLEASE_SELECT_ATLEAST_ONE_FOLDER", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_DESTINATION_PATH_IS_NOT_VALID
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_DESTINATION_PATH_IS_NOT_VALID", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_CONFIRM_TO_CLOSE_APPLICATION
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_CONFIRM_TO_CLOSE_APPLICATION", AppSettings.AppLanguage);
                }
            }

         
            internal static string MESSAGE_ANOTHER_INSTANCE_RUNNING
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_ANOTHER_INSTANCE_RUNNING", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_IS_IN_USED
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_IS_IN_USED", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_CONFIRM_TO_STOP_EXPORT
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_CONFIRM_TO_STOP_EXPORT", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_DEMO_LIMITATION_SUBHEADING
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_DEMO_LIMITATION_SUBHEADING", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_DEMO_LIMITATION
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_DEMO_LIMITATION", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_EDBFILEPATH_EMPTY
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_EDBFILEPATH_EMPTY", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_CONFIRM_ASPOSE_WRITER
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_CONFIRM_ASPOSE_WRITER", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_LIMITATION_OF_ASPOSE_WRITER
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_LIMITATION_OF_ASPOSE_WRITER", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_PROPER_FILE_EXTENSION
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_PROPER_FILE_EXTENSION", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_OUTLOOK_IS_NOT_INSTALLED
            {
                get
                {
                    // The resource key lacks the MESSAGE_ prefix that the property name has. The
                    // resource file must use "OUTLOOK_IS_NOT_INSTALLED".
                    return ClassObjects.ResourceStrManager.GetString("OUTLOOK_IS_NOT_INSTALLED", AppSettings.AppLanguage);
                }
            }

            /// <summary>
            /// Message constructed for PST Size limit with Heading and Description
            /// </summary>
            internal static string PSTSIZE_LIMIT_DESCRIPTION
            {
                get
                {

                    // Joins four resources into one string: the heading, then three lines each
                    // preceded by a newline and a tab. For example: "Heading\n\tLine A\n\tLine
                    // B\n\tLine C".
                    return ClassObjects.ResourceStrManager.GetString("PSTSIZE_LIMIT_HEADING", AppSettings.AppLanguage) +
                                "\n\t" + ClassObjects.ResourceStrManager.GetString("PSTSIZE_LIMIT_2000_2002", AppSettings.AppLanguage) +
                                 "\n\t" + ClassObjects.ResourceStrManager.GetString("PSTSIZE_LIMIT_2003_2007", AppSettings.AppLanguage) +
                                  "\n\t" + ClassObjects.ResourceStrManager.GetString("PSTSIZE_LIMIT_2010_2013", AppSettings.AppLanguage);

                }
            }

            internal static string MESSAGE_OUTLOOK_PSTSIZE_INVALID
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_OUTLOOK_PSTSIZE_INVALID", AppSettings.AppLanguage);
                }
            }

            internal static string MESSAGE_OUTLOOK_PSTSIZE_OUTOFRANGE
            {
                get
                {
                    return ClassObjects.ResourceStrManager.GetString("MESSAGE_OUTLOOK_PSTSIZE_OUTOFRANGE", AppSettings.AppLanguage);
                }
            }

        }

        /// <summary>
        /// Type of the Node - position in the tree
        /// </summary>
        internal enum NodeType
        {
            /// <summary>
            /// FileNode is the zero value, so a NodeInfo whose Nodetype was never set reads as
            /// FileNode.
            /// </summary>
            FileNode,
            Mailbox,
            Folder
        }

        /// <summary>
        /// Types of exports
        /// </summary>
        internal enum ExportAs
        {
            /// <summary>
            /// PST is the zero value and therefore the default of ExportInfo.ExpAs.
            /// </summary>
            PST,
            MSG,
            EML,
            PDF,
            vCard,
            MBOX,
        }

        /// <summary>
        /// Supported readers
        /// </summary>
        internal enum ReaderType
        {
            PSTReader,
            OSTReader,
            EDBReader,
            XMLReader
        }

       /// <summary>
       /// PST Writer Types
       /// </summary>
        public enum WriterSubTypes
        {
            /// <summary>
            /// PST_ASPOSE_WRITER is the zero value, but ExportInfo's constructor sets
            /// PST_REDEMPTION_WRITER explicitly.
            /// </summary>
            PST_ASPOSE_WRITER,
            PST_REDEMPTION_WRITER
        }


        /// <summary>
        /// Naming convention type
        /// </summary>
        internal enum NamingConvention
        {
            /// <summary>
            /// Subject is the zero value and so the default of ExportInfo.NameConv. Each member
            /// shares its identifier with a string constant in NamingConventions.
            /// </summary>
            Subject,
            Subject_Date_DD_MM_YYYY,      
            From_Subject_Date_YYYY_MM_DD,
            Date_DD_MM_YYYY_From_Subject,
            Date_YYYY_MM_DD_From_Subject,
            Date_MM_DD_YYYY_Subject_From,
            Date_YYYY_MM_DD_Subject,
            AutoIncrement
        }

        /// <summary>
        /// Type of the  naming convention
        /// </summary>
        internal struct NamingConventions
        {
            /// <summary>
            /// These strings differ from the enum identifiers.
            /// NamingConvention.Subject_Date_DD_MM_YYYY.ToString() gives "Subject_Date_DD_MM_YYYY",
            /// not "Subject+Date(DD-MM-YYYY)", so any mapping between the two must be written out.
            /// </summary>
            internal const string Subject="Subject";
            internal const string Subject_Date_DD_MM_YYYY = "Subject+Date(DD-MM-YYYY)";
            internal const string From_Subject_Date_YYYY_MM_DD = "From+Subject+Date(YYYY-MM-DD)";
            internal const string Date_DD_MM_YYYY_From_Subject = "Date(DD-MM-YYYY)+From+Subject";
            internal const string Date_YYYY_MM_DD_From_Subject = "Date(YYYY-MM-DD)+From+Subject";
            internal const string Date_MM_DD_YYYY_Subject_From = "Date(MM-DD-YYYY)+Subject+From";
            internal const string Date_YYYY_MM_DD_Subject = "Date(YYYY-MM-DD)+Subject";
            internal const string AutoIncrement = "AutoIncrement";
        }

    }
}
