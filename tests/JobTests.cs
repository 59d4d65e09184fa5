/*
 * Drives MainForm, AboutForm and TestForm through their buttons and mouse handlers, and checks the
 * state that results, mostly by reading private fields and static members through reflection.
 * Native audio and window calls are checked by what they print to stderr, which StandInOutput
 * captures by redirecting file descriptor 2 through libc. Tests run one at a time because they
 * share the process-wide stderr descriptor and Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TrainerConsole.Tests;

/// <summary>
/// One test a job of ../shared/JOBS.md, each through MainForm as Program starts it.
/// </summary>
public class JobTests
{
  /// <summary>
  /// Show raises the form's Load event and creates its handles, so the timer, the cursor and the
  /// music are running on return; most callers dispose the form with using.
  /// </summary>
  private static MainForm ShownMainForm()
  {
    var form = new MainForm();
    form.Show();
    return form;
  }

  /// <summary>
  /// A wrong field name gives a null FieldInfo and so a NullReferenceException, and a wrong T gives
  /// an InvalidCastException.
  /// </summary>
  private static T Field<T>(object owner, string name) =>
    (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

  /// <summary>
  /// Looks the button up by name among the form's top-level controls only, and raises its Click
  /// through PerformClick.
  /// </summary>
  private static void Click(Form form, string button) => ((Button)form.Controls[button]).PerformClick();

  [DllImport("libc")]
  private static extern int dup(int fd);

  [DllImport("libc")]
  private static extern int dup2(int fd, int fd2);

  /// <summary>
  /// What the stand-ins write to stderr while the action runs.
  /// </summary>
  private static string StandInOutput(Action action)
  {
    var path = Path.GetTempFileName();
    // Keeps a duplicate of the real stderr descriptor so that it can be put back after the
    // redirect.
    var stderr = dup(2);
    using (var file = File.Create(path))
    {
      // Points descriptor 2 at the temp file, so anything native code writes to stderr during the
      // action lands there.
      dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
      try
      {
        action();
      }
      finally
      {
        // Restored in finally, so an action that throws does not leave stderr redirected for later
        // tests.
        dup2(stderr, 2);
      }
    }
    // Read only after the using block has closed the file.
    return File.ReadAllText(path);
  }

  /// <summary>
  /// Clicks a button of the form that opens a modal dialog, clicks the dialog's exit button once
  /// it shows, and returns the dialog and the text of its controls once ShowDialog has returned. A
  /// dialog that is still open on the next tick is closed and counts as not closed by its button.
  /// </summary>
  private static Form OpenAndExitDialog(Form form, string button, out string text, out bool closedByExitButton)
  {
    Form dialog = null;
    var shown = "";
    var closed = true;
    // The timer ticks on the UI thread inside the modal loop that ShowDialog runs, which is how
    // the handler gets to act while the click below is still inside ShowDialog.
    using (var timer = new Timer { Interval = 100 })
    {
      timer.Tick += (sender, e) =>
      {
        // The main form was shown with Show rather than ShowDialog, so only the dialog matches
        // Modal.
        var open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
        if (open == null)
          return;
        // Seeing the same dialog on a later tick means the exit click did not close it, so it is
        // closed here to let ShowDialog return, and is recorded as not closed by its button.
        if (open == dialog)
        {
          closed = false;
          open.Close();
          return;
        }
        dialog = open;
        // For AboutForm, the label reading Test plus an exit button with empty text gives Test.
        shown = string.Concat(open.Controls.Cast<Control>().Select(control => control.Text));
        Click(dialog, "Exitbutton");
      };
      timer.Start();
      // Blocks until the dialog closes; if no modal form ever opens, it returns at once with
      // dialog null and text empty.
      Click(form, button);
    }
    text = shown;
    closedByExitButton = closed;
    return dialog;
  }

  [Fact]
  public void Start_RunsMainInASingleThreadedApartmentSwapsInTheSystemHandCursorAndLoadsTheBorderlessWindow()
  {
    var program = typeof(MainForm).Assembly.GetType("TrainerConsole.Program");
    // The cursor swap is invoked directly rather than through Main, which would start a message
    // loop.
    program.GetMethod("TrySetCursorsDotHandToSystemHandCursor", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    var systemHandCursor = (Cursor)program.GetField("SystemHandCursor", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    Assert.True(program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).IsDefined(typeof(STAThreadAttribute)));
    using (var form = ShownMainForm())
    {
      Assert.NotEqual(IntPtr.Zero, systemHandCursor.Handle);
      Assert.Same(systemHandCursor, form.Controls["button1"].Cursor);
      Assert.Equal(0.93, form.Opacity, 2);
      Assert.True(Field<Timer>(form, "timer").Enabled);
      Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
      Assert.Equal("Ready", form.Controls["label"].Text);
    }
  }

  [Fact]
  public void Starfield_EachTickDrawsAFrameTheSizeOfPicDisplay()
  {
    using (var form = ShownMainForm())
    {
      var picDisplay = (PictureBox)form.Controls["picDisplay"];
      // Pumps messages until a tick has drawn a frame or five seconds pass, so a slow first tick
      // does not fail the test while a missing one still does.
      for (var wait = DateTime.Now.AddSeconds(5); picDisplay.Image == null && DateTime.Now < wait;)
        Application.DoEvents();
      Assert.NotNull(picDisplay.Image);
      Assert.Equal(picDisplay.Size, picDisplay.Image.Size);
    }
  }

  [Fact]
  public void Animate_FirstClickStopsTheTimerAndTheNextRestartsItWithFreshStars()
  {
    using (var form = ShownMainForm())
    {
      var timer = Field<Timer>(form, "timer");
      var stars = Field<StarClass>(form, "_StarClass");
      // Keeps the array reference, to tell a freshly built star array from the same one.
      var frozen = stars.GetStars();
      Click(form, "button1");
      Assert.False(timer.Enabled);
      Assert.Same(frozen, stars.GetStars());
      Click(form, "button1");
      Assert.True(timer.Enabled);
      // A new array of 500 stars shows that the second click rebuilt the field rather than
      // resuming the old one.
      Assert.NotSame(frozen, stars.GetStars());
      Assert.Equal(500, stars.GetStars().Length);
    }
  }

  [Fact]
  public void Music_LoadPlaysTheSongAtVolume15()
  {
    MainForm form = null;
    // The song starts while the form loads, so both creating and showing the form run inside the
    // capture.
    var output = StandInOutput(() => form = ShownMainForm());
    form.Dispose();
    Assert.Contains("playing 345 bytes at volume 15", output);
  }

  [Fact]
  public void MusicPausePlay_SwapsTheImageAndPausesThenResumes()
  {
    using (var form = ShownMainForm())
    {
      var button = (Button)form.Controls["Pauseplaybutton"];
      var playing = button.Image;
      // Each click is captured separately, so the first output must hold the pause and the second
      // the resume.
      var output = StandInOutput(() => Click(form, "Pauseplaybutton"));
      var muted = button.Image;
      Assert.NotSame(playing, muted);
      Assert.Contains("paused", output);
      output = StandInOutput(() => Click(form, "Pauseplaybutton"));
      Assert.NotSame(muted, button.Image);
      Assert.Contains("resumed", output);
    }
  }

  [Fact]
  public void About_OpensAboutFormShowingTestAndItsExitButtonClosesIt()
  {
    using (var form = ShownMainForm())
    {
      var dialog = OpenAndExitDialog(form, "Aboutbutton", out var text, out var closedByExitButton);
      Assert.IsType<AboutForm>(dialog);
      Assert.Equal("Test", text);
      Assert.True(closedByExitButton);
    }
  }

  [Fact]
  public void TestDrawing_OpensTestFormAndItsExitButtonClosesIt()
  {
    using (var form = ShownMainForm())
    {
      var dialog = OpenAndExitDialog(form, "button2", out _, out var closedByExitButton);
      Assert.IsType<TestForm>(dialog);
      Assert.True(closedByExitButton);
    }
  }

  [Fact]
  public void Minimize_MinimizesTheWindow()
  {
    using (var form = ShownMainForm())
    {
      Click(form, "Minbutton");
      // The window manager iconifies the window, and Mono reads the state back from it.
      for (var wait = DateTime.Now.AddSeconds(5); form.WindowState != FormWindowState.Minimized && DateTime.Now < wait;)
        Application.DoEvents();
      Assert.Equal(FormWindowState.Minimized, form.WindowState);
    }
  }

  [Fact]
  public void Exit_StopsTheSongAndClosesTheApplicationsForms()
  {
    var form = ShownMainForm();
    // No using block here, as the exit button itself closes every form.
    var output = StandInOutput(() => Click(form, "Exitbutton"));
    Assert.Contains("ufmod stand-in: stopped", output);
    Assert.Empty(Application.OpenForms);
  }

  [Fact]
  public void Drag_LeftButtonMoveOnMainFormPicDisplayAndTestFormSendsTheCaptionHit()
  {
    // OnMouseMove is protected, so it is invoked by reflection to raise the drag handlers without
    // a real mouse.
    var onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
    // Left button held down at point (5, 5).
    var left = new object[] { new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0) };
    using (var form = ShownMainForm())
    {
      using (var testForm = new TestForm())
      {
        var output = StandInOutput(() =>
        {
          onMouseMove.Invoke(form, left);
          onMouseMove.Invoke(form.Controls["picDisplay"], left);
          onMouseMove.Invoke(testForm, left);
        });
        // One matching line for each surface, three in all, shows that the form, picDisplay and
        // TestForm each start the drag.
        Assert.Equal(3, output.Split('\n').Count(line => line.Contains("SendMessage 161, wParam 2")));
      }
    }
  }
}
