using UnityEngine;

/// <summary>
/// On the main camera: the level's result dialogs; success pays the level's reward into the
/// "Cash" that the vehicle selection shows and spends.
/// </summary>
public class GameDialogs : MonoBehaviour {
	public GameObject successDialog;
	public int reward = 1000;

	public void Dia_Success()
	{
		successDialog.SetActive(true);
		PlayerPrefs.SetInt("Cash",PlayerPrefs.GetInt("Cash") + reward);
	}
}
