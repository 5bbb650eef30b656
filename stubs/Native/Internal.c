/* Stand-in for the iOS plug-ins linked into the player ("__Internal"): Sign in with Apple, which
 * refuses (no Apple account can sign in here), and the App Store purchase, which comes back unpaid.
 * Both answer at once through the callback the C# side passes. */
#include <stddef.h>

typedef struct
{
    const char *userId;
    const char *email;
    const char *displayName;
    const char *idToken;
    const char *error;
    int userDetectionStatus;
} UserInfo;

typedef void (*LoginCompleted)(int result, UserInfo info);
typedef void (*AppPayCompleted)(const char *resultJson);

void UnitySignInWithApple_Login(LoginCompleted callback)
{
    UserInfo info = { NULL, NULL, NULL, NULL, "Sign in with Apple is not available on this device", 2 };
    callback(0, info);
}

int UnityIsSupportAppleLogin(void)
{
    return 0;
}

void UnityAppPay(const char *transactionID, const char *cpOrderID, const char *resultJsonStr, AppPayCompleted callback)
{
    (void)transactionID;
    (void)cpOrderID;
    (void)resultJsonStr;
    callback("{\"result\":0,\"state\":\"failed\",\"error\":\"payment not made\"}");
}
