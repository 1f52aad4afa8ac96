using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>Drag and drop, and the photo list items of the context menu.</summary>
	[TestFixture]
	public class ListTests : Helper
	{
		[Test]
		public void LoadingEmptyListFileSaysSoAndShowGoesOn()
		{
			PhotoForm f = Start(List("two.plst", Image("a.png", 20, 20), Image("b.png", 20, 20)));
			Expect(List("empty.plst"));
			Expect("OK");
			Click(f, "loadPhotoListFileToolStripMenuItem_Click");
			Assert.AreEqual("Empty photo list file", messages[0]);
			Click(f, "timerPhoto_Tick");
			Click(f, "pictureBoxNext_Click");
			Assert.AreEqual(0, Get(f, "fcount"));
		}
	}
}
