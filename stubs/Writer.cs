// Stand-in for the maker's writer interface library (TORTEZA.Writer, TORTEZA.Writer.SysWriterCommon) and its
// TORTEZA.WriterManager, which loads a writer class from the DLL that XML/Writer.xml names.
using System;
using System.Reflection;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Writer.SysWriterCommon
{
    public enum Mode
    {
        FileCreation
    }

    /// <summary>What a writer is created with.</summary>
    public class CreateWriterParams
    {
        public Mode objMode;
        public string p_strPath;
        public int SizeLimit;
    }

    /// <summary>What a writer takes with each item.</summary>
    public class CreateParams
    {
        public GenericMessageItem objGenericMsgItem;
        public string DestinationFolderPath;
        public string DestinationFileNameWithoutExtension;
        public string ShortFolderPath;
        public string TempStorageFolderPath;
    }
}

namespace TORTEZA.Writer
{
    /// <summary>A writer of one export format.</summary>
    public interface IWriter
    {
        void AddFolder(Folder p_objFolder);
        bool AddItem(Folder p_objFolder, TORTEZA.Writer.SysWriterCommon.CreateParams p_objCreateParams);
        void Release();
    }
}

namespace TORTEZA.WriterManager
{
    public class WriterManager
    {
        /// <summary>Creates the named writer class of the DLL at that path with those parameters.</summary>
        public object GetWriter(string p_strDllPath, string p_strClassName, object[] p_Params)
        {
            Type objType = Assembly.LoadFrom(p_strDllPath).GetType(p_strClassName, true);
            return Activator.CreateInstance(objType, p_Params);
        }
    }
}

namespace TORTEZA.Writer
{
    /// <summary>Names the files of the writers that write a file per item.</summary>
    internal static class WriterFiles
    {
        /// <summary>A path in the folder (made if missing) for the name, with (1), (2)… rather than overwriting.</summary>
        internal static string UniqueFile(string p_strFolder, string p_strName, string p_strExtension)
        {
            System.IO.Directory.CreateDirectory(p_strFolder);
            string strPath = System.IO.Path.Combine(p_strFolder, p_strName + p_strExtension);
            for (int i = 1; System.IO.File.Exists(strPath); i++)
                strPath = System.IO.Path.Combine(p_strFolder, p_strName + "(" + i + ")" + p_strExtension);
            return strPath;
        }
    }
}
