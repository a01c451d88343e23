// Stand-in for the maker's PDF writer (a renderer): writes one small PDF per item, without a library: the subject,
// sender, recipients, dates and body as lines of text in the standard Helvetica font, 60 lines a page.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer
{
    public class PdfWriter : IWriter
    {
        private const int LINES_PER_PAGE = 60;
        private const int CHARS_PER_LINE = 95;

        public PdfWriter(CreateWriterParams p_objParams)
        {
        }

        public void AddFolder(Folder p_objFolder)
        {
        }

        public bool AddItem(Folder p_objFolder, CreateParams p_objParams)
        {
            GenericMessageItem objItem = p_objParams.objGenericMsgItem;
            List<string> lstLines = new List<string> { "Subject: " + objItem.Subject };
            Mail objMail = objItem as Mail;
            if (objMail != null)
            {
                lstLines.Add("From: " + objMail.SenderEmailAddress);
                lstLines.Add("To: " + objMail.To);
                if (!string.IsNullOrEmpty(objMail.CC))
                    lstLines.Add("Cc: " + objMail.CC);
                lstLines.Add("Sent: " + objMail.SentOn);
            }
            AppointmentItem objAppointment = objItem as AppointmentItem;
            if (objAppointment != null)
            {
                lstLines.Add("Start: " + objAppointment.CommonStart);
                lstLines.Add("End: " + objAppointment.CommonEnd);
            }
            lstLines.Add(string.Empty);
            foreach (string strLine in (objItem.Body ?? string.Empty).Replace("\r", string.Empty).Split('\n'))
                for (int i = 0; i == 0 || i < strLine.Length; i += CHARS_PER_LINE)
                    lstLines.Add(strLine.Substring(i, System.Math.Min(CHARS_PER_LINE, strLine.Length - i)));

            string strPath = WriterFiles.UniqueFile(p_objParams.DestinationFolderPath, p_objParams.DestinationFileNameWithoutExtension, ".pdf");
            File.WriteAllBytes(strPath, BuildPdf(lstLines));
            return true;
        }

        public void Release()
        {
        }

        /// <summary>Objects: 1 catalog, 2 pages, 3 font, then a page and its content for each page.</summary>
        private static byte[] BuildPdf(List<string> p_Lines)
        {
            List<List<string>> lstPages = new List<List<string>>();
            for (int i = 0; i < p_Lines.Count; i += LINES_PER_PAGE)
                lstPages.Add(p_Lines.Skip(i).Take(LINES_PER_PAGE).ToList());

            List<string> lstObjects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", lstPages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + lstPages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            };
            foreach (List<string> lstPage in lstPages)
            {
                StringBuilder sbContent = new StringBuilder("BT /F1 10 Tf 12 TL 50 800 Td\n");
                foreach (string strLine in lstPage)
                    sbContent.Append('(').Append(strLine.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                sbContent.Append("ET");
                lstObjects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (lstObjects.Count + 2) + " 0 R >>");
                lstObjects.Add("<< /Length " + Latin1(sbContent.ToString()).Length + " >>\nstream\n" + sbContent + "\nendstream");
            }

            MemoryStream objPdf = new MemoryStream();
            List<long> lstOffsets = new List<long>();
            Write(objPdf, "%PDF-1.4\n");
            for (int i = 0; i < lstObjects.Count; i++)
            {
                lstOffsets.Add(objPdf.Position);
                Write(objPdf, (i + 1) + " 0 obj\n" + lstObjects[i] + "\nendobj\n");
            }
            long lXref = objPdf.Position;
            Write(objPdf, "xref\n0 " + (lstObjects.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(lstOffsets.Select(o => o.ToString("0000000000") + " 00000 n \n")));
            Write(objPdf, "trailer\n<< /Size " + (lstObjects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + lXref + "\n%%EOF\n");
            return objPdf.ToArray();
        }

        private static byte[] Latin1(string p_strText)
        {
            return Encoding.GetEncoding("iso-8859-1").GetBytes(p_strText);
        }

        private static void Write(Stream p_Stream, string p_strText)
        {
            byte[] bytes = Latin1(p_strText);
            p_Stream.Write(bytes, 0, bytes.Length);
        }
    }
}
