// Stand-in for a vendor's combined Facebook + Twitter social plug-in (share dialog, tweet sheet, Graph posting).
// No network and no account: nothing can be shared, so each share reports failure through the events the real one
// raises (shareDialogFailedEvent, tweetSheetCompletedEvent(false)) and postImage answers with an error.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public class FacebookCombo
	{
		public static void init()
		{
		}

		public static void showFacebookShareDialog(Dictionary<string, object> parameters)
		{
			FacebookManager.Fallo(new P31Error("Share dialog not available: no network"));
		}
	}

	public class TwitterCombo
	{
		public static void init(string consumerKey, string consumerSecret)
		{
		}

		public static void postStatusUpdate(string status, string pathToImage)
		{
			TwitterManager.Terminado(false);
		}
	}

	public class FacebookManager
	{
		public static event Action<P31Error> shareDialogFailedEvent;
		public static event Action<Dictionary<string, object>> shareDialogSucceededEvent;

		internal static void Fallo(P31Error error)
		{
			if (shareDialogFailedEvent != null)
				shareDialogFailedEvent(error);
		}
	}

	public class TwitterManager
	{
		public static event Action<bool> tweetSheetCompletedEvent;

		internal static void Terminado(bool didSucceed)
		{
			if (tweetSheetCompletedEvent != null)
				tweetSheetCompletedEvent(didSucceed);
		}
	}

	public class P31Error
	{
		public string message;

		public P31Error(string message)
		{
			this.message = message;
		}

		public override string ToString()
		{
			return message;
		}
	}
}

public class Facebook
{
	static Facebook instancia = new Facebook();

	public static Facebook instance
	{
		get { return instancia; }
	}

	public void postImage(byte[] image, string message, Action<string, object> completionHandler)
	{
		completionHandler("Image not posted: no network", null);
	}
}
