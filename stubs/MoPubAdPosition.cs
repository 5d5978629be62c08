// Stand-in for the ad service's banner positions.
/// <summary>
/// Where the banner sits on the screen.
/// </summary>
public enum MoPubAdPosition
{
	BottomCenter,
}
