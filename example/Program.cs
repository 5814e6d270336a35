using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part in opening the composer biography screen: sets the scene up as it was saved,
/// with blank placeholder sprites for the art, sets PianoTouchScript.version to the first argument,
/// calls Awake as Unity does on loading, and prints what the screen then shows.
/// </summary>
static class Program
{
	static void Main(string[] args)
	{
		Image background = new GameObject("Background").AddComponent<Image>();
		Image portrait = new GameObject("ImageComposer").AddComponent<Image>();
		Text title = new GameObject("Text (1)").AddComponent<Text>();
		Text body = new GameObject("Text").AddComponent<Text>();
		VersionControlComposer screen = new GameObject("Composer").AddComponent<VersionControlComposer>();
		screen.backgrounds = Placeholders();
		screen.composer = Placeholders();

		PianoTouchScript.version = int.Parse(args[0]);
		typeof(VersionControlComposer).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);

		Console.WriteLine("Title: " + title.text);
		Console.WriteLine("Body: " + body.text.Split("\n\n")[0]);
		Print("Background", background, screen.backgrounds);
		Print("Portrait", portrait, screen.composer);
	}

	static Sprite[] Placeholders()
	{
		Sprite[] sprites = new Sprite[6];
		for(int i = 0; i < sprites.Length; i++)
		{
			sprites[i] = new Sprite();
		}
		return sprites;
	}

	static void Print(string label, Image image, Sprite[] sprites)
	{
		int index = Array.IndexOf(sprites, image.sprite);
		Color tint = image.color;
		Console.WriteLine($"{label}: sprite {(index < 0 ? "none" : index.ToString())}, tint ({tint.r}, {tint.g}, {tint.b}, {tint.a})");
	}
}
