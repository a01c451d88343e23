// Stand-in for the maker's MSG writer: hands each item on to MsgKit, which writes Outlook .msg files. A mail is
// converted from its .eml; appointments, contacts and tasks get MsgKit's class for them; any other item is written
// as a message with its subject and body.
using System.IO;
using MsgKit;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer
{
    public class MsgWriter : IWriter
    {
        public MsgWriter(CreateWriterParams p_objParams)
        {
        }

        public void AddFolder(Folder p_objFolder)
        {
        }

        public bool AddItem(Folder p_objFolder, CreateParams p_objParams)
        {
            string strPath = WriterFiles.UniqueFile(p_objParams.DestinationFolderPath, p_objParams.DestinationFileNameWithoutExtension, ".msg");
            GenericMessageItem objItem = p_objParams.objGenericMsgItem;
            Sender objSender = new Sender(string.Empty, p_objFolder.m_strMailboxName);
            if (objItem is Mail)
            {
                Converter.ConvertEmlToMsg(((Mail)objItem).m_strEMLFilePath, strPath);
                return File.Exists(strPath);
            }

            Email objMessage;
            if (objItem is AppointmentItem)
                objMessage = new Appointment(objSender, objItem.Subject) { MeetingStart = ((AppointmentItem)objItem).CommonStart, MeetingEnd = ((AppointmentItem)objItem).CommonEnd };
            else if (objItem is ContactItem)
                objMessage = new Contact(objSender, objItem.Subject);
            else if (objItem is TaskItem)
                objMessage = new Task(objSender, objItem.Subject);
            else
                objMessage = new Email(objSender, objItem.Subject);
            using (objMessage)
            {
                objMessage.BodyText = objItem.Body;
                objMessage.Save(strPath);
            }
            return true;
        }

        public void Release()
        {
        }
    }
}
