/*
 * Tests the folder scan behind folder and drop loading, and the ProgressBarTX control's range
 * rules and click mapping.
 */
using System.Collections;
using System.Windows.Forms;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>The folder scan and the progress bar that the slide show rests on.</summary>
	[TestFixture]
	public class RuleTests : Helper
	{
		[Test]
		public void LoadFolderTakesFiveExtensionsAndSubFoldersAsAsked()
		{
			foreach(string name in new string[] { "a.bmp", "a.jpg", "a.jpeg", "a.png", "a.gif", "a.tif", "sub/deeper/b.png" })
			{
				Image(name, 4, 4);
			}
			PhotoForm f = Start();
			// Six files share the folder, but the .tif is not one of the five taken extensions, so
			// five remain.
			Assert.AreEqual(5, ((IList)Call(f, "loadfolder", dir, false)).Count);
			// With subfolders the deeper file follows the five top-level files, at index 5.
			Assert.AreEqual(dir + "/sub/deeper/b.png", ((IList)Call(f, "loadfolder", dir, true))[5]);
			// A missing folder and a null path both give null rather than an empty list.
			Assert.IsNull(Call(f, "loadfolder", dir + "/missing", true));
			Assert.IsNull(Call(f, "loadfolder", null, true));
		}

		[Test]
		public void ProgressBarClampsAndMapsClicks()
		{
			ProgressBarTX bar = new ProgressBarTX();
			// A Maximum of 0 is raised to 1.
			bar.Maximum = 0;
			Assert.AreEqual(1, bar.Maximum);
			bar.Maximum = 4;
			// Value is clamped to the range from 0 to Maximum: 9 becomes 4 and -1 becomes 0.
			bar.Value = 9;
			Assert.AreEqual(4f, bar.Value);
			bar.Value = -1;
			Assert.AreEqual(0f, bar.Value);
			// A left press at x 125 maps to Value 2 of Maximum 4; the right press below changes
			// nothing.
			Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 125, 1, 0));
			Assert.AreEqual(2f, bar.Value);
			Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 250, 1, 0));
			Assert.AreEqual(2f, bar.Value);
		}
	}
}
