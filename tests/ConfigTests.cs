using System.IO;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>UserConfig: the settings file.</summary>
	[TestFixture]
	public class ConfigTests : Helper
	{
		[Test]
		public void SaveErrorShowsTheException()
		{
			string file = (string)Call(cfg, "GetFileName");
			Directory.CreateDirectory(file + "/x");
			Expect("OK");
			Call(cfg, "SaveConfig", data);
			Directory.Delete(file, true);
			StringAssert.Contains("Exception", (string)messages[0]);
		}
	}
}
