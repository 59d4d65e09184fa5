/*
 * Runs a borderless window that shows an animated starfield and plays a tracker song. The
 * constructor extracts and loads ufmod.dll before Load starts the timer and the music. Each timer
 * tick advances the shared StarClass and swaps a freshly rendered bitmap into picDisplay. The two
 * int fields record whether the animation and the music are paused, and dragging with the left
 * button on the form or the picture box moves the window.
 */
using Dorvalia;
using System;
using System.Drawing;
using System.Windows.Forms;
using TrainerConsole.Properties;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace TrainerConsole
{
  public partial class MainForm : Form
  {

    /// <summary>
    /// 0 while the timer runs; 1 after button1 has stopped it.
    /// </summary>
    private int animationState;
    /// <summary>
    /// 0 while the _1993 image is shown, 1 while the _1993mute image is shown; only
    /// Pauseplaybutton_Click flips it.
    /// </summary>
    private int musicState;
    /// <summary>
    /// Holds 500 stars; button1_Click resets it with the same count.
    /// </summary>
    private readonly StarClass _StarClass = new StarClass(500);

    public MainForm()
    {
      InitializeComponent();
      // Extraction and loading run in the constructor, so the DLL is already loaded when
      // MainForm_Load plays the song.
      ResDll.ExtractDll("ufmod.dll", Resources.ufmod);
      ResDll.LoadDll("ufmod.dll");
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
      Opacity = 0.93; Console.Beep();
      timer.Start(); PlaySoundufMod();
    }
    #region Animate



    public void DrawStars()
    {
      _StarClass.Advance();
      // A new bitmap is made each tick at the picture box's current size. The old image is
      // disposed and replaced in the same call, so each tick leaves one live frame bitmap in
      // picDisplay.
      var bitmap = new Bitmap(picDisplay.Width, picDisplay.Height);
      _StarClass.Render(bitmap, Color.Lime);
      picDisplay.Image?.Dispose();
      picDisplay.Image = bitmap;
    }
    #endregion
    private void PlaySoundufMod()
    {
      try
      {
        // The resource name is the assembly prefix plus the file name. Any failure only shows its
        // message, and the form keeps running without music.
        Music.PlaySong("TrainerConsole." + "external.xm", 15);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    private void PlaySound()
    {
      try
      {
        var assembly = Assembly.GetExecutingAssembly();

        using (var stream = assembly.GetManifestResourceStream("TrainerConsole." + "external.xm"))
        {
          var bytes = new byte[stream.Length - 1];
          stream.Read(bytes, 0, bytes.Length);
          stream.Close();
          // BASSMOD is started on the default device at 44100 Hz, then the song bytes are loaded
          // from memory with looping and played.
          CallClass.BASSMOD_Init(0, 44100, CallClass.BASSInit.BASS_DEVICE_DEFAULT);
          CallClass.BASSMOD_MusicLoad(true,
            Marshal.StringToHGlobalAnsi(Encoding.Default.GetString(bytes)), 0,
            bytes.Length,
            CallClass.BASSMusic.BASS_MUSIC_LOOP);
          CallClass.BASSMOD_MusicPlay();
          CallClass.BASSMOD_MusicSetVolume(1, 0);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    private void StopSound()
    {
      try
      {
        CallClass.BASSMOD_Free();
        CallClass.BASSMOD_MusicStop();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    private void Minbutton_Click(object sender, EventArgs e)
    {
      WindowState = FormWindowState.Minimized;
    }

    private void Exitbutton_Click(object sender, EventArgs e)
    {
      Console.Beep(); timer.Stop();
      // Application.Exit is outside the if and runs even when ufmod.dll is absent.
      if (File.Exists(Path.Combine(ResDll.Folder, "ufmod.dll"))) Music.StopSong(); Application.Exit();
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // Stopping leaves the last frame on screen. Restarting regenerates all 500 stars, so the
      // field starts over rather than resuming.
      switch (animationState)
      {
        case 0:
          timer.Stop();
          animationState = 1;
          break;
        case 1:
          timer.Start();
          _StarClass.Reset(500);
          animationState = 0;
          break;
      }
    }

    private void Aboutbutton_Click(object sender, EventArgs e)
    {

      using (var aboutForm = new AboutForm("Test"))
      {
        aboutForm.ShowDialog();
      }
    }
    private void timer_Tick(object sender, EventArgs e)
    {
      DrawStars();
    }

    private void MainForm_MouseMove(object sender, MouseEventArgs e)
    {
      // Releasing the mouse capture and sending a caption click hands the drag to Windows, which
      // then moves the borderless form.
      if (e.Button == MouseButtons.Left)
      {
        MoveFormClass.ReleaseCapture();
        MoveFormClass.SendMessage(Handle, MoveFormClass.WM_NCLBUTTONDOWN, MoveFormClass.HT_CAPTION, 0);
      }
    }

    private void Pauseplaybutton_Click(object sender, EventArgs e)
    {
      switch (musicState)
      {
        case 0:
          Pauseplaybutton.Image = Resources._1993mute;
          Music.PauseSong();
          musicState = 1;
          break;
        case 1:
          Pauseplaybutton.Image = Resources._1993;
          Music.PauseSong();
          musicState = 0;
          break;
      }
    }

    private void button2_Click(object sender, EventArgs e)
    {
      using (var testForm = new TestForm())
      {
        testForm.ShowDialog();
      }
    }

    private void MainForm_Paint(object sender, PaintEventArgs e)
    {
      // Draws the crimson border on every paint of the form.
      BoarderClass.BorderPoints(this, Color.Crimson);
    }

    private void picDisplay_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        MoveFormClass.ReleaseCapture();
        MoveFormClass.SendMessage(Handle, MoveFormClass.WM_NCLBUTTONDOWN, MoveFormClass.HT_CAPTION, 0);
      }
    }
  }
}
