/*
 * Applies the result of a completed store purchase: IAPManager.ProcessPurchase reaches this class
 * through its static Instance. Each method adds coins to ItemInformation.coinGold, or hides the ad
 * objects and stores NoAdsStat. It then shows the purchase window with a message in the selected
 * language.
 */
using UnityEngine;
using UnityEngine.UI;

public class IAPExecutor : MonoBehaviour
{
    public static IAPExecutor Instance { get; private set; }

    public GameObject purchaseWindow, shopBeha, takePrizeBtn, admobHandleObj, admobHandleObjTxt, admobGameobject, freakoutGameobject;

    public Text resultPrize;

    void Awake()
    {
        // Instance points at whichever instance last ran Awake, so one must exist before a
        // purchase callback arrives.
        Instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ExecuteBuy1000Coin()
    {
        if(LanguangeSetting.languangeID == 0)
        {
            resultPrize.text = "You have bought 1000 coin. Thanks";
        }else
        {
            resultPrize.text = "Kamu baru saja membeli 1000 coin. Terima kasih";
        }
        // The 1000, 3000 and 5000 coin methods differ only in amount and message.
        shopBeha.GetComponent<ItemInformation>().coinGold += 1000;
        purchaseWindow.SetActive(true);
        takePrizeBtn.SetActive(true);
    }

    public void ExecuteBuy3000Coin()
    {
        if (LanguangeSetting.languangeID == 0)
        {
            resultPrize.text = "You have bought 3000 coin. Thanks";
        }
        else
        {
            resultPrize.text = "Kamu baru saja membeli 3000 coin. Terima kasih";
        }
        shopBeha.GetComponent<ItemInformation>().coinGold += 3000;
        purchaseWindow.SetActive(true);
        takePrizeBtn.SetActive(true);
    }

    public void ExecuteBuy5000Coin()
    {
        if (LanguangeSetting.languangeID == 0)
        {
            resultPrize.text = "You have bought 5000 coin. Thanks";
        }
        else
        {
            resultPrize.text = "Kamu baru saja membeli 5000 coin. Terima kasih";
        }
        shopBeha.GetComponent<ItemInformation>().coinGold += 5000;
        purchaseWindow.SetActive(true);
        takePrizeBtn.SetActive(true);
    }

    public void ExecuteBuyNoAds()
    {
        if (LanguangeSetting.languangeID == 0)
        {
            resultPrize.text = "No more ads you are not desire. Thanks";
        }
        else
        {
            resultPrize.text = "Tidak ada lagi iklan yang tidak diinginkan. Terima kasih";
        }
        admobHandleObj.SetActive(false);
        admobHandleObjTxt.SetActive(false);
        admobGameobject.SetActive(false);
        freakoutGameobject.SetActive(false);

        // IAPManager.Start reads NoAdsStat on later launches to keep the ad objects hidden.
        PlayerPrefs.SetInt("NoAdsStat", 1);

        purchaseWindow.SetActive(true);
        takePrizeBtn.SetActive(true);
    }
}
