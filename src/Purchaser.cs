/*
 * Sets up Unity IAP at Start with each id in Products registered as a non-consumable product, and
 * handles the store callbacks. Initialization is asynchronous: OnInitialized stores the
 * controller, and buyProduct needs that controller to look up a product and start a purchase. When
 * ProcessPurchase receives the first product in Products, it saves 1 under the PlayerPrefs key
 * "sat" and loads scene 0.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
public class Purchaser : MonoBehaviour , IStoreListener
{
    IStoreController controller;
    string[] Products = { "gebermez" };
   
    // Start is called before the first frame update
    void Start()
    {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach(string i in Products)
        {

            builder.AddProduct(i, ProductType.NonConsumable);
          
        }
        UnityPurchasing.Initialize(this, builder);

    }
    /// <summary>
    /// Public entry point that only forwards to the private buyProduct.
    /// </summary>
    public void BuyProduct(string productId)
    {
        buyProduct(productId);
    }
     void buyProduct(string productId)
    {
        
        Product product  = controller.products.WithID(productId);
        // A purchase starts only when the store knows the id and reports it as purchasable;
        // otherwise a log line is the only effect.
        if(product !=null && product.availableToPurchase )
        {
            Debug.Log("ÜRÜN SATIN ALINIYOR");
            controller.InitiatePurchase(product);
        }
        else
        {
            Debug.Log("ürün alınamadı");
        }
    }
    public void OnInitialized(IStoreController controller , IExtensionProvider provider)
    {
        this.controller = controller;
        Debug.Log("SISTEM HAZIR.SATIN ALMANIN HAZIR OLMASI");
    }
    public void OnInitializeFailed(InitializationFailureReason reason)
    {
        Debug.Log("YUKLEME HATASI" + reason.ToString());
    }
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
       
		if(string.Equals(args.purchasedProduct.definition.id,Products[0], System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("sat", 1);
            SceneManager.LoadScene(0);

            Debug.Log("CAN ÖLÜMSÜZ OLDU ARTIK PARA YATTI HADİ İYİSİN");
        }
      
        // Complete is returned for every product id, so the store treats each purchase as
        // finished.
        return PurchaseProcessingResult.Complete;
    }
    public void OnPurchaseFailed(Product product , PurchaseFailureReason reason)
    {
        Debug.Log("ürün satın alınamadı. satın alma hatası" + product.ToString());
    }
}
