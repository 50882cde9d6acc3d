/*
 * Implements a WinForms player for WAV files: a list of tracks, transport buttons, a position
 * slider and time readouts, all driven by an Alvas.Audio.Player. A 500 ms timer polls the player's
 * status, so the buttons, slider and labels follow playback. When a track finishes, the timer
 * advances to the next list item. Another process can pass in a "path|caption" string: it writes
 * UTF-8 bytes into a named shared-memory mapping and sends a WM_USER+2 message whose lParam holds
 * the byte count. WndProc reads those bytes back and queues or plays the file. Tracks are compared
 * by path only, so the list holds no duplicate paths.
 */
using Alvas.Audio;
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace RalreNex.Audio.Player
{
	public class AudioPlayerForm : Form
	{
		public const UInt32 WM_USER = 0x0400;    // 0x0400 - 0x7FFF - Int32 value
		public const UInt32 WM_APP = 0x8000;     // 0x8000 - 0xBFFF - Int32 value
		/// <summary>
		/// Mapping name shared by sender and receiver; both sides must use the same string or
		/// OpenFileMapping finds nothing.
		/// </summary>
		private const string SharedMemoryName = "1C9CB609-CF38-4773-AF33-8F56C49AEA2B";
		private const Int32 FILE_MAP_WRITE = 0x0002;
		private const Int32 FILE_MAP_READ = 0x0004;
		private const Int32 PAGE_READWRITE = 0x0004;
		/// <summary>
		/// The item currently loaded into the player, or null when stopped; the list draws it
		/// highlighted and NextPlay counts forward from it.
		/// </summary>
		private FileInfo m_activeFile = null;
		/// <summary>
		/// True while the mouse is held on the slider, so the timer does not move the thumb away
		/// from where the user is dragging it.
		/// </summary>
		private bool m_lockTracker = false;

		[DllImport("user32.dll")]
		public static extern bool PostMessage(
			IntPtr hWnd,
			UInt32 Msg,
			UInt32 wParam,
			UInt32 lParam);

		[DllImport("user32.dll")]
		public static extern UInt32 SendMessage(
			IntPtr hWnd,			// handle to destination window
			UInt32 Msg,				// message
			UInt32 wParam,			// first message parameter
			UInt32 lParam);

		[DllImport("Kernel32.dll")]
		public static extern IntPtr CreateFileMapping(
			IntPtr hFile,
			IntPtr lpAttributes,
			Int32 flProtect,
			Int32 dwMaximumSizeHigh,
			Int32 dwMaximumSizeLow,
			[MarshalAs(UnmanagedType.LPStr)] string lpName);

		[DllImport("Kernel32.dll")]
		public static extern IntPtr OpenFileMapping(
			Int32 flProtect,
			bool inheritedHandle,
			[MarshalAs(UnmanagedType.LPStr)] string lpName);

		[DllImport("Kernel32.dll")]
		public static extern IntPtr MapViewOfFile(
			IntPtr hFileMappingObject,
			Int32 dwDesiredAccess,
			Int32 dwFileOffsetHigh,
			Int32 dwFileOffsetLow,
			Int32 dwNumberOfBytesToMap);

		[DllImport("Kernel32.dll")]
		public static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
		[DllImport("Kernel32.dll")]
		public static extern bool CloseHandle(IntPtr hObject);
		private System.ComponentModel.IContainer components;
		private ImageList ilButtons;
		private Button btnOpen;
		private Button btnPause;
		private Button btnPlay;
		private Button btnStop;
		private Label lblStatus;
		private Timer tInterval;

		/// <summary>
		/// Created in InitializeComponent without the components container, so it is disposed in
		/// the FormClosing handler rather than in Dispose.
		/// </summary>
		private Alvas.Audio.Player m_player;
		private ListBoxControl lbFile;
		private TrackBarControl tbPosition;
		private Panel m_BlackPanel;
		private Label m_lblPosition;
		private Label label1;
		private Label m_lblDuration;
		private Label label2;
		private Label m_lblRemining;
		private Label label4;
		private Label label3;
		private FolderBrowserDialog m_folderBrowserDialog;
		private Label m_lblSelectedFolder;
		private ToolTip m_toolTip;
		private Label label5;
		private Label m_lblFileCount;
		private LinkLabel m_lnkClearFiles;

		public AudioPlayerForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it needs m_player and the controls; it puts
			// the buttons, labels and slider into the idle state.
			StopPlay();

			ActiveControl = this.btnPlay;
			tbPosition.MouseDown += new MouseEventHandler(tbPosition_MouseDown);
			tbPosition.MouseUp += new MouseEventHandler(tbPosition_MouseUp);
		}

		private void PopulatePlayList()
		{
			string[] files = Directory.GetFiles(@"c:\", "*.wav");
			this.lbFile.Items.AddRange(files);
			m_lblFileCount.Text = this.lbFile.Items.Count.ToString();

			if (lbFile.Items.Count > 0)
			{
				this.lbFile.SelectedIndex = 0;
			}
		}

		private void btnPlay_Click(object sender, EventArgs e)
		{
			// The status strings "paused", "playing" and the empty string are the only player
			// states this form checks.
			if (m_player.Status == "paused")
			{
				ResumePlay();
			}
			else
			{
				if (this.lbFile.SelectedItem != null)
				{
					this.StartPlay((FileInfo)this.lbFile.SelectedItem);
				}
			}
		}

		private void btnPause_Click(object sender, EventArgs e)
		{
			PausePlay();
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			StopPlay();
		}

		internal void StartPlay(FileInfo file)
		{
			try
			{
				// An empty status is treated as nothing loaded; otherwise the current track is
				// stopped before the file name is changed.
				if (m_player.Status != string.Empty)
					m_player.Stop();
				btnPlay.Enabled = false;
				btnPause.Enabled = true;
				btnStop.Enabled = true;
				m_player.FileName = file.Path;
				m_player.Play();
				this.tInterval.Enabled = true;
				this.ActiveControl = this.btnStop;
				this.tbPosition.Value = 0;
				this.tbPosition.Enabled = true;
				this.m_lockTracker = false;
				m_activeFile = file;
				this.lbFile.Invalidate();
			}
			catch
			{
				this.StopPlay();
			}
		}

		internal void StopPlay()
		{
			m_player.Stop();
			btnPlay.Enabled = true;
			btnPause.Enabled = false;
			btnStop.Enabled = false;
			this.tInterval.Enabled = false;
			this.ActiveControl = this.btnPlay;
			this.m_lblPosition.Text = GetTime(0);
			this.m_lblDuration.Text = GetTime(0);
			this.m_lblRemining.Text = GetTime(0);
			this.tbPosition.Value = 0;
			this.tbPosition.Enabled = false;
			this.m_lockTracker = false;
			m_activeFile = null;
			// Invalidate makes the list repaint, which removes the highlight from the previously
			// active item.
			this.lbFile.Invalidate();
		}

		internal void NextPlay()
		{         
			int index = -1;
			if (m_activeFile != null)
			{
				index = lbFile.Items.IndexOf(m_activeFile);
			}

			if (index < 0)
			{
				StopPlay();
			}


			// The selection follows playback only if it was on the finished track; otherwise the
			// user's selection is left alone.
			bool selected = index == lbFile.SelectedIndex;

			// If the active file is not in the list, index is -1 and becomes 0 here, so after the
			// stop above the list restarts from its first item.
			index++;
			if (index >= lbFile.Items.Count)
			{
				StopPlay();
				return;
			}

			StartPlay((FileInfo)lbFile.Items[index]);
		

			if (selected) lbFile.SelectedIndex = index;
		}

		internal void PausePlay()
		{
			m_player.Pause();
			btnPlay.Enabled = true;
			btnPause.Enabled = false;
            btnStop.Enabled = true;
			this.ActiveControl = this.btnPlay;
			this.tbPosition.Enabled = false;
		}

		internal void ResumePlay()
		{
			m_player.Resume();
			btnPlay.Enabled = false;
			btnPause.Enabled = true;
			btnStop.Enabled = true;
			this.ActiveControl = this.btnStop;
			this.tbPosition.Enabled = true;
		}

		private void tInterval_Tick(object sender, EventArgs e)
		{
			// Any other status means the track ended or was never started, which is how the list
			// advances to the next file automatically.
			if (m_player.Status != "playing" && m_player.Status != "paused")
			{
				this.NextPlay();
				return;
			}

			btnPlay.Enabled = m_player.Status != "playing";
			btnPause.Enabled = m_player.Status == "playing";
            btnStop.Enabled = true;

			if (!m_lockTracker)
			{
				int position = 0;
				if (m_player.DurationInMS != 0)
					position = m_player.PositionInMS * tbPosition.Properties.Maximum / m_player.DurationInMS;

				tbPosition.Value = position;
			}

			this.lblStatus.Text = string.Format("Status: {0}", m_player.Status);

			int pos = m_player.PositionInMS / 1000;
			int dur = m_player.DurationInMS / 1000;
			m_lblPosition.Text = GetTime(pos);
			m_lblDuration.Text = GetTime(dur);
			m_lblRemining.Text = GetTime(dur - pos);
		}

		

		/// <summary>
		/// Values of zero or below give "00:00"; otherwise the format "mm:ss" shows minutes and
		/// seconds only, e.g. 125 gives "02:05" and 3725 also gives "02:05", because the hour is
		/// not shown.
		/// </summary>
		private string GetTime(int second)
		{
			if (second > 0)
			{
				TimeSpan ts = TimeSpan.FromSeconds((double)second);
				DateTime d = DateTime.Today;
				return d.Add(ts).ToString("mm:ss");
			}
			else
				return "00:00";
		}

		private void AudioPlayer_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_player.Stop();
			m_player.Dispose();
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			if (m_folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				this.m_lblSelectedFolder.Text = "'" + m_folderBrowserDialog.SelectedPath + "'";
				this.m_toolTip.SetToolTip(m_lblSelectedFolder, m_folderBrowserDialog.SelectedPath);

				this.lbFile.Items.Clear();

				string[] files = Directory.GetFiles(m_folderBrowserDialog.SelectedPath, "*.wav");
				this.lbFile.BeginUpdate();
				try
				{
					foreach (string s in files)
					{
						// The caption is the file name without its extension, e.g.
						// "C:\music\intro.wav" shows as "intro".
						FileInfo fi = new FileInfo(s, Path.GetFileNameWithoutExtension(s));
						// Contains uses FileInfo.Equals, so a path already in the list is not
						// added twice.
						if (!lbFile.Items.Contains(fi))
							this.lbFile.Items.Add(fi);
					}
				}
				finally
				{
					this.lbFile.EndUpdate();
				}

				m_lblFileCount.Text = this.lbFile.Items.Count.ToString();
			}
		}

		private void lbFile_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.lbFile.SelectedItem == null)
				return;

			FileInfo selected = this.lbFile.SelectedItem as FileInfo;
			if (selected != null)
				this.StartPlay(selected);
		}

		private void tbPosition_MouseDown(object sender, MouseEventArgs e)
		{
			this.m_lockTracker = true;
		}

		private void tbPosition_MouseUp(object sender, MouseEventArgs e)
		{
			this.m_lockTracker = false;
		}

		private void tbPosition_MouseCaptureChanged(object sender, EventArgs e)
		{
			// The reverse of the timer's scaling: slider value 25 on a 120000 ms track seeks to 25
			// * 120000 / 100 = 30000 ms.
			int position = tbPosition.Value * m_player.DurationInMS / tbPosition.Properties.Maximum;
			m_player.ChangePosition(position);
		}

		internal void PlayFileByFullpath(string FullName)
		{
			// Expects "path|caption"; e.g. "C:\a\b.wav|Song" gives path "C:\a\b.wav" and caption
			// "Song", and without a bar the caption is the file name without its extension.
			string[] strs = FullName.Split('|');

			string path = strs[0].Trim();
			string caption = strs.Length > 1 ? strs[1].Trim() : Path.GetFileNameWithoutExtension(path);
			FileInfo fi = new FileInfo(path, caption);
			
			if (lbFile.Items.IndexOf(fi) < 0)
			{
				this.lbFile.Items.Add(fi);				
			}
			this.lbFile.SelectedIndex = lbFile.Items.IndexOf(fi);

			// While something is playing or paused the new file is only added and selected, so
			// NextPlay reaches it later.
			if (m_player.Status != "playing" && m_player.Status != "paused")
			{
				this.StartPlay(fi);				
			}
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_USER + 2)
			{
				Activate();

				long length = m.LParam.ToInt64();
				// The byte count arrives in lParam; values outside 1..Int32.MaxValue become 0, and
				// ReceiveDataFromMessage then returns null, giving an empty string.
				Int32 size = (length > 0 && length <= Int32.MaxValue) ? (Int32)length : 0;

				string text = ReceiveStringFromMessage(size);
				PlayFileByFullpath(text);
			}
            else
				base.WndProc(ref m);
		}

		public static string ReceiveStringFromMessage(Int32 size)
		{
			string result = string.Empty;
			byte[] data = ReceiveDataFromMessage(size);
			if (data != null)
				result = Encoding.UTF8.GetString(data);
			return result;
		}

		public static byte[] ReceiveDataFromMessage(Int32 size)
		{
			byte[] data = null;

			if (size <= 0)
				return data;

			// The mapping is opened by name; the handle passed in wParam is not used here.
			IntPtr hMap = OpenFileMapping(FILE_MAP_READ, false, SharedMemoryName);

			if (hMap.ToInt32() != 0)
			{
				IntPtr destination = MapViewOfFile(hMap, FILE_MAP_READ, 0, 0, size);

				if (destination != IntPtr.Zero)
				{
					data = new byte[size];
					// Copies exactly size bytes out of the view before it is unmapped; null is
					// returned if opening or mapping fails.
					Marshal.Copy(destination, data, 0, size);
					UnmapViewOfFile(destination);
				}
				CloseHandle(hMap);
			}
			return data;
		}

		public static bool OpenAndPlayNewAudioFile(IntPtr hWindow, string message)
		{
			// UTF-8 here matches the decoding in ReceiveStringFromMessage.
			byte[] data = Encoding.UTF8.GetBytes(message);
			return PostDataToWindow(hWindow, data);
		}

		public static bool PostDataToWindow(IntPtr hWindow, byte[] data)
		{
			bool _res = false;

			// A handle of -1 asks Windows for a mapping backed by the paging file rather than a
			// disk file, sized to the data.
			IntPtr hMap = CreateFileMapping(new IntPtr(-1),
				IntPtr.Zero,
				PAGE_READWRITE,
				0, data.Length, SharedMemoryName);

			if (hMap.ToInt32() != 0)
			{
				IntPtr destination = MapViewOfFile(hMap, FILE_MAP_WRITE, 0, 0, data.Length);

				if (destination != IntPtr.Zero)
				{
					Marshal.Copy(data, 0, destination, data.Length);
					UnmapViewOfFile(destination);

					// SendMessage blocks until the target window's WndProc returns, so the mapping
					// stays open while the receiver reads it and is closed only afterwards.
					SendMessage(hWindow, WM_USER + 2,
						(uint)hMap.ToInt32(), (uint)data.Length);
					_res = true;
				}

				CloseHandle(hMap);
			}

			return _res;
		}


		private void lbFile_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= this.lbFile.Items.Count)
				return;

			FileInfo fi = this.lbFile.Items[e.Index] as FileInfo;

			if (fi == null)
				return;

			Color fg = e.Appearance.ForeColor;
			Color bg = e.Appearance.BackColor;
			Font fFont = e.Appearance.Font;

			// The playing item gets a light blue background unless it is selected, in which case
			// the selection colours are kept.
			if (m_activeFile != null && fi.Equals(m_activeFile) && (e.State & DrawItemState.Selected) == 0)
			{
				bg = Color.LightBlue;
			}
			

			using (Brush b = new SolidBrush(bg))
				e.Graphics.FillRectangle(b, e.Bounds);

			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Near;
			format.LineAlignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;
			format.FormatFlags = StringFormatFlags.NoWrap;

			using (Brush b = new SolidBrush(fg))
				e.Graphics.DrawString(fi.Caption, fFont, b, e.Bounds, format);

			// Marks the item as drawn so the list control skips its own painting.
			e.Handled = true;
		}

		private void m_lnkClearFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Only the list is cleared; the current track keeps playing.
			lbFile.Items.Clear();
		}


		#region Designer
		/// <summary>
		/// The components container disposes the timer, image list and tooltip created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioPlayerForm));
			this.ilButtons = new System.Windows.Forms.ImageList(this.components);
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnPause = new System.Windows.Forms.Button();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.tInterval = new System.Windows.Forms.Timer(this.components);
			this.lbFile = new DevExpress.XtraEditors.ListBoxControl();
			this.tbPosition = new DevExpress.XtraEditors.TrackBarControl();
			this.m_BlackPanel = new System.Windows.Forms.Panel();
			this.m_lblRemining = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.m_lblDuration = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.m_lblPosition = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.m_lblSelectedFolder = new System.Windows.Forms.Label();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.m_lblFileCount = new System.Windows.Forms.Label();
			this.m_player = new Alvas.Audio.Player();
			this.m_lnkClearFiles = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.lbFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPosition.Properties)).BeginInit();
			this.m_BlackPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ilButtons
			// 
			this.ilButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtons.ImageStream")));
			this.ilButtons.TransparentColor = System.Drawing.Color.Silver;
			this.ilButtons.Images.SetKeyName(0, "");
			this.ilButtons.Images.SetKeyName(1, "");
			this.ilButtons.Images.SetKeyName(2, "");
			this.ilButtons.Images.SetKeyName(3, "");
			this.ilButtons.Images.SetKeyName(4, "");
			// 
			// btnOpen
			// 
			resources.ApplyResources(this.btnOpen, "btnOpen");
			this.btnOpen.ImageList = this.ilButtons;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnPause
			// 
			resources.ApplyResources(this.btnPause, "btnPause");
			this.btnPause.ImageList = this.ilButtons;
			this.btnPause.Name = "btnPause";
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// btnPlay
			// 
			resources.ApplyResources(this.btnPlay, "btnPlay");
			this.btnPlay.ImageList = this.ilButtons;
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnStop
			// 
			resources.ApplyResources(this.btnStop, "btnStop");
			this.btnStop.ImageList = this.ilButtons;
			this.btnStop.Name = "btnStop";
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// lblStatus
			// 
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.Name = "lblStatus";
			// 
			// tInterval
			// 
			this.tInterval.Interval = 500;
			this.tInterval.Tick += new System.EventHandler(this.tInterval_Tick);
			// 
			// lbFile
			// 
			resources.ApplyResources(this.lbFile, "lbFile");
			this.lbFile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.lbFile.Name = "lbFile";
			this.lbFile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbFile_MouseDoubleClick);
			this.lbFile.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.lbFile_DrawItem);
			// 
			// tbPosition
			// 
			resources.ApplyResources(this.tbPosition, "tbPosition");
			this.tbPosition.EditValue = null;
			this.tbPosition.Name = "tbPosition";
			this.tbPosition.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.tbPosition.Properties.Appearance.Options.UseBackColor = true;
			this.tbPosition.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Control;
			this.tbPosition.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.tbPosition.Properties.AutoSize = false;
			this.tbPosition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tbPosition.Properties.LookAndFeel.SkinName = "Money Twins";
			this.tbPosition.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.tbPosition.Properties.Maximum = 100;
			this.tbPosition.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tbPosition.MouseCaptureChanged += new System.EventHandler(this.tbPosition_MouseCaptureChanged);
			// 
			// m_BlackPanel
			// 
			resources.ApplyResources(this.m_BlackPanel, "m_BlackPanel");
			this.m_BlackPanel.BackColor = System.Drawing.Color.Black;
			this.m_BlackPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_BlackPanel.Controls.Add(this.m_lblRemining);
			this.m_BlackPanel.Controls.Add(this.label4);
			this.m_BlackPanel.Controls.Add(this.m_lblDuration);
			this.m_BlackPanel.Controls.Add(this.label2);
			this.m_BlackPanel.Controls.Add(this.label1);
			this.m_BlackPanel.Controls.Add(this.m_lblPosition);
			this.m_BlackPanel.Name = "m_BlackPanel";
			// 
			// m_lblRemining
			// 
			resources.ApplyResources(this.m_lblRemining, "m_lblRemining");
			this.m_lblRemining.ForeColor = System.Drawing.Color.White;
			this.m_lblRemining.Name = "m_lblRemining";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Name = "label4";
			// 
			// m_lblDuration
			// 
			resources.ApplyResources(this.m_lblDuration, "m_lblDuration");
			this.m_lblDuration.ForeColor = System.Drawing.Color.White;
			this.m_lblDuration.Name = "m_lblDuration";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Name = "label1";
			// 
			// m_lblPosition
			// 
			resources.ApplyResources(this.m_lblPosition, "m_lblPosition");
			this.m_lblPosition.ForeColor = System.Drawing.Color.White;
			this.m_lblPosition.Name = "m_lblPosition";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// m_lblSelectedFolder
			// 
			resources.ApplyResources(this.m_lblSelectedFolder, "m_lblSelectedFolder");
			this.m_lblSelectedFolder.Name = "m_lblSelectedFolder";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// m_lblFileCount
			// 
			resources.ApplyResources(this.m_lblFileCount, "m_lblFileCount");
			this.m_lblFileCount.Name = "m_lblFileCount";
			// 
			// m_player
			// 
			this.m_player.FileName = "";
			// 
			// m_lnkClearFiles
			// 
			resources.ApplyResources(this.m_lnkClearFiles, "m_lnkClearFiles");
			this.m_lnkClearFiles.Name = "m_lnkClearFiles";
			this.m_lnkClearFiles.TabStop = true;
			this.m_lnkClearFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_lnkClearFiles_LinkClicked);
			// 
			// AudioPlayerForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_lnkClearFiles);
			this.Controls.Add(this.m_lblFileCount);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.m_lblSelectedFolder);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.m_BlackPanel);
			this.Controls.Add(this.tbPosition);
			this.Controls.Add(this.lbFile);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnPause);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.btnStop);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AudioPlayerForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AudioPlayer_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.lbFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPosition)).EndInit();
			this.m_BlackPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region FileInfo
		/// <summary>
		/// Nested list item that hides System.IO.FileInfo inside this form.
		/// </summary>
		internal class FileInfo
		{
			private string m_path;
			private string m_caption;

			public FileInfo(string path, string caption)
			{
				m_path = path;
				m_caption = caption;
			}

			public string Path
			{
				get { return m_path; }
			}

			public string Caption
			{
				get { return m_caption; }
			}

			public override bool Equals(object obj)
			{
				// Equality looks only at the path, so two items with the same path and different
				// captions count as one for Contains and IndexOf.
				return obj is FileInfo && m_path == (obj as FileInfo).Path;
			}

			public override int GetHashCode()
			{
				return m_path.GetHashCode();
			}

			public override string ToString()
			{
				// The list shows this text for the item.
				return m_caption;
			}
		}
		#endregion
	}
}
