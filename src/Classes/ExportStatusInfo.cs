/*
 * Holds a destination file path together with the export status text for that file, as two plain
 * fields.
 */
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using Microsoft.Win32;
using GalneVan.Tools;
using GalneVan.Tools.SysButton;
using SYSLocalLibrary;

namespace TORTEZA.SyriRaComponent.Classes
{
    class ExportStatusInfo
    {
        internal string destFilePath;
        internal string exportStatus;
    }
}
