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
}
