// Stand-in for the maker's PST writers (the Outlook one, and the one in PAW.dll that needs no Outlook: this one
// source is built into both). Outlook's file format is not written: the file at CreateWriterParams.p_strPath is a
// text listing with a line per folder and per item (folder path, item kind, subject). The split size is ignored.
using System.IO;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer
{
    public class PstWriter : IWriter
    {
        private readonly string m_strPath;

        public PstWriter(CreateWriterParams p_objParams)
        {
            m_strPath = p_objParams.p_strPath;
            Directory.CreateDirectory(Path.GetDirectoryName(m_strPath));
        }

        public void AddFolder(Folder p_objFolder)
        {
            File.AppendAllText(m_strPath, "Folder\t" + p_objFolder.m_folderPath + "\n");
        }

        public bool AddItem(Folder p_objFolder, CreateParams p_objParams)
        {
            File.AppendAllText(m_strPath, "Item\t" + p_objFolder.m_folderPath + "\t" + p_objParams.objGenericMsgItem.GetType().Name + "\t" + p_objParams.objGenericMsgItem.Subject + "\n");
            return true;
        }

        public void Release()
        {
        }
    }
}
