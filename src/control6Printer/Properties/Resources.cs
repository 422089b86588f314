using System.Drawing;

namespace control6Printer.Properties
{
    /// <summary>
    /// The images of the history window's tool buttons. The art is missing, so each file in
    /// Resources is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap iconfinder_Open_27861 { get { return Anh("iconfinder_Open_27861"); } }
        internal static Bitmap iconfinder__3ui_2303108 { get { return Anh("iconfinder__3ui_2303108"); } }
        internal static Bitmap Quit { get { return Anh("Quit"); } }
        internal static Bitmap iconfinder_Cancel_1493282 { get { return Anh("iconfinder_Cancel_1493282"); } }

        private static Bitmap Anh(string ten)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("control6Printer.Resources." + ten + ".png"));
        }
    }
}
