namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    /// <summary>
    /// The class is to handle in-app purchase.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// Developers should implement this interface to tell SDK how to be finished
        /// purcached process.
        /// </summary>
        /// <param name="result">the object of IInAppPurchaseResult</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Developers should implement this interface to verify. Developers can just return
        /// true if they do not want to verify. 
        /// </summary>
        /// <param name="sku">Key of item</param>        
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Android key that a handler must expose alongside its two callbacks.
        /// </summary>
        string AndroidPublicKey { get; } 
    }

    /// <summary>
    /// the object returned to the InAppPurchaseHandler
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// The purchase has been done on Client Side. 
        /// It will take some time to be done on Google Commerce Open API.
        /// </summary>
        void FinishPurchase();

        /// <summary>
        /// the item key
        /// </summary>
        string ProductId { get; }

    }
}
