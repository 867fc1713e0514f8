// Stand-in for the engine's in-app purchasing service (UnityEngine.Purchasing, and the Stores
// namespace that the scripts import). No store or payment exists here: every purchase ends unpaid
// with OnPurchaseFailed(PaymentDeclined). Only a test may call ProcessPurchase itself, as a store
// does after a payment.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing {

    public enum ProductType {
        Consumable,
        NonConsumable
    }

    public enum PurchaseProcessingResult {
        Complete
    }

    public enum PurchaseFailureReason {
        PaymentDeclined
    }

    public enum InitializationFailureReason {
    }

    public class ProductDefinition {
        public string id;
        public string storeSpecificId;
    }

    public class Product {
        public ProductDefinition definition = new ProductDefinition();
        public bool availableToPurchase = true;

        public Product(string id) {
            definition.id = id;
            definition.storeSpecificId = id;
        }
    }

    public class ProductCollection {
        internal List<Product> all = new List<Product>();

        public Product WithID(string id) {
            return all.Find(product => product.definition.id == id);
        }
    }

    public class PurchaseEventArgs {
        public Product purchasedProduct;

        public PurchaseEventArgs(Product purchasedProduct) {
            this.purchasedProduct = purchasedProduct;
        }
    }

    public interface IStoreListener {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public interface IStoreController {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IExtensionProvider {
        T GetExtension<T>();
    }

    public interface IAppleExtensions {
        void RestoreTransactions(Action<bool> callback);
    }

    public class StandardPurchasingModule {
        public static StandardPurchasingModule Instance() {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder {
        internal ProductCollection products = new ProductCollection();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) {
            return new ConfigurationBuilder();
        }

        /// <summary>
        /// The product type is ignored in this stub, so consumable and non-consumable products
        /// behave alike. Unity IAP keeps the type for each product.
        /// </summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type) {
            products.all.Add(new Product(id));
            return this;
        }
    }

    public static class UnityPurchasing {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder) {
            Store store = new Store(listener, builder.products);
            // Initialization succeeds at once, inside this call, whereas Unity IAP reports
            // OnInitialized later and asynchronously.
            listener.OnInitialized(store, store);
        }

        class Store : IStoreController, IExtensionProvider, IAppleExtensions {
            IStoreListener listener;

            public ProductCollection products { get; }

            public Store(IStoreListener listener, ProductCollection products) {
                this.listener = listener;
                this.products = products;
            }

            // No payment can be made here, so every purchase is declined.
            public void InitiatePurchase(Product product) {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }

            public T GetExtension<T>() {
                return (T)(object)this;
            }

            // Nothing was ever bought, so there is nothing to restore.
            public void RestoreTransactions(Action<bool> callback) {
                callback(true);
            }
        }
    }
}

namespace Stores {
}
