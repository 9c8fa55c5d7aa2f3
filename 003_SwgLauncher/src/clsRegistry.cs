using System;
using Microsoft.Win32;

namespace SwgLauncher
{
   #region Public Static Class: clsRegistry

   /// <summary>
   /// Registry Access layer (Only really useful for SWG needs)
   /// </summary>
   public static class clsRegistry
   {
      #region Private Members

      /// <summary>
      /// Registry Root Key
      /// </summary>
      private static string m_RootKey = Registry.CurrentUser.Name + @"\Software\TaltaRex";

      #endregion

      #region Public Methods

      /// <summary>
      /// Get Awakening directory
      /// </summary>
      /// <returns>Awakening directory</returns>
      public static string GetAwakeningDirectory()
      {
         // The empty value name reads the key's unnamed default value; GetValue returns null when
         // the key itself is absent.
         object o = Registry.GetValue(m_RootKey, "", null);

         if (o != null)
            return o.ToString();
         else
            return String.Empty;
      }

      /// <summary>
      /// Get Galaxies path
      /// </summary>
      /// <returns>Galaxies Path</returns>
      public static string GetGalaxiesDirectory()
      {
         object o = Registry.GetValue(m_RootKey, "GalaxiesPath", null);

         if (o != null)
            return o.ToString();
         else
            return String.Empty;
      }

      /// <summary>
      /// Get First Launch flag
      /// </summary>
      /// <returns>First Launch flag</returns>
      static public string GetFirstLaunch()
      {
         // A missing value under an existing key yields 1, but a missing key yields null and so an
         // empty string, not "1".
         object o = Registry.GetValue(m_RootKey, "FirstLaunch", 1);

         if (o != null)
            return o.ToString();
         else
            return String.Empty;
      }

      /// <summary>
      /// Update First Lanuch flag
      /// </summary>
      static public void UpdateFirstLaunch()
      {
         // Creates the key if absent and stores 0, after which GetFirstLaunch returns "0".
         Registry.SetValue(m_RootKey, "FirstLaunch", 0);
      }

      #endregion
   }

   #endregion
}
