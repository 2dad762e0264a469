// Stand-in for the SocialConnector plug-in (the device's share sheet): prints what would be shared.
using System;

namespace SocialConnector
{
	public static class SocialConnector
	{
		public static void Share(string text, string url, string textureUrl)
		{
			Console.WriteLine("Share: " + text + " " + url + " " + textureUrl);
		}
	}
}
