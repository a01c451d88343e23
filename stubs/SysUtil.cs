// Stand-in for the maker's licence check (GalneVan.Tools.SysUtil). No licence can be had here, so it always
// answers that this is not the full version: the program runs as its demo version.
namespace GalneVan.Tools
{
    public static class SysUtil
    {
        public static bool IsFullVersion()
        {
            return false;
        }
    }
}
