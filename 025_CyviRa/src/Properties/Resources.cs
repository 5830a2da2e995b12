using System.Drawing;

namespace CyviRa.Properties
{
	/// <summary>
	/// The control's button icons; the art is not in the tree, so both are blank 16x16 placeholders.
	/// </summary>
	internal static class Resources
	{
		internal static Image anuluj_16 { get { return new Bitmap(16, 16); } }
		internal static Image ok_16 { get { return new Bitmap(16, 16); } }
	}
}
