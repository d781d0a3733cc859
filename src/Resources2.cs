using System.Drawing;

/// <summary>
/// The images of the library's dialogs.
/// </summary>
internal static class Resources2
{
    /// <summary>
    /// Returns the 16x16 information icon. Its art is missing, so this is a blank placeholder.
    /// </summary>
    internal static Bitmap GetInfo16()
    {
        return new Bitmap(16, 16);
    }
}
