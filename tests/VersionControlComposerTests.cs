/*
 * Each case builds a fresh scene of five named objects, puts the screen's Image and Text
 * components and six sprites per array on them, then runs Awake through Open and checks what the
 * components show. Known versions 0 to 5 must set the name, both sprites at that index and a white
 * tint, while version 6 must leave the saved state untouched. Dispose removes the scene, so the
 * next case's lookups cannot reach stale objects.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Opens the composer biography screen as Unity does: a scene holding the objects that Awake
/// looks up, then Awake. PianoTouchScript.version and GameObject.Find are static, so every case
/// stays in this one class and its scene is taken out again after each.
/// </summary>
public class VersionControlComposerTests : IDisposable
{
	/// <summary>
	/// Find returns the first live object with a name, so these must match the names being looked
	/// up.
	/// </summary>
	readonly GameObject[] scene =
	{
		new GameObject("Background"), new GameObject("ImageComposer"), new GameObject("Text (1)"), new GameObject("Text"), new GameObject("Composer")
	};
	readonly Image background;
	readonly Image portrait;
	readonly Text title;
	readonly Text body;
	readonly VersionControlComposer screen;

	public VersionControlComposerTests()
	{
		background = scene[0].AddComponent<Image>();
		portrait = scene[1].AddComponent<Image>();
		title = scene[2].AddComponent<Text>();
		title.text = "saved title";
		body = scene[3].AddComponent<Text>();
		body.text = "saved body";
		screen = scene[4].AddComponent<VersionControlComposer>();
		// Separate instances let Assert.Same show which index was taken.
		screen.backgrounds = new Sprite[] { new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite() };
		screen.composer = new Sprite[] { new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite() };
	}

	public void Dispose()
	{
		foreach(GameObject obj in scene)
		{
			UnityEngine.Object.Destroy(obj);
		}
	}

	void Open(int version)
	{
		PianoTouchScript.version = version;
		// Awake is a private instance method with no parameters, hence NonPublic and a null
		// argument list.
		typeof(VersionControlComposer).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
	}

	[Theory]
	[InlineData(0, "Johann Sebastian Bach")]
	[InlineData(1, "Ludwig van Beethoven")]
	[InlineData(2, "Frédéric François Chopin")]
	[InlineData(3, "Wolfgang Amadeus Mozart")]
	[InlineData(4, "Pyotr Ilyich Tchaikovsky")]
	[InlineData(5, "Antonio Lucio Vivaldi")]
	public void AwakeShowsTheComposerOfTheVersion(int version, string name)
	{
		Open(version);

		Assert.Equal(name, title.text);
		Assert.StartsWith(name, body.text);
		Assert.Same(screen.backgrounds[version], background.sprite);
		Assert.Same(screen.composer[version], portrait.sprite);
		Assert.Equal(Color.white, background.color);
		Assert.Equal(Color.white, portrait.color);
	}

	[Fact]
	public void AwakeKeepsTheSavedScreenForAnotherVersion()
	{
		Open(6);

		Assert.Equal("saved title", title.text);
		Assert.Equal("saved body", body.text);
		Assert.Null(background.sprite);
		Assert.Null(portrait.sprite);
		// default(Color) is all zeros, not white (1, 1, 1, 1), so the tint was never set.
		Assert.Equal(default(Color), background.color);
		Assert.Equal(default(Color), portrait.color);
	}
}
