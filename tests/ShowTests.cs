/*
 * Tests playback on the main window: timer ticks, play and pause, the first, previous, next and
 * last buttons, skipping an unreadable photo and jumping by a click on the progress bar.
 */
using System.Windows.Forms;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>The slide show, the navigation buttons and the progress bar.</summary>
	[TestFixture]
	public class ShowTests : Helper
	{
		/// <summary>
		/// Makes count photos named p0, p1 and so on, writes them to one list file and starts the
		/// window with it.
		/// </summary>
		PhotoForm StartWith(int count)
		{
			string[] photos = new string[count];
			for(int i = 0; i < count; i++)
			{
				photos[i] = Image("p" + i + ".png", 20, 20);
			}
			return Start(List("photos.plst", photos));
		}

		[Test]
		public void TimerAdvancesAndWrapsAndPlayPauseToggles()
		{
			PhotoForm f = StartWith(2);
			Click(f, "timerPhoto_Tick");
			Assert.AreEqual(1, Index(f));
			// A tick on the last photo wraps to the first.
			Click(f, "timerPhoto_Tick");
			Assert.AreEqual(0, Index(f));
			Click(f, "pictureBoxPlayPause_Click");
			Assert.IsFalse(PhotoTimer(f).Enabled);
			Click(f, "pictureBoxPlayPause_Click");
			Assert.IsTrue(PhotoTimer(f).Enabled);
		}

		[Test]
		public void UnreadableFileIsReportedAndShowGoesOn()
		{
			// gone is listed but never created, so the second photo fails to load.
			string a = Image("a.png", 20, 20), gone = dir + "/gone.png", b = Image("b.png", 20, 20);
			PhotoForm f = Start(List("three.plst", a, gone, b));
			Click(f, "timerPhoto_Tick");
			// Lets queued window messages run before the label is read.
			Application.DoEvents();
			Assert.AreEqual("Unable to load Image " + gone, Label(f));
			Assert.IsFalse(f.IsDisposed);
			Click(f, "timerPhoto_Tick");
			Application.DoEvents();
			// The next tick moves past the failed photo to the third one.
			Assert.AreEqual("3/3, " + b, Label(f));
		}

		[Test]
		public void NavigationButtonsStopAtTheEnds()
		{
			PhotoForm f = StartWith(3);
			Click(f, "pictureBoxLast_Click");
			Assert.AreEqual("3/3, " + dir + "/p2.png", Label(f));
			// Next on the last photo keeps index 2, and Prev on the first keeps index 0.
			Click(f, "pictureBoxNext_Click");
			Assert.AreEqual(2, Index(f));
			Click(f, "pictureBoxPrev_Click");
			Assert.AreEqual("2/3, " + dir + "/p1.png", Label(f));
			Click(f, "pictureBoxFirst_Click");
			Click(f, "pictureBoxPrev_Click");
			Assert.AreEqual("1/3, " + dir + "/p0.png", Label(f));
		}

		[Test]
		public void ProgressBarClickShowsNearestPhoto()
		{
			PhotoForm f = StartWith(5);
			// Sets j to 2 to match the bar's value set next.
			Set(f, "j", 2);
			ProgressBarTX bar = (ProgressBarTX)Get(f, "progressBarTXPhoto");
			bar.Value = 2;
			// 0.65 of the bar's width is Value 2.6 of 4, nearer photo 3 than photo 2.
			Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)(bar.Width * 0.65), 1, 0));
			// The photo index and the bar both move to 3.
			Assert.AreEqual(3, Index(f));
			Assert.AreEqual(3f, bar.Value);
		}
	}
}
