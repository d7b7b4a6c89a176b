using System.Drawing;

namespace AgRbLibrary
{
    /// <summary>
    /// The two colours of the maker's shared library that the bar uses.
    /// </summary>
    public static class AgilentColor
    {
        public static readonly Color AgilentPaleBlue = Color.FromArgb(204, 229, 255);
        public static readonly Color AgilentMediumBlue = Color.FromArgb(102, 153, 204);
    }
}
