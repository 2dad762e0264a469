using UnityEngine;

namespace Nostalgia
{
	[AddComponentMenu("")]
	public class DelayCall : MonoBehaviour
	{
		public delegate void DelayCallFunction();

		public delegate void OverrideAddListener(DelayCallFunction function);

		static DelayCall _Instance;

		static DelayCallFunction _DelayCall { get; set; }

		public static OverrideAddListener overrideAddListener;

		public static void AddListener(DelayCallFunction function)
		{
			// When an override is set, functions go to it instead and are never queued here.
			if (overrideAddListener != null)
				overrideAddListener(function);
			else
				_DelayCall += function;
		}

		[RuntimeInitializeOnLoadMethod]
		public static void Initialize()
		{
			// The hidden object persists across scene loads, so it is created only once.
			if (_Instance == null)
			{
				var gameObject = new GameObject("DelayCall", typeof(DelayCall));
				gameObject.hideFlags = HideFlags.HideAndDontSave;
				DontDestroyOnLoad(gameObject);
				_Instance = gameObject.GetComponent<DelayCall>();
			}
		}

		void Update()
		{
			// Queued functions run once on the next Update; the queue is cleared before they run,
			// so functions added while it runs wait for the next Update.
			if (_DelayCall != null)
			{
				var delayCall = _DelayCall;
				_DelayCall = null;
				delayCall();
			}
		}
	}
}
