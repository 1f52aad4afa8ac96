/*
 * Tests the Customize dialog: it must show the settings file's values, write the user's changes
 * back to the file and the Run key, and have the main window apply them. Dialogs are answered by
 * delegates or queued answers given to Expect before the click that opens them. Controls are read
 * and changed through reflection by name.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>The Customize dialog and how the main window applies what it saves.</summary>
	[TestFixture]
	public class CustomizeTests : Helper
	{
		/// <summary>
		/// The per-user Run key, opened writable; the dialog's start-with-Windows box reads and
		/// writes a "Photo Play" value here.
		/// </summary>
		static RegistryKey Run()
		{
			return Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
		}

		static bool Checked(Form c, string name)
		{
			return (bool)Get(Get(c, name), "Checked");
		}

		/// <summary>
		/// Sets Checked through its property, so the box's change handlers run as they would for a
		/// user's click.
		/// </summary>
		static void Check(Form c, string name, bool value)
		{
			object box = Get(c, name);
			box.GetType().GetProperty("Checked").SetValue(box, value, null);
		}

		/// <summary>Seeds the settings file with data, then opens Customize on its own.</summary>
		Customize OpenCustomize()
		{
			// Customize is built after the save, so it reads the seeded values from the file.
			Call(cfg, "SaveConfig", data);
			Customize c = new Customize();
			c.Show();
			return c;
		}

		[Test]
		public void CustomizeShowsSettingsFromFile()
		{
			data.TimerIntervalType = 1;
			data.TimerInterval = 120000;
			data.SlideShowInterval = 7000;
			data.FolderName = dir;
			data.PhotoListFile = data.DefaultList = dir + "/list.plst";
			data.DefaultListType = 103;
			data.SubFolder = data.ShowProBar = data.SubFolderOnDrop = data.SortFolder = data.SortDragDrop = data.ShowFileName = false;
			data.FitToWindow = true;
			// Any value under this name counts, so the dialog must show checkBoxStart checked even
			// though "x" is no path.
			Run().SetValue("Photo Play", "x");
			PhotoForm f = Start();
			object[] shown = null;
			// The delegate runs on the dialog once it opens, reads every control, then closes it.
			Expect(new Action<Form>(delegate(Form c)
			{
				shown = new object[] {
					((NumericUpDown)Get(c, "numericUpDownInterval")).Value, ((ComboBox)Get(c, "comboBoxIntervalType")).SelectedIndex,
					((NumericUpDown)Get(c, "numericUpDownSlideShow")).Value, ((TextBox)Get(c, "textBoxFolder")).Text,
					((TextBox)Get(c, "textBoxPhotoList")).Text, Checked(c, "checkBoxPhotoList"), Checked(c, "radioButtonCurrent"),
					Checked(c, "checkBoxFolder"), Checked(c, "checkBoxProBar"), Checked(c, "checkBoxSubDrop"), Checked(c, "checkBoxSortFolder"),
					Checked(c, "checkBoxSortDrop"), Checked(c, "checkBoxShowName"), Checked(c, "checkBoxFitWindow"), Checked(c, "checkBoxStart") };
				Click(c, "pictureBoxClose_Click");
			}));
			Click(f, "pictureBoxCustomize_Click");
			// 120000 ms with interval type 1 (minutes) shows as 2, 7000 ms of slide show as 7, and
			// list type 103 selects radioButtonCurrent.
			Assert.AreEqual(new object[] { 2m, 1, 7m, dir, dir + "/list.plst", true, true,
				false, false, false, false, false, false, true, true }, shown);
			// Removes the value set above so later tests start without it.
			Run().DeleteValue("Photo Play");
		}

		[Test]
		public void CustomizeSavesAndMainWindowAppliesSettings()
		{
			// b sits in a subfolder and checkBoxFolder is cleared below, so only a must be loaded.
			string a = Image("photos/a.png", 20, 20);
			Image("photos/sub/b.png", 20, 20);
			data.FolderName = dir + "/photos";
			PhotoForm f = Start();
			Expect(new Action<Form>(delegate(Form c)
			{
				((NumericUpDown)Get(c, "numericUpDownInterval")).Value = 3;
				((ComboBox)Get(c, "comboBoxIntervalType")).SelectedIndex = 1;
				((NumericUpDown)Get(c, "numericUpDownSlideShow")).Value = 5;
				Check(c, "radioButtonFolder", true);
				foreach(string box in new string[] { "checkBoxFolder", "checkBoxProBar", "checkBoxSubDrop", "checkBoxSortFolder", "checkBoxSortDrop", "checkBoxShowName" })
				{
					Check(c, box, false);
				}
				Check(c, "checkBoxFitWindow", true);
				Check(c, "checkBoxStart", true);
				Click(c, "pictureBoxClose_Click");
			}));
			Click(f, "pictureBoxCustomize_Click");
			UserData saved = Saved();
			// 3 minutes gives 180000 ms, 5 seconds gives 5000 ms, and radioButtonFolder gives list
			// type 101.
			Assert.AreEqual(new object[] { 1, 180000, 5000, 101, false, false, false, false, false, false, true },
				new object[] { saved.TimerIntervalType, saved.TimerInterval, saved.SlideShowInterval, saved.DefaultListType, saved.SubFolder,
					saved.ShowProBar, saved.SubFolderOnDrop, saved.SortFolder, saved.SortDragDrop, saved.ShowFileName, saved.FitToWindow });
			// Checking checkBoxStart writes the running executable's path under the Run key.
			Assert.AreEqual(Application.ExecutablePath, Run().GetValue("Photo Play"));
			Run().DeleteValue("Photo Play");
			Assert.AreEqual(new string[] { a }, Files(f));
			Assert.AreEqual(180000, PhotoTimer(f).Interval);
			Assert.IsFalse(((Control)Get(f, "progressBarTXPhoto")).Visible);
			Assert.IsFalse(((Control)Get(f, "labelFileName")).Visible);
			// With the progress bar and the file name hidden, the photo box grows to the client
			// height minus 56.
			Assert.AreEqual(f.ClientSize.Height - 56, ((Control)Get(f, "pictureBoxPhoto")).Height);
			// FitToWindow makes the photo box zoom its image.
			Assert.AreEqual(PictureBoxSizeMode.Zoom, ((PictureBox)Get(f, "pictureBoxPhoto")).SizeMode);
		}

		[Test]
		public void CustomizeChoosesFolderAndDefaultPhotoList()
		{
			Customize c = OpenCustomize();
			// Answers the folder browser; picking a folder also selects radioButtonFolder.
			Expect(dir);
			Click(c, "pictureBoxFolder_Click");
			Assert.AreEqual(dir, ((TextBox)Get(c, "textBoxFolder")).Text);
			Assert.IsTrue(Checked(c, "radioButtonFolder"));
			string list = List("list.plst");
			Expect(list);
			Click(c, "pictureBoxPhotoList_Click");
			Assert.IsTrue(Checked(c, "radioButtonPhotoList"));
			// Checking checkBoxPhotoList makes the chosen list the default, so the save holds it
			// as DefaultList with list type 102.
			Check(c, "checkBoxPhotoList", true);
			Click(c, "pictureBoxClose_Click");
			UserData saved = Saved();
			Assert.AreEqual(new object[] { dir, list, list, 102 }, new object[] { saved.FolderName, saved.PhotoListFile, saved.DefaultList, saved.DefaultListType });
		}

		[Test]
		public void UncheckingDefaultListAsksBeforeRemovingIt()
		{
			data.PhotoListFile = data.DefaultList = dir + "/list.plst";
			Customize c = OpenCustomize();
			// Answering No to the removal question must put the check back.
			Expect("No");
			Check(c, "checkBoxPhotoList", false);
			Assert.IsTrue(Checked(c, "checkBoxPhotoList"));
			Expect("Yes");
			Check(c, "checkBoxPhotoList", false);
			Click(c, "pictureBoxClose_Click");
			// Each uncheck asked the same question, so the second prompt sits at index 1.
			Assert.AreEqual("Do you want to remove default photo list.", messages[1]);
			// After Yes, the saved DefaultList is the empty string.
			Assert.AreEqual("", Saved().DefaultList);
		}

		/// <summary>
		/// Unit sizes in ms for interval types 0, 1 and 2: seconds, minutes and hours.
		/// </summary>
		[TestCase(0, 1000)]
		[TestCase(1, 60000)]
		[TestCase(2, 3600000)]
		public void IntervalConvertsBothWays(int type, int unit)
		{
			data.TimerIntervalType = type;
			data.TimerInterval = 5 * unit;
			Customize c = OpenCustomize();
			NumericUpDown interval = (NumericUpDown)Get(c, "numericUpDownInterval");
			Assert.AreEqual(5m, interval.Value);
			Assert.AreEqual(type, ((ComboBox)Get(c, "comboBoxIntervalType")).SelectedIndex);
			// A change in the number box is written to the dialog's data at once: for minutes, 6
			// becomes 360000 ms.
			interval.Value = 6;
			Assert.AreEqual(6 * unit, ((UserData)Get(c, "data")).TimerInterval);
		}
	}
}
