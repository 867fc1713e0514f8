using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;

// Deriving the Purchaser class from IStoreListener enables it to receive messages from Unity Purchasing.
public class Purchaser : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Static so a connection made by one Purchaser is reused by any later instance; Start only
    /// begins initializing while m_StoreController is still null.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    /// <summary>
    /// Must carry a SaveLoad component: every purchase branch that changes saved data fetches it
    /// from here and calls Save.
    /// </summary>
    public Camera mainCamera;

    // General product identifiers for the consumable and non-consumable products.
    // Use these handles in the code to reference which product to purchase. Also use these values
    // when defining the Product Identifiers on the store.
    public static string kProductIDConsumable = "com.alvafen.balancethebeam.skiplevel";
    /// <summary>
    /// Both IDs are read when InitializePurchasing builds the configuration and again when
    /// ProcessPurchase matches a delivered product, so they must equal the identifiers defined on
    /// the store.
    /// </summary>
    public static string kProductIDNonConsumable = "com.alvafen.balancethebeam.noads";

    void Start()
    {
        // GameObject.Find matches by name and only sees active objects, so TryAgainText,
        // FailedText and PlayButton must be active when Start runs; if one is not found, the
        // GetComponent call after it throws.
        tryAgain = GameObject.Find("TryAgainText");
        tryAgainText = tryAgain.GetComponent<Text>();
        failed = GameObject.Find("FailedText");
        failedText = failed.GetComponent<Text>();
        playButton = GameObject.Find("PlayButton");
        playButtonImage = playButton.GetComponent<Image>();

        // If we haven't set up the Unity Purchasing reference
        if (m_StoreController == null)
        {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();
        }
    }

    /// <summary>
    /// Returns at once only when both references are set. A second call made before the first
    /// completes starts another initialization, because the references are assigned only in
    /// OnInitialized.
    /// </summary>
    public void InitializePurchasing()
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }

        // Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        // Add a product to sell / restore by way of its identifier.
        builder.AddProduct(kProductIDConsumable, ProductType.Consumable);
        // NonConsumable, so the store keeps ownership and can restore it; the consumable skip can
        // be bought any number of times.
        builder.AddProduct(kProductIDNonConsumable, ProductType.NonConsumable);

        // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
        // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }


    /// <summary>
    /// Both references are assigned together in OnInitialized and never cleared, so once this is
    /// true it stays true.
    /// </summary>
    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// The skip applies to whatever DataScript.data.levelSelected holds when ProcessPurchase runs
    /// later, not to its value when this was called.
    /// </summary>
    public void BuyConsumable()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable);
    }

    public void BuyNonConsumable()
    {
        // Buy the non-consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDNonConsumable);
    }

    /// <summary>
    /// Does not retry or report back to the caller: an uninitialized store, an unknown ID or an
    /// unavailable product only writes a log line.
    /// </summary>
    void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                // asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initiailization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
    // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) => {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
        {
            // We are not running on an Apple device. No work is necessary to restore purchases.
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }


    // --- IStoreListener

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }

    /// <summary>
    /// Start overwrites playButton and playButtonImage by name lookup, but playImage is set only
    /// through the Inspector; it is the sprite shown after a skip.
    /// </summary>
    public GameObject playButton;
    public Image playButtonImage;
    public Sprite playImage;

    /// <summary>
    /// Also overwritten in Start; ProcessPurchase writes the skip message into these Text
    /// components.
    /// </summary>
    public GameObject tryAgain;
    public Text tryAgainText;
    public GameObject failed;
    public Text failedText;
    /// <summary>
    /// Leaves both references null, so IsInitialized stays false and every buy or restore call only
    /// logs. Nothing here retries; initialization is attempted again only when a Purchaser's Start
    /// runs.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// Runs for every delivered purchase, including ones restored on Apple platforms. It always
    /// returns Complete, so the store treats each delivery as finished; the unlock is saved before
    /// that return.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // A consumable product has been purchased by this user.
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable, StringComparison.Ordinal))
        {
            // The consumable item has been successfully purchased, skip the selected level.
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

            // These UI changes come before the level check, so they happen for any levelSelected
            // value, even one outside 1 to 45 that unlocks nothing.
            failedText.text = "Level Skipped!";
            tryAgainText.text = "Continue";
            playButtonImage.sprite = playImage;

            // Skipping level N unlocks level N+1, marks level N skipped and saves at once. For
            // example, levelSelected 7 sets level8Unlocked and level7Skipped.
            if (DataScript.data.levelSelected == 1)
            {
                DataScript.data.level2Unlocked = true;
                DataScript.data.level1Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 2)
            {
                DataScript.data.level3Unlocked = true;
                DataScript.data.level2Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 3)
            {
                DataScript.data.level4Unlocked = true;
                DataScript.data.level3Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 4)
            {
                DataScript.data.level5Unlocked = true;
                DataScript.data.level4Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 5)
            {
                // Levels 5, 10, 15 and so on up to 40 also raise rankAchieved to N/5: level 5
                // gives 1, level 40 gives 8. The less-than check only ever raises the rank and
                // skips the report when the rank is already that high, so skipping the same level
                // again reports nothing.
                if (DataScript.data.rankAchieved < 1)
                {
                    DataScript.data.rankAchieved = 1;
                    // Progress 100.0f marks the achievement complete. The callback ignores
                    // success, so a failed report is not retried, while the new rank is still
                    // saved below.
                    Social.ReportProgress(LeaderboardManager.achievement_amateur_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level6Unlocked = true;
                DataScript.data.level5Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 6)
            {
                DataScript.data.level7Unlocked = true;
                DataScript.data.level6Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 7)
            {
                DataScript.data.level8Unlocked = true;
                DataScript.data.level7Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 8)
            {
                DataScript.data.level9Unlocked = true;
                DataScript.data.level8Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 9)
            {
                DataScript.data.level10Unlocked = true;
                DataScript.data.level9Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 10)
            {
                if (DataScript.data.rankAchieved < 2)
                {
                    DataScript.data.rankAchieved = 2;
                    Social.ReportProgress(LeaderboardManager.achievement_rookie_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level11Unlocked = true;
                DataScript.data.level10Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 11)
            {
                DataScript.data.level12Unlocked = true;
                DataScript.data.level11Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 12)
            {
                DataScript.data.level13Unlocked = true;
                DataScript.data.level12Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 13)
            {
                DataScript.data.level14Unlocked = true;
                DataScript.data.level13Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 14)
            {
                DataScript.data.level15Unlocked = true;
                DataScript.data.level14Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 15)
            {
                if (DataScript.data.rankAchieved < 3)
                {
                    DataScript.data.rankAchieved = 3;
                    Social.ReportProgress(LeaderboardManager.achievement_junior_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level16Unlocked = true;
                DataScript.data.level15Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 16)
            {
                DataScript.data.level17Unlocked = true;
                DataScript.data.level16Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 17)
            {
                DataScript.data.level18Unlocked = true;
                DataScript.data.level17Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 18)
            {
                DataScript.data.level19Unlocked = true;
                DataScript.data.level18Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 19)
            {
                DataScript.data.level20Unlocked = true;
                DataScript.data.level19Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 20)
            {
                if (DataScript.data.rankAchieved < 4)
                {
                    DataScript.data.rankAchieved = 4;
                    Social.ReportProgress(LeaderboardManager.achievement_senior_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level21Unlocked = true;
                DataScript.data.level20Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 21)
            {
                DataScript.data.level22Unlocked = true;
                DataScript.data.level21Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 22)
            {
                DataScript.data.level23Unlocked = true;
                DataScript.data.level22Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 23)
            {
                DataScript.data.level24Unlocked = true;
                DataScript.data.level23Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 24)
            {
                DataScript.data.level25Unlocked = true;
                DataScript.data.level24Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 25)
            {
                if (DataScript.data.rankAchieved < 5)
                {
                    DataScript.data.rankAchieved = 5;
                    Social.ReportProgress(LeaderboardManager.achievement_pro_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level26Unlocked = true;
                DataScript.data.level25Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 26)
            {
                DataScript.data.level27Unlocked = true;
                DataScript.data.level26Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 27)
            {
                DataScript.data.level28Unlocked = true;
                DataScript.data.level27Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 28)
            {
                DataScript.data.level29Unlocked = true;
                DataScript.data.level28Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 29)
            {
                DataScript.data.level30Unlocked = true;
                DataScript.data.level29Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 30)
            {
                if (DataScript.data.rankAchieved < 6)
                {
                    DataScript.data.rankAchieved = 6;
                    Social.ReportProgress(LeaderboardManager.achievement_expert_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level31Unlocked = true;
                DataScript.data.level30Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 31)
            {
                DataScript.data.level32Unlocked = true;
                DataScript.data.level31Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 32)
            {
                DataScript.data.level33Unlocked = true;
                DataScript.data.level32Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 33)
            {
                DataScript.data.level34Unlocked = true;
                DataScript.data.level33Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 34)
            {
                DataScript.data.level35Unlocked = true;
                DataScript.data.level34Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 35)
            {
                if (DataScript.data.rankAchieved < 7)
                {
                    DataScript.data.rankAchieved = 7;
                    Social.ReportProgress(LeaderboardManager.achievement_phenom_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level36Unlocked = true;
                DataScript.data.level35Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 36)
            {
                DataScript.data.level37Unlocked = true;
                DataScript.data.level36Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 37)
            {
                DataScript.data.level38Unlocked = true;
                DataScript.data.level37Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 38)
            {
                DataScript.data.level39Unlocked = true;
                DataScript.data.level38Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 39)
            {
                DataScript.data.level40Unlocked = true;
                DataScript.data.level39Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 40)
            {
                if (DataScript.data.rankAchieved < 8)
                {
                    DataScript.data.rankAchieved = 8;
                    Social.ReportProgress(LeaderboardManager.achievement_master_rank, 100.0f, (bool success) => {
                    });
                }
                DataScript.data.level41Unlocked = true;
                DataScript.data.level40Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 41)
            {
                DataScript.data.level42Unlocked = true;
                DataScript.data.level41Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 42)
            {
                DataScript.data.level43Unlocked = true;
                DataScript.data.level42Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 43)
            {
                DataScript.data.level44Unlocked = true;
                DataScript.data.level43Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 44)
            {
                DataScript.data.level45Unlocked = true;
                DataScript.data.level44Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }
            else if (DataScript.data.levelSelected == 45)
            {
                // Level 45 is the last handled level: it is marked skipped, but nothing further is
                // unlocked.
                DataScript.data.level45Skipped = true;
                SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
                saveLoad.Save();
            }



        }
        // Or ... a non-consumable product has been purchased by this user.
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable, StringComparison.Ordinal))
        {
            // The non-consumable item has been successfully purchased, remove ads for the player.
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // Saved at once so the flag survives a restart; a repeated or restored delivery just
            // sets it true again.
            DataScript.data.removeAds = true;
            SaveLoad saveLoad = mainCamera.GetComponent<SaveLoad>();
            saveLoad.Save();
        }
        // Or ... an unknown product has been purchased by this user.
        else
        {
            // An unrecognized ID changes no data, yet still falls through to returning Complete.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 
        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// Logs storeSpecificId rather than the definition.id used in the other logs, so the same
    /// product can appear under different IDs.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
