using System.Configuration;
using System;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// This class encapsulate the mail box setting details
    /// </summary>
    public static class Settings
    {

        #region Variable Declaration

        public static KeyValueConfigurationCollection m_keyValueCollection = new KeyValueConfigurationCollection();

        #endregion

        /// <summary>
        /// Encrypts the appSettings section and loads its decrypted values
        /// </summary>
        static Settings()
        {
            // The order matters. The section is first written to the config file in encrypted
            // form. Then the settings are loaded into m_keyValueCollection. If loading fails, the
            // collection stays empty and GetSettingValue returns null for every key.
            encryptConfigSection("appSettings");
            decryptConfigSection("appSettings");
        }

        /// <summary>
        /// retrieves the value of the key in the config file
        /// </summary>
        /// <param name="keyName">name of the key</param>
        /// <returns>value of the key</returns>
        public static string GetSettingValue(String keyName)
        {
            String returnValue = null;

            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection section = config.GetSection("appSettings");

                // An empty collection means nothing was loaded, so null is returned.
                if (m_keyValueCollection.Count != 0)
                {
                    if (section.SectionInformation.IsProtected)
                    {
                        // This only unprotects the section in memory. Nothing is saved, so the
                        // file on disk stays encrypted.
                        section.SectionInformation.UnprotectSection();
                    }
                    
                    // A missing key, or any exception thrown here, ends in the catch block, and
                    // null is returned.
                    returnValue = m_keyValueCollection[keyName].Value;
                }

            }
            catch (Exception)
            {
            }

            return returnValue;

        }

        /// <summary>
        /// Encrypts the given configuration section in the config file.
        /// </summary>
        /// <param name="p_strSectName">Section name to be encrypted</param>
        /// <returns>bool</returns>
        public static bool encryptConfigSection(string p_strSectName)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection section = config.GetSection(p_strSectName);
                if (!section.SectionInformation.IsProtected)
                {
                    // Encrypts with the Windows DPAPI provider. It runs only when the section is
                    // not already protected, so repeated calls do not encrypt it twice.
                    section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                    // ForceSave makes Save write this section to the file even when no setting
                    // values have changed.
                    section.SectionInformation.ForceSave = true;
                    config.Save();
                }
                
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decrypts the given configuration section in the config file.
        /// </summary>
        /// <param name="p_strSectName">Section name to be decrypted</param>
        /// <returns>bool</returns>
        public static bool decryptConfigSection(string p_strSectName)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection section = config.GetSection(p_strSectName);
                if (section.SectionInformation.IsProtected)
                {
                    section.SectionInformation.UnprotectSection();
                }

                // This replaces the shared collection. Any reference taken from the old collection
                // still points to the old values.
                m_keyValueCollection = config.AppSettings.Settings;

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Decrypts the given configuration section in silent mode.
        /// </summary>
        /// <param name="p_strSectName">Section name to be decrypted</param>
        /// <param name="p_strExecutablePath">Executable path</param>
        /// <returns>bool</returns>
        public static bool decryptConfigSection(string p_strSectName,string p_strExecutablePath)
        {
            try
            {
                // This is the silent-mode overload. It opens the config of the given executable
                // instead of Application.ExecutablePath, and it never encrypts the section first.
                Configuration config = ConfigurationManager.OpenExeConfiguration(p_strExecutablePath);
                ConfigurationSection section = config.GetSection(p_strSectName);
                if (section.SectionInformation.IsProtected)
                {
                    section.SectionInformation.UnprotectSection();
                }

                m_keyValueCollection = config.AppSettings.Settings;

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
