using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using Microsoft.Win32;
using GalneVan.Tools;
using GalneVan.Tools.SysButton;
using SYSLocalLibrary;

namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// Store the information for one file export progress
    /// class is used for maintaining logging records programmatically
    /// so that the same xml file can be used in siltent mode also and logging records can be maintained programmatically
    /// In last versions this functionality as done using different code, if changes needed then both the codes are written differently again
    /// Thats why this class is created, so that if changes done then same changes may come both the places [Silent mode and GUI mode]
    /// </summary>
    internal class ExportProgressRecord
    {
        internal string filePath;
        internal string ExportingFolderName;
        internal int TotalItemCount;
        internal int failedCount;
        internal int mailsCount;
        internal int contactsCount;
        internal int calenderCount;
        internal int journalsCount;
        internal int tasksCount;
        internal int notesCount;
        internal string fileCompletionStatus;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExportProgressRecord()
        {
            // Every count starts at -1 so that a count never filled in can be told apart from a
            // real count of zero. The string fields stay null until they are assigned.
            TotalItemCount = -1;
            failedCount = -1;
            mailsCount = -1;
            contactsCount = -1;
            calenderCount = -1;
            journalsCount = -1;
            tasksCount = -1;
            notesCount = -1;
        }
    }
}
