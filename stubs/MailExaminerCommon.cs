// Stand-in for the maker's TORTEZA.MailExaminerCommon library (not to be had): scan type, read mode, and
// FileProtection. The maker's cipher for its XML files is unknown, so DecryptXMLFile reads them as plain text.
using System.IO;

namespace TORTEZA.MailExaminerCommon
{
    public enum ScanType
    {
        Normal,
        Advance
    }

    public enum Mode
    {
        Item,
        Open
    }

    public class FileProtection
    {
        /// <summary>Returns the text of the XML file (kept as plain text here).</summary>
        public string DecryptXMLFile(string p_strFilePath)
        {
            return File.ReadAllText(p_strFilePath);
        }
    }
}
