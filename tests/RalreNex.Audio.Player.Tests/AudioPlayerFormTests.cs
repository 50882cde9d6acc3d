/*
 * Exercises the audio player form through its private controls and handlers, reached by
 * reflection, using silent WAV files written to a temporary folder. The constructor shows the
 * form, and Dispose closes it and deletes the folder. The interval timer's Tick handler is only
 * called by hand. Status labels, position and the move to the next list entry therefore change
 * only when Tick runs. The list holds FileInfo entries, each with a path and a caption.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreNex.Audio.Player;
using Xunit;
using Entry = RalreNex.Audio.Player.AudioPlayerForm.FileInfo;

namespace RalreNex.Audio.Player.Tests
{
	/// <summary>The player form's jobs through its handlers, on WAV files made here (run under xvfb-run).</summary>
	public class AudioPlayerFormTests : IDisposable
	{
		/// <summary>
		/// A GUID name gives every test instance its own folder, and xUnit builds one instance per
		/// test.
		/// </summary>
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "player-" + Guid.NewGuid().ToString("N"));
		private readonly AudioPlayerForm m_form;

		public AudioPlayerFormTests()
		{
			Directory.CreateDirectory(m_dir);
			m_form = new AudioPlayerForm();
			m_form.Show();
		}

		public void Dispose()
		{
			m_form.Close();
			m_form.Dispose();
			Directory.Delete(m_dir, true);
		}

		private string MakeWave(string name, int milliseconds)
		{
			// Mono 16-bit audio at 8000 Hz is 16 bytes per millisecond, so 3000 ms gives 48,000
			// data bytes. The bytes are all zero, so the sound is silent.
			int length = 16 * milliseconds;
			string path = Path.Combine(m_dir, name);
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				// The RIFF size counts the 36 header bytes that follow it plus the data length.
				w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + length);
				w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16);
				// The fields are PCM tag 1, one channel, 8000 Hz, 16000 bytes per second, block
				// align 2 and 16 bits per sample.
				w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
				w.Write(Encoding.ASCII.GetBytes("data")); w.Write(length);
				w.Write(new byte[length]);
			}
			return path;
		}

		private T Get<T>(string field)
		{
			// Members are found by name. A name that is not there makes GetField return null, and
			// the call then throws NullReferenceException.
			return (T)typeof(AudioPlayerForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_form);
		}

		private object Call(string method, params object[] args)
		{
			return typeof(AudioPlayerForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_form, args);
		}

		private ListBoxControl List { get { return Get<ListBoxControl>("lbFile"); } }
		private Alvas.Audio.Player Player { get { return Get<Alvas.Audio.Player>("m_player"); } }
		private string Text(string label) { return Get<Label>(label).Text; }
		/// <summary>
		/// Calling the handler directly means each test decides when the form refreshes, with no
		/// waiting on the timer.
		/// </summary>
		private void Tick() { Call("tInterval_Tick", this, EventArgs.Empty); }

		private void AddFiles(params int[] milliseconds)
		{
			// Files are named f0, f1 and so on in argument order, and each caption is the same
			// name.
			for (int i = 0; i < milliseconds.Length; i++)
				List.Items.Add(new Entry(MakeWave("f" + i + ".wav", milliseconds[i]), "f" + i));
		}

		[Fact]
		public void OpenFolder_ListsWaveFilesByNameAndCount()
		{
			MakeWave("one.wav", 100);
			MakeWave("two.wav", 100);
			File.WriteAllText(Path.Combine(m_dir, "notes.txt"), "");
			// The folder dialog starts at the test folder, so accepting it chooses that folder.
			Get<FolderBrowserDialog>("m_folderBrowserDialog").SelectedPath = m_dir;
			// The folder dialog is modal and blocks PerformClick, so this form timer fires while
			// it is open. It stops itself and clicks the accept button of any other open form.
			System.Windows.Forms.Timer accept = new System.Windows.Forms.Timer { Interval = 300 };
			accept.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != m_form).ToList())
				{
					accept.Stop();
					f.AcceptButton.PerformClick();
				}
			};
			accept.Start();

			Get<Button>("btnOpen").PerformClick();

			// Only the two .wav files are listed, captioned without their extension, and notes.txt
			// is left out. Sorting removes any dependence on file listing order.
			Assert.Equal(new[] { "one", "two" }, List.Items.Cast<Entry>().Select(e => e.Caption).OrderBy(c => c));
			Assert.Equal("2", Text("m_lblFileCount"));
		}

		[Fact]
		public void PlayPauseResumeStop()
		{
			AddFiles(3000);
			List.SelectedIndex = 0;

			Get<Button>("btnPlay").PerformClick();
			Tick();
			Assert.Equal("Status: playing", Text("lblStatus"));
			// After one tick the 3000 ms file's duration shows as 00:03.
			Assert.Equal("00:03", Text("m_lblDuration"));

			Get<Button>("btnPause").PerformClick();
			Tick();
			// The position read after pausing must be unchanged after a 100 ms sleep.
			int paused = Player.PositionInMS;
			Thread.Sleep(100);
			Assert.Equal("Status: paused", Text("lblStatus"));
			Assert.Equal(paused, Player.PositionInMS);
			Assert.True(Get<Button>("btnPlay").Enabled);

			Get<Button>("btnPlay").PerformClick();
			// The short sleep after resuming lets the position move past the paused value.
			Thread.Sleep(50);
			Tick();
			Assert.Equal("Status: playing", Text("lblStatus"));
			Assert.True(Player.PositionInMS > paused);

			Get<Button>("btnStop").PerformClick();
			Assert.Equal("00:00", Text("m_lblDuration"));
			Assert.True(Get<Button>("btnPlay").Enabled);
			Assert.False(Get<System.Windows.Forms.Timer>("tInterval").Enabled);
		}

		[Fact]
		public void SeekWithPositionBar()
		{
			AddFiles(4000);
			List.SelectedIndex = 0;
			Get<Button>("btnPlay").PerformClick();

			// Setting the bar alone does not seek; the capture-change handler applies it. The
			// asserts expect about 2000 ms of the 4000 ms file and a label of 00:02.
			Get<TrackBarControl>("tbPosition").Value = 50;
			Call("tbPosition_MouseCaptureChanged", this, EventArgs.Empty);
			Tick();

			Assert.InRange(Player.PositionInMS, 2000, 2500);
			Assert.Equal("00:02", Text("m_lblPosition"));
		}

		[Theory]
		[InlineData(0, 1)]
		[InlineData(2, 2)]
		public void EndOfFile_PlaysNextAndStopsAfterLast(int selected, int selectedAfter)
		{
			// The files last 100, 3000 and 100 ms, with playback started on the first.
			AddFiles(100, 3000, 100);
			m_form.StartPlay((Entry)List.Items[0]);
			List.SelectedIndex = selected;
			// After 150 ms the 100 ms first file has ended, so the next tick moves on to the
			// second.
			Thread.Sleep(150);

			Tick();
			Assert.Equal("playing", Player.Status);
			Assert.Equal(((Entry)List.Items[1]).Path, Player.FileName);
			// From selection 0 the list follows the new entry to 1. From selection 2 it stays at
			// 2.
			Assert.Equal(selectedAfter, List.SelectedIndex);

			// Jumping to 3000 ms ends the second file, so the tick starts the third. After that
			// file's 100 ms, the last tick finds nothing next, so Play is enabled and the timer is
			// off.
			Player.ChangePosition(3000);
			Tick();
			Assert.Equal(((Entry)List.Items[2]).Path, Player.FileName);
			Thread.Sleep(150);
			Tick();
			Assert.True(Get<Button>("btnPlay").Enabled);
			Assert.False(Get<System.Windows.Forms.Timer>("tInterval").Enabled);
		}

		[Fact]
		public void ClearList()
		{
			AddFiles(100, 100);

			// The event args carry a null link; the handler just has to run.
			Call("m_lnkClearFiles_LinkClicked", this, new LinkLabelLinkClickedEventArgs(null));

			Assert.Empty(List.Items);
		}

		[Theory]
		[InlineData(" | Intro", "Intro")]
		[InlineData("", "take1")]
		[InlineData("|Intro|more", "Intro")]
		public void PlayFileByFullpath_TakesPathAndCaption(string suffix, string caption)
		{
			string path = MakeWave("take1.wav", 2000);

			// The argument is a path with an optional caption after |. The caption is trimmed and
			// text after a second | is dropped. With no caption, the file name without extension
			// is used.
			m_form.PlayFileByFullpath(path + suffix);
			// The same path with another caption adds no second entry and keeps the first caption.
			m_form.PlayFileByFullpath(path + "|Other");

			Entry entry = (Entry)List.Items.Cast<Entry>().Single();
			Assert.Equal(path, entry.Path);
			Assert.Equal(caption, entry.Caption);
			Assert.Equal(0, List.SelectedIndex);
			Assert.Equal("playing", Player.Status);
		}

		[Theory]
		[InlineData(0, "00:00")]
		[InlineData(-5, "00:00")]
		[InlineData(59, "00:59")]
		[InlineData(3725, "02:05")]
		public void GetTime_ShowsMinutesAndSeconds(int seconds, string text)
		{
			// GetTime takes whole seconds, and negatives show 00:00. 3725 s is 62 min 5 s and
			// shows as 02:05, so the hours are not shown.
			Assert.Equal(text, Call("GetTime", seconds));
		}
	}
}
