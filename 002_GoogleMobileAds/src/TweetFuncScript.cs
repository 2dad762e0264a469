/*
 * Saves a screenshot under a timestamped name, waits for the end of the frame and then a set
 * number of seconds, and shares a message, a URL and the image path through SocialConnector.
 */
using UnityEngine;
using System.Collections;
using SocialConnector;

public class TweetFuncScript : MonoBehaviour {

	public void Share(string tweetMsg, string tweetUrlMsg, float waitForSeconds){
		// Zero becomes one second; other values are used as given.
		if (waitForSeconds == 0) {
            waitForSeconds = 1.0f;
		}
		StartCoroutine(ShareScreenShot(tweetMsg, tweetUrlMsg, waitForSeconds));
	}
	
	private IEnumerator ShareScreenShot(string tweetMsg, string tweetUrlMsg, float waitForSeconds)
	{                
		
		// The format uses H, the hour without a leading zero, followed by minutes and seconds.
		string fileName = string.Format("image_{0:yyyyMMdd_Hmmss}.png", System.DateTime.Now);
		string imagePath = Application.persistentDataPath + "/" + fileName;
		
		Application.CaptureScreenshot(fileName);
		
		yield return new WaitForEndOfFrame();
		
		string text =  tweetMsg;
		string URL = tweetUrlMsg;
		
		// Waits before sharing so the screenshot has time to be written.
		yield return new WaitForSeconds(waitForSeconds);
		
		//スクリーンショットつき
		SocialConnector.SocialConnector.Share(text, URL, imagePath);
		
	}
}
