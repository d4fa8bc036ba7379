namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The position of the ad on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Each value is set explicitly, so reordering members keeps their numbers.
        /// </summary>
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5
    }
}
