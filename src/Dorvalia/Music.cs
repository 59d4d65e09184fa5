using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using ufmod;

namespace Dorvalia;

public static class Music
{
  /// <summary>
  /// The player reads the song from this memory while it plays, so it is freed only once another
  /// song has replaced it or the song has stopped.
  /// </summary>
  private static IntPtr song;
  private static bool paused;

  public static void PlaySong(string resourceName, int volume)
  {
    byte[] bytes;
    using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
    {
      if (stream == null)
        throw new FileNotFoundException("The song " + resourceName + " is missing.");
      bytes = new BinaryReader(stream).ReadBytes((int)stream.Length);
    }
    var previous = song;
    song = Marshal.AllocHGlobal(bytes.Length);
    Marshal.Copy(bytes, 0, song, bytes.Length);
    uFMOD.SetVolume(volume);
    var played = uFMOD.PlaySong(song, bytes.Length, UFMOD_Flags.XM_MEMORY);
    Marshal.FreeHGlobal(previous);
    paused = false;
    if (played == IntPtr.Zero)
      throw new InvalidDataException("The player refused the song " + resourceName + ".");
  }

  /// <summary>
  /// Pauses on the first call and resumes on the next.
  /// </summary>
  public static void PauseSong()
  {
    if (paused)
      uFMOD.Resume();
    else
      uFMOD.Pause();
    paused = !paused;
  }

  public static void StopSong()
  {
    uFMOD.StopSong();
    Marshal.FreeHGlobal(song);
    song = IntPtr.Zero;
    paused = false;
  }
}
