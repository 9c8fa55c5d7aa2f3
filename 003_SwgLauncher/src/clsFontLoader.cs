#region Using directives

using System;
using System.Drawing.Text;
using System.Drawing;
using System.Runtime.InteropServices;

#endregion

namespace SwgLauncher
{
   #region Public Static Class: clsFontLoader

   /// <summary>
   /// Font loading class
   /// Used to load the embedded fonts into a private font collection
   /// </summary>
   public static class clsFontLoader
   {
      #region Private Members

      /// <summary>
      /// Jedi Font
      /// </summary>
      public static Font JediFont;

      /// <summary>
      /// Jedi Font Hollow
      /// </summary>
      public static Font JediFontHollow;

      /// <summary>
      /// Font Size
      /// </summary>
      private static float m_FontSize = 18.0f;

      /// <summary>
      /// Font Style
      /// </summary>
      private static FontStyle m_FontStyle = FontStyle.Regular;

      /// <summary>
      /// Private Font Collection
      /// </summary>
      static PrivateFontCollection m_Pfc = new PrivateFontCollection();

      #endregion

      #region Static Constructor

      /// <summary>
      /// Default Constructor
      /// </summary>
      static clsFontLoader()
      {
         // Pinning keeps the resource array from moving while the collection uses its memory;
         // the collection lives for the whole run, so the handles are never freed.
         GCHandle fontPtrHandle = GCHandle.Alloc(SwgLauncherRes.Starjedi, GCHandleType.Pinned);
         IntPtr ptrFontSpace = fontPtrHandle.AddrOfPinnedObject();

         m_Pfc.AddMemoryFont(ptrFontSpace, SwgLauncherRes.Starjedi.Length);

         fontPtrHandle = GCHandle.Alloc(SwgLauncherRes.Starjhol, GCHandleType.Pinned);
         ptrFontSpace = fontPtrHandle.AddrOfPinnedObject();

         m_Pfc.AddMemoryFont(ptrFontSpace, SwgLauncherRes.Starjhol.Length);

         // Runs last so both families are loaded, and the public fields are set before any member
         // of the class can be used.
         UpdateFonts();
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// Get Jedi font
      /// </summary>
      /// <returns>Jedi font</returns>
      public static Font GetJediFont()
      {
         return(JediFont);
      }

      /// <summary>
      /// Get Jedi font hollow
      /// </summary>
      /// <returns>Jedi font hollow</returns>
      public static Font GetJediFontHollow()
      {
         return(JediFontHollow);
      }

      /// <summary>
      /// Get Jedi font
      /// </summary>
      /// <param name="fontSize">Size of font</param>
      /// <param name="fontStyle">Style of font</param>
      /// <returns>Jedi font</returns>
      public static Font GetJediFont(float fontSize, FontStyle fontStyle)
      {
         // Each call returns a new Font that the caller owns, independent of the size and style
         // set by SetFontSize and SetFontStyle.
         return (new Font(m_Pfc.Families[0], fontSize, fontStyle));
      }

      /// <summary>
      /// Get Jedi font hollow
      /// </summary>
      /// <param name="fontSize">Size of font</param>
      /// <param name="fontStyle">Style of font</param>
      /// <returns>Jedi font hollow</returns>
      public static Font GetJediFontHollow(float fontSize, FontStyle fontStyle)
      {
         return (new Font(m_Pfc.Families[1], fontSize, fontStyle));
      }

      /// <summary>
      /// Set font size
      /// </summary>
      /// <param name="fontSize">Size of font</param>
      public static void SetFontSize(float fontSize)
      {
         // Replaces JediFont and JediFontHollow with new instances; fonts already handed out keep
         // their old size.
         m_FontSize = fontSize;
         UpdateFonts();
      }

      /// <summary>
      /// Set font style
      /// </summary>
      /// <param name="fontStyle">Style of font</param>
      public static void SetFontStyle(FontStyle fontStyle)
      {
         m_FontStyle = fontStyle;
         UpdateFonts();
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Update the default fonts
      /// </summary>
      private static void UpdateFonts()
      {
         // Index 0 is used as the solid face and 1 as hollow, matching GetJediFont and
         // GetJediFontHollow.
         JediFont = new Font(m_Pfc.Families[0], m_FontSize, m_FontStyle);
         JediFontHollow = new Font(m_Pfc.Families[1], m_FontSize, m_FontStyle);
      }

      #endregion
   }

   #endregion
}
