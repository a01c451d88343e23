// Stand-in for the maker's mail store readers (Exchange .edb, Outlook .pst, offline .ost): a reader of Exchange's
// ESE format would outgrow all its callers, so this one reads the source file as a small XML layout:
//   <Database><Mailbox Name="..."><Folder Name="..." Type="FolderType member">items</Folder></Mailbox></Database>
// Folders nest; items are <Mail Subject From To Cc Bcc Sent>, <Contact>, <Appointment Start End>, <Task>, <Note>,
// <Journal> and <DistList>, each with a Subject and its text as body.
// The extra files (an .stm beside the .edb) and the scan type (normal or advance) are taken and ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader
{
    public class XmlLayoutReader : IReader2
    {
        private readonly CreateParam m_objCreateParam;
        private readonly Dictionary<string, XElement> m_Folders = new Dictionary<string, XElement>();
        private bool m_bStop;

        public XmlLayoutReader(CreateParam p_objCreateParam, string p_strKey)
        {
            m_objCreateParam = p_objCreateParam;
            m_ReaderGuid = Guid.NewGuid();
        }

        public Guid m_ReaderGuid { get; private set; }

        public event MailboxFound eGetMailbox;
        public event FolderFound eGetFolder;
        public event FolderItemsCompletion eFolderItemsCompletion;
        public event UpdatePercentage eGetPercentage;
        public event MailFound eGetMail;
        public event ContactFound eventContactFound;
        public event CalendarFound eventCalendarFound;
        public event TaskFound eventTaskFound;
        public event NoteFound eventNoteFound;
        public event JournalFound eventJournalFound;
        public event DistributionListFound eventDistListFound;

        public Guid GetReaderGuid()
        {
            return m_ReaderGuid;
        }

        public void StopProcess()
        {
            m_bStop = true;
        }

        public void Reset()
        {
            m_bStop = false;
        }

        /// <summary>Raises each mailbox, then each of its folders (a parent before its children).</summary>
        public void Scan(ScanParams p_objScanParams)
        {
            XElement root = XDocument.Load(m_objCreateParam.m_strSourcePath).Root;
            if (root.Name != "Database")
                throw new InvalidDataException(m_objCreateParam.m_strSourcePath + " is not a mailbox database layout.");

            int iTotal = Math.Max(1, root.Descendants("Folder").Count()), iDone = 0;
            int iMailbox = 0;
            foreach (XElement mailboxElement in root.Elements("Mailbox"))
            {
                if (m_bStop)
                    return;
                MailboxID objMailboxID = new MailboxID { m_strReaderID = m_ReaderGuid.ToString(), m_strMailboxID = "M" + (++iMailbox) };
                string strMailboxName = (string)mailboxElement.Attribute("Name");
                eGetMailbox?.Invoke(new Mailbox { m_objMailboxID = objMailboxID, m_strMailboxName = strMailboxName });

                int iFolder = 0;
                Action<XElement, string, string> raiseFolders = null;
                raiseFolders = (parent, parentId, parentPath) =>
                {
                    foreach (XElement folderElement in parent.Elements("Folder"))
                    {
                        if (m_bStop)
                            return;
                        FolderType folderType = FolderType.ipf_Note;
                        if (folderElement.Attribute("Type") != null)
                            folderType = (FolderType)Enum.Parse(typeof(FolderType), (string)folderElement.Attribute("Type"));
                        Folder objFolder = new Folder
                        {
                            m_objFolderID = new FolderID { m_objMailboxId = objMailboxID, m_strFolderID = "F" + (++iFolder), m_strEntryID = "0" },
                            m_parentFolderID = parentId,
                            m_strFolderName = (string)folderElement.Attribute("Name"),
                            m_strMailboxName = strMailboxName,
                            m_FolderType = folderType,
                        };
                        objFolder.m_folderPath = parentPath + "\\" + objFolder.m_strFolderName;
                        m_Folders[objMailboxID.m_strMailboxID + "_" + objFolder.m_objFolderID.m_strFolderID] = folderElement;
                        eGetFolder?.Invoke(objFolder);
                        eGetPercentage?.Invoke(++iDone * 100 / iTotal);
                        raiseFolders(folderElement, objFolder.m_objFolderID.m_strFolderID, objFolder.m_folderPath);
                    }
                };
                raiseFolders(mailboxElement, objMailboxID.m_strMailboxID, strMailboxName);
            }
            eGetPercentage?.Invoke(100);
        }

        /// <summary>Raises the items that stand directly in the folder.</summary>
        public void GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderID)
        {
            XElement folderElement;
            if (!m_Folders.TryGetValue(p_objFolderID.m_objMailboxId.m_strMailboxID + "_" + p_objFolderID.m_strFolderID, out folderElement))
                return;

            int iItem = 0;
            foreach (XElement item in folderElement.Elements())
            {
                if (m_bStop)
                    return;
                ItemID objItemID = new ItemID { m_objFolderID = p_objFolderID, m_strItemID = "I" + (++iItem) };
                string strSubject = (string)item.Attribute("Subject");
                string strBody = item.Value;
                switch (item.Name.LocalName)
                {
                    case "Mail":
                        eGetMail?.Invoke(new Mail
                        {
                            m_objMail_ID = objItemID, Subject = strSubject, Body = strBody,
                            SenderEmailAddress = (string)item.Attribute("From"), To = (string)item.Attribute("To"),
                            CC = (string)item.Attribute("Cc"), BCC = (string)item.Attribute("Bcc"),
                            SentOn = item.Attribute("Sent") != null ? (DateTime)item.Attribute("Sent") : DateTime.MinValue,
                            m_strEMLFilePath = Path.Combine(m_objCreateParam.m_strDestinationPath, Guid.NewGuid() + ".eml"),
                        });
                        break;
                    case "Contact":
                        eventContactFound?.Invoke(new ContactItem { Contact_ID = objItemID, Subject = strSubject, Body = strBody });
                        break;
                    case "Appointment":
                        AppointmentItem objAppointment = new AppointmentItem { Appointment_ID = objItemID, Subject = strSubject, Body = strBody };
                        objAppointment.CommonStart = objAppointment.ClipStart = item.Attribute("Start") != null ? (DateTime)item.Attribute("Start") : DateTime.MinValue;
                        objAppointment.CommonEnd = objAppointment.ClipEnd = item.Attribute("End") != null ? (DateTime)item.Attribute("End") : DateTime.MinValue;
                        eventCalendarFound?.Invoke(objAppointment);
                        break;
                    case "Task":
                        eventTaskFound?.Invoke(new TaskItem { Task_ID = objItemID, Subject = strSubject, Body = strBody });
                        break;
                    case "Note":
                        eventNoteFound?.Invoke(new NoteItem { Note_ID = objItemID, Subject = strSubject, Body = strBody });
                        break;
                    case "Journal":
                        eventJournalFound?.Invoke(new JournalItem { Journal_ID = objItemID, Subject = strSubject, Body = strBody });
                        break;
                    case "DistList":
                        eventDistListFound?.Invoke(new DistListItem { DistList_ID = objItemID, Subject = strSubject, Body = strBody });
                        break;
                }
            }
            eFolderItemsCompletion?.Invoke(new ClsFolderCompletion { m_objFolderID = p_objFolderID });
        }
    }
}
