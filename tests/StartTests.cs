/*
 * Tests what the main window loads and shows at start, by seeding settings or the registry and
 * passing an optional list file: saved bounds and the logo when nothing loads, a list file's first
 * photo, the default folder and the default list.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>What the main window shows at its start.</summary>
	[TestFixture]
	public class StartTests : Helper
	{
		[Test]
		public void StartWithNoArgumentShowsLogoAtSavedPlace()
		{
			data.FormPosition = new Point(30, 40);
			data.FormSize = new Size(420, 300);
			PhotoForm f = Start();
			// The window takes the saved position and size, and with no photos it shows the logo
			// and disables play.
			Assert.AreEqual(new Rectangle(30, 40, 420, 300), f.Bounds);
			Assert.IsNotNull(((PictureBox)Get(f, "pictureBoxPhoto")).Image);
			Assert.IsFalse(((PictureBox)Get(f, "pictureBoxPlayPause")).Enabled);
			Assert.AreEqual(0, Files(f).Count);
		}

		[Test]
		public void StartWithListFileShowsFirstPhoto()
		{
			string a = Image("a.png", 40, 30), b = Image("b.png", 50, 20);
			PhotoForm f = Start(List("two.plst", a, b));
			// The first photo is loaded at its own 40×30 size.
			Assert.AreEqual(new Size(40, 30), ((PictureBox)Get(f, "pictureBoxPhoto")).Image.Size);
			Assert.AreEqual("1/2, " + a, Label(f));
			// Two photos give Maximum 1, the last photo's index.
			Assert.AreEqual(1, ((ProgressBarTX)Get(f, "progressBarTXPhoto")).Maximum);
			Assert.IsTrue(PhotoTimer(f).Enabled);
			Assert.AreEqual(data.TimerInterval, PhotoTimer(f).Interval);
			f.Close();
			// A missing list file starts with no photos and play disabled.
			f = Start(dir + "/missing.plst");
			Assert.AreEqual(0, Files(f).Count);
			Assert.IsFalse(((PictureBox)Get(f, "pictureBoxPlayPause")).Enabled);
		}

		[Test]
		public void StartFromDefaultFolderAsSet()
		{
			string c = Image("photos/c.jpg", 20, 20), b = Image("photos/b.png", 20, 20);
			Image("photos/sub/a.gif", 20, 20);
			data.DefaultListType = 101;
			data.FolderName = dir + "/photos";
			// No subfolders, so sub/a.gif is left out; sorting puts b before c.
			data.SubFolder = false;
			data.SortFolder = true;
			PhotoForm f = Start();
			Assert.AreEqual(new string[] { b, c }, Files(f));
			Assert.AreEqual("1/2, " + b, Label(f));
		}

		[Test]
		public void StartFromDefaultListBeforeChosenFile()
		{
			string a = Image("a.png", 20, 20), b = Image("b.png", 20, 20);
			data.DefaultListType = 102;
			data.PhotoListFile = List("chosen.plst", b);
			// With list type 102, a missing DefaultList falls back to PhotoListFile.
			data.DefaultList = dir + "/missing.plst";
			Assert.AreEqual("1/1, " + b, Label(Start()));
			// Once DefaultList exists, it is loaded in place of the chosen file.
			data.DefaultList = List("default.plst", a);
			Assert.AreEqual("1/1, " + a, Label(Start()));
		}

		[Test]
		public void StartFromInstallersStartUpFolder()
		{
			string a = Image("photos/a.png", 20, 20);
			// A StartUpFolder value in this per-user key makes the window start with that folder's
			// photos.
			Registry.CurrentUser.CreateSubKey("Software\\Molten\\Photo Play").SetValue("StartUpFolder", dir + "/photos");
			PhotoForm f = Start();
			Assert.AreEqual("1/1, " + a, Label(f));
			Assert.IsTrue(((PictureBox)Get(f, "pictureBoxPlayPause")).Enabled);
		}
	}
}
