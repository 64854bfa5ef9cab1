/*
 * Runs in-app purchases and restores through StoreKitBinding from a single persistent instance,
 * mapping 1-based purchase IDs to the productIdentifiers array and back. A purchase stores the
 * caller's fail and success callbacks in fields. It then routes the binding's result through
 * onStoreKitPayFailed or onStoreKitPaySuccess, which pick the restore or purchase callback by the
 * isRestoreTransaction flag. A restore may first show a localized confirmation alert and then
 * calls the binding's restore with its own delegates. Callbacks and the flag are shared fields, so
 * a request started before the previous one finishes replaces its callbacks. In the editor,
 * purchases and restores report success without calling the store.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class IOSPaymentManager : MonoBehaviour {
	
	/// <summary>
	/// Set by the first Awake; any later copy destroys itself, so this points at the surviving
	/// object.
	/// </summary>
	public static IOSPaymentManager instance;
	/// <summary>
	/// True only in the editor, where purchaseProduct reports success at once instead of calling
	/// the binding.
	/// </summary>
	private bool isTest = false;
	private List<StoreKitProduct> _products;
	
	public GameObject payLoadingUI = null;
	public bool confirmWhenRestore = true;					// default enable comfirm
	/// <summary>
	/// Index k holds purchase ID k+1, and both startPurchaseByStoreKit(int) and
	/// getPurchaseIdByProduct rely on this order, so reordering entries changes which ID each
	/// product maps to.
	/// </summary>
	public string[] productIdentifiers = new string[]{
		"com.aldenia.xdkptw.goods1",
		"com.aldenia.xdkptw.goods2",
		"com.aldenia.xdkptw.goods3",
		"com.aldenia.xdkptw.goods4",
		"com.aldenia.xdkptw.goods5",
		"com.aldenia.xdkptw.goods6"
	};
	
	private string requestData = "";
	private System.Action<string> onFailCallback = null;
	private OnIOSPaySuccess onSuccessCallback = null;
	
	private OnIOSPaySuccess mRestoreCallback;
	private string successIOSProductIdentifier = "";
	/// <summary>
	/// DontDestroyOnLoad keeps the single instance across scene loads, and product data is
	/// requested once here from the array as it stands at Awake.
	/// </summary>
	void Awake() {
		if (instance != null) {
			DestroyObject(gameObject);
		} else {
			GameObject.DontDestroyOnLoad(gameObject);
			instance = this;
			if (Application.isEditor) {
				isTest = true;
			}
			initPaySDK(productIdentifiers);
		}
	}
	
	// 初始化支付SDK
	private void initPaySDK(string[] productIdentifier) {
		// Null and empty identifiers are dropped, so the binding receives a comma-joined list, for
		// example two valid IDs become "a,b".
		List<string> productlst = new List<string>();
		foreach (string id in productIdentifier) {
			if (id != null && !id.Equals("")) {
				productlst.Add(id);
			}
		}
		if (productlst != null) {
			StoreKitBinding.requestProductData(string.Join(",", productlst.ToArray()));
		}
	}
	
	public bool canMakePayment() {
		return StoreKitBinding.canMakePayments();
	}
	
	/// <summary>
	/// 检查订阅是否过期。
	/// </summary>
	/// <param name="product_id">需要检查的product_id</param>
	/// <param name="callback">Callback.成功回调true/失败回调false</param>
	public static void CheckSubscriptionsValidate(string product_id, Action<bool> callback) {
		StoreKitBinding.CheckSubscriptionsValidate(product_id, callback);
	}
	
	
	// 购买特定的商品
	public void purchaseProduct(string id, OnStoreKitPurchaseProductSuccessCallback successCallback, OnStoreKitPurchaseProductFailedCallback failedCallback)  {
		// In the editor this reports quantity 1 with an empty receipt and hides the loading UI,
		// and failedCallback is never called.
		if (isTest) {
			if (successCallback != null) {
				successCallback(id,"", 1);
			}
			if(payLoadingUI!=null)payLoadingUI.SetActive(false);
		}else
			StoreKitBinding.purchaseProduct(id, 1, successCallback, failedCallback);
	}
	
	// 开始购买
	public void startPurchaseByStoreKit(int purchaseId, Action<string> onFail, OnIOSPaySuccess onSuccess) {
		// purchaseId is 1-based: with six identifiers, 1 maps to index 0 and 6 maps to index 5,
		// while 0 or 7 sends the out-of-range message to onFail and no purchase starts.
		if (purchaseId < 1 || purchaseId > productIdentifiers.Length) {
			if (onFail != null)
				onFail("计费点ID索引越界");
		} else {
			string productIdentifier = productIdentifiers[purchaseId - 1];
			this.startPurchaseByStoreKit(productIdentifier, onFail, onSuccess);
		}
	}
	
	/// <summary>
	/// 发起支付
	/// </summary>
	/// <param name="purchaseId">真正的item ID</param>
	/// <param name="onFail">支付失败回调</param>
	/// <param name="onSuccess">支付成功回调</param>
	public void startPurchaseByStoreKit(string purchaseId, Action<string> onFail, OnIOSPaySuccess onSuccess) {
		Debug.Log("startPurchaseByStoreKit:payLoadingUI:" + payLoadingUI);
		if(payLoadingUI!=null)payLoadingUI.SetActive(true);
		// Cleared so the shared result handlers use onFailCallback and onSuccessCallback rather
		// than the restore callback, and both fields are overwritten on each call.
		isRestoreTransaction = false;
		onFailCallback = onFail;
		onSuccessCallback = onSuccess;
		Debug.Log("startPurchaseByStoreKit:__purchaseId:" + purchaseId);
		this.purchaseProduct(purchaseId, this.onStoreKitPaySuccess, this.onStoreKitPayFailed);
	}
	
	public void onStoreKitPayFailed(string error) {
		if(payLoadingUI!=null)payLoadingUI.SetActive(false);
		Debug.Log("PayFailed:" + error + " , " + isRestoreTransaction + " , " + onFailCallback + " , " + onSuccessCallback);
		// A restore failure reports purchase ID -1, with the error text as the third argument.
		if (isRestoreTransaction) {
			if (mRestoreCallback != null) {
				mRestoreCallback(false, -1, error);
			}
		} else {
			if (onFailCallback != null) {
				onFailCallback(error);
			}
		
		}
	}
	
	public string LastSuccessProductIdentifier {
		get {
			return successIOSProductIdentifier;
		}
	}
	
	public void onStoreKitPaySuccess(string productIdentifier, string receipt, int quantity) {
		if(payLoadingUI!=null)payLoadingUI.SetActive(false);
		Debug.Log("hideShotLoading");
		Debug.Log("onStoreKitPaySuccess__productIdentifier:" + productIdentifier);
		this.successIOSProductIdentifier = productIdentifier;
		// Maps the identifier back to its 1-based ID, or -1 if it is not in productIdentifiers,
		// and the callback receives the identifier either way.
		int purchaseId = this.getPurchaseIdByProduct(productIdentifier);
		Debug.Log("purchaseId:" + purchaseId);
		if (isRestoreTransaction) {
			if (mRestoreCallback != null) {
				mRestoreCallback(true, purchaseId, productIdentifier);
			}
		} else {
			if (onSuccessCallback != null)
				onSuccessCallback(true, purchaseId, productIdentifier);
		}
	}
	
	// 根据ios product identifier获取计费点ID
	private int getPurchaseIdByProduct(string productIdentifier) {
		// Linear scan where the first match wins, so a duplicated identifier always maps to its
		// lowest ID.
		for (int k = 0; k < productIdentifiers.Length; k++) {
			if ((productIdentifiers[k] ?? "") == productIdentifier)
				return (k + 1);
		}
		return -1;
	}
	
	/// <summary>
	/// Set by restoreCompletedTransactions and cleared by each purchase start, it decides which
	/// callback the shared success and failure handlers call.
	/// </summary>
	private bool isRestoreTransaction = false;
	/// <summary>
	/// An empty value here means restoreCompletedTransactions falls back to its built-in localized
	/// text for that part of the alert.
	/// </summary>
	private string restoreTransactonTipsTitle = "";
	private string restoreTransactonTipsContent = "";
	private string restoreTransactonTipsConfirmBtn = "";
	private string restoreTransactonTipsCancelBtn = "";
	
	/// <summary>
	/// 设置小恢复的提示语
	/// </summary>
	/// <param name="title">提示语标题</param>
	/// <param name="content">提示语内容</param>
	public void setRestoreTransactionTipsMessage(string title, string content) {
		// Only title and content change, so button labels set earlier by the four-argument
		// overload stay in place.
		restoreTransactonTipsTitle = title;
		restoreTransactonTipsContent = content;
	}
	
	/// <summary>
	/// 设置小恢复的提示语
	/// </summary>
	/// <param name="title">提示语标题</param>
	/// <param name="content">提示语内容</param>
	public void setRestoreTransactionTipsMessage(string title, string content, string confirmBtn, string cancelBtn) {
		restoreTransactonTipsTitle = title;
		restoreTransactonTipsContent = content;
		restoreTransactonTipsConfirmBtn = confirmBtn;
		restoreTransactonTipsCancelBtn = cancelBtn;
	}
	
	/// <summary>
	/// 小恢复
	/// </summary>
	/// <param name="mResult">回调函数</param>
	public void restoreCompletedTransactions(OnIOSPaySuccess mResult) {
		Debug.LogError("restoreCompletedTransactions:"+mResult);
		// Set before any branch, so it stays true after an editor or cancelled restore until the
		// next purchase start clears it.
		isRestoreTransaction = true;
		if (Application.isEditor) {
			// The editor path reports every configured identifier as restored, each with purchase
			// ID 1, and shows no alert.
			for (int i = 0; i < productIdentifiers.Length; i++) {
				if (mResult != null)
					mResult(true, 1, productIdentifiers[i]);
			}
			return;
		} 
		if (confirmWhenRestore) {
			string title = "";
			string content = "";
			string confirmBtn = "";
			string cancelBtn = "";
			// Both Chinese variants get the Chinese text, and any other system language gets
			// English.
			if (Application.systemLanguage == SystemLanguage.ChineseSimplified ||
			    Application.systemLanguage == SystemLanguage.ChineseTraditional) {
				title = "恢复功能说明";
				content = "当游戏卸载又重新安装时，\n点击”恢复“按钮，\n可以恢复该苹果账号上购买过的永久性物品\n(如角色、宠物、会员等），\n但不包含钻石、金币等消耗性物品和游戏进度。";
				confirmBtn = "恢复";
				cancelBtn = "关闭";
			} else {
				title = "Restore purchase description";
				content = "When the game is uninstalled and reinstalled, click this button to restore the non expendable billing point.";
				confirmBtn = "Confirm";
				cancelBtn = "Cancel";
			}
			// Check Has Set RestoreTransactionTipsMessage
			if (!string.IsNullOrEmpty(restoreTransactonTipsTitle))
				title = restoreTransactonTipsTitle;
			if (!string.IsNullOrEmpty(restoreTransactonTipsContent))
				content = restoreTransactonTipsContent;
			if (!string.IsNullOrEmpty(restoreTransactonTipsConfirmBtn))
				confirmBtn = restoreTransactonTipsConfirmBtn;
			if (!string.IsNullOrEmpty(restoreTransactonTipsCancelBtn))
				cancelBtn = restoreTransactonTipsCancelBtn;
			
			// The alert reports the tapped button as a string. "0" starts the restore, and any
			// other value reports failure with -1 and an empty string.
			IOSSDKManager.instance.ShowIOSAlertView(title, content, confirmBtn, cancelBtn, 
				delegate(string index) {
				if (index.Equals("0")) {
					DoRestoreLogic(mResult);
				} else {
					if (mResult != null)
						mResult(false, -1, "");
				}
			});
		} else {
			DoRestoreLogic(mResult);
		}
	}
	
	/// <summary>
	/// Stores mResult for the shared handlers, shows the loading UI, and gives the binding its own
	/// delegates that hide the UI and call mResult directly.
	/// </summary>
	private void DoRestoreLogic(OnIOSPaySuccess mResult) {
		mRestoreCallback = mResult;
		if(payLoadingUI!=null)payLoadingUI.SetActive(true);
		StoreKitBinding.restoreCompletedTransactions(delegate(string productIdentifier, string receipt, int quantity) {
			if(payLoadingUI!=null)payLoadingUI.SetActive(false);
			if (mResult!=null) {
				mResult(true, quantity, productIdentifier);
			}
		}, delegate(string error) {
			// A failure passes -1 and an empty string, so the binding's error text does not reach
			// mResult.
			if(payLoadingUI!=null)payLoadingUI.SetActive(false);
			if (mResult!=null) {				
				mResult(false, -1, "");
			}
		});
	}
	
	
}
