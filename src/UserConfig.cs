/*
 * Keeps user settings in UserData, whose public fields XmlSerializer writes to and reads from an
 * XML file. The file is named after the Windows user and sits under the roaming application-data
 * folder. LoadConfig falls back to a fresh UserData and writes it out whenever reading fails.
 * SaveConfig creates the config folder when it is missing.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

namespace Photo_Play
{
	//アプリケーションのデータ
	public class UserData
	{
		public Point FormPosition = new Point(400, 200);
		public Size FormSize = new Size(500, 420);
		public string DefaultList = "";
		public string FolderName = "";
		public string PhotoListFile = "";
		public string OpenedList = "";
		public int DefaultListType = 103;
		public int TimerIntervalType = 0;
		public int TimerInterval = 10000;
		public int SlideShowInterval = 4000;
		public bool ShowFileName = true;
		public bool FitToWindow = false;
		public bool ShowProBar = true;
		public bool SubFolderOnDrop = true;
		public bool SubFolder = true;
		public bool SortDragDrop = true;
		public bool SortFolder = true;
	}

	class UserConfig
	{
		//Directory of application profile
		public string GetAppProfileDir()
		{
			string AppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			// Starts with a backslash because GetFolderPath returns the folder without a trailing
			// separator.
			string RelativeDir = @"\Contoso\Photo Play\";
			return AppData + RelativeDir;
		}

		//config file directory 
		public string GetConfigDir()
		{
			string AppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			string RelativeDir = @"\Contoso\Photo Play\Config\";
			return AppData + RelativeDir;
		}

		public string GetConfigFile()
		{
			// Gives one file per Windows user name; for the user name guest the file is guest.cfg.
			return System.Environment.UserName + ".cfg";
		}

		public string GetFileName()
		{
			return GetConfigDir() + GetConfigFile();
		}

		public UserData LoadConfig()
		{
			UserData Profile;
			XmlSerializer sl = new XmlSerializer(typeof(UserData));
			try
			{
				// The stream is closed even when the file is malformed, so the defaults can be saved over it.
				using(FileStream fs = new FileStream(GetFileName(), FileMode.Open))
				{
					Profile = (UserData)sl.Deserialize(fs);
				}

				return Profile;
			}
			catch
			{	
				// Any failure lands here, a missing file or unreadable XML alike, and the new
				// defaults are written so later starts can read them.
				MessageBox.Show("Unable to open configuration file: " + GetFileName() + ". default values will be loaded");
				Profile = new UserData();
				SaveConfig(Profile);
				return Profile;
			}
		}

		public void SaveConfig(UserData Profile)
		{
			XmlSerializer sl = new XmlSerializer(typeof(UserData));
			try
			{
				TextWriter tw = new StreamWriter(GetFileName());
				sl.Serialize(tw, Profile);
				tw.Close();
			}
			catch (FileNotFoundException)
			{
				// Retries with FileMode.Create, which makes a new file or truncates an existing
				// one.
				FileStream fs = new FileStream(GetFileName(), FileMode.Create);
				TextWriter tw = new StreamWriter(fs);
				sl.Serialize(tw, Profile);
				tw.Close();
				fs.Close();
			}
			catch (DirectoryNotFoundException)
			{
				// Creates the whole Config path, including any missing parent folders, before
				// retrying the write with a new file.
				Directory.CreateDirectory(GetConfigDir());
				FileStream fs = new FileStream(GetFileName(), FileMode.Create);
				TextWriter tw = new StreamWriter(fs);
				sl.Serialize(tw, Profile);
				tw.Close();
				fs.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show (ex.ToString());
			}
		}
	}
}
