// The example program plays Unity's part: it lays out the three scenes in code, with the names
// the scripts look up, reads the player's commands from the terminal and prints what the screen
// shows. No game logic here.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.U2D;
using UnityEngine.UI;

public static class Example
{
	private static GameObject panelFadeInPrefab;
	private static GameObject panelFadeOutPrefab;
	private static GameObject heartPrefab;

	public static void Main ()
	{
		AddScenes ();
		SceneManager.LoadScene ("StartScene");
		Console.WriteLine (Command ("wait 0"));
		string line;
		while ((line = Console.ReadLine ()) != null && line.Trim () != "quit") {
			Console.WriteLine (Command (line));
		}
		// Unity writes PlayerPrefs when the application quits.
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Makes the prefabs, outside any scene, and registers how each scene's content is made.
	/// </summary>
	public static void AddScenes ()
	{
		panelFadeInPrefab = new GameObject ("PanelFadeIn");
		panelFadeOutPrefab = new GameObject ("PanelFadeOut");
		heartPrefab = new GameObject ("Heart");
		heartPrefab.AddComponent<HeartManager> ();
		Engine.AddScene ("StartScene", StartScene);
		Engine.AddScene ("StotyScene", StotyScene);
		Engine.AddScene ("GameScene", GameScene);
	}

	/// <summary>
	/// Runs one command of the terminal, then a few frames, and returns what it prints.
	/// </summary>
	public static string Command (string line)
	{
		string[] words = line.Trim ().Split (' ', 2);
		switch (words [0]) {
		case "click":
			Engine.Click ();
			break;
		case "press" when words.Length > 1:
			GameObject target = GameObject.Find (words [1]);
			if (target == null) {
				return "There is no " + words [1] + " to press.";
			}
			target.SendMessage ("ButtonClick");
			break;
		case "wait" when words.Length > 1 && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
			Engine.Run (seconds);
			break;
		default:
			return "Unknown command: " + line;
		}
		Engine.Run (0);
		return Screen ();
	}

	/// <summary>
	/// The scene's name, then each active object with its text or its sprite and alpha.
	/// </summary>
	private static string Screen ()
	{
		StringBuilder screen = new StringBuilder (SceneManager.GetActiveScene ().name);
		foreach (GameObject item in UnityEngine.Object.FindObjectsOfType<GameObject> ()) {
			screen.Append ("\n  " + item.name);
			Text text = item.GetComponent<Text> ();
			if (text != null) {
				screen.Append (": " + text.text?.Replace ("\n", "\n    "));
			}
			SpriteRenderer renderer = item.GetComponent<SpriteRenderer> ();
			if (renderer != null) {
				string sprite = renderer.sprite == null ? "no sprite" : renderer.sprite.name;
				screen.Append (": " + sprite + ", alpha " + renderer.color.a.ToString (CultureInfo.InvariantCulture));
			}
		}
		return screen.ToString ();
	}

	private static void StartScene ()
	{
		GameObject canvasWindow = Buttons (new GameObject ("CanvasWindow"), "ButtonStart", "ButtonReset", "ButtonCredit");
		GameObject panelReset = Buttons (Child ("PanelReset", canvasWindow), "ButtonResetYes", "ButtonResetNo");
		GameObject panelResetComplete = Buttons (Child ("PanelResetComplete", canvasWindow), "ButtonCloseResetComplete");
		GameObject panelCredit = Buttons (Child ("PanelCredit", canvasWindow), "ButtonCloseCredit", "ButtonBooks");
		GameObject panelClear = Buttons (Child ("PanelClear", canvasWindow), "ButtonTweet", "ButtonCloseClear");
		GameObject canvasFade = new GameObject ("CanvasFade");
		foreach (ButtonStartPicture button in UnityEngine.Object.FindObjectsOfType<ButtonStartPicture> ()) {
			button.canvasWindow = canvasWindow;
			button.PanelReset = panelReset;
			button.PanelResetComplete = panelResetComplete;
			button.PanelCredit = panelCredit;
			button.PanelClear = panelClear;
			button.canvasFade = canvasFade;
			button.PanelFadeOutPrefab = panelFadeOutPrefab;
			button.PanelFadeInPrefab = panelFadeInPrefab;
			// Only one start screen script runs; the other buttons carry theirs for ButtonClick.
			button.enabled = button.name == "ButtonStart";
		}
		panelReset.SetActive (false);
		panelResetComplete.SetActive (false);
		panelCredit.SetActive (false);
		panelClear.SetActive (false);
	}

	private static void StotyScene ()
	{
		SpriteRenderer imageBack = new GameObject ("ImageBack").AddComponent<SpriteRenderer> ();
		SpriteRenderer shinpu = new GameObject ("Shinpu").AddComponent<SpriteRenderer> ();
		SpriteRenderer succubus = new GameObject ("Succubus").AddComponent<SpriteRenderer> ();
		Text textbox = new GameObject ("Textbox").AddComponent<Text> ();
		GameObject canvasFade = new GameObject ("CanvasFade");
		GameObject storyObject = new GameObject ("StoryManager");
		StoryManager story = storyObject.AddComponent<StoryManager> ();
		// StoryManager reads the level's key from this GameManager, and chapter 16 finds this
		// ButtonStartPicture to hand the cleared flag to the start screen.
		storyObject.AddComponent<GameManager> ().enabled = false;
		storyObject.AddComponent<ButtonStartPicture> ().enabled = false;
		story.canvasFade = canvasFade;
		story.PanelFadeInPrefab = panelFadeInPrefab;
		story.PanelFadeOutPrefab = panelFadeOutPrefab;
		Serialize (story, "ImageBack", imageBack);
		Serialize (story, "shinpuPositioin", shinpu);
		Serialize (story, "succubusPosition", succubus);
		Serialize (story, "textbox", textbox);
		Serialize (story, "atlasBack", new SpriteAtlas ("ImageBack", "ImageBack2", "suchiruA", "suchiruB", "suchiruC", "suchiruD"));
		Serialize (story, "atlas", new SpriteAtlas ("shinpuNormal", "shinpuOdoroki", "shinpuIkari", "shinpuKanashimi", "shinpuTere", "shinpuYorokobi"));
		Serialize (story, "atlas2", new SpriteAtlas ("sakyuNormal", "sakyuOdoroki", "sakyuIkari", "sakyuKanashimi", "sakyuTere", "sakyuYorokobi"));
	}

	private static void GameScene ()
	{
		GameObject canvasGame = new GameObject ("CanvasGame");
		GameObject textScore = Child ("TextScore", canvasGame);
		textScore.AddComponent<Text> ();
		Child ("ButtonBackStart", canvasGame).AddComponent<GameManager> ().enabled = false;
		GameObject buttonAd = Child ("ButtonAd", canvasGame);
		buttonAd.AddComponent<GameManager> ().enabled = false;
		buttonAd.SetActive (false);
		GameObject canvasFade = new GameObject ("CanvasFade");
		GameManager game = new GameObject ("GameManager").AddComponent<GameManager> ();
		game.heartPrefab = heartPrefab;
		game.canvasGame = canvasGame;
		game.textScore = textScore;
		game.buttonAd = buttonAd;
		game.canvasFade = canvasFade;
		game.PanelFadeInPrefab = panelFadeInPrefab;
		game.PanelFadeOutPrefab = panelFadeOutPrefab;
		new GameObject ("Banner").AddComponent<GoogleAdMob> ();
	}

	private static GameObject Child (string name, GameObject parent)
	{
		GameObject child = new GameObject (name);
		child.transform.SetParent (parent.transform, false);
		return child;
	}

	/// <summary>
	/// Adds a child button carrying a ButtonStartPicture for each name.
	/// </summary>
	private static GameObject Buttons (GameObject parent, params string[] names)
	{
		foreach (string name in names) {
			Child (name, parent).AddComponent<ButtonStartPicture> ();
		}
		return parent;
	}

	/// <summary>
	/// Sets a [SerializeField] private field, as Unity's serializer does.
	/// </summary>
	private static void Serialize (object target, string field, object value)
	{
		target.GetType ().GetField (field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue (target, value);
	}
}
