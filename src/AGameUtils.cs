using UnityEngine;

/// <summary>
/// Small services of the game's menus.
/// </summary>
public static class AGameUtils {
	/// <summary>
	/// Opens a mail to the developer in the player's mail app.
	/// </summary>
	public static void SendFeedbackMail()
	{
		Application.OpenURL("mailto:feedback@example.com?subject=Feedback");
	}
}
