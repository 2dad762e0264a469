namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Screen position of an ad view.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Numbers are explicit, so inserting a member does not shift the others.
        /// </summary>
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6
    }
}  // namespace GoogleMobileAds.Api
