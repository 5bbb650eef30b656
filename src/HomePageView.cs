/// <summary>
/// The home screen's swipe-to-snap page view (AutoPageView). An InsideScrollRect hands it the drags
/// that go across its inner list, so a sideways swipe that starts on the list still turns the page.
/// </summary>
public class HomePageView : AutoPageView
{
}
