/*
 * Edits the viewer's settings in place. On Load it reads a UserData record from UserConfig and
 * copies each field into a control; every control's change handler then writes straight back into
 * that same record, and clicking the close picture saves it and closes the form. Because data is
 * only assigned in Load, the handlers rely on Load having run first. The window is fixed in size
 * and can be dragged from its background or group box. When DWM composition is on, glass is
 * extended across the whole client area. Start-with-Windows lives apart from the record, as a
 * value under the current user's Run registry key, and is written the moment its box changes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Photo_Play
{
    public partial class Customize : Form
    {
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat a client click as a press on
        /// the title bar, so the window moves with the mouse.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int HTCAPTION = 2;
        /// <summary>
        /// Codes stored in DefaultListType. Load checks no radio button when the stored value is
        /// none of these three.
        /// </summary>
        private const int FOLDER = 101;
        private const int PHOTOLISTFILE = 102;
        private const int CURRENT = 103;

        private UserConfig cfg = new UserConfig();
        /// <summary>
        /// Passed by ref to DwmExtendFrameIntoClientArea; its values are set in the constructor
        /// before applyAeroGlass runs.
        /// </summary>
        private AeroGlass.Margins marg;
        private UserData data;
        /// <summary>
        /// Opened writable so checkBoxStart can add and delete its value; Dispose closes it.
        /// </summary>
        private RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        public Customize()
        {
            InitializeComponent();
            this.MouseDown += new MouseEventHandler(Customize_MouseDown);
            this.groupBoxCustomize.MouseDown += new MouseEventHandler(groupBoxCustomize_MouseDown);
            // A negative margin asks DWM to extend the frame over the entire client area rather
            // than a border strip.
            this.marg.Top = 0;
            this.marg.Left = 0;
            this.marg.Right = 0;
            this.marg.Bottom = -1;
            applyAeroGlass();
            // Setting both limits to the current size leaves the user no way to resize the form.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.MinimumSize;
            this.pictureBoxClose.MouseMove += new MouseEventHandler(pictureBoxClose_MouseMove);
            this.pictureBoxClose.MouseLeave += new EventHandler(pictureBoxClose_MouseLeave);
            this.pictureBoxClose.MouseDown += new MouseEventHandler(pictureBoxClose_MouseDown);
            this.pictureBoxFolder.MouseMove += new MouseEventHandler(pictureBoxFolder_MouseMove);
            this.pictureBoxFolder.MouseLeave += new EventHandler(pictureBoxFolder_MouseLeave);
            this.pictureBoxFolder.MouseDown += new MouseEventHandler(pictureBoxFolder_MouseDown);
            this.pictureBoxPhotoList.MouseMove += new MouseEventHandler(pictureBoxPhotoList_MouseMove);
            this.pictureBoxPhotoList.MouseLeave += new EventHandler(pictureBoxPhotoList_MouseLeave);
            this.pictureBoxPhotoList.MouseDown += new MouseEventHandler(pictureBoxPhotoList_MouseDown);

        }

        /// <summary>
        /// ReleaseCapture frees the mouse capture the control took on the press, so the faked
        /// caption press can start a system move.
        /// </summary>
        private void Customize_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                NativeMethods.ReleaseCapture();
                NativeMethods.SendMessage(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HTCAPTION, (IntPtr)0);
            }
        }

        /// <summary>
        /// Handles the group box separately, because clicks on it do not reach the form's own
        /// MouseDown.
        /// </summary>
        private void groupBoxCustomize_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                NativeMethods.ReleaseCapture();
                NativeMethods.SendMessage(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HTCAPTION, (IntPtr)0);
            }
        }

        /// <summary>
        /// Also sets a dark gray back color whenever glass is unavailable, and OnPaint uses that
        /// color as its fill. Versions below 6 return early so dwmapi.dll is never called where DWM
        /// does not exist.
        /// </summary>
        private bool IsAeroGlassEnabled()
        {
            if (Environment.OSVersion.Version.Major < 6)
            {
                this.BackColor = Color.DarkGray;
                return false;
            }

            bool enabled = false;
            AeroGlass.DwmIsCompositionEnabled(ref enabled);
            if (!enabled)
            {
                this.BackColor = Color.DarkGray;
            }
            return enabled;
        }

        private void applyAeroGlass()
        {
            if (IsAeroGlassEnabled())
            {
                AeroGlass.DwmExtendFrameIntoClientArea(this.Handle, ref this.marg);
            }
        }

        /// <summary>
        /// P/Invoke declarations for the Desktop Window Manager API.
        /// </summary>
        internal class AeroGlass
        {
            [DllImport("dwmapi.dll")]
            internal static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins pMargins);

            [DllImport("dwmapi.dll")]
            internal static extern void DwmIsCompositionEnabled(ref bool isEnabled);

            internal const int WM_NCHITTEST = 0x84;
            internal const int HTCLIENT = 0x1;
            internal const int HTCAPTION = 0x2;

            /// <summary>
            /// Field order must match the Win32 MARGINS layout of left, right, top, bottom, since
            /// the struct is marshalled by position.
            /// </summary>
            internal struct Margins
            {
                public int Left;
                public int Right;
                public int Top;
                public int Bottom;
            }
        }

        /// <summary>
        /// OnPaint fills the whole client area, so the default background erase is skipped.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Do nothing.
        }

        /// <summary>
        /// IsAeroGlassEnabled is queried on every paint, so turning composition on or off while the
        /// form is open changes the fill on the next repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Black pixels in the extended frame render as glass, so this fill shows the glass
            // wherever DWM composition is on. Without glass the fallback back color is painted.
            using (SolidBrush brush = new SolidBrush(IsAeroGlassEnabled() ? Color.Black : this.BackColor))
            {
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
            }
        }

        /// <summary>
        /// Converts the count to milliseconds using the unit in the combo box. For example, 5 with
        /// Minutes gives 5 * 60 * 1000 = 300000. The largest value, 60 hours, gives 216000000,
        /// which still fits in an int. A SelectedIndex of -1 (nothing selected) falls into the
        /// hours branch. comboBoxIntervalType_SelectedIndexChanged repeats this math, so the two
        /// must change together.
        /// </summary>
        private void numericUpDownInterval_ValueChanged(object sender, EventArgs e)
        {
            if (this.comboBoxIntervalType.SelectedIndex == 0)
            {
                this.data.TimerInterval = (int)numericUpDownInterval.Value * 1000;
            }
            else if (this.comboBoxIntervalType.SelectedIndex == 1)
            {
                this.data.TimerInterval = (int)numericUpDownInterval.Value * 60 * 1000;
            }
            else
            {
                this.data.TimerInterval = (int)numericUpDownInterval.Value * 3600 * 1000;
            }
        }

        /// <summary>
        /// Changes live only in data until this call. The form has no control box, so this picture
        /// is the way out that saves.
        /// </summary>
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            cfg.SaveConfig(data);
            this.Close();
        }

        /// <summary>
        /// data must be loaded before any control is set, because each assignment below can fire a
        /// handler that writes into data.
        /// </summary>
        private void Customize_Load(object sender, EventArgs e)
        {
            data = cfg.LoadConfig();
            // Turns milliseconds back into a count with integer division. For example, 300000 with
            // type 1 gives 300000 / 1000 / 60 = 5. A result outside 1–60 is rejected by the
            // NumericUpDown with an exception.
            if (data.TimerIntervalType == 0)
            {
                // The combo box is still unselected here, so if this assignment changes the value,
                // its handler stores the interval as hours. The SelectedIndex assignment below
                // fires the combo handler, which recomputes the interval with the correct unit.
                // That is why it must come after this block.
                this.numericUpDownInterval.Value = data.TimerInterval / 1000;
            }
            else if (data.TimerIntervalType == 1)
            {
                this.numericUpDownInterval.Value = data.TimerInterval / 1000 / 60;
            }
            else
            {
                this.numericUpDownInterval.Value = data.TimerInterval / 1000 / 3600;
            }
            this.comboBoxIntervalType.SelectedIndex = data.TimerIntervalType;

            // 4000 ms loads as 4. Setting it fires the slide show handler, which writes 4 * 1000
            // back.
            this.numericUpDownSlideShow.Value = data.SlideShowInterval / 1000;

            this.textBoxFolder.Text = data.FolderName;
            this.textBoxPhotoList.Text = data.PhotoListFile;
            this.checkBoxFolder.Checked = data.SubFolder;
            // The empty check keeps an unset default from matching an unset list file. Checking
            // the box fires its handler, which reassigns DefaultList to the same value.
            if ((data.PhotoListFile == data.DefaultList) && (data.DefaultList != ""))
            {
                this.checkBoxPhotoList.Checked = true;
            }

            switch (data.DefaultListType)
            {
                case FOLDER:
                    this.radioButtonFolder.Checked = true;
                    break;
                case PHOTOLISTFILE:
                    this.radioButtonPhotoList.Checked = true;
                    break;
                case CURRENT:
                    this.radioButtonCurrent.Checked = true;
                    break;
            }

            this.checkBoxProBar.Checked = data.ShowProBar;
            this.checkBoxSubDrop.Checked = data.SubFolderOnDrop;
            this.checkBoxSortFolder.Checked = data.SortFolder;
            this.checkBoxSortDrop.Checked = data.SortDragDrop;
            this.checkBoxShowName.Checked = data.ShowFileName;
            this.checkBoxFitWindow.Checked = data.FitToWindow;

            // The box starts unchecked, so only a change to true fires
            // checkBoxStart_CheckedChanged. That call rewrites the Run value with the current
            // executable path.
            if (rkApp.GetValue("Photo Play") == null)
            {
                // The value doesn't exist, the application is not set to run at startup
                this.checkBoxStart.Checked = false;
            }
            else
            {
                // The value exists, the application is set to run at startup
                this.checkBoxStart.Checked = true;
            }
        }

        /// <summary>
        /// Hover, pressed and normal images: MouseMove shows the hover image, MouseDown the pressed
        /// one, and MouseLeave restores the normal one. The two picture-button groups below follow
        /// the same pattern.
        /// </summary>
        private void pictureBoxClose_MouseMove(object sender, MouseEventArgs e)
        {
            this.pictureBoxClose.Image = Photo_Play.Properties.Resources.CloseH;
        }

        private void pictureBoxClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxClose.Image = Photo_Play.Properties.Resources.CloseD;
        }

        private void pictureBoxClose_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxClose.Image = Photo_Play.Properties.Resources.Close;
        }

        private void pictureBoxFolder_MouseMove(object sender, MouseEventArgs e)
        {
            this.pictureBoxFolder.Image = Photo_Play.Properties.Resources.FolderH;
        }

        private void pictureBoxFolder_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxFolder.Image = Photo_Play.Properties.Resources.FolderD;
        }

        private void pictureBoxFolder_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxFolder.Image = Photo_Play.Properties.Resources.Folder;
        }

        private void pictureBoxPhotoList_MouseMove(object sender, MouseEventArgs e)
        {
            this.pictureBoxPhotoList.Image = Photo_Play.Properties.Resources.PhotoListH;
        }

        private void pictureBoxPhotoList_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxPhotoList.Image = Photo_Play.Properties.Resources.PhotoListD;
        }

        private void pictureBoxPhotoList_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxPhotoList.Image = Photo_Play.Properties.Resources.PhotoList;
        }

        /// <summary>
        /// Cancelling the dialog leaves every setting unchanged. Checking the Folder radio also
        /// fires its handler, which sets the same list type again.
        /// </summary>
        private void pictureBoxFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                data.FolderName = dlg.SelectedPath;
                this.textBoxFolder.Text = dlg.SelectedPath;
                data.DefaultListType = FOLDER;
                this.radioButtonFolder.Checked = true;
            }
        }

        /// <summary>
        /// The box is re-synced to whether the picked file is already the default. If a previously
        /// checked box is unchecked here, its handler sees the new PhotoListFile, which no longer
        /// equals DefaultList, so it neither prompts nor clears the default.
        /// </summary>
        private void pictureBoxPhotoList_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = cfg.GetAppProfileDir();
            dlg.Title = "Open Photo List File";
            dlg.Filter = "Photo List File|*.plst";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                data.PhotoListFile = dlg.FileName;
                this.textBoxPhotoList.Text = dlg.FileName;
                data.DefaultListType = PHOTOLISTFILE;
                this.radioButtonPhotoList.Checked = true;
                if ((dlg.FileName == data.DefaultList) && (data.DefaultList != ""))
                {
                    this.checkBoxPhotoList.Checked = true;
                }
                else
                {
                    this.checkBoxPhotoList.Checked = false;
                }
            }
        }

        private void checkBoxFolder_CheckedChanged(object sender, EventArgs e)
        {
            data.SubFolder = checkBoxFolder.Checked;
        }

        /// <summary>
        /// Clears only the path. DefaultList, DefaultListType and the default check box keep their
        /// values. The photo list Clear label below works the same way.
        /// </summary>
        private void labelFolderClear_Click(object sender, EventArgs e)
        {
            data.FolderName = "";
            this.textBoxFolder.Text = "";
        }

        private void labelPhotoListClear_Click(object sender, EventArgs e)
        {
            data.PhotoListFile = "";
            this.textBoxPhotoList.Text = "";
        }

        /// <summary>
        /// Checking makes the current list file the default, even if that file is an empty string
        /// after a Clear. Unchecking only prompts when the current file is the default. Answering
        /// No re-checks the box, which re-enters this handler through the checked branch and
        /// reassigns the same value.
        /// </summary>
        private void checkBoxPhotoList_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPhotoList.Checked)
            {
                data.DefaultList = data.PhotoListFile;
            }
            else if ((data.PhotoListFile == data.DefaultList))
            {
                DialogResult dr = MessageBox.Show("Do you want to remove default photo list.", "Default Photo List", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    data.DefaultList = "";
                }
                else if (dr == DialogResult.No)
                {
                    checkBoxPhotoList.Checked = true;
                }
            }
        }

        private void checkBoxProBar_CheckedChanged(object sender, EventArgs e)
        {
            data.ShowProBar = checkBoxProBar.Checked;
        }

        private void checkBoxSubDrop_CheckedChanged(object sender, EventArgs e)
        {
            data.SubFolderOnDrop = checkBoxSubDrop.Checked;
        }

        /// <summary>
        /// Handlers do not read Checked, so they also run when their button is unchecked.
        /// </summary>
        private void radioButtonFolder_CheckedChanged(object sender, EventArgs e)
        {
            data.DefaultListType = FOLDER;
        }

        private void radioButtonPhotoList_CheckedChanged(object sender, EventArgs e)
        {
            data.DefaultListType = PHOTOLISTFILE;
        }

        private void radioButtonCurrent_CheckedChanged(object sender, EventArgs e)
        {
            data.DefaultListType = CURRENT;
        }

        private void checkBoxSortFolder_CheckedChanged(object sender, EventArgs e)
        {
            data.SortFolder = checkBoxSortFolder.Checked;
        }

        private void checkBoxSortDrop_CheckedChanged(object sender, EventArgs e)
        {
            data.SortDragDrop = checkBoxSortDrop.Checked;
        }

        /// <summary>
        /// Writes the registry at once instead of waiting for the save on close. Passing false to
        /// DeleteValue makes a missing value no error.
        /// </summary>
        private void checkBoxStart_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxStart.Checked)
            {
                rkApp.SetValue("Photo Play", Application.ExecutablePath);
            }
            else
            {
                // Remove the value from the registry so that the application does not start
                rkApp.DeleteValue("Photo Play", false);
            }
        }

        /// <summary>
        /// Stores the unit index, then recomputes the interval from the current count. Switching
        /// from Seconds to Hours with a count of 2 turns 2000 into 7200000.
        /// </summary>
        private void comboBoxIntervalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            data.TimerIntervalType = comboBoxIntervalType.SelectedIndex;
            if (this.comboBoxIntervalType.SelectedIndex == 0)
            {
                data.TimerInterval = (int)numericUpDownInterval.Value * 1000;
            }
            else if (this.comboBoxIntervalType.SelectedIndex == 1)
            {
                data.TimerInterval = (int)numericUpDownInterval.Value * 60 * 1000;
            }
            else
            {
                data.TimerInterval = (int)numericUpDownInterval.Value * 3600 * 1000;
            }
        }

        /// <summary>
        /// Slide show counts are always seconds, so 4 becomes 4000 ms.
        /// </summary>
        private void numericUpDownSlideShow_ValueChanged(object sender, EventArgs e)
        {
            data.SlideShowInterval = (int)numericUpDownSlideShow.Value * 1000;
        }

        private void checkBoxShowName_CheckedChanged(object sender, EventArgs e)
        {
            data.ShowFileName = checkBoxShowName.Checked;
        }

        private void checkBoxFitWindow_CheckedChanged(object sender, EventArgs e)
        {
            data.FitToWindow = checkBoxFitWindow.Checked;
        }
    }
}
