/* Stand-in for the Windows system library kernel32.dll, built where the OS is not Windows:
   LoadLibrary opens the library at the given path, NULL when it can't. */
#include <dlfcn.h>

void *LoadLibrary(const char *path)
{
  return dlopen(path, RTLD_NOW);
}
