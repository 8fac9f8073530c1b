// Stand-in for the Prime31 billing plugin (IAP, GoogleIAB and its event listener). No store is
// reached: every purchase answers unpaid and a restore restores nothing, unless a test's own
// call (MarkBoughtForTest) has marked a product bought.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public class IAPProduct
	{
		public string productId;
		public string title;
		public string price;
		public override string ToString() { return productId; }
	}

	public static class IAP
	{
		static readonly HashSet<string> bought = new HashSet<string>();
		public static string licenseKey;

		/// <summary>Test-only: the store answers this product paid from now on.</summary>
		public static void MarkBoughtForTest(string productId) { bought.Add(productId); }

		/// <summary>Test-only: forgets what MarkBoughtForTest marked.</summary>
		public static void ResetForTest() { bought.Clear(); }

		internal static bool IsBought(string productId) { return bought.Contains(productId); }

		public static void init(string androidPublicKey)
		{
			licenseKey = androidPublicKey;
			Debug.Log("IAP.init");
		}

		public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
		{
			var products = new List<IAPProduct>();
			foreach (string sku in androidSkus) products.Add(new IAPProduct { productId = sku, title = sku });
			completionHandler(products);
		}

		public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
		{
			Purchase(productId, completionHandler);
		}

		public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
		{
			Purchase(productId, completionHandler);
		}

		static void Purchase(string productId, Action<bool, string> completionHandler)
		{
			bool paid = bought.Contains(productId);
			Debug.Log("IAP purchase " + productId + ": " + (paid ? "paid" : "not paid"));
			completionHandler(paid, paid ? null : "billing is not available");
		}

		public static void restoreCompletedTransactions(Action<string> completionHandler)
		{
			Debug.Log("IAP restore: " + bought.Count + " product(s)");
			foreach (string productId in new List<string>(bought)) completionHandler(productId);
		}
	}

	public static class GoogleIAB
	{
		/// <summary>Asks the store what it owns; the listener notes a bought no-ads.</summary>
		public static void queryInventory(string[] skus)
		{
			Debug.Log("GoogleIAB.queryInventory");
			foreach (string sku in skus)
				if (IAP.IsBought(sku) && sku.Contains("noads")) GoogleIABEventListener.boolnoads = true;
		}
	}

	public class GoogleIABEventListener
	{
		/// <summary>Set when the store's inventory holds the no-ads product.</summary>
		public static bool boolnoads;
	}
}
