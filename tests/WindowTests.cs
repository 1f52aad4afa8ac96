/*
 * Tests the main window's own behaviour: full screen and back, pinning on top, saving its bounds
 * on close, keeping itself on the primary screen, setting the wallpaper, the About box, the drag
 * background and the compact layout for small sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>The main window itself: full screen, pin, close, wallpaper, About, dragging and layout.</summary>
	[TestFixture]
	public class WindowTests : Helper
	{
		[Test]
		public void FullScreenUsesSlideShowIntervalAndRestores()
		{
			data.TimerInterval = 7000;
			data.SlideShowInterval = 3000;
			PhotoForm f = Start(List("list.plst", Image("a.png", 20, 20)));
			Rectangle window = f.Bounds;
			// Full screen covers the primary screen and uses SlideShowInterval; a second click
			// restores the bounds and TimerInterval.
			Click(f, "pictureBoxFullScr_Click");
			Assert.AreEqual(Screen.PrimaryScreen.Bounds, f.Bounds);
			Assert.AreEqual(3000, PhotoTimer(f).Interval);
			Click(f, "pictureBoxFullScr_Click");
			Assert.AreEqual(window, f.Bounds);
			Assert.AreEqual(7000, PhotoTimer(f).Interval);
		}

		[Test]
		public void PinKeepsWindowOnTopAndBack()
		{
			PhotoForm f = Start();
			Click(f, "pictureBoxPin_Click");
			Assert.IsTrue(f.TopMost);
			Click(f, "pictureBoxPin_Click");
			Assert.IsFalse(f.TopMost);
		}

		[Test]
		public void CloseSavesPlaceAndSizeOnPrimaryScreen()
		{
			PhotoForm f = Start();
			int width = Screen.PrimaryScreen.Bounds.Width;
			// The window hangs 300 pixels past the right edge, so close pulls it back to x =
			// screen width − 400 before saving.
			f.Bounds = new Rectangle(width - 100, 50, 400, 300);
			Click(f, "pictureBoxClose_Click");
			Assert.AreEqual(new Point(width - 400, 50), Saved().FormPosition);
			Assert.AreEqual(new Size(400, 300), Saved().FormSize);
		}

		/// <summary>
		/// An expected -1 means flush against the far edge; a window wider than the screen gets
		/// left 0 and keeps its top of 10.
		/// </summary>
		[TestCase(-50, -20, 300, 0, 0)]
		[TestCase(2000, 5000, 300, -1, -1)]
		[TestCase(10, 10, 5000, 0, 10)]
		public void CheckFormBoundsKeepsWindowOnPrimaryScreen(int x, int y, int width, int expectX, int expectY)
		{
			PhotoForm f = Start();
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			f.Bounds = new Rectangle(x, y, width, 200);
			Call(f, "CheckFormBounds");
			// Uses the window's actual size, because a set size may not be taken as given.
			Assert.AreEqual(expectX < 0 ? screen.Width - f.Width : expectX, f.Left);
			Assert.AreEqual(expectY < 0 ? screen.Height - f.Height : expectY, f.Top);
		}

		[Test]
		public void WallpaperIsSetOrWarnsWithNothingShown()
		{
			PhotoForm f = Start(List("list.plst", Image("a.png", 20, 20)));
			Click(f, "setAsBackgroundWallpaperToolStripMenuItem_Click");
			// With a photo shown the wallpaper is set without a message; after clearing, the
			// warning appears.
			Assert.AreEqual(0, messages.Count);
			Click(f, "clearPhotoListToolStripMenuItem_Click");
			Expect("OK");
			Click(f, "setAsBackgroundWallpaperToolStripMenuItem_Click");
			Assert.AreEqual("Invalid picture file or unable to set current file as desktop wallpaper.", messages[0]);
		}

		[Test]
		public void AboutBoxOpensAndCloses()
		{
			PhotoForm f = Start();
			Expect(new Action<Form>(delegate(Form about)
			{
				messages.Add(((Label)Get(about, "labelName")).Text);
				Click(about, "pictureBoxClose_Click");
			}));
			Click(f, "aboutToolStripMenuItem_Click");
			// The label reads product and version, and closing leaves only the main window open.
			Assert.AreEqual("Photo Play 1.0.0.0", messages[0]);
			Assert.AreEqual(1, Application.OpenForms.Count);
		}

		[Test]
		public void DragsThroughStandInAndTakesPlainBackground()
		{
			PhotoForm f = Start();
			MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
			// A press on the form and then on the photo must turn the window DarkGray, and a
			// Customize window opened afterwards paints the same colour.
			Call(f, "PhotoForm_MouseDown", f, press);
			Call(f, "pictureBoxPhoto_MouseDown", f, press);
			Assert.AreEqual(Color.DarkGray, f.BackColor);
			Assert.AreEqual(Color.DarkGray.ToArgb(), Painted(f));
			using(Customize c = new Customize())
			{
				Assert.AreEqual(Color.DarkGray.ToArgb(), Painted(c));
			}
		}

		/// <summary>
		/// Compact when narrower than 300 or lower than 250; exactly 300×250 is not compact.
		/// </summary>
		[TestCase(299, 400, true)]
		[TestCase(400, 249, true)]
		[TestCase(300, 250, false)]
		public void CompactLayoutBelow300x250(int width, int height, bool compact)
		{
			PhotoForm f = Start();
			f.Size = new Size(width, height);
			// Compact layout uses margins of 2 instead of 8, hides the play button and makes the
			// bar 5 high instead of 7.
			Assert.AreEqual(compact ? 2 : 8, ((PictureBox)Get(f, "pictureBoxPhoto")).Left);
			Assert.AreEqual(compact ? 2 : 8, Get(Get(f, "marg"), "Top"));
			Assert.AreEqual(!compact, ((PictureBox)Get(f, "pictureBoxPlayPause")).Visible);
			Assert.AreEqual(compact ? 5 : 7, ((ProgressBarTX)Get(f, "progressBarTXPhoto")).Height);
		}
	}
}
