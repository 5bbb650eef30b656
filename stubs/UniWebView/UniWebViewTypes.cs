// Stand-in for UniWebView's companion types: the result of a script call, the edges a view can slide in
// from, and the iOS content-inset behaviours.
public class UniWebViewNativeResultPayload
{
    public string identifier;
    public string resultCode;
    public string data;
}

public enum UniWebViewTransitionEdge { None = 0, Top, Left, Bottom, Right }

public enum UniWebViewContentInsetAdjustmentBehavior { Automatic = 0, ScrollableAxes = 1, Never = 2, Always = 3 }
