// Stand-in for the maker's TORTEZA.SysMessagingItems library (not to be had): the mailbox, folder and item
// classes that the readers raise and the writers take, with only the members the program uses.
using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>Kinds of folders a reader reports.</summary>
    public enum FolderType
    {
        ipf_Note,
        ipf_InBox,
        Generic,
        Calendar,
        Contact,
        Journal,
        Note,
        Task,
        CompanyContact,
        ContactsInCompanyContact
    }

    /// <summary>Identifies a mailbox within the source a reader reads.</summary>
    [Serializable]
    public class MailboxID
    {
        public string m_strReaderID;
        public string m_strMailboxID;

        public string GetUniqueID()
        {
            return m_strReaderID + "_" + m_strMailboxID;
        }
    }

    /// <summary>Identifies a folder: its mailbox, its own id and its entry within the store.</summary>
    [Serializable]
    public class FolderID
    {
        public MailboxID m_objMailboxId;
        public string m_strFolderID;
        public string m_strEntryID;

        public string GetUniqueFolderID()
        {
            return m_objMailboxId.GetUniqueID() + "_" + m_strFolderID + "_" + m_strEntryID;
        }
    }

    [Serializable]
    public class Mailbox
    {
        public MailboxID m_objMailboxID;
        public string m_strMailboxName;
    }

    [Serializable]
    public class Folder
    {
        public FolderID m_objFolderID;
        public string m_parentFolderID;
        public string m_strFolderName;
        public string m_strMailboxName;
        public FolderType m_FolderType;
        public string m_folderPath;
    }

    /// <summary>Raised when all the items of a folder have been read.</summary>
    public class ClsFolderCompletion
    {
        public FolderID m_objFolderID;
    }

    /// <summary>Identifies an item within its folder.</summary>
    public class ItemID
    {
        public FolderID m_objFolderID;
        public string m_strItemID;
    }

    /// <summary>What every message item has.</summary>
    public class GenericMessageItem
    {
        public string Subject;
        public string Body;
    }

    public class Mail : GenericMessageItem
    {
        public ItemID m_objMail_ID;
        public string m_objIPMClassType;
        public string SenderEmailAddress;
        public string To;
        public string CC;
        public string BCC;
        public DateTime SentOn;
        public string m_strEMLFilePath;
    }

    public class ContactItem : GenericMessageItem
    {
        public ItemID Contact_ID;
    }

    public class AppointmentItem : GenericMessageItem
    {
        public ItemID Appointment_ID;
        public DateTime CommonStart;
        public DateTime CommonEnd;
        public DateTime ClipStart;
        public DateTime ClipEnd;
    }

    public class TaskItem : GenericMessageItem
    {
        public ItemID Task_ID;
    }

    public class NoteItem : GenericMessageItem
    {
        public ItemID Note_ID;
    }

    public class JournalItem : GenericMessageItem
    {
        public ItemID Journal_ID;
    }

    public class DistListItem : GenericMessageItem
    {
        public ItemID DistList_ID;
    }
}
