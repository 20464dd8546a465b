/*
 * Connects to Unity IAP, offers three coin packs and a no-ads product, and passes completed
 * purchases to IAPExecutor. Start locates the shop object, initialises purchasing once per process
 * and shows or hides the ad objects from the stored NoAdsStat. Buy buttons play a click and call
 * BuyProductID. BuyProductID starts a purchase only after initialisation and only for an available
 * product. The store replies asynchronously through ProcessPurchase or OnPurchaseFailed.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class IAPManager : MonoBehaviour, IStoreListener
{

    public AudioSource clickSound;

    public GameObject purchaseWindow, shopBeha, takePrizeBtn, admobHandleObj, admobHandleObjTxt, admobGameobject, freakoutGameobject;

    /// <summary>
    /// Nonzero when a no-ads purchase has been stored in PlayerPrefs.
    /// </summary>
    int adsRemoverValue;
    //Product IDs
    public static string product_coin1000 = "coin_1000";
    public static string product_coin3000 = "coin_3000";
    public static string product_coin5000 = "coin_5000";
    public static string product_noAds = "no_ads";

    public Text resultPrize;

    /// <summary>
    /// Static, so the connection is shared by every instance and survives a new instance's Start,
    /// which skips initialising when it is already set.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    // Start is called before the first frame update
    void Start()
    {
        // Assigns shopBeha by looking up the object named ShopHandler, replacing any value set in
        // the editor.
        shopBeha = GameObject.Find("ShopHandler");
        //If we haven't set up the Unity Purchasing reference
        if (m_StoreController == null)
        {
            //begin to configure our connection to Purchasing
            InitializePurchasing();
        }

        adsRemoverValue = PlayerPrefs.GetInt("NoAdsStat");
        // The ad objects are set from the stored flag on every Start, so a past no-ads purchase
        // hides them on each launch.
        if(adsRemoverValue != 0)
        {
            admobHandleObj.SetActive(false);
            admobHandleObjTxt.SetActive(false);
            admobGameobject.SetActive(false);
            freakoutGameobject.SetActive(false);
        }else
        {
            admobHandleObj.SetActive(true);
            admobHandleObjTxt.SetActive(true);
            admobGameobject.SetActive(true);
            freakoutGameobject.SetActive(true);
        }
    }

    public void InitializePurchasing()
    {
        //If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            //... we are done here.
            return;
        }

        //Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        //You can add more products in the future. Just add them here.
        builder.AddProduct(product_coin1000, ProductType.Consumable);
        builder.AddProduct(product_coin3000, ProductType.Consumable);
        builder.AddProduct(product_coin5000, ProductType.Consumable);
        // A NonConsumable product is owned once, while the coin packs can be bought repeatedly.
        builder.AddProduct(product_noAds, ProductType.NonConsumable);

        //Kick off the remainder of the set-up with an asynchrounous call, passing the configuration
        //and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }

    //returns a bool of whether or not we already setup Purchasing, by checking We're looking for our controller and extention references.
    private bool IsInitialized()
    {
        //return true of both Purchasing references are set
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    //BUY CONSUMABLE
    public void Buy1000Coin()
    {
        clickSound.Play();
        BuyProductID(product_coin1000);
    }

    //BUY CONSUMABLE
    public void Buy3000Coin()
    {
        clickSound.Play();
        BuyProductID(product_coin3000);
    }

    //BUY CONSUMABLE
    public void Buy5000Coin()
    {
        clickSound.Play();
        BuyProductID(product_coin5000);
    }

    //BUY NON CONSUMABLE
    public void BuyNoAds()
    {
        clickSound.Play();
        BuyProductID(product_noAds);
    }

    //The function called to initiate purchase. Public if you want to hook your own UI buttons instead of using the IAPButton.
    private void BuyProductID(string productId)
    {
        //If Purchasing has been initialized ...
        if (IsInitialized())
        {
            //... look up the product
            Product product = m_StoreController.products.WithID(productId);
            //If the look up found a product for this device's store and that product is readily available for purchase ...
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));//... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                //... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        //Otherwise ...
        else
        {
            //... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or retrying initialization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    //This will be called when Unity IAP has finished initialising.
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        //Purchasing has succeeded initializing. Collect out Purchasing references.
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }

    //This will be called when initialization fails.
    public void OnInitializeFailed(InitializationFailureReason error)
    {

        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);

    }

    //This will be called when a purchase completes.
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // Product IDs are compared ordinally, so they must match exactly, including case.
        if (string.Equals(args.purchasedProduct.definition.id, product_coin1000, System.StringComparison.Ordinal))
        {
            //EXECUTOR
            IAPExecutor.Instance.ExecuteBuy1000Coin();
        }
        else if (string.Equals(args.purchasedProduct.definition.id, product_coin3000, System.StringComparison.Ordinal))
        {
            //EXECUTOR
            IAPExecutor.Instance.ExecuteBuy3000Coin();
        }
        else if (string.Equals(args.purchasedProduct.definition.id, product_coin5000, System.StringComparison.Ordinal))
        {
            //EXECUTOR
            IAPExecutor.Instance.ExecuteBuy5000Coin();
        }
        else if (string.Equals(args.purchasedProduct.definition.id, product_noAds, System.StringComparison.Ordinal))
        {
            //EXECUTOR
            IAPExecutor.Instance.ExecuteBuyNoAds();
        }

        //Or ... an unknown product has been purchased by this user. Fill in additional products here.
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        //Return a flag indicating whether this product has completely been received, or if the application needs
        //to be reminded of this purchase at next app launch. Is useful when saving purchased products to the cloud, and when that save is delayed.
        return PurchaseProcessingResult.Complete;
    }

    //This will be called is an attempted purchase fails.
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }

    //Close Window Purchase
    public void CloseWindow()
    {
        // Hides only the purchase window; takePrizeBtn is left as it is.
        purchaseWindow.SetActive(false);
    }

}
