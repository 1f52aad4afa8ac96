using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	[TestFixture]
	public class StartTests : Helper
	{
		[Test]
		public void StartWithListFileShowsFirstPhoto()
		{
			string a = Image("a.png", 40, 30), b = Image("b.png", 50, 20);
			PhotoForm f = Start(List("two.plst", a, b));
			Assert.AreEqual(new Size(40, 30), ((PictureBox)Get(f, "pictureBoxPhoto")).Image.Size);
			Assert.AreEqual("1/2, " + a, Label(f));
			Assert.IsTrue(PhotoTimer(f).Enabled);
			Assert.AreEqual(data.TimerInterval, PhotoTimer(f).Interval);
		}
	}
}
