/*
 * A pressed heart gives its kind's points to GetHeart on the object named GameManager, then
 * destroys itself.
 */
using UnityEngine;

public class HeartManager : MonoBehaviour
{
	public enum HEART_KIND
	{
		HEARTA,
		HEARTB,
		HEARTC
	}

	private HEART_KIND kind = HEART_KIND.HEARTA;
	/// <summary>
	/// Indexed by kind: HEARTA 1, HEARTB 5, HEARTC 10.
	/// </summary>
	private int[] scoreTable = {1, 5, 10};

	public void SetKind (HEART_KIND kind)
	{
		this.kind = kind;
	}

	public void ButtonClick ()
	{
		GameObject gameManager = GameObject.Find ("GameManager");
		gameManager.GetComponent<GameManager> ().GetHeart (scoreTable [(int)kind]);
		Destroy (gameObject);
	}
}
