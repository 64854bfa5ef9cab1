/*
 * Declares a result-code enum with explicit values from -2 to 4, plus delegate signatures for
 * callbacks, including the StoreKit purchase success and failure delegates that StoreKitBinding
 * stores.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 广告类结果码
/// </summary>
public enum AdResultCode
{
	没有数据 = -2,
	达到上限 = -1,
	失败 = 0,
	成功 = 1,
	跳过 = 2,
	CD中 = 3,
	VIP = 4,
}

public delegate void OnIOSPaySuccess(bool result, int chargeId, string productIdentifier);
public delegate void OnServerCallback(string data);
public delegate void OnSendWeChatResult();
public delegate void OnStoreKitPurchaseProductFailedCallback(string error);
public delegate void OnStoreKitPurchaseProductSuccessCallback(string productIdentifier, string receipt, int quantity);
