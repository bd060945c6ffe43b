/*
 * Enums shared by the ads API: banner screen positions, user gender for audience targeting, and
 * native ad kinds.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Describes the position of the ad. Used with the BannerView
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Each member's integer is set explicitly, so reordering the members leaves the values
        /// unchanged; Center is always 6.
        /// </summary>
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6,
    }

    /// <summary>
    /// Describes the gender of the user. Used with audience targeting
    /// </summary>
    public enum Gender : int
    {
        /// <summary>
        /// Unknown is 0, so an unset Gender value reads as Unknown.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2,
    }

    // Describes the types of native ads.
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, so its value is 0 and it is also the enum's default.
        /// </summary>
        CustomTemplate,
    }
}
