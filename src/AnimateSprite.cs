/*
 * Attach to a UITexture object to create animated sprites.
 * 
 * */

using UnityEngine;

public class AnimateSprite : MonoBehaviour {

	public float animSpeed;

	private UITexture uiTexture;

	// Use this for initialization
	void Start () {
		uiTexture = gameObject.GetComponent<UITexture>() ;
	}
	
	// Update is called once per frame
	void Update () {

		// Rect is a struct, so a copy is edited and assigned back.
		Rect newUVRect = uiTexture.uvRect;
		// With an animSpeed of 0.5, this scrolls half the texture each second.
		newUVRect.y += (animSpeed * Time.deltaTime);
		uiTexture.uvRect = newUVRect;
	}
}
