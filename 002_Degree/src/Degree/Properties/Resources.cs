/*
 * Toolbar images: every property returns a new blank 16×16 bitmap on each access, so each caller
 * receives a separate object.
 */
using System.Drawing;

namespace Degree.Properties
{
	/// <summary>
	/// 工具栏图片（原图缺失，以空白图代替）
	/// </summary>
	internal class Resources
	{
		private static Bitmap Blank()
		{
			return new Bitmap(16, 16);
		}

		internal static Bitmap _045631333 { get { return Blank(); } }
		internal static Bitmap _068_2_ { get { return Blank(); } }
		internal static Bitmap _089_2_ { get { return Blank(); } }
		internal static Bitmap _045631291 { get { return Blank(); } }
		internal static Bitmap _045631741 { get { return Blank(); } }
		internal static Bitmap _045631742 { get { return Blank(); } }
		internal static Bitmap _045631595 { get { return Blank(); } }
	}
}
