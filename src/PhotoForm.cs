/*
 * Shows a list of image file paths as a slideshow in a resizable window with glass margins, and
 * can switch to a borderless full-screen view. On load the list comes from the file named in
 * Args[0], a default list file, a folder or a stored start-up folder. Later it can come from
 * drag-drop, the list-file menu or the settings dialog. Each source fills filesList, fcount and
 * the index j, and loadPhoto then draws filesList[j]; the timer, the navigation buttons and the
 * progress bar all move j and call loadPhoto. OnResize and showHideControls redo the margins and
 * layout on every size change, and OnClosed clamps the window to the screen and saves its bounds
 * with the settings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.Serialization;

namespace Photo_Play
{
	/// <summary>
	/// Summary description for PhotoForm.
	/// </summary>
	public class PhotoForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// With HTCAPTION, this is sent to the form's own handle on a left press so Windows moves
		/// the window as if its caption had been dragged.
		/// </summary>
		private const int WM_NCLBUTTONDOWN =0xA1; 
		private const int HTCAPTION = 2;
		
		/// <summary>
		/// FOLDER and PHOTOLISTFILE are compared with data.DefaultListType to choose whether a
		/// folder or a list file is the default source.
		/// </summary>
		private const int FOLDER = 101;
		private const int PHOTOLISTFILE = 102;
		private const int CURRENT = 103;
		/// <summary>
		/// Wraps the desktop window manager calls that extend the frame into the client area and
		/// report whether composition is on.
		/// </summary>
		internal class AeroGlass
		{
			internal const int WM_NCHITTEST = 0x0084;  
			internal const int HTCLIENT = 1;  
			internal const int HTCAPTION = 2;
			/// <summary>
			/// The field order left, right, top, bottom matches the native MARGINS layout the frame
			/// call reads, so reordering the fields would move the glass.
			/// </summary>
			internal struct Margins  
			{  
				public int Left;  
				public int Right;  
				public int Top;  
				public int Bottom;  
			}  
  
			[DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]  
			internal static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref AeroGlass.Margins pMargins);

			/// <summary>
			/// Writes true into isEnabled when desktop composition is on; IsAeroGlassEnabled
			/// returns that result.
			/// </summary>
			[DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled"), PreserveSig]  
			internal static extern void DwmIsCompositionEnabled(ref bool isEnabled);   
		
		}  
		/// <summary>
		/// Returns a region handle for an ellipse bounded by the given corners; the constructor
		/// uses it as the blur area.
		/// </summary>
		[DllImport("gdi32")]  
		private static extern IntPtr CreateEllipticRgn(int nLeftRect, int nTopRect,  
			int nRightRect, // x-coordinate of lower-right corner  
			int nBottomRect // y-coordinate of lower-right corner  
			);  
  
		[DllImport("dwmapi")]  
		private static extern int DwmEnableBlurBehindWindow(IntPtr hWnd, ref DWM_BLURBEHIND pBlurBehind);  
		/// <summary>
		/// Passed by reference to DwmEnableBlurBehindWindow; the bool fields marshal as 4-byte
		/// BOOLs by default, which matches the native struct.
		/// </summary>
		public struct DWM_BLURBEHIND  
		{  
			public int dwFlags;  
			public bool fEnable;  
			public IntPtr hRgnBlur;  
			public bool fTransitionOnMaximized;  
		};  
		/// <summary>
		/// Glass margins in pixels. The constructor, Load and OnResize change them, and
		/// applyAeroGlass passes them to DwmExtendFrameIntoClientArea, so a change only shows after
		/// that call.
		/// </summary>
		AeroGlass.Margins marg;
		/// <summary>
		/// True while the slideshow is meant to advance; the play/pause images and the timer
		/// restarts after navigation depend on it.
		/// </summary>
		bool playstatus=true;
		/// <summary>
		/// True while in full-screen view; it blocks window dragging and makes the leave handlers
		/// pick the white W button images.
		/// </summary>
		bool formfull;
		/// <summary>
		/// Window bounds saved when entering full screen and restored when leaving it.
		/// </summary>
		int xWidth, xHeight,xLeft, xTop;
		/// <summary>
		/// fcount mirrors filesList.Count and must be updated by hand after each list change. j is
		/// the index of the photo on show, and loadPhoto draws only when j is in 0..fcount-1.
		/// </summary>
		int fcount, j;
		/// <summary>
		/// Holds path strings; removeDuplicates and the sorts expect every entry to be a string.
		/// </summary>
		ArrayList filesList = new ArrayList();
		/// <summary>
		/// Pixel size of the last loaded photo, which OnResize uses to pick the size mode. It is
		/// set to the screen size plus 100 for the default background image so that image is always
		/// zoomed.
		/// </summary>
		Size dm;
		/// <summary>
		/// Primary screen bounds read on load; full screen and CheckFormBounds use them, so other
		/// monitors are not considered.
		/// </summary>
		Rectangle mres;
		/// <summary>
		/// Current settings; replaced by cfg.LoadConfig on load and after the settings dialog, and
		/// written back by cfg.SaveConfig.
		/// </summary>
		UserData data = new UserData();
		UserConfig cfg = new UserConfig();
		/// <summary>
		/// With SPI_SETDESKWALLPAPER, this sets the wallpaper to the path in vParam. The two flags
		/// write the change to the user profile and broadcast it to other windows.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern int SystemParametersInfo(uint action, uint uParam, string vParam, uint winIni);
		static readonly uint SPI_SETDESKWALLPAPER = 0x14;
		static readonly uint SPIF_UPDATEINIFILE = 0x01;
		static readonly uint SPIF_SENDWININICHANGE = 0x02;

		/// <summary>
		/// Read in PhotoForm_Load, where the first element of a non-empty array is loaded as a
		/// photo list file.
		/// </summary>
		public static string[] Args;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBoxPhoto;
		private System.Windows.Forms.PictureBox pictureBoxClose;
		private System.Windows.Forms.Timer timerPhoto;
		private System.Windows.Forms.PictureBox pictureBoxPlayPause;
		private System.Windows.Forms.PictureBox pictureBoxPrev;
		private System.Windows.Forms.PictureBox pictureBoxFirst;
		private System.Windows.Forms.PictureBox pictureBoxNext;
		private System.Windows.Forms.PictureBox pictureBoxLast;
		private System.Windows.Forms.PictureBox pictureBoxControlBack;
		private System.Windows.Forms.PictureBox pictureBoxCustomize;
		private System.Windows.Forms.PictureBox pictureBoxFullScr;
		private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogPhoto;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripPhoto;
		private System.Windows.Forms.ToolStripMenuItem setAsBackgroundWallpaperToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveCurrentPhotoListToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialogPhoto;
		private System.Windows.Forms.PictureBox pictureBoxPin;
		private System.Windows.Forms.ToolStripMenuItem loadPhotoListFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeThisPhotoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearPhotoListToolStripMenuItem;
		private ProgressBarTX progressBarTXPhoto;

		/// <summary>
		/// Builds the controls, wires the drag, drop and hover handlers, and turns on blur behind
		/// the window. The overlay buttons are reparented to the photo box here so their
		/// transparent backgrounds show the photo instead of the form.
		/// </summary>
		public PhotoForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.MouseDown += new MouseEventHandler(PhotoForm_MouseDown);
			pictureBoxPhoto.MouseDown += new MouseEventHandler(pictureBoxPhoto_MouseDown);
			this.AllowDrop=true;// enable drag-drop
			this.DragEnter+=new DragEventHandler(PhotoForm_DragEnter);
			this.DragDrop+=new DragEventHandler(PhotoForm_DragDrop);
			// The ellipse covers the client area at construction time; the region is not rebuilt
			// when the window is resized.
			IntPtr hBlurRgn = CreateEllipticRgn(0, 0, this.ClientSize.Width, this.ClientSize.Height);  
			DWM_BLURBEHIND bb = new DWM_BLURBEHIND();  
			bb.fEnable = true;  
			bb.dwFlags = 0x00000001;  
			bb.hRgnBlur = hBlurRgn;  
			bb.fTransitionOnMaximized = false;  
			// dwmapi.dll exists only from Windows Vista (version 6), as in IsAeroGlassEnabled.
			if(Environment.OSVersion.Version.Major>=6)
			{
				// Reading Handle forces the window handle to be created here, before Load runs.
				DwmEnableBlurBehindWindow(this.Handle, ref bb);
			}
			// The initial margins match the full-size layout with the progress bar; Load and
			// OnResize adjust them.
			marg.Top = 8;
			marg.Left = 8;
			marg.Right = 8;
			marg.Bottom = 55;
			// As children of pictureBoxPhoto, Left and Top are relative to it, so 20 and 45 pixels
			// from its right edge put the close and pin buttons in its top-right corner.
			pictureBoxClose.Parent = pictureBoxPhoto;
			pictureBoxClose.Left = pictureBoxPhoto.Width-20;
			pictureBoxClose.Top = 3;
			pictureBoxPin.Parent = pictureBoxPhoto;
			pictureBoxPin.Left = pictureBoxPhoto.Width-45;
			pictureBoxPin.Top = 4;
			// Parented to the photo box so its Transparent back color shows the photo behind the
			// text.
			labelFileName.Parent = pictureBoxPhoto;
			// Image mouse over effects
			this.pictureBoxClose.MouseMove += new MouseEventHandler(this.pictureBoxClose_MouseMove);
			this.pictureBoxClose.MouseLeave += new System.EventHandler(this.pictureBoxClose_MouseLeave);
			this.pictureBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxClose_MouseDown);
			// pictureBoxFirst
			this.pictureBoxFirst.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFirst_MouseMove);
			this.pictureBoxFirst.MouseLeave += new System.EventHandler(this.pictureBoxFirst_MouseLeave);
			this.pictureBoxFirst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFirst_MouseDown);
			// pictureBoxLast
			this.pictureBoxLast.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLast_MouseMove);
			this.pictureBoxLast.MouseLeave += new System.EventHandler(this.pictureBoxLast_MouseLeave);
			this.pictureBoxLast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLast_MouseDown);
			// pictureBoxPrev
			this.pictureBoxPrev.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPrev_MouseMove);
			this.pictureBoxPrev.MouseLeave += new System.EventHandler(this.pictureBoxPrev_MouseLeave);
			this.pictureBoxPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPrev_MouseDown);
			// pictureBoxNext
			this.pictureBoxNext.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxNext_MouseMove);
			this.pictureBoxNext.MouseLeave += new System.EventHandler(this.pictureBoxNext_MouseLeave);
			this.pictureBoxNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxNext_MouseDown);
			// pictureBoxPlayPause
			this.pictureBoxPlayPause.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPlayPause_MouseMove);
			this.pictureBoxPlayPause.MouseLeave += new System.EventHandler(this.pictureBoxPlayPause_MouseLeave);
			this.pictureBoxPlayPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPlayPause_MouseDown);
			// pictureBoxCustomize
			this.pictureBoxCustomize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCustomize_MouseMove);
			this.pictureBoxCustomize.MouseLeave += new System.EventHandler(this.pictureBoxCustomize_MouseLeave);
			this.pictureBoxCustomize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCustomize_MouseDown);
			// pictureBoxFullScr
			this.pictureBoxFullScr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFullScr_MouseMove);
			this.pictureBoxFullScr.MouseLeave += new System.EventHandler(this.pictureBoxFullScr_MouseLeave);
			this.pictureBoxFullScr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFullScr_MouseDown);
			// pictureBoxPin
			this.pictureBoxPin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPin_MouseMove);
			this.pictureBoxPin.MouseLeave += new System.EventHandler(this.pictureBoxPin_MouseLeave);
			this.pictureBoxPin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPin_MouseDown);
			// progressBarTXPhoto
			this.progressBarTXPhoto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.progressBarTXPhoto_MouseDown);

		}

		/// <summary>
		/// Accepts any drag; PhotoForm_DragDrop filters what arrives.
		/// </summary>
		private void PhotoForm_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect=DragDropEffects.All;
		}

		/// <summary>
		/// Appends dropped files and folder contents to the current list rather than replacing it.
		/// Example: the list [a, b] and a drop of b, c and a folder holding d gives [a, b, c, d],
		/// because b is skipped by the Contains check.
		/// </summary>
		private void PhotoForm_DragDrop(object sender, DragEventArgs e)
		{
			// lets populate file list using drag drop
			ArrayList alist = new ArrayList();
			// A drop that holds no files, such as text, adds nothing.
			string[]s=(string[])e.Data.GetData(DataFormats.FileDrop) ?? new string[0];
			foreach(string f in s)
			{
				// Folders are read with data.SubFolderOnDrop, so drops recurse independently of
				// the configured folder setting.
				if(Directory.Exists(f))// check if dir exists
				{
					// A folder that cannot be read adds nothing.
					alist.AddRange(loadfolder(f,data.SubFolderOnDrop) ?? new ArrayList());
					
				}
				else
				{
					// is it already in list
					if(!filesList.Contains(f))
					{
						alist.Add(f);
					}
				}
			}
			filesList.AddRange(alist);// add new files
			filesList = removeDuplicates(filesList);//  remove any duplicates
			filesList.TrimToSize();
			if(data.SortDragDrop)
			{
				// sort if user wants
				filesList.Sort();
			}
			fcount=filesList.Count; // set fcount
			if(fcount>0)
			{
				// set progressbar max value
				progressBarTXPhoto.Maximum = (fcount-1);
				//enable playpause button
				pictureBoxPlayPause.Enabled=true;
				// set  state of image to play
				if(j==0 && fcount>1)
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
					playstatus = true;
					timerPhoto.Enabled=true;
				}		
			}
			// Also called when fcount is 0, where the bounds check in loadPhoto makes it do
			// nothing.
			loadPhoto();
		}

		/// <summary>
		/// Reports whether desktop composition is on, and as a side effect sets a dark gray back
		/// color whenever glass is unavailable. OnPaint calls it on each paint, so every paint
		/// checks composition afresh.
		/// </summary>
		bool IsAeroGlassEnabled()  
		{  
			// Versions below 6 have no dwmapi, so this returns before calling into it.
			if (Environment.OSVersion.Version.Major < 6)
			{
				this.BackColor = Color.DarkGray;
				return false;  
			}  
			bool enabled = false;  
			AeroGlass.DwmIsCompositionEnabled(ref enabled); 
			if(!enabled)
			{
				this.BackColor = Color.DarkGray;
			}
			return (enabled);  
		}

		/// <summary>
		/// Extends the glass frame by marg. With composition off nothing is extended, and the gray
		/// back color set by IsAeroGlassEnabled shows instead.
		/// </summary>
		void applyAeroGlass()  
		{  
			if (IsAeroGlassEnabled())  
			{  
				AeroGlass.DwmExtendFrameIntoClientArea(this.Handle, ref marg);    
			}  		
		}

		/// <summary>
		/// Left empty so the default background erase does not run; OnPaint fills the whole client
		/// area itself, and skipping the erase avoids a second fill.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);  
			// Inside the frame extended by DwmExtendFrameIntoClientArea, black pixels render as
			// glass, so painting the whole client black lets the glass margins show around the
			// controls. Without glass the fallback back color is painted instead.
			using(SolidBrush brush = new SolidBrush(IsAeroGlassEnabled() ? Color.Black : this.BackColor))
			{
				e.Graphics.FillRectangle(brush, new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));  
			}
		}
		/// <summary>
		/// Lets a left-button drag on the form move the window. ReleaseCapture ends the mouse
		/// capture the press started so the caption message can begin the move. It is skipped in
		/// full screen so the window stays at 0,0.
		/// </summary>
		private void PhotoForm_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left && !formfull)
			{
				NativeMethods.ReleaseCapture();
				NativeMethods.SendMessage(this.Handle,WM_NCLBUTTONDOWN,HTCAPTION,0);
			}
		}

		/// <summary>
		/// Gives the same drag behavior to presses on the photo, which covers most of the client
		/// area.
		/// </summary>
		private void pictureBoxPhoto_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left && !formfull)
			{
				NativeMethods.ReleaseCapture();
				NativeMethods.SendMessage(this.Handle,WM_NCLBUTTONDOWN,HTCAPTION,0);
			}
		}

		private void pictureBoxClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Applies the saved settings, then picks the first source that yields a list, in the
		/// priority order below. Glass is applied once before and once after the bottom margin is
		/// set from ShowProBar.
		/// </summary>
		private void PhotoForm_Load(object sender, System.EventArgs e)
		{
			// load config
			data = cfg.LoadConfig();
			applyAeroGlass();
			// set window position and size
			this.Location=data.FormPosition;
			this.Size=data.FormSize;
			// Captured before any full-screen switch, which sizes the window from it.
			mres=System.Windows.Forms.Screen.PrimaryScreen.Bounds;		
			progressBarTXPhoto.Visible=data.ShowProBar;
			labelFileName.Visible=data.ShowFileName;
			if(data.ShowProBar)
			{
				marg.Bottom=55;
			}
			else
			{
				marg.Bottom=48;
			}
			applyAeroGlass();
			// Lays out the controls for the loaded size before any photo loads, so loadPhoto
			// compares photo sizes against the final box size.
			showHideControls();
			// Load mode based on priority
			// 1.load args
			// 2.defaultlist
			// 3.startup folder if available
			// 4.No default logo and disable play pause button
			// A list file that cannot be read falls through to the default list, like those below.
			ArrayList argList=Args.Length>0 ? loadfile(Args[0]) : null;
			if(argList!=null)
			{
				// load file
				filesList=argList;
				fcount=filesList.Count;
				// Maximum is the last index, so setting Value to j maps directly: 10 photos give
				// 0..9.
				progressBarTXPhoto.Maximum = (fcount-1);
				//enable playpause button
				pictureBoxPlayPause.Enabled=true;
				// set  state of image to pause
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
				playstatus = true;
				// Load photo
				loadPhoto();
				// set timer interval
				timerPhoto.Interval=data.TimerInterval;
			}
			else if(data.DefaultListType==PHOTOLISTFILE && (loadfile(data.DefaultList)!=null|| loadfile(data.PhotoListFile)!=null))
			{
				if(loadfile(data.DefaultList)!=null)
				{
					filesList=loadfile(data.DefaultList);
				}
				else
				{
					filesList=loadfile(data.PhotoListFile);
				}
				fcount=filesList.Count;
				// set progressbar max value
				progressBarTXPhoto.Maximum = (fcount-1);
				//enable playpause button
				pictureBoxPlayPause.Enabled=true;
				// set  state of image to pause
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
				playstatus = true;
				// Load photo
				loadPhoto();
				// set timer interval
				timerPhoto.Interval=data.TimerInterval;
			}
			else if(data.DefaultListType==FOLDER && loadfolder(data.FolderName,data.SubFolder)!=null)
			{
				filesList=loadfolder(data.FolderName,data.SubFolder);
				if(data.SortFolder)
				{
					filesList.Sort();
				}
				fcount=filesList.Count;
				// set progressbar max value
				progressBarTXPhoto.Maximum = (fcount-1);
				//enable playpause button
				pictureBoxPlayPause.Enabled=true;
				// set  state of image to pause
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
				playstatus = true;
				// Load photo
				loadPhoto();
				// set timer interval
				timerPhoto.Interval=data.TimerInterval;
			}
			else
			{
				// lets check startup folder
				RegistryKey masterKey = Registry.CurrentUser.CreateSubKey("Software\\Molten\\Photo Play");
				string startupfolder=(string)masterKey.GetValue("StartUpFolder");
				if(loadfolder(startupfolder,data.SubFolder)!=null)
				{
					filesList=loadfolder(startupfolder,data.SubFolder);
					// sort
					if(data.SortFolder)
					{
						filesList.Sort();
					}
					fcount=filesList.Count;
					// set progressbar max value
					progressBarTXPhoto.Maximum = (fcount-1);
					//enable playpause button
					pictureBoxPlayPause.Enabled=true;
					// set  state of image to pause
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
					playstatus = true;
					// Load photo
					loadPhoto();
					// set timer interval
					timerPhoto.Interval=data.TimerInterval;
				}
				else
				{
					// set image to default and play image state
					dm.Width=mres.Width+100;
					dm.Height=mres.Height+100;
					this.pictureBoxPhoto.SizeMode=System.Windows.Forms.PictureBoxSizeMode.Zoom; 
					// The play/pause button stays disabled as the designer left it, so nothing can
					// start until a list arrives.
					pictureBoxPhoto.Image= Photo_Play.Properties.Resources.PhotoPlayBG;
				}
			}
		}

		/// <summary>
		/// Advances one photo and wraps to the start. Example with 3 photos: j goes from 2 to 3,
		/// which is not below fcount, so j resets to 0. The designer enables the timer, so this
		/// also runs with an empty list, where j stays 0 and loadPhoto does nothing.
		/// </summary>
		private void timerPhoto_Tick(object sender, System.EventArgs e)
		{
			// move to next photo
			j=j+1;
			if(j>=fcount)
			{
				j=0;
			}
			loadPhoto();
		}

		/// <summary>
		/// Reads a list written by savefile with DataContractSerializer. Any failure returns null,
		/// which every caller treats as no list; this covers a missing file, a null path, or
		/// content that is not a serialized ArrayList. An empty saved list comes back as an empty,
		/// non-null ArrayList.
		/// </summary>
		private static ArrayList loadfile(string fp)
		{
			ArrayList al=new ArrayList();
			try
			{
				using(FileStream fs = new FileStream(fp,FileMode.Open))
				{
					DataContractSerializer ds = new DataContractSerializer(al.GetType());
					al=(ArrayList)ds.ReadObject(fs);
				}
				return al;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Shows filesList[j] when j is in range and otherwise leaves the current image alone. The
		/// size mode is chosen from the photo's pixel size before the file is opened. Example with
		/// a 463x320 box: an 800x600 photo is larger, so Zoom is used; a 200x150 photo fits, so
		/// CenterImage is used. FitToWindow forces Zoom either way.
		/// </summary>
		private void loadPhoto()
		{
			if(j>=0 && j<fcount)
			{
				// free memory
				if(pictureBoxPhoto.Image!=null)
				{
					// Disposing releases the previous bitmap and the lock Bitmap.FromFile holds on
					// its file, so files shown earlier can be moved or deleted.
					pictureBoxPhoto.Image.Dispose();
				}
				// get photo dimensions
				dm=ImageDimension.GetDimensions(filesList[j].ToString());
				// do fit to window
				if(data.FitToWindow)
				{
					pictureBoxPhoto.SizeMode=System.Windows.Forms.PictureBoxSizeMode.Zoom; 
				}
				// load bigger photos like centerimage
				else if(dm.Width>pictureBoxPhoto.Width || dm.Height>pictureBoxPhoto.Height)
				{
					pictureBoxPhoto.SizeMode=System.Windows.Forms.PictureBoxSizeMode.Zoom;
				}
				else
				{
					// load smaller photos like centerimage
					pictureBoxPhoto.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;
				}
				// check file read write access
				try
				{
					// A missing file or an unreadable format throws here and is handled below; the
					// progress bar and label are updated only on success.
					pictureBoxPhoto.Image =(Bitmap)Bitmap.FromFile(filesList[j].ToString());
					progressBarTXPhoto.Value = j;
					if(data.ShowFileName)
					{
						// j is 0-based, so the first of 5 photos reads "1/5, path".
						labelFileName.Text = string.Format("{0}/{1}, {2}",j+1,fcount,filesList[j].ToString());
					}
				}
				catch
				{
					// show exception and set overlay; the previous image is already disposed
					pictureBoxPhoto.Image=null;
					labelFileName.Text = string.Format("Unable to load Image {0}",filesList[j].ToString());
				}
			}
		}

		/// <summary>
		/// Lays out the form in one of two modes. Below 300 wide or 250 high it is compact: the
		/// photo fills the client area inside a 2-pixel border and the button row is hidden.
		/// Otherwise the photo leaves room for the button row, and the buttons are centred on the
		/// form width.
		/// </summary>
		private void showHideControls()
		{
			if(this.Width<300 || this.Height<250)
			{
				// Position Photo pictureBox
				pictureBoxPhoto.Left=2;
				pictureBoxPhoto.Top=2;
				pictureBoxPhoto.Width=this.ClientSize.Width-4;
				if(data.ShowProBar)
				{
					// 11 instead of 4 leaves 7 more pixels at the bottom for the progress bar.
					pictureBoxPhoto.Height=this.ClientSize.Height-11;
				}
				else
				{
					pictureBoxPhoto.Height=this.ClientSize.Height-4;
				}
				// hide main controls
				pictureBoxCustomize.Visible=false;
				pictureBoxPlayPause.Visible=false;
				pictureBoxPrev.Visible=false;
				pictureBoxFirst.Visible=false;
				pictureBoxNext.Visible=false;
				pictureBoxLast.Visible=false;
				pictureBoxControlBack.Visible=false;
				// position and resize progress bar TX
				if(data.ShowProBar)
				{
					progressBarTXPhoto.Left=0;
					progressBarTXPhoto.Top =this.Height-22;
					progressBarTXPhoto.Width =this.Width-16;
					progressBarTXPhoto.Height=5;
				}
			}
			else
			{
				// Position Photo pictureBox
				pictureBoxPhoto.Left=8;
				pictureBoxPhoto.Top=8;
				pictureBoxPhoto.Width=this.ClientSize.Width-16;
				if(data.ShowProBar)
				{
					// As in compact mode, the progress bar takes 7 pixels here: 63 against 56.
					pictureBoxPhoto.Height=this.ClientSize.Height-63;
				}
				else
				{
					pictureBoxPhoto.Height=this.ClientSize.Height-56;
				}
				// position play pause
				pictureBoxPlayPause.Top=this.Height-52;
				// The buttons are placed at offsets from Width/2. Example: Width 500 puts
				// play/pause at 226, previous at 196, first at 168, next at 264 and last at 290.
				pictureBoxPlayPause.Left=(this.Width/2)-24;
				// position prev button
				pictureBoxPrev.Top=this.Height-47;
				pictureBoxPrev.Left=(this.Width/2)-54;
				// position first button
				pictureBoxFirst.Top=this.Height-47;
				// Placed relative to the previous button rather than the centre, so moving Prev
				// moves First too.
				pictureBoxFirst.Left=pictureBoxPrev.Left-28;
				// position nex button
				pictureBoxNext.Top=this.Height-47;
				pictureBoxNext.Left=(this.Width/2)+14;
				// position last button
				pictureBoxLast.Top=this.Height-47;
				pictureBoxLast.Left=(this.Width/2)+40;
				// position customize button
				pictureBoxCustomize.Top=this.Height-47;
				pictureBoxCustomize.Left=this.Width-44;
				// position fullscreen button
				pictureBoxFullScr.Left=10;
				pictureBoxFullScr.Top=this.Height-48;
				// position control frame back
				pictureBoxControlBack.Top=this.Height-56;
				// The frame image sits behind the centred buttons, with its left edge 98 pixels
				// left of centre.
				pictureBoxControlBack.Left =(this.Width/2)-98;
				// show controls
				pictureBoxCustomize.Visible=true;
				pictureBoxPlayPause.Visible=true;
				pictureBoxPrev.Visible=true;
				pictureBoxFirst.Visible=true;
				pictureBoxNext.Visible=true;
				pictureBoxLast.Visible=true;
				pictureBoxControlBack.Visible=true;
				// position and resize progress bar TX
				if(data.ShowProBar)
				{
					progressBarTXPhoto.Left=6;
					progressBarTXPhoto.Top =this.Height-66;
					progressBarTXPhoto.Width =this.Width-29;
					progressBarTXPhoto.Height=7;
				}
			}			
			// position filename label
			labelFileName.Left=2;
			// The label is a child of the photo box, so this puts it 35 pixels above the photo's
			// bottom edge.
			labelFileName.Top=pictureBoxPhoto.Height-35;
			labelFileName.Width=pictureBoxPhoto.Width-4;
		}

		/// <summary>
		/// Toggles full screen. Entering saves the window bounds, drops the border, covers the
		/// primary screen, switches to SlideShowInterval, and moves the buttons onto the photo with
		/// transparent backgrounds and white images. Leaving reverses each step, and relies on the
		/// OnResize raised by the size changes to lay the photo box out again.
		/// </summary>
		private void pictureBoxFullScr_Click(object sender, System.EventArgs e)
		{
			if(formfull==true)
			{
				// Set to original size and position
				this.Width=xWidth;
				this.Height=xHeight;
				this.Location=new Point(xLeft,xTop);
				// handle border style
				this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.Sizable;
				// set top most
				this.TopMost=false;
				// set form full flag
				formfull=false;
				// reload controls
				timerPhoto.Interval=data.TimerInterval;
				pictureBoxPhoto.BackgroundImage=null;
				pictureBoxFullScr.Parent =this;
				pictureBoxFullScr.BackColor=Color.Black;
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.FullScr; 
				pictureBoxControlBack.Parent=this;
				pictureBoxControlBack.BackColor=Color.Black;
				pictureBoxControlBack.Image =Photo_Play.Properties.Resources.CFrame; 
				pictureBoxFirst.Parent =this;
				pictureBoxFirst.BackColor=Color.Black;
				pictureBoxFirst.Image =Photo_Play.Properties.Resources.First; 
				pictureBoxFirst.BringToFront();
				pictureBoxPrev.Parent =this;
				pictureBoxPrev.BackColor=Color.Black;
				pictureBoxPrev.Image =Photo_Play.Properties.Resources.Prev; 
				pictureBoxPrev.BringToFront();
				pictureBoxPlayPause.Parent =this;
				pictureBoxPlayPause.BackColor=Color.Black;
				// The image is swapped only when one is set, with playstatus choosing Pause or
				// Play.
				if(pictureBoxPlayPause.Image!=null)
				{
					if(playstatus)
					{
						pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
					}
					else
					{
						pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Play; 
					}
				}
				pictureBoxPlayPause.BringToFront();
				pictureBoxNext.Parent =this;
				pictureBoxNext.BackColor=Color.Black;
				pictureBoxNext.Image =Photo_Play.Properties.Resources.Next; 
				pictureBoxNext.BringToFront();
				pictureBoxLast.Parent =this;
				pictureBoxLast.BackColor=Color.Black;
				pictureBoxLast.Image =Photo_Play.Properties.Resources.Last; 
				pictureBoxLast.BringToFront();
				pictureBoxCustomize.Parent =this;
				pictureBoxCustomize.BackColor=Color.Black;
				pictureBoxCustomize.Image =Photo_Play.Properties.Resources.Customize;
				pictureBoxCustomize.BringToFront();
				// The bar, which is hidden in full screen, comes back only when the settings ask
				// for it.
				if(data.ShowProBar)
				{
					progressBarTXPhoto.Visible=true;
				}
				progressBarTXPhoto.Parent = this;
				progressBarTXPhoto.BackColor=Color.Black;
			}
			else
			{
				// get window position and size
				xWidth=this.Width;
				xHeight =this.Height;
				xLeft =this.Location.X;
				xTop =this.Location.Y;
				// remove border
				this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
				// set top most
				this.TopMost=true;
				// set window to full screen and flag
				this.Location = new Point(0,0);
				this.Width = mres.Width;
				this.Height = mres.Height;
				//set full screen slideshow interval
				formfull=true;
				timerPhoto.Interval=data.SlideShowInterval;
				// resize photos
				this.pictureBoxPhoto.Left=0;
				this.pictureBoxPhoto.Top=0;
				this.pictureBoxPhoto.Width=this.Width;
				this.pictureBoxPhoto.Height=this.Height;
				// The previous backdrop is disposed before a fresh resource bitmap replaces it.
				if(pictureBoxPhoto.BackgroundImage!=null)
				{
					pictureBoxPhoto.BackgroundImage.Dispose();
				}
				pictureBoxPhoto.BackgroundImage=Photo_Play.Properties.Resources.BackGround;
				// relocate controls
				// Fullscreen button
				pictureBoxFullScr.Parent=pictureBoxPhoto;
				pictureBoxFullScr.BackColor=Color.Transparent;
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.FullScrW; 
				pictureBoxControlBack.Parent=pictureBoxPhoto;
				pictureBoxControlBack.BackColor=Color.Transparent;
				pictureBoxControlBack.Image =Photo_Play.Properties.Resources.CFrameW; 
				pictureBoxFirst.Parent=pictureBoxPhoto;
				pictureBoxFirst.BackColor=Color.Transparent;
				pictureBoxFirst.Image =Photo_Play.Properties.Resources.FirstW; 
				pictureBoxFirst.BringToFront();
				pictureBoxPrev.Parent=pictureBoxPhoto;
				pictureBoxPrev.BackColor=Color.Transparent;
				pictureBoxPrev.Image =Photo_Play.Properties.Resources.PrevW; 
				pictureBoxPrev.BringToFront();
				pictureBoxPlayPause.Parent=pictureBoxPhoto;
				pictureBoxPlayPause.BackColor=Color.Transparent;
				if(playstatus)
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PauseW;
				}
				else
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PlayW;
				}
				pictureBoxPlayPause.BringToFront();
				pictureBoxNext.Parent=pictureBoxPhoto;
				pictureBoxNext.BackColor=Color.Transparent;
				pictureBoxNext.Image =Photo_Play.Properties.Resources.NextW; 
				pictureBoxNext.BringToFront();
				pictureBoxLast.Parent=pictureBoxPhoto;
				pictureBoxLast.BackColor=Color.Transparent;
				pictureBoxLast.Image =Photo_Play.Properties.Resources.LastW; 
				pictureBoxLast.BringToFront();
				pictureBoxCustomize.Parent=pictureBoxPhoto;
				pictureBoxCustomize.BackColor=Color.Transparent;
				pictureBoxCustomize.Image =Photo_Play.Properties.Resources.CustomizeW; 
				// Fullscreen button
				pictureBoxFullScr.Left=10;
				// Buttons sit 34 pixels from the bottom, play/pause at 38 because it is larger,
				// and the frame at 42.
				pictureBoxFullScr.Top=this.Height-34;
				//control frame background
				pictureBoxControlBack.Top=this.Height-42;
				pictureBoxControlBack.Left=(this.Width/2)-90;
				// fisrt
				pictureBoxFirst.Top=this.Height-34;
				pictureBoxFirst.Left=(this.Width/2)-76;
				// previous
				pictureBoxPrev.Top=this.Height-34;
				pictureBoxPrev.Left=(this.Width/2)-46;
				// play pause button
				pictureBoxPlayPause.Top=this.Height-38;
				pictureBoxPlayPause.Left=(this.Width/2)-16;
				// next button
				pictureBoxNext.Top=this.Height-34;
				pictureBoxNext.Left=(this.Width/2)+22;
				// last button
				pictureBoxLast.Top=this.Height-34;
				pictureBoxLast.Left=(this.Width/2)+52;
				//Customize button
				pictureBoxCustomize.Top=this.Height-34;
				pictureBoxCustomize.Left=this.Width-44;
				// Show filename if visible
				labelFileName.Top=this.Height-75;// 34+32+6+3;
				labelFileName.Left=10;
				labelFileName.Width=this.Width-20;
				// progress bar
				progressBarTXPhoto.Visible=false;
			}
		}

		/// <summary>
		/// Runs on every size change, including those made while entering and leaving full screen.
		/// It picks margins for compact or normal size, keeps the photo box covering the window in
		/// full screen, reselects the size mode from dm, reapplies glass and lays out the controls
		/// again.
		/// </summary>
		protected override void OnResize(EventArgs e) 
		{
			base.OnResize(e);
			// Call methods  
			if(this.Width<300 || this.Height<250)
			{
				marg.Top = 2;
				marg.Left = 2;
				marg.Right = 2;
				// In compact mode the bottom margin grows from 2 to 10 to cover the strip left
				// below the photo for the bar.
				if(data.ShowProBar)
				{
					marg.Bottom =10;
				}
				else
				{
					marg.Bottom =2;
				}
				
			}
			else
			{
				marg.Top = 8;
				marg.Left = 8;
				marg.Right = 8;
				if(data.ShowProBar)
				{
					marg.Bottom =55;
				}
				else
				{
					marg.Bottom =48;
				}			
			}
			if(this.formfull)
			{
				// resize photos
				this.pictureBoxPhoto.Left=0;
				this.pictureBoxPhoto.Top=0;
				this.pictureBoxPhoto.Width=this.Width;
				this.pictureBoxPhoto.Height=this.Height;
			}
			// if too small image, unless photos are fitted to the window as loadPhoto does
			if(!data.FitToWindow && dm.Width<pictureBoxPhoto.Width && dm.Height<pictureBoxPhoto.Height)
			{
				pictureBoxPhoto.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage; 
			}
			else
			{
				pictureBoxPhoto.SizeMode=System.Windows.Forms.PictureBoxSizeMode.Zoom;
			}
			applyAeroGlass();
			showHideControls();
		}

		/// <summary>
		/// Hover images: MouseMove shows the H variant, MouseDown the D variant, and MouseLeave
		/// restores the normal image.
		/// </summary>
		private void pictureBoxClose_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxClose.Image =Photo_Play.Properties.Resources.CloseH; 
		}

		private void pictureBoxClose_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxClose.Image =Photo_Play.Properties.Resources.CloseD; 
		}

		private void pictureBoxClose_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBoxClose.Image =Photo_Play.Properties.Resources.Close; 
		}

		private void pictureBoxFirst_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxFirst.Image =Photo_Play.Properties.Resources.FirstH; 
		}

		private void pictureBoxFirst_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// In full screen the buttons use the white W images, so leaving must restore the one that
		/// matches the current view.
		/// </summary>
		private void pictureBoxFirst_MouseLeave(object sender, System.EventArgs e)
		{
			if(formfull)
			{
				pictureBoxFirst.Image =Photo_Play.Properties.Resources.FirstW;
			}
			else
			{
				pictureBoxFirst.Image =Photo_Play.Properties.Resources.First;
			}			
		}

		/// <summary>
		/// Hover shows the highlighted form of the action a click would take: pause while playing,
		/// play while paused.
		/// </summary>
		private void pictureBoxPlayPause_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(playstatus)
			{
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PauseH; 
			}
			else
			{
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PlayH; 
			}
		}

		private void pictureBoxPlayPause_MouseLeave(object sender, System.EventArgs e)
		{
			if(playstatus)
			{
				if(formfull)
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PauseW;
				}
				else
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
				}
			}
			else
			{
				if(formfull)
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PlayW;
				}
				else
				{
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Play; 
				}
			}
		}

		private void pictureBoxPlayPause_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pictureBoxNext_MouseLeave(object sender, System.EventArgs e)
		{
			if(formfull)
			{
				pictureBoxNext.Image =Photo_Play.Properties.Resources.NextW;
			}
			else
			{
				pictureBoxNext.Image =Photo_Play.Properties.Resources.Next;
			}			
		}

		private void pictureBoxNext_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxNext.Image =Photo_Play.Properties.Resources.NextH; 
		}

		private void pictureBoxNext_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pictureBoxLast_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pictureBoxLast_MouseLeave(object sender, System.EventArgs e)
		{
			if(formfull)
			{
				pictureBoxLast.Image =Photo_Play.Properties.Resources.LastW;
			}
			else
			{
				pictureBoxLast.Image =Photo_Play.Properties.Resources.Last;
			}			
		}

		private void pictureBoxLast_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxLast.Image =Photo_Play.Properties.Resources.LastH; 
		}

		private void pictureBoxPrev_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxPrev.Image =Photo_Play.Properties.Resources.PrevH; 
		}

		private void pictureBoxPrev_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pictureBoxPrev_MouseLeave(object sender, System.EventArgs e)
		{
			if(formfull)
			{
				pictureBoxPrev.Image =Photo_Play.Properties.Resources.PrevW;
			}
			else
			{
				pictureBoxPrev.Image =Photo_Play.Properties.Resources.Prev;
			}			
		}

		private void pictureBoxCustomize_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxCustomize.Image =Photo_Play.Properties.Resources.CustomizeH; 
		}

		private void pictureBoxCustomize_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBoxCustomize.Image =Photo_Play.Properties.Resources.CustomizeD; 
		}

		private void pictureBoxCustomize_MouseLeave(object sender, System.EventArgs e)
		{
			if(formfull)
			{
				pictureBoxCustomize.Image =Photo_Play.Properties.Resources.CustomizeW;
			}
			else
			{
				pictureBoxCustomize.Image =Photo_Play.Properties.Resources.Customize;
			}			
		}

		/// <summary>
		/// The full-screen button shows the exit images while in full screen.
		/// </summary>
		private void pictureBoxFullScr_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(formfull)
			{
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.ExitFullScrH; 
			}
			else
			{
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.FullScrH; 
			}
		}

		private void pictureBoxFullScr_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(formfull)
			{
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.ExitFullScrD; 
			}
			else
			{
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.FullScrD; 
			}
		}

		private void pictureBoxFullScr_MouseLeave(object sender, System.EventArgs e)
		{
			if(formfull)
			{
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.ExitFullScr;
			}
			else
			{
				pictureBoxFullScr.Image =Photo_Play.Properties.Resources.FullScr;
			}
		}

		/// <summary>
		/// The pin images follow TopMost, so the pinned and unpinned states have separate hover and
		/// press images.
		/// </summary>
		private void pictureBoxPin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.TopMost)
			{
				pictureBoxPin.Image =Photo_Play.Properties.Resources.PinedH;
			}
			else
			{
				pictureBoxPin.Image =Photo_Play.Properties.Resources.PinH; 
			}
		}

		private void pictureBoxPin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.TopMost)
			{
				pictureBoxPin.Image =Photo_Play.Properties.Resources.PinedD; 
			}
			else
			{
				pictureBoxPin.Image =Photo_Play.Properties.Resources.PinD; 
			}
		}

		private void pictureBoxPin_MouseLeave(object sender, System.EventArgs e)
		{
			if(this.TopMost)
			{
				pictureBoxPin.Image =Photo_Play.Properties.Resources.Pined; 
			}
			else
			{
				pictureBoxPin.Image =Photo_Play.Properties.Resources.Pin; 
			}
		}

		/// <summary>
		/// Moves one photo forward and stops at the last one, unlike the timer, which wraps.
		/// Restarting the timer gives the new photo a full interval before the next tick.
		/// </summary>
		private void pictureBoxNext_Click(object sender, System.EventArgs e)
		{
			if(j<(fcount-1))
			{
				j=j+1;
				loadPhoto();
			}
			// In play mode
			if(playstatus)
			{
				// restart timer
				timerPhoto.Stop();
				timerPhoto.Start();
			}
		}

		/// <summary>
		/// Jumps to the last index; j is set even when already there, but loadPhoto runs only when
		/// j moved.
		/// </summary>
		private void pictureBoxLast_Click(object sender, System.EventArgs e)
		{
			if(j<(fcount-1))
			{
				j=fcount-1;
				loadPhoto();
			}
			else
			{
				j=fcount-1;
			}
			// In play mode
			if(playstatus)
			{
				// restart timer
				timerPhoto.Stop();
				timerPhoto.Start();
			}
		}

		/// <summary>
		/// Moves one photo back and stops at index 0.
		/// </summary>
		private void pictureBoxPrev_Click(object sender, System.EventArgs e)
		{
			if(j>0)
			{
				j=j-1;
				loadPhoto();
			}
			// In play mode
			if(playstatus)
			{
				// restart timer
				timerPhoto.Stop();
				timerPhoto.Start();
			}
		}

		private void pictureBoxFirst_Click(object sender, System.EventArgs e)
		{
			if(j>0)
			{
				j=0;
				loadPhoto();
			}
			else
			{
				j=0;
			}
			// In play mode
			if(playstatus)
			{
				// restart timer
				timerPhoto.Stop();
				timerPhoto.Start();
			}
		}

		/// <summary>
		/// Toggles between playing and paused. Pausing keeps j, so playing resumes from the current
		/// photo.
		/// </summary>
		private void pictureBoxPlayPause_Click(object sender, System.EventArgs e)
		{
			if(playstatus==true)
			{
				// disable timer
				timerPhoto.Stop();
				// change image state
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Play; 
				playstatus=false;
			}
			else
			{
				// enable timer
				timerPhoto.Start();
				// change image state
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause;
				playstatus=true;
			}
		}

		/// <summary>
		/// Saves the settings, shows the settings dialog modally, and reloads the settings. A
		/// folder or list file named in the new settings replaces the list and restarts from its
		/// first photo in play mode; otherwise the list stays. The timer interval then follows the
		/// current view.
		/// </summary>
		private void pictureBoxCustomize_Click(object sender, System.EventArgs e)
		{
			// save config 
			cfg.SaveConfig(data);
			Customize cust = new Customize();
			cust.StartPosition=FormStartPosition.CenterParent;
			cust.TopMost=true;
			cust.ShowDialog(this);
			// closes its registry key too
			cust.Dispose();
			// load new changes
			data = cfg.LoadConfig();
			// handle all changes after customize
			if(data.DefaultListType==FOLDER && loadfolder(data.FolderName,data.SubFolder)!=null)
			{
				ArrayList al = loadfolder(data.FolderName,data.SubFolder);
				if(al!=null)
				{
					if(this.filesList!=null)
					{
						// Clear empties the old list object before the reference is replaced.
						this.filesList.Clear();
					}
					this.filesList=al;
					if(data.SortFolder)
					{
						filesList.Sort();
					}
					fcount=filesList.Count;
					j=0;
					loadPhoto();
					// set playimage to pause and enable play pause
					//enable playpause button
					pictureBoxPlayPause.Enabled=true;
					// set  state of image to pause
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
					playstatus = true;
					// timer
					//set timer to start
					timerPhoto.Stop();
					timerPhoto.Start();
					// set progressbar max value
					progressBarTXPhoto.Maximum = (fcount-1);
				}
			}
			else if(data.DefaultListType==PHOTOLISTFILE && loadfile(data.PhotoListFile)!=null)
			{
				ArrayList al = loadfile(data.PhotoListFile);
				if(al!=null)
				{
					if(this.filesList!=null)
					{
						this.filesList.Clear();
					}
					this.filesList=al;
					fcount=filesList.Count;
					j=0;
					loadPhoto();
					// set playimage to pause and enable play pause
					//enable playpause button
					pictureBoxPlayPause.Enabled=true;
					// set  state of image to pause
					pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
					playstatus = true;
					// timer
					//set timer to start
					timerPhoto.Stop();
					timerPhoto.Start();
					// set progressbar max value
					progressBarTXPhoto.Maximum = (fcount-1);
				}
			}
			// filename visibility
			labelFileName.Visible=data.ShowFileName;
			// restart timer
			timerPhoto.Stop();
			// The timer restarts in play mode even when no list was reloaded.
			if(playstatus)
			{
				timerPhoto.Start();
			}
			// change timer interval
			if(!formfull)
			{
				timerPhoto.Interval=data.TimerInterval;
				// hide progressbar
				progressBarTXPhoto.Visible=data.ShowProBar;
				// do conditional code to update window
				this.Width += 1;
				this.Width -= 1;
			}
			else
			{
				// In full screen the slideshow interval applies; the windowed interval takes over
				// again when leaving full screen.
				timerPhoto.Interval=data.SlideShowInterval;
			}
		}

		/// <summary>
		/// Jumps to the index nearest the bar's Value, and loadPhoto runs only when that index
		/// differs from j. Example: a Value of 3.6 plus 0.5 is 4.1, which truncates to 4.
		/// </summary>
		private void progressBarTXPhoto_MouseDown(object sender, MouseEventArgs e)
		{
			// set photo
			if(j!=(int)(progressBarTXPhoto.Value+0.5f))
			{
				j=(int)(progressBarTXPhoto.Value+0.5f);
				loadPhoto();
			}
		}

		/// <summary>
		/// Collects image paths one pattern at a time (bmp, jpg, jpeg, png, gif), top folder first,
		/// so the list is grouped by extension unless sorted afterwards. With sub set, each
		/// subfolder is then searched to any depth. A null path or an IO error, such as a missing
		/// or unreadable folder, returns null; a folder with no matches returns an empty list.
		/// </summary>
		private ArrayList loadfolder(string fp, bool sub)
		{
			ArrayList al=new ArrayList();
			string[] exts=new string[5]{"*.bmp","*.jpg","*.jpeg","*.png","*.gif"};
			if(fp==null)
			{
				return null;
			}
			try
			{
				// add file
				foreach(string ext in exts)
				{
					// GetFiles without a search option reads only the folder itself; its
					// subfolders are handled below.
					al.AddRange(Directory.GetFiles(fp,ext));
				}
				// add sub folder
				if(sub)
				{
					string[] dirs = Directory.GetDirectories(fp);
					foreach(string dir in dirs)
					{
						foreach(string ext in exts)
						{
							// AllDirectories reaches every level below each direct subfolder, so
							// each nested file is found once per matching pattern.
							string[] accFiles = Directory.GetFiles(dir,ext,SearchOption.AllDirectories);
							foreach(string accFile in accFiles)
							{
								al.Add(accFile);
							}
						}				
					}
				}
				return al;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Sets the current photo as the desktop wallpaper. An empty list or an out-of-range j
		/// makes filesList[j] throw, which shows the warning.
		/// </summary>
		private void setAsBackgroundWallpaperToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(filesList[j]!=null)
				{
					SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, filesList[j].ToString(), SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
				}
			}
			catch
			{
				MessageBox.Show("Invalid picture file or unable to set current file as desktop wallpaper.","Photo Play",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Returns a new list that keeps the first occurrence of each path in its original order.
		/// The comparison is exact and case-sensitive, so the same file written with different case
		/// stays twice. Each Contains scans the new list, so the cost grows with the square of the
		/// count.
		/// </summary>
		private ArrayList removeDuplicates(ArrayList list)
		{
			ArrayList noDupList = new ArrayList();
			foreach(string f in list)
			{
				if(!noDupList.Contains(f))
				{
					noDupList.Add(f);
				}
			}
			return noDupList;
		}

		/// <summary>
		/// Saves only a non-empty list; savefile writes the format that loadfile reads.
		/// </summary>
		private void saveCurrentPhotoListToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// first see if files exists in list or not
			if(filesList.Count>0)
			{
				SaveFileDialog sf = new SaveFileDialog();
				sf.InitialDirectory=cfg.GetAppProfileDir();
				sf.Filter="Photo List File|*.plst";
				sf.Title="Save Photo List File";
				if(sf.ShowDialog()==DialogResult.OK && sf.FileName!="")
				{
					savefile(filesList,sf.FileName);
				}
			}
			else
			{
				MessageBox.Show("No photos to save.","Photo Play",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Overwrites any existing file at fp with the serialized list. Exceptions are not caught
		/// here, so a failed write reaches the caller.
		/// </summary>
		private static void savefile(ArrayList alist, string fp)
		{
			// serialize here
			using(FileStream fs = new FileStream(fp,FileMode.Create))
			{
				DataContractSerializer ds = new DataContractSerializer(alist.GetType());
				ds.WriteObject(fs,alist);
			}
		}

		/// <summary>
		/// Toggles whether the window stays above others, and the image marks the new state.
		/// </summary>
		private void pictureBoxPin_Click(object sender, System.EventArgs e)
		{
			if(this.TopMost)
			{
				this.TopMost=false;
				pictureBoxPin.Image =Photo_Play.Properties.Resources.Pin; 
			}
			else
			{
				this.TopMost=true;
				pictureBoxPin.Image =Photo_Play.Properties.Resources.Pined; 			
			}
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Replaces the list with a chosen list file and plays it. The path is stored in
		/// data.PhotoListFile before the read, so it is kept even when the file cannot be read. An
		/// empty file still replaces the list and then shows a message.
		/// </summary>
		private void loadPhotoListFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog opl = new OpenFileDialog();
			opl.InitialDirectory=cfg.GetAppProfileDir();
			opl.Title="Open Photo List File";
			opl.Filter="Photo List File|*.plst";
			if(opl.ShowDialog()==DialogResult.OK)
			{
				data.PhotoListFile=opl.FileName;
				if(loadfile(opl.FileName)!=null)
				{
					filesList=loadfile(opl.FileName);
					fcount=filesList.Count;
					if(filesList.Count>0)
					{
						// set progressbar max value
						progressBarTXPhoto.Maximum = (fcount-1);
						//enable playpause button
						pictureBoxPlayPause.Enabled=true;
						// set  state of image to pause
						pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Pause; 
						playstatus = true;
						// Load photo
						loadPhoto();
						// set timer interval
						timerPhoto.Interval=data.TimerInterval;
						// restart timer
						timerPhoto.Stop();
						timerPhoto.Start();
					}
					else
					{
						MessageBox.Show("Empty photo list file");
					}
				}
			}
			opl.Dispose();
		}

		/// <summary>
		/// Shows the about box modally, with no owner set.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutBoxPhoto abp = new AboutBoxPhoto();
			abp.ShowDialog();
		}

		/// <summary>
		/// Empties the list and resets all list state: the timer is off, the bar is at 0, the label
		/// is cleared, the image is disposed and the index is 0. The play/pause button stays
		/// disabled until a new list enables it.
		/// </summary>
		private void clearPhotoListToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// stop timer
			timerPhoto.Enabled = false;
			// set progressbar max value to 0 and value to 0
			this.progressBarTXPhoto.Maximum=0;
			progressBarTXPhoto.Value=0.0f;
			labelFileName.Text="";
			// clear filelist
			this.filesList.Clear();
			fcount=0;
			j=0;
			// null photo, releasing the file it was loaded from
			if(pictureBoxPhoto.Image!=null)
			{
				pictureBoxPhoto.Image.Dispose();
			}
			pictureBoxPhoto.Image=null;
			// disable pause play button
			playstatus=false;
			if(formfull)
			{
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.PlayW;
			}
			else
			{
				pictureBoxPlayPause.Image =Photo_Play.Properties.Resources.Play; 
			}
			pictureBoxPlayPause.Enabled=false;
		}

		/// <summary>
		/// Removes the current photo from the list in memory, shows the photo that moves into its
		/// place, and offers to save when the default source is a list file. Example: removing
		/// index 2 of 5 leaves j at 2, which now holds the photo that was fourth.
		/// </summary>
		private void removeThisPhotoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// With j outside the list, as when it is empty, there is no photo to remove.
			if(j<0 || j>=fcount)
			{
				return;
			}
			// stop timer
			timerPhoto.Stop();
			// remove current file 
			filesList.RemoveAt(j);
			filesList.TrimToSize();
			fcount--;
			// set progressbar max value
			progressBarTXPhoto.Maximum =progressBarTXPhoto.Maximum-1;
			loadPhoto();
			if(data.DefaultListType==PHOTOLISTFILE && data.PhotoListFile!="")
			{
				DialogResult dr = MessageBox.Show("Photo list has changed, do you want to save photo list file.","Photo List",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(dr==DialogResult.Yes)
				{
					savefile(filesList,data.PhotoListFile);
				}
			}
			// a playing show goes on
			if(playstatus)
			{
				timerPhoto.Start();
			}
		}

		/// <summary>
		/// Hides the window, pulls it back onto the primary screen, and saves its position and size
		/// with the other settings.
		/// </summary>
		protected override void OnClosed(EventArgs e) 
		{   
			base.OnClosed(e);  
			// Hide this main window, so user doesn't see it any more  
			this.Visible = false; 
			// check form is in bounds or not
			CheckFormBounds();
			// save window size and position
			data.FormPosition = this.Location;
			data.FormSize = this.Size;
			cfg.SaveConfig(data);
		}
		
		/// <summary>
		/// Clamps each edge to the primary screen bounds in mres. Right and bottom are checked
		/// before left and top, so a window wider than the screen ends at X 0. Example: on a
		/// 1920-wide screen, a window at X 1800 that is 500 wide moves to X 1420.
		/// </summary>
		private void CheckFormBounds()
		{
			// check if form goes beyond screen bound from right
			if((this.Location.X+this.Width)>mres.Width)
			{
				this.Location= new Point(mres.Width-this.Width,this.Location.Y);
			}
			// check form go below screen bound
			if((this.Location.Y+this.Height)>mres.Height)
			{
				this.Location= new Point(this.Location.X,mres.Height-this.Height);
			}
			// check form goes left of screen
			if(this.Location.X<0)
			{
				this.Location= new Point(0,this.Location.Y);
			}
			// check form goes above screen
			if(this.Location.Y<0)
			{
				this.Location= new Point(this.Location.X,0);
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the timer and context menu created in InitializeComponent.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoForm));
			this.timerPhoto = new System.Windows.Forms.Timer(this.components);
			this.FolderBrowserDialogPhoto = new System.Windows.Forms.FolderBrowserDialog();
			this.pictureBoxFullScr = new System.Windows.Forms.PictureBox();
			this.pictureBoxPlayPause = new System.Windows.Forms.PictureBox();
			this.pictureBoxFirst = new System.Windows.Forms.PictureBox();
			this.pictureBoxCustomize = new System.Windows.Forms.PictureBox();
			this.pictureBoxLast = new System.Windows.Forms.PictureBox();
			this.pictureBoxNext = new System.Windows.Forms.PictureBox();
			this.pictureBoxPrev = new System.Windows.Forms.PictureBox();
			this.pictureBoxClose = new System.Windows.Forms.PictureBox();
			this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
			this.contextMenuStripPhoto = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.setAsBackgroundWallpaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadPhotoListFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveCurrentPhotoListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeThisPhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearPhotoListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBoxControlBack = new System.Windows.Forms.PictureBox();
			this.labelFileName = new System.Windows.Forms.Label();
			this.saveFileDialogPhoto = new System.Windows.Forms.SaveFileDialog();
			this.pictureBoxPin = new System.Windows.Forms.PictureBox();
			this.progressBarTXPhoto = new ProgressBarTX();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayPause)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCustomize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrev)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
			this.contextMenuStripPhoto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPin)).BeginInit();
			this.SuspendLayout();
			// 
			// timerPhoto
			// 
			this.timerPhoto.Enabled = true;
			this.timerPhoto.Interval = 5000;
			this.timerPhoto.Tick += new System.EventHandler(this.timerPhoto_Tick);
			// 
			// pictureBoxFullScr
			// 
			this.pictureBoxFullScr.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.pictureBoxFullScr.BackColor = System.Drawing.Color.Black;
			this.pictureBoxFullScr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxFullScr.Image = Photo_Play.Properties.Resources.FullScr;
			this.pictureBoxFullScr.Location = new System.Drawing.Point(2, 373);
			this.pictureBoxFullScr.Name = "pictureBoxFullScr";
			this.pictureBoxFullScr.Size = new System.Drawing.Size(24, 24);
			this.pictureBoxFullScr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxFullScr.TabIndex = 10;
			this.pictureBoxFullScr.TabStop = false;
			this.pictureBoxFullScr.Click += new System.EventHandler(this.pictureBoxFullScr_Click);
			// 
			// pictureBoxPlayPause
			// 
			this.pictureBoxPlayPause.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxPlayPause.BackColor = System.Drawing.Color.Black;
			this.pictureBoxPlayPause.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxPlayPause.Enabled = false;
			this.pictureBoxPlayPause.Image = Photo_Play.Properties.Resources.Play;
			this.pictureBoxPlayPause.Location = new System.Drawing.Point(223, 365);
			this.pictureBoxPlayPause.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxPlayPause.Name = "pictureBoxPlayPause";
			this.pictureBoxPlayPause.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxPlayPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxPlayPause.TabIndex = 2;
			this.pictureBoxPlayPause.TabStop = false;
			this.pictureBoxPlayPause.Click += new System.EventHandler(this.pictureBoxPlayPause_Click);
			// 
			// pictureBoxFirst
			// 
			this.pictureBoxFirst.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxFirst.BackColor = System.Drawing.Color.Black;
			this.pictureBoxFirst.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxFirst.Image = Photo_Play.Properties.Resources.First;
			this.pictureBoxFirst.Location = new System.Drawing.Point(168, 369);
			this.pictureBoxFirst.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxFirst.Name = "pictureBoxFirst";
			this.pictureBoxFirst.Size = new System.Drawing.Size(24, 24);
			this.pictureBoxFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxFirst.TabIndex = 5;
			this.pictureBoxFirst.TabStop = false;
			this.pictureBoxFirst.Click += new System.EventHandler(this.pictureBoxFirst_Click);
			// 
			// pictureBoxCustomize
			// 
			this.pictureBoxCustomize.BackColor = System.Drawing.Color.Black;
			this.pictureBoxCustomize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxCustomize.Image = Photo_Play.Properties.Resources.Customize;
			this.pictureBoxCustomize.Location = new System.Drawing.Point(469, 365);
			this.pictureBoxCustomize.Name = "pictureBoxCustomize";
			this.pictureBoxCustomize.Size = new System.Drawing.Size(24, 24);
			this.pictureBoxCustomize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxCustomize.TabIndex = 9;
			this.pictureBoxCustomize.TabStop = false;
			this.pictureBoxCustomize.Click += new System.EventHandler(this.pictureBoxCustomize_Click);
			// 
			// pictureBoxLast
			// 
			this.pictureBoxLast.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxLast.BackColor = System.Drawing.Color.Black;
			this.pictureBoxLast.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxLast.Image = Photo_Play.Properties.Resources.Last;
			this.pictureBoxLast.Location = new System.Drawing.Point(286, 369);
			this.pictureBoxLast.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxLast.Name = "pictureBoxLast";
			this.pictureBoxLast.Size = new System.Drawing.Size(24, 24);
			this.pictureBoxLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxLast.TabIndex = 7;
			this.pictureBoxLast.TabStop = false;
			this.pictureBoxLast.Click += new System.EventHandler(this.pictureBoxLast_Click);
			// 
			// pictureBoxNext
			// 
			this.pictureBoxNext.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxNext.BackColor = System.Drawing.Color.Black;
			this.pictureBoxNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxNext.Image = Photo_Play.Properties.Resources.Next;
			this.pictureBoxNext.Location = new System.Drawing.Point(259, 369);
			this.pictureBoxNext.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxNext.Name = "pictureBoxNext";
			this.pictureBoxNext.Size = new System.Drawing.Size(24, 24);
			this.pictureBoxNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxNext.TabIndex = 6;
			this.pictureBoxNext.TabStop = false;
			this.pictureBoxNext.Click += new System.EventHandler(this.pictureBoxNext_Click);
			// 
			// pictureBoxPrev
			// 
			this.pictureBoxPrev.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxPrev.BackColor = System.Drawing.Color.Black;
			this.pictureBoxPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxPrev.Image = Photo_Play.Properties.Resources.Prev;
			this.pictureBoxPrev.Location = new System.Drawing.Point(195, 369);
			this.pictureBoxPrev.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxPrev.Name = "pictureBoxPrev";
			this.pictureBoxPrev.Size = new System.Drawing.Size(24, 24);
			this.pictureBoxPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxPrev.TabIndex = 4;
			this.pictureBoxPrev.TabStop = false;
			this.pictureBoxPrev.Click += new System.EventHandler(this.pictureBoxPrev_Click);
			// 
			// pictureBoxClose
			// 
			this.pictureBoxClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxClose.Image = Photo_Play.Properties.Resources.Close;
			this.pictureBoxClose.Location = new System.Drawing.Point(465, 3);
			this.pictureBoxClose.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxClose.Name = "pictureBoxClose";
			this.pictureBoxClose.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxClose.TabIndex = 1;
			this.pictureBoxClose.TabStop = false;
			this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
			// 
			// pictureBoxPhoto
			// 
			this.pictureBoxPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxPhoto.BackColor = System.Drawing.Color.Black;
			this.pictureBoxPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBoxPhoto.ContextMenuStrip = this.contextMenuStripPhoto;
			this.pictureBoxPhoto.Location = new System.Drawing.Point(12, 9);
			this.pictureBoxPhoto.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxPhoto.Name = "pictureBoxPhoto";
			this.pictureBoxPhoto.Size = new System.Drawing.Size(463, 320);
			this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxPhoto.TabIndex = 0;
			this.pictureBoxPhoto.TabStop = false;
			// 
			// contextMenuStripPhoto
			// 
			this.contextMenuStripPhoto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAsBackgroundWallpaperToolStripMenuItem,
            this.loadPhotoListFileToolStripMenuItem,
            this.saveCurrentPhotoListToolStripMenuItem,
            this.removeThisPhotoToolStripMenuItem,
            this.clearPhotoListToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.contextMenuStripPhoto.Name = "contextMenuStripPhoto";
			this.contextMenuStripPhoto.Size = new System.Drawing.Size(204, 158);
			// 
			// setAsBackgroundWallpaperToolStripMenuItem
			// 
			this.setAsBackgroundWallpaperToolStripMenuItem.Name = "setAsBackgroundWallpaperToolStripMenuItem";
			this.setAsBackgroundWallpaperToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.setAsBackgroundWallpaperToolStripMenuItem.Text = "Set as desktop wallpaper";
			this.setAsBackgroundWallpaperToolStripMenuItem.Click += new System.EventHandler(this.setAsBackgroundWallpaperToolStripMenuItem_Click);
			// 
			// loadPhotoListFileToolStripMenuItem
			// 
			this.loadPhotoListFileToolStripMenuItem.Name = "loadPhotoListFileToolStripMenuItem";
			this.loadPhotoListFileToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.loadPhotoListFileToolStripMenuItem.Text = "Load photo list file";
			this.loadPhotoListFileToolStripMenuItem.Click += new System.EventHandler(this.loadPhotoListFileToolStripMenuItem_Click);
			// 
			// saveCurrentPhotoListToolStripMenuItem
			// 
			this.saveCurrentPhotoListToolStripMenuItem.Name = "saveCurrentPhotoListToolStripMenuItem";
			this.saveCurrentPhotoListToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.saveCurrentPhotoListToolStripMenuItem.Text = "Save current photo list";
			this.saveCurrentPhotoListToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentPhotoListToolStripMenuItem_Click);
			// 
			// removeThisPhotoToolStripMenuItem
			// 
			this.removeThisPhotoToolStripMenuItem.Name = "removeThisPhotoToolStripMenuItem";
			this.removeThisPhotoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.removeThisPhotoToolStripMenuItem.Text = "Remove this photo";
			this.removeThisPhotoToolStripMenuItem.Click += new System.EventHandler(this.removeThisPhotoToolStripMenuItem_Click);
			// 
			// clearPhotoListToolStripMenuItem
			// 
			this.clearPhotoListToolStripMenuItem.Name = "clearPhotoListToolStripMenuItem";
			this.clearPhotoListToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.clearPhotoListToolStripMenuItem.Text = "Clear photo list";
			this.clearPhotoListToolStripMenuItem.Click += new System.EventHandler(this.clearPhotoListToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// pictureBoxControlBack
			// 
			this.pictureBoxControlBack.BackColor = System.Drawing.Color.Black;
			this.pictureBoxControlBack.Image = Photo_Play.Properties.Resources.CFrame;
			this.pictureBoxControlBack.Location = new System.Drawing.Point(158, 357);
			this.pictureBoxControlBack.Name = "pictureBoxControlBack";
			this.pictureBoxControlBack.Size = new System.Drawing.Size(180, 40);
			this.pictureBoxControlBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxControlBack.TabIndex = 8;
			this.pictureBoxControlBack.TabStop = false;
			// 
			// labelFileName
			// 
			this.labelFileName.BackColor = System.Drawing.Color.Transparent;
			this.labelFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelFileName.ForeColor = System.Drawing.Color.White;
			this.labelFileName.Location = new System.Drawing.Point(120, 299);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(205, 30);
			this.labelFileName.TabIndex = 12;
			this.labelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBoxPin
			// 
			this.pictureBoxPin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxPin.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxPin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxPin.Image = Photo_Play.Properties.Resources.Pin;
			this.pictureBoxPin.Location = new System.Drawing.Point(436, 3);
			this.pictureBoxPin.Name = "pictureBoxPin";
			this.pictureBoxPin.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxPin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxPin.TabIndex = 13;
			this.pictureBoxPin.TabStop = false;
			this.pictureBoxPin.Click += new System.EventHandler(this.pictureBoxPin_Click);
			// 
			// progressBarTXPhoto
			// 
			this.progressBarTXPhoto.BackColor = System.Drawing.Color.Black;
			this.progressBarTXPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.progressBarTXPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.progressBarTXPhoto.ForeColor = System.Drawing.Color.Blue;
			this.progressBarTXPhoto.Location = new System.Drawing.Point(34, 342);
			this.progressBarTXPhoto.Maximum = 100;
			this.progressBarTXPhoto.Name = "progressBarTXPhoto";
			this.progressBarTXPhoto.Size = new System.Drawing.Size(400, 10);
			this.progressBarTXPhoto.TabIndex = 14;
			this.progressBarTXPhoto.Value = 0;
			// 
			// PhotoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(484, 404);
			this.ControlBox = false;
			this.Controls.Add(this.progressBarTXPhoto);
			this.Controls.Add(this.pictureBoxPin);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.pictureBoxFullScr);
			this.Controls.Add(this.pictureBoxPlayPause);
			this.Controls.Add(this.pictureBoxFirst);
			this.Controls.Add(this.pictureBoxCustomize);
			this.Controls.Add(this.pictureBoxLast);
			this.Controls.Add(this.pictureBoxNext);
			this.Controls.Add(this.pictureBoxPrev);
			this.Controls.Add(this.pictureBoxClose);
			this.Controls.Add(this.pictureBoxPhoto);
			this.Controls.Add(this.pictureBoxControlBack);
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PhotoForm";
			this.Load += new System.EventHandler(this.PhotoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayPause)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCustomize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrev)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
			this.contextMenuStripPhoto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPin)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
