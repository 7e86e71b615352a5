// The console example: it does the engine's part for the game's scripts on the stand-in in stubs/.
// It lays out the four scenes in code, with what Unity's inspector would set, and turns the typed
// commands (show, press NAME, move NAME, release, key space, wait SECONDS) into frames.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program {
	const decimal FrameTime = 0.02m;

	// Art and sound are blank placeholders, named by index.
	static readonly Sprite[] letters = Sprites("letter", 28), pictures = Sprites("picture", 28), animals = Sprites("animal", 14);
	static readonly AudioClip success = new AudioClip("success"), fail = new AudioClip("fail");

	public static void Main() {
		Start();
		for (string line; (line = Console.ReadLine()) != null;) Command(line);
	}

	public static void Start() => Engine.Start(("Menu", Menu), ("Exercise", Exercise), ("Connect", Connect), ("WhichGame", WhichGame));

	public static void Command(string line) {
		string[] words = line.Trim().Split(' ', 2);
		GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
		if ((words[0] == "press" || words[0] == "move") && target == null) {
			Console.WriteLine("no object named " + (words.Length > 1 ? words[1] : ""));
			return;
		}
		switch (words[0]) {
			case "show":
				foreach (GameObject go in Engine.Scene) {
					SpriteRenderer r = go.GetComponent<SpriteRenderer>();
					Console.WriteLine($"{go.name} {(r == null ? "none none" : (r.sprite == null ? "none" : r.sprite.name) + " " + r.color)} {go.transform.position} {go.transform.localScale}");
				}
				break;
			case "press": Engine.Press(target); break;
			case "move":
				Vector3 from = Input.mousePosition, to = Camera.main.WorldToScreenPoint(target.transform.position);
				for (int i = 1; i < 5; i++) {
					Input.mousePosition = new Vector3(from.x + (to.x - from.x) * i / 5, from.y + (to.y - from.y) * i / 5, 0);
					Engine.Frame(FrameTime);
				}
				Input.mousePosition = to;
				break;
			case "release": Engine.Release(); break;
			case "key" when words.Length > 1 && words[1] == "space": Input.keys.Add(KeyCode.Space); break;
			case "wait" when words.Length > 1 && decimal.TryParse(words[1], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal seconds):
				for (decimal t = FrameTime; t < seconds; t += FrameTime) Engine.Frame(FrameTime);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				return;
		}
		Engine.Frame(FrameTime);
		Input.keys.Clear();
	}

	static Sprite[] Sprites(string name, int count) => Enumerable.Range(0, count).Select(i => new Sprite(name + i, new Vector2(1, 1))).ToArray();

	// An object with a sprite, and a collider where it is clicked, dragged or dropped on.
	static GameObject Make(string name, float x, float y, bool collider = true) {
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<SpriteRenderer>();
		if (collider) go.AddComponent<Collider2D>().size = new Vector2(1.5f, 1.5f);
		return go;
	}

	static void Background() {
		GameObject go = Make("Background", 0, 0, false);
		go.GetComponent<SpriteRenderer>().sprite = new Sprite("background", new Vector2(4, 3));
		go.AddComponent<Rescale>();
	}

	static void Button(string name, float x, float y) => Make(name, x, y).AddComponent<GoTo>().levelName = name;

	static void Menu() {
		Background();
		Button("Exercise", -5, 0);
		Button("Connect", 0, 0);
		Button("WhichGame", 5, 0);
		Make("Ads", 0, -3).AddComponent<UnityAds>();
	}

	static void Exercise() {
		Background();
		Exercise_GM gm = new GameObject("GM").AddComponent<Exercise_GM>();
		gm.alphas = letters;
		gm.succesSound = success;
		gm.failSound = fail;
		Make("Alpha", 0, 2, false).AddComponent<Exercise_Alpha>().alphas = letters;
		Make("FirstChoice", -4, -2).AddComponent<FirstChoice>();
		Make("SecondChoice", 0, -2).AddComponent<SecondChoice>();
		Make("ThirdChoice", 4, -2).AddComponent<ThirdChoice>();
		Button("Menu", -7.5f, 4.2f);
	}

	// The letters on the left, their pictures on the right, far enough apart that a letter's way
	// to any picture crosses no other picture.
	static void Connect() {
		Background();
		Connect_GM gm = new GameObject("GM").AddComponent<Connect_GM>();
		gm.alphaSprites = letters;
		gm.picSprites = pictures;
		gm.succesSound = success;
		gm.failSound = fail;
		Make("A1", -4, 3).AddComponent<Connect_A1>();
		Make("A2", -4, 0).AddComponent<Connect_A2>();
		Make("A3", -4, -3).AddComponent<Connect_A3>();
		Make("P1", 4, 3).AddComponent<Connect_P1>();
		Make("P2", 4, 0).AddComponent<Connect_P2>();
		Make("P3", 4, -3).AddComponent<Connect_P3>();
		Button("Menu", -7.5f, 4.2f);
	}

	static void WhichGame() {
		Background();
		WhichGame_GM gm = new GameObject("GM").AddComponent<WhichGame_GM>();
		gm.animalsPic = animals;
		gm.succesSound = success;
		gm.failSound = fail;
		new GameObject("Question").AddComponent<WhichGameQuestion>().questions = Enumerable.Range(0, 14).Select(i => new AudioClip("question" + i)).ToArray();
		Make("PlayAgain", 0, 3).AddComponent<PlayAgain>();
		Make("One", -4, -1).AddComponent<WhichGame_One>();
		Make("Two", 0, -1).AddComponent<WhichGame_Two>();
		Make("Three", 4, -1).AddComponent<WhichGame_Three>();
		Button("Menu", -7.5f, 4.2f);
	}
}
