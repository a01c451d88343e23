// Stand-in for the maker's reader interface library (TORTEZA.Reader, TORTEZA.Reader.Reader2) and its
// TORTEZA.ReaderManager, which loads a reader class from the DLL that XML/Reader.xml names.
using System;
using System.Collections;
using System.Reflection;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader
{
    /// <summary>What a reader is created with.</summary>
    public class CreateParam
    {
        public string m_strSourcePath;
        public string m_strDeSerialiseFilePath;
        public ArrayList m_ExtraFilesPath;
        public string m_strDestinationPath;
    }

    public class AttachFilterOptions
    {
        public bool ExcludeAll;
    }

    public class GetParams
    {
        public Mode EnumMode;
        public AttachFilterOptions AttachFilter;
    }

    public class CheckItemType
    {
        public bool bChkAll;
    }

    public class ScanParams
    {
        public ScanType m_ScanType;
        public int m_iDepth;
        public Mode m_Mode;
        public CheckItemType m_CheckItemType;
        public GetParams m_GetParams;

        public ScanParams(ScanType p_ScanType, int p_iDepth, Mode p_Mode, CheckItemType p_CheckItemType, GetParams p_GetParams)
        {
            m_ScanType = p_ScanType;
            m_iDepth = p_iDepth;
            m_Mode = p_Mode;
            m_CheckItemType = p_CheckItemType;
            m_GetParams = p_GetParams;
        }
    }
}

namespace TORTEZA.Reader.Reader2
{
    public delegate void MailboxFound(object p_objMailbox);
    public delegate void FolderFound(object p_objFolder);
    public delegate void FolderItemsCompletion(ClsFolderCompletion p_objCompletion);
    public delegate void UpdatePercentage(int p_iPercentage);
    public delegate void MailFound(object p_objMail);
    public delegate void ContactFound(ContactItem p_objContact);
    public delegate void CalendarFound(AppointmentItem p_objAppointment);
    public delegate void TaskFound(TaskItem p_objTask);
    public delegate void NoteFound(NoteItem p_objNote);
    public delegate void JournalFound(JournalItem p_objJournal);
    public delegate void DistributionListFound(DistListItem p_objDistList);

    /// <summary>A reader of a mail store: scans its mailboxes and folders, then raises a folder's items.</summary>
    public interface IReader2
    {
        Guid m_ReaderGuid { get; }
        Guid GetReaderGuid();
        void Scan(TORTEZA.Reader.ScanParams p_objScanParams);
        void GetFolderItems(TORTEZA.Reader.GetParams p_objGetParams, FolderID p_objFolderID);
        void StopProcess();
        void Reset();

        event MailboxFound eGetMailbox;
        event FolderFound eGetFolder;
        event FolderItemsCompletion eFolderItemsCompletion;
        event UpdatePercentage eGetPercentage;
        event MailFound eGetMail;
        event ContactFound eventContactFound;
        event CalendarFound eventCalendarFound;
        event TaskFound eventTaskFound;
        event NoteFound eventNoteFound;
        event JournalFound eventJournalFound;
        event DistributionListFound eventDistListFound;
    }
}

namespace TORTEZA.ReaderManager
{
    public class ReaderManager
    {
        /// <summary>Creates the named reader class of the DLL at that path with those parameters.</summary>
        public object GetReader(string p_strDllPath, string p_strClassName, object[] p_Params)
        {
            Type objType = Assembly.LoadFrom(p_strDllPath).GetType(p_strClassName, true);
            return Activator.CreateInstance(objType, p_Params);
        }
    }
}
