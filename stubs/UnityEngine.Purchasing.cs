// Stand-in for Unity IAP (UnityEngine.Purchasing): no store or payment is reached. Initialize
// hands the listener a controller holding the builder's products; every purchase answers unpaid
// (OnPurchaseFailed with a payment failure). Only a test's own call to PayNextPurchaseForTest
// makes the next purchase pay, and then ProcessPurchase gets that product.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable, Subscription }
	public enum PurchaseProcessingResult { Complete, Pending }
	public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
	public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

	public interface IPurchasingModule { }
	public interface IExtensionProvider { }

	public class StandardPurchasingModule : IPurchasingModule
	{
		public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
	}

	public class ProductDefinition
	{
		public string id { get; internal set; }
		public string storeSpecificId => id;
		public ProductType type { get; internal set; }
	}

	public class Product
	{
		public ProductDefinition definition { get; internal set; }
		/// <summary>
		/// Always true in this stub; in Unity IAP it depends on what the store reports.
		/// </summary>
		public bool availableToPurchase => true;
	}

	public class ProductCollection
	{
		internal readonly List<Product> all = new List<Product>();
		public Product WithID(string id) => all.FirstOrDefault(p => p.definition.id == id);
	}

	public class ConfigurationBuilder
	{
		internal readonly ProductCollection products = new ProductCollection();
		public static ConfigurationBuilder Instance(IPurchasingModule module) => new ConfigurationBuilder();
		public ConfigurationBuilder AddProduct(string id, ProductType type)
		{
			products.all.Add(new Product { definition = new ProductDefinition { id = id, type = type } });
			return this;
		}
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct { get; internal set; }
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product i, PurchaseFailureReason p);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	class StandInController : IStoreController, IExtensionProvider
	{
		internal IStoreListener listener;
		public ProductCollection products { get; internal set; }

		public void InitiatePurchase(Product product)
		{
			if (UnityPurchasing.paysNext)
			{
				UnityPurchasing.paysNext = false;
				// The result ProcessPurchase returns is ignored, so a Pending purchase is never
				// delivered again, whereas Unity IAP keeps it and calls ProcessPurchase again
				// later.
				listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
			}
			else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
		}
	}

	public static class UnityPurchasing
	{
		internal static bool paysNext;

		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			var controller = new StandInController { listener = listener, products = builder.products };
			listener.OnInitialized(controller, controller);
		}

		/// <summary>For tests only: the next purchase is paid.</summary>
		public static void PayNextPurchaseForTest() => paysNext = true;
	}
}
