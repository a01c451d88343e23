// Stand-in for the maker's TORTEZA.MessagingHelper library: MailManipulator writes a mail as an .eml through MimeKit.
using System.IO;
using MimeKit;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.MessagingHelper
{
    public class MailManipulator
    {
        public void convertEmailItemToEml(ref Mail p_objMail, string p_strEmlPath, string p_strTempFolder)
        {
            MimeMessage objMessage = new MimeMessage();
            if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                objMessage.From.Add(MailboxAddress.Parse(p_objMail.SenderEmailAddress));
            AddAddresses(objMessage.To, p_objMail.To);
            AddAddresses(objMessage.Cc, p_objMail.CC);
            AddAddresses(objMessage.Bcc, p_objMail.BCC);
            objMessage.Subject = p_objMail.Subject ?? string.Empty;
            if (p_objMail.SentOn != default(System.DateTime))
                objMessage.Date = p_objMail.SentOn;
            objMessage.Body = new TextPart("plain") { Text = p_objMail.Body ?? string.Empty };

            Directory.CreateDirectory(Path.GetDirectoryName(p_strEmlPath));
            objMessage.WriteTo(p_strEmlPath);
        }

        private static void AddAddresses(InternetAddressList p_List, string p_strAddresses)
        {
            if (!string.IsNullOrEmpty(p_strAddresses))
                p_List.AddRange(InternetAddressList.Parse(p_strAddresses.Replace(';', ',')));
        }
    }
}
