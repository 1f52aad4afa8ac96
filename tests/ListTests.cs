/*
 * Tests how photos reach the main window's list: dropped files and folders, loading and saving
 * list files, removing one photo and clearing all. It also checks that playing on after an empty
 * or cleared list neither throws nor shows a photo.
 */
using System.Collections;
using System.Windows.Forms;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>Drag and drop, and the photo list items of the context menu.</summary>
	[TestFixture]
	public class ListTests : Helper
	{
		[Test]
		public void DropAddsFilesAndFoldersOnceSortedAndPlays()
		{
			string e = Image("e.png", 20, 20), a = Image("drop/a.png", 20, 20), b = Image("drop/sub/b.png", 20, 20);
			PhotoForm f = Start();
			// The drop names e twice plus a folder with a subfolder, to test both duplicate
			// removal and folder expansion.
			DataObject drop = new DataObject(DataFormats.FileDrop, new string[] { e, dir + "/drop", e });
			Call(f, "PhotoForm_DragDrop", f, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
			// The result has no duplicates, includes the subfolder's file and is sorted by full
			// path: "drop/..." comes before "e.png".
			Assert.AreEqual(new string[] { a, b, e }, Files(f));
			// Playback starts on the first photo with the play button and the timer on.
			Assert.AreEqual("1/3, " + a, Label(f));
			Assert.IsTrue(((PictureBox)Get(f, "pictureBoxPlayPause")).Enabled);
			Assert.IsTrue(PhotoTimer(f).Enabled);
			// A drop carrying only text adds nothing.
			Call(f, "PhotoForm_DragDrop", f, new DragEventArgs(new DataObject(DataFormats.Text, e), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
			Assert.AreEqual(new string[] { a, b, e }, Files(f));
		}

		[Test]
		public void RemoveDuplicatesKeepsFirstOfEachPath()
		{
			ArrayList list = new ArrayList(new string[] { "b", "a", "b", "B", "a" });
			PhotoForm f = Start();
			// Matching is case-sensitive and keeps first occurrences, so "B" stays and the order
			// is b, a, B.
			Assert.AreEqual(new string[] { "b", "a", "B" }, Call(f, "removeDuplicates", list));
		}

		[Test]
		public void LoadPhotoListFileShowsIt()
		{
			string a = Image("a.png", 20, 20), list = List("list.plst", a, Image("b.png", 20, 20));
			PhotoForm f = Start();
			// Answers the open-file dialog with the list's path.
			Expect(list);
			Click(f, "loadPhotoListFileToolStripMenuItem_Click");
			Assert.AreEqual("1/2, " + a, Label(f));
			Assert.AreEqual(list, ((UserData)Get(f, "data")).PhotoListFile);
			Assert.IsTrue(((PictureBox)Get(f, "pictureBoxPlayPause")).Enabled);
		}

		[Test]
		public void LoadingEmptyListFileSaysSoAndShowGoesOn()
		{
			PhotoForm f = Start(List("two.plst", Image("a.png", 20, 20), Image("b.png", 20, 20)));
			Expect(List("empty.plst"));
			Expect("OK");
			Click(f, "loadPhotoListFileToolStripMenuItem_Click");
			Assert.AreEqual("Empty photo list file", messages[0]);
			// Ticking and stepping after the empty load must not throw, and fcount must end at 0.
			Click(f, "timerPhoto_Tick");
			Click(f, "pictureBoxNext_Click");
			Assert.AreEqual(0, Get(f, "fcount"));
		}

		[Test]
		public void SaveCurrentPhotoListWritesIt()
		{
			string a = Image("a.png", 20, 20);
			PhotoForm f = Start(List("list.plst", a));
			// Answers the save dialog; reopening that file below must show the same single photo.
			Expect(dir + "/saved.plst");
			Click(f, "saveCurrentPhotoListToolStripMenuItem_Click");
			f.Close();
			Assert.AreEqual("1/1, " + a, Label(Start(dir + "/saved.plst")));
		}

		[Test]
		public void SaveWithNoPhotosSaysSo()
		{
			PhotoForm f = Start();
			Expect("OK");
			Click(f, "saveCurrentPhotoListToolStripMenuItem_Click");
			Assert.AreEqual("No photos to save.", messages[0]);
		}

		[Test]
		public void RemoveThisPhotoOffersToSaveListFile()
		{
			string a = Image("a.png", 20, 20), b = Image("b.png", 20, 20);
			// List type 102 with a list file is the case where a removal offers to save the list.
			data.DefaultListType = 102;
			data.PhotoListFile = List("list.plst", a, b);
			PhotoForm f = Start(data.PhotoListFile);
			// Yes rewrites the list file, so starting again from it shows only b.
			Expect("Yes");
			Click(f, "removeThisPhotoToolStripMenuItem_Click");
			Assert.AreEqual("1/1, " + b, Label(f));
			Assert.AreEqual("Photo list has changed, do you want to save photo list file.", messages[0]);
			f.Close();
			Assert.AreEqual("1/1, " + b, Label(Start(data.PhotoListFile)));
		}

		[Test]
		public void ClearPhotoListEmptiesTheShow()
		{
			PhotoForm f = Start(List("list.plst", Image("a.png", 20, 20)));
			// Each step after clearing works on an empty list and must not throw.
			Click(f, "clearPhotoListToolStripMenuItem_Click");
			Click(f, "timerPhoto_Tick");
			Click(f, "removeThisPhotoToolStripMenuItem_Click");
			Click(f, "pictureBoxLast_Click");
			Click(f, "removeThisPhotoToolStripMenuItem_Click");
			Assert.AreEqual(0, Files(f).Count);
			Assert.IsNull(((PictureBox)Get(f, "pictureBoxPhoto")).Image);
			Assert.IsFalse(((PictureBox)Get(f, "pictureBoxPlayPause")).Enabled);
			Assert.IsFalse(PhotoTimer(f).Enabled);
		}
	}
}
