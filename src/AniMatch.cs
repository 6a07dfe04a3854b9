using UnityEngine;

/// <summary>
/// The pitch animation on the `field` object. It keeps the two kit colours of the match that the
/// ticker plays.
/// </summary>
public class AniMatch : MonoBehaviour {
	
	public Color trikot1;
	public Color trikot2;
	
	public void SetColor(Color pTrikot1, Color pTrikot2) {
		trikot1 = pTrikot1;
		trikot2 = pTrikot2;
	}
}
