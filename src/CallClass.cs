/*
 * Declares BASSMOD.dll exports as P/Invoke methods, with two enums that give the flag values they
 * take. Each extern is resolved by export name on its first call, so the library must be loadable
 * by the time the first call runs.
 */
using System;
using System.Runtime.InteropServices;

namespace TrainerConsole;

/// <summary>
/// The BASSMOD.dll calls of MainForm.PlaySound and StopSound.
/// </summary>
public static class CallClass
{
  public enum BASSInit
  {
    BASS_DEVICE_DEFAULT = 0
  }

  /// <summary>
  /// The Flags attribute lets this bit, 4, be combined with other music flags in the one argument.
  /// </summary>
  [Flags]
  public enum BASSMusic
  {
    BASS_MUSIC_LOOP = 4
  }

  [DllImport("BASSMOD.dll")]
  public static extern bool BASSMOD_Init(int device, int freq, BASSInit flags);

  [DllImport("BASSMOD.dll")]
  public static extern bool BASSMOD_MusicLoad(bool mem, IntPtr file, int offset, int length, BASSMusic flags);

  [DllImport("BASSMOD.dll")]
  public static extern bool BASSMOD_MusicPlay();

  [DllImport("BASSMOD.dll")]
  public static extern bool BASSMOD_MusicSetVolume(int chanins, int volume);

  [DllImport("BASSMOD.dll")]
  public static extern void BASSMOD_Free();

  [DllImport("BASSMOD.dll")]
  public static extern bool BASSMOD_MusicStop();
}
