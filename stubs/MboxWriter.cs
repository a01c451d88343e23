// Stand-in for the maker's MBOX writer (named "EML" in Writer.xml): appends each mail's .eml to one mbox file per
// folder, behind a "From " line; body lines that begin with "From " are quoted as ">From ".
using System;
using System.Globalization;
using System.IO;
using System.Text;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer
{
    public class MboxWriter : IWriter
    {
        public MboxWriter(CreateWriterParams p_objParams)
        {
        }

        public void AddFolder(Folder p_objFolder)
        {
        }

        public bool AddItem(Folder p_objFolder, CreateParams p_objParams)
        {
            Mail objMail = p_objParams.objGenericMsgItem as Mail;
            if (objMail == null)
                return false;

            DateTime dtSent = objMail.SentOn == DateTime.MinValue ? DateTime.Now : objMail.SentOn;
            StringBuilder sbMessage = new StringBuilder();
            sbMessage.Append("From ").Append(string.IsNullOrEmpty(objMail.SenderEmailAddress) ? "MAILER-DAEMON" : objMail.SenderEmailAddress)
                     .Append(' ').Append(dtSent.ToString("ddd MMM d HH:mm:ss yyyy", CultureInfo.InvariantCulture)).Append('\n');
            foreach (string strLine in File.ReadAllLines(objMail.m_strEMLFilePath))
                sbMessage.Append(strLine.StartsWith("From ") ? ">" + strLine : strLine).Append('\n');
            sbMessage.Append('\n');

            string strMboxPath = p_objParams.DestinationFolderPath + ".mbox";
            Directory.CreateDirectory(Path.GetDirectoryName(strMboxPath));
            File.AppendAllText(strMboxPath, sbMessage.ToString());
            return true;
        }

        public void Release()
        {
        }
    }
}
