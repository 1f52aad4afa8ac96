using System.Windows.Forms;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>The slide show, the navigation buttons and the progress bar.</summary>
	[TestFixture]
	public class ShowTests : Helper
	{
		PhotoForm StartWithFive()
		{
			string[] photos = new string[5];
			for(int i = 0; i < 5; i++)
			{
				photos[i] = Image("p" + i + ".png", 20, 20);
			}
			return Start(List("five.plst", photos));
		}

		[Test]
		public void UnreadableFileIsReportedAndShowGoesOn()
		{
			string a = Image("a.png", 20, 20), gone = dir + "/gone.png", b = Image("b.png", 20, 20);
			PhotoForm f = Start(List("three.plst", a, gone, b));
			Click(f, "timerPhoto_Tick");
			Application.DoEvents();
			Assert.AreEqual("Unable to load Image " + gone, Label(f));
			Assert.IsFalse(f.IsDisposed);
			Click(f, "timerPhoto_Tick");
			Application.DoEvents();
			Assert.AreEqual("3/3, " + b, Label(f));
		}

		[Test]
		public void ProgressBarClickShowsNearestPhoto()
		{
			PhotoForm f = StartWithFive();
			Set(f, "j", 2);
			ProgressBarTX bar = (ProgressBarTX)Get(f, "progressBarTXPhoto");
			bar.Value = 2;
			// 0.65 of the bar's width is Value 2.6 of 4, nearer photo 3 than photo 2.
			Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)(bar.Width * 0.65), 1, 0));
			Assert.AreEqual(3, Index(f));
			Assert.AreEqual(3f, bar.Value);
		}
	}
}
