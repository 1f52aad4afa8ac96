/*
 * Tests the settings file by calling the config object's private methods through reflection. It
 * covers a save-then-load round trip over every public UserData field, recovery from a missing or
 * malformed file, and the message shown when a save fails.
 */
using System.Drawing;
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
		public void SaveThenLoadKeepsEverySetting()
		{
			data.FormPosition = new Point(7, 8);
			data.FormSize = new Size(310, 260);
			data.DefaultList = "d";
			data.FolderName = "f";
			data.PhotoListFile = "p";
			data.DefaultListType = 101;
			data.TimerIntervalType = 2;
			data.TimerInterval = 7200000;
			data.SlideShowInterval = 9000;
			// Each setting is moved off its default, so a field that is not saved and loaded back
			// fails the comparison below.
			data.ShowFileName = data.ShowProBar = data.SubFolderOnDrop = data.SubFolder = data.SortDragDrop = data.SortFolder = false;
			data.FitToWindow = true;
			Call(cfg, "SaveConfig", data);
			UserData loaded = Saved();
			// Compares field by field, with the field name as the failure message, so a field
			// added to UserData is covered without changing this test.
			foreach(System.Reflection.FieldInfo field in typeof(UserData).GetFields())
			{
				Assert.AreEqual(field.GetValue(data), field.GetValue(loaded), field.Name);
			}
		}

		[Test]
		public void MissingOrMalformedFileGivesDefaultsWrittenBack()
		{
			// With no file, the defaults are used and written back; 10000 is the default
			// TimerInterval.
			string file = (string)Call(cfg, "GetFileName");
			File.Delete(file);
			Expect("OK");
			Assert.AreEqual(10000, Saved().TimerInterval);
			// Truncated XML makes loading fail, so the open error is the second message and the
			// defaults, including a SlideShowInterval of 4000, replace the broken file on disk.
			File.WriteAllText(file, "<UserData><TimerInterval>x");
			Expect("OK");
			Assert.AreEqual(4000, Saved().SlideShowInterval);
			StringAssert.StartsWith("Unable to open configuration file: ", (string)messages[1]);
			Assert.AreEqual(2, messages.Count);
			StringAssert.Contains("<SlideShowInterval>4000</SlideShowInterval>", File.ReadAllText(file));
		}

		[Test]
		public void SaveErrorShowsTheException()
		{
			string file = (string)Call(cfg, "GetFileName");
			File.Delete(file);
			// Creating the subfolder makes a folder with the settings file's own name, so writing
			// the file throws and its message names the exception.
			Directory.CreateDirectory(file + "/x");
			Expect("OK");
			Call(cfg, "SaveConfig", data);
			Directory.Delete(file, true);
			StringAssert.Contains("Exception", (string)messages[0]);
		}
	}
}
