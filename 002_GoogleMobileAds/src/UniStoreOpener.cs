/*
 * Opens the device's store app by calling a static Java method through Unity's Android bridge.
 */
using UnityEngine;

public class UniStoreOpener{
	public UniStoreOpener(){}

	private const string itunesAppId = ""; // Required

	// ストアアプリ起動
	public static void OpenStore () {
		AndroidJavaClass storeOpener
			= new AndroidJavaClass ("jp.ne.donuts.storeopener.StoreOpener");
		storeOpener.CallStatic ("Open");
	}
}
