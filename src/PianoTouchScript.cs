using UnityEngine;

/// <summary>
/// The piano screen's script; version is the composer chosen there, which the biography screen
/// reads: 0 Bach, 1 Beethoven, 2 Chopin, 3 Mozart, 4 Tchaikovsky, 5 Vivaldi.
/// </summary>
public class PianoTouchScript : MonoBehaviour
{
	public static int version;
}
