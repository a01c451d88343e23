// Stand-in for the maker's SYSLocalLibrary: ClassResourceManager reads the named .resources of an assembly
// for the asked culture.
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        private readonly ResourceManager m_ResourceManager;

        public ClassResourceManager(string p_strBaseName, Assembly p_Assembly)
        {
            m_ResourceManager = new ResourceManager(p_strBaseName, p_Assembly);
        }

        public string GetString(string p_strKey, string p_strLanguage)
        {
            return m_ResourceManager.GetString(p_strKey, CultureInfo.GetCultureInfo(p_strLanguage));
        }
    }
}
