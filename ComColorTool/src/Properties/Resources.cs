/*
 * Gives typed access to one embedded image, looked up by name through a single shared
 * ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace ComColorTool.Properties
{
    /// <summary>
    /// Resources.resx を読むためのクラス。
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager _resourceManager = new ResourceManager("ComColorTool.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap ligne_chromatique
        {
            // When the name is absent, GetObject returns null, and the cast keeps that null.
            get { return (Bitmap)_resourceManager.GetObject("ligne_chromatique"); }
        }
    }
}
