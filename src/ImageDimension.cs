using System.Drawing;
using System.IO;

namespace Photo_Play
{
	class ImageDimension
	{
		/// <summary>
		/// Pixel size of the image file. A missing or undecodable file gives an empty size, so the
		/// caller's own load reports it.
		/// </summary>
		public static Size GetDimensions(string path)
		{
			try
			{
				using(FileStream fs = new FileStream(path,FileMode.Open,FileAccess.Read))
				using(Image img = Image.FromStream(fs,false,false))
				{
					return img.Size;
				}
			}
			catch
			{
				return Size.Empty;
			}
		}
	}
}
