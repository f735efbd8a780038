using System.Drawing;

namespace LotteryManager.Properties
{
    /// <summary>
    /// The program's own images for the application menu; blank placeholders.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap document
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap folder
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap AppMenuSave
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
