/* Stand-in for the exports of the native client "SAP JalbeVio.exe" that its managed parts import.
   CefSetCookie and CefDeleteCookie stand for the embedded browser's cookie store and accept every
   cookie; QueryEnv answers the session the client would hand on from the environment variables
   NCP_SCHEMA, NCP_USER_ID, NCP_USER, NCP_LOCALE and NCP_CONNECTION (ASCII values). */
#include <stdint.h>
#include <stdlib.h>

int CefSetCookie(const uint16_t *url, const uint16_t *name, const uint16_t *data, const uint16_t *domain, const uint16_t *path)
{
  return 1;
}

int CefDeleteCookie(const uint16_t *url, const uint16_t *name)
{
  return 1;
}

/* Writes the value of the kind asked for into the UTF-16 buffer, at most length - 1 characters and
   a terminating zero; returns the number of characters written. */
int32_t QueryEnv(int32_t kind, uint16_t *buffer, int32_t length)
{
  static const char *names[] = { 0, "NCP_SCHEMA", "NCP_USER_ID", "NCP_USER", "NCP_LOCALE", "NCP_CONNECTION" };
  const char *value = kind >= 1 && kind <= 5 ? getenv(names[kind]) : 0;
  int32_t i = 0;
  for (; value && value[i] && i < length - 1; i++)
    buffer[i] = (unsigned char)value[i];
  if (length > 0)
    buffer[i] = 0;
  return i;
}
