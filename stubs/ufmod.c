/* Stand-in for the ufmod player DLL, a sound device that is not rebuilt here. It takes an XM song
   held in memory and refuses anything else, keeps the play, pause and volume state, and writes one
   line to stderr per call saying what the player now does. Built with the soname ufmod.dll. */
#include <stdio.h>
#include <string.h>

#define XM_MEMORY 1

static const char *song;
static int size, paused, volume = 25;

static void report(const char *what)
{
  if (song)
    fprintf(stderr, "ufmod stand-in: %s %d bytes at volume %d\n", what, size, volume);
  else
    fprintf(stderr, "ufmod stand-in: stopped\n");
}

void uFMOD_StopSong(void)
{
  song = NULL;
  paused = 0;
  report("stopped");
}

void *uFMOD_PlaySong(const char *data, int length, int flags)
{
  song = NULL;
  paused = 0;
  /* An XM starts with its id text, and the byte after the 20-byte song name is 0x1A. */
  if ((flags & 3) == XM_MEMORY && data && length > 60 && !memcmp(data, "Extended Module: ", 17) && data[37] == 0x1A)
  {
    song = data;
    size = length;
  }
  report("playing");
  return (void *)song;
}

void uFMOD_Pause(void)
{
  paused = 1;
  report("paused");
}

void uFMOD_Resume(void)
{
  paused = 0;
  report("resumed");
}

void uFMOD_SetVolume(unsigned int level)
{
  volume = level > 25 ? 25 : level;
  report(paused ? "paused" : "playing");
}
