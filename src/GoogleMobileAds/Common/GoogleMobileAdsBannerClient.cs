namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Internal, so only this assembly can implement or call it.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates a banner.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads an ad with the AdRequest parameters.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Displays banner on the screen if it is hidden already.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides banners if it is shown on the screen.
        /// </summary>
        void HideBannerView();


        /// <summary>
        /// Destroys the BannerView.
        /// </summary>
        void DestroyBannerView();
    }

    /// <summary>
    /// Mirrors IInAppPurchaseHandler's two callbacks without the Android key.
    /// </summary>
    internal interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool FireIsValidPurchase(string sku);
        
    }
}
