using UnityEngine;

/// <summary>
/// The game's start, in the Init scene.
/// </summary>
public class GameStartScript : MonoBehaviour {

    /// <summary>
    /// A paid stone purchase not yet credited is being credited again.
    /// </summary>
    public static bool buyingRetry;
}
