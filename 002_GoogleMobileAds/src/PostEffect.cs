/*
 * Draws each camera image through the monoTone material with Graphics.Blit.
 */
using UnityEngine;

public class PostEffect : MonoBehaviour {

	public Material monoTone;
	
	void OnRenderImage(RenderTexture src, RenderTexture dest){
		Graphics.Blit(src,dest,monoTone);
	}
}
