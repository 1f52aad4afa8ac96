using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using Photo_Play;

namespace PhotoPlay.Tests
{
	/// <summary>
	/// Starts the program as Program.Main does, reaches its private members as their events do, and
	/// answers its modal dialogs from a Windows Forms timer, in the order the test queues them.
	/// </summary>
	public class Helper
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		protected string dir;
		protected UserData data;
		protected object cfg = Activator.CreateInstance(typeof(PhotoForm).Assembly.GetType("Photo_Play.UserConfig"), true);
		protected ArrayList messages;
		Queue answers;
		ArrayList seen, unexpected;
		Timer timer;

		[SetUp]
		public void SetUpHelper()
		{
			dir = Path.Combine(Path.GetTempPath(), "photoplay-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").Close();
			Registry.CurrentUser.CreateSubKey("Software\\Molten\\Photo Play").DeleteValue("StartUpFolder", false);
			data = new UserData();
			data.FormPosition = new Point(20, 20);
			messages = new ArrayList();
			answers = new Queue();
			seen = new ArrayList();
			unexpected = new ArrayList();
			timer = new Timer();
			timer.Interval = 50;
			timer.Tick += new EventHandler(Answer);
			timer.Start();
		}

		[TearDown]
		public void TearDownHelper()
		{
			ArrayList open = new ArrayList(Application.OpenForms);
			foreach(Form f in open)
			{
				f.Close();
				f.Dispose();
			}
			timer.Dispose();
			Directory.Delete(dir, true);
			Assert.AreEqual(0, answers.Count, "dialogs expected but not shown");
			Assert.AreEqual(0, unexpected.Count, "dialogs not expected");
		}

		/// <summary>
		/// Seeds the settings file with data, then starts the main window with these arguments.
		/// </summary>
		protected PhotoForm Start(params string[] args)
		{
			Call(cfg, "SaveConfig", data);
			PhotoForm.Args = args;
			PhotoForm form = new PhotoForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		static FieldInfo Field(object o, string name)
		{
			for(Type t = o.GetType(); t != null; t = t.BaseType)
			{
				if(t.GetField(name, All) != null)
				{
					return t.GetField(name, All);
				}
			}
			return null;
		}

		/// <summary>A field of any access, else a public property.</summary>
		protected static object Get(object o, string name)
		{
			FieldInfo f = Field(o, name);
			return f != null ? f.GetValue(o) : o.GetType().GetProperty(name).GetValue(o, null);
		}

		protected static void Set(object o, string name, object value)
		{
			Field(o, name).SetValue(o, value);
		}

		protected static object Call(object o, string name, params object[] args)
		{
			Type t = o as Type ?? o.GetType();
			try
			{
				return t.GetMethod(name, All).Invoke(o is Type ? null : o, args);
			}
			catch(TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				return null;
			}
		}

		/// <summary>Calls an event handler with empty event arguments, as a click does.</summary>
		protected static void Click(object o, string handler)
		{
			Call(o, handler, o, EventArgs.Empty);
		}

		protected static string Label(PhotoForm f)
		{
			return ((Label)Get(f, "labelFileName")).Text;
		}

		protected static int Index(PhotoForm f)
		{
			return (int)Get(f, "j");
		}

		protected static IList Files(PhotoForm f)
		{
			return (IList)Get(f, "filesList");
		}

		protected static Timer PhotoTimer(PhotoForm f)
		{
			return (Timer)Get(f, "timerPhoto");
		}

		/// <summary>The colour, as ARGB, that the form's own OnPaint fills its client area with.</summary>
		protected static int Painted(Form f)
		{
			using(Bitmap b = new Bitmap(4, 4))
			using(Graphics g = Graphics.FromImage(b))
			{
				Call(f, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 4, 4)));
				return b.GetPixel(1, 1).ToArgb();
			}
		}

		/// <summary>The settings file as the program reads it.</summary>
		protected UserData Saved()
		{
			return (UserData)Call(cfg, "LoadConfig");
		}

		/// <summary>Writes a blank image file of this size under the test's folder.</summary>
		protected string Image(string name, int width, int height)
		{
			string path = Path.Combine(dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using(Bitmap b = new Bitmap(width, height))
			{
				b.Save(path);
			}
			return path;
		}

		/// <summary>Writes a photo list file with the program's own savefile.</summary>
		protected string List(string name, params string[] paths)
		{
			string path = Path.Combine(dir, name);
			Call(typeof(PhotoForm), "savefile", new ArrayList(paths), path);
			return path;
		}

		/// <summary>
		/// Queues the answer to the next modal dialog: a message box is answered by the button with
		/// this text and its message kept in messages; a file or folder dialog gets this path and
		/// its OK button; a form of the program's own gets the action.
		/// </summary>
		protected void Expect(object answer)
		{
			answers.Enqueue(answer);
		}

		void Answer(object sender, EventArgs e)
		{
			foreach(Form f in new ArrayList(Application.OpenForms))
			{
				if(!f.Modal || seen.Contains(f))
				{
					continue;
				}
				seen.Add(f);
				object answer = answers.Count > 0 ? answers.Dequeue() : null;
				FieldInfo text = f.GetType().GetField("msgbox_text", All);
				FieldInfo owner = f.GetType().GetField("owner", All);
				if(text != null)
				{
					messages.Add(text.GetValue(f));
					foreach(Button b in (Button[])Get(f, "buttons"))
					{
						if(b.Text == (string)answer || answer == null)
						{
							b.PerformClick();
							break;
						}
					}
				}
				else if(owner != null)
				{
					object dialog = owner.GetValue(f);
					if(answer == null)
					{
						f.Close();
					}
					else if(dialog is FileDialog)
					{
						((Control)Get(dialog, "fileNameComboBox")).Text = (string)answer;
						((Button)Get(dialog, "openSaveButton")).PerformClick();
					}
					else
					{
						((FolderBrowserDialog)dialog).SelectedPath = (string)answer;
						((Button)Get(dialog, "okButton")).PerformClick();
					}
				}
				else if(answer != null)
				{
					((Action<Form>)answer)(f);
				}
				else
				{
					f.Close();
				}
				if(answer == null)
				{
					unexpected.Add(f.Text);
				}
			}
		}
	}
}
