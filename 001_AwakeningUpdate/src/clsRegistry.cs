/*
 * Reads folder paths from one key under the current user's registry hive, and returns an empty
 * string when a value is missing, so callers check the length instead of null.
 */
using Microsoft.Win32;

namespace AwakeningUpdate
{
    public static class clsRegistry
    {
        /// <summary>
        /// Current Root Key
        /// </summary>
        private static string m_RootKey = Registry.CurrentUser.Name + "\\Software\\TaltaRex";

        public static string GetAwakeningDirectory()
        {
            // An empty value name reads the key's default value.
            object value = Registry.GetValue(m_RootKey, "", null);

            if (value != null)
            {
                return value.ToString();
            }

            return string.Empty;
        }

        public static string GetGalaxiesDirectory()
        {
            object value = Registry.GetValue(m_RootKey, "GalaxiesPath", null);

            if (value != null)
            {
                return value.ToString();
            }

            return string.Empty;
        }
    }
}
