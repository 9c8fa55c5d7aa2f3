/*
 * Reads directory paths stored as values under one per-user registry key, returning an empty
 * string when a value is absent so callers can test the length instead of null.
 */
using Microsoft.Win32;


//location of the awakening directory.
namespace swap
{
  public static class clsRegistry
  {
    /// <summary>
    /// Registry.GetValue needs a full key name that starts with the root hive, such as
    /// HKEY_CURRENT_USER.
    /// </summary>
    static string m_RootKey = Registry.CurrentUser.Name + @"\Software\SWGAwakening"; 

    public static string GetAwakeningDirectory()
    {
       object RegValue;

       // An empty value name reads the key's default value.
       RegValue = Registry.GetValue(m_RootKey, "", null);

       if (RegValue != null)
       {
         return RegValue.ToString();
       }
       else
       {
         return string.Empty;
       }
    }

    public static string GetGalaxiesDirectory()
    {
      object RegValue;

      RegValue = Registry.GetValue(m_RootKey, "GalaxiesPath", null);

      if (RegValue != null)
      {
        return RegValue.ToString();
      }
      else
      {
        return string.Empty;
      }
    }
    
  }// clsRegistry
}
