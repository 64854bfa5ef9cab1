/*
 * Checks the scene that Scene's static constructor built once for the whole run: the two objects
 * and their components, and the shared manager instance. From the journal and the log captured at
 * start-up, it checks that the platform init ran once and that the product request sent every
 * product identifier, joined by commas.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartUpTests
{
	[Fact]
	public void StartBuildsTheSceneInitsTheSdkOnceAndAsksForProducts()
	{
		Scene.Fresh();
		GameObject sdkObject = GameObject.Find("IOSSDKManager");
		Assert.NotNull(sdkObject.GetComponent<IOSSDKManager>());
		Assert.NotNull(sdkObject.GetComponent<IOSSDK>());
		Assert.NotNull(sdkObject.GetComponent<IOSLogSDK>());
		GameObject storeObject = GameObject.Find("StoreKitManager");
		Assert.NotNull(storeObject.GetComponent<StoreKitManager>());
		Assert.NotNull(storeObject.GetComponent<StoreKitBinding>());
		Assert.NotNull(storeObject.GetComponent<IOSPaymentManager>());
		Assert.Same(Scene.Manager, IOSSDKManager.instance);

		Assert.Single(Scene.StartUpJournal, c => c.Name == "_PlatformInit");
		Assert.Contains("Log: IOSSDK_Init_Success.login-ok", Scene.StartUpLog);
		string[] asked = Scene.StartUpJournal.Single(c => c.Name == "_storeKitRequestProductData").Args;
		Assert.Equal(string.Join(",", storeObject.GetComponent<IOSPaymentManager>().productIdentifiers), asked[0]);
		Assert.Contains("Log: total productsReceived: 6", Scene.StartUpLog);
	}
}
