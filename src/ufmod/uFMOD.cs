using System;
using System.Runtime.InteropServices;

namespace ufmod
{
  /// <summary>
  /// The first three values pick the song source; 8 and 16 are bit flags to combine with one.
  /// </summary>
  public enum UFMOD_Flags
  {
    XM_RESOURCE,
    XM_MEMORY,
    XM_FILE,
    XM_NOLOOP = 8,
    XM_SUSPENDED = 16
  }

  public enum UFMOD_Volume
  {
    uFMOD_MIN_VOL = 0,
    uFMOD_MAX_VOL = 25,
    uFMOD_DEFAULT_VOL = uFMOD_MAX_VOL
  }

  /// <summary>
  /// The calls into the ufmod player DLL that Music makes. The DLL is the ufmod resource, which
  /// ResDll extracts and loads before the first call.
  /// </summary>
  public static class uFMOD
  {
    /// <summary>
    /// With XM_MEMORY the song is read from memory of the given size while it plays. Returns zero
    /// when the player refuses the song.
    /// </summary>
    [DllImport("ufmod.dll", EntryPoint = "uFMOD_PlaySong")]
    public static extern IntPtr PlaySong(IntPtr song, int size, UFMOD_Flags flags);

    [DllImport("ufmod.dll", EntryPoint = "uFMOD_Pause")]
    public static extern void Pause();

    [DllImport("ufmod.dll", EntryPoint = "uFMOD_Resume")]
    public static extern void Resume();

    [DllImport("ufmod.dll", EntryPoint = "uFMOD_StopSong")]
    public static extern void StopSong();

    /// <summary>
    /// From uFMOD_MIN_VOL to uFMOD_MAX_VOL.
    /// </summary>
    [DllImport("ufmod.dll", EntryPoint = "uFMOD_SetVolume")]
    public static extern void SetVolume(int volume);
  }
}
