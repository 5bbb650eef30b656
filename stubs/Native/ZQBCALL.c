/* Stand-in for the game's own native library ZQBCALL (JniMethodCall's DllImport): it keeps the C#
 * callback that sdf_set_call_fun registers and calls it with the messages the platform sends, as the
 * Java side does through JNI. sdf_stand_in_post is the platform's side (e.g. the activity ending):
 * a host or a test calls it. */
#include <stddef.h>

typedef void (*JniCallBack)(const char *key, const char *value);

static JniCallBack g_callback;

int sdf_set_call_fun(JniCallBack fun)
{
    g_callback = fun;
    return 0;
}

/* Delivers one message to the registered callback; -1 when none is registered. */
int sdf_stand_in_post(const char *key, const char *value)
{
    if (g_callback == NULL)
        return -1;
    g_callback(key, value);
    return 0;
}
