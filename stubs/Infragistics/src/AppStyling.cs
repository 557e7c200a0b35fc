// Stand-in for the Infragistics WinForms control library (Infragistics.Win.AppStyling): outside
// code that cannot be had here. Written from the program's calls only.
using System;
using System.IO;
using System.Xml.Linq;

namespace Infragistics.Win.AppStyling
{
    /// <summary>
    /// Loads an application style library (.isl, an XML file). The file is read and checked to be
    /// XML; a missing or unreadable file throws, as the real loader does. The stand-in controls
    /// keep their WinForms look, so a loaded style changes nothing on screen.
    /// </summary>
    public static class StyleManager
    {
        /// <summary>The file last loaded, or null after Reset.</summary>
        internal static string LoadedFile { get; private set; }

        internal static XDocument LoadedStyle { get; private set; }

        public static void Load(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("No style library file name given.", "fileName");
            if (!File.Exists(fileName))
                throw new FileNotFoundException("The style library file '" + fileName + "' was not found.", fileName);
            XDocument doc;
            using (FileStream stream = File.OpenRead(fileName))
            {
                try
                {
                    doc = XDocument.Load(stream);
                }
                catch (System.Xml.XmlException ex)
                {
                    throw new InvalidDataException("The file '" + fileName + "' is not a style library: " + ex.Message, ex);
                }
            }
            LoadedStyle = doc;
            LoadedFile = Path.GetFullPath(fileName);
        }

        public static void Reset()
        {
            LoadedStyle = null;
            LoadedFile = null;
        }
    }
}
