/*
 * Each LateUpdate while isAlpha is set, it takes the Texture_a texture from the material of the
 * CriManaPlayer on the same GameObject. When the movie reports has_alpha equal to 1, it replaces
 * every even-indexed pixel with color and uploads the texture. The material is cached on the first
 * frame that finds it, and editing begins on the frame after.
 */
using System.Collections.Generic;
using UnityEngine;

public class CriManaAlpha : MonoBehaviour {

    CriManaPlayer player = null;

    Material movieMaterial = null;

    public Texture2D tex;

    public bool isAlpha;
    
    public Color color = new Color(0, 0, 0, 0);

    void Awake() {
        player = GetComponent<CriManaPlayer>();
    }


    void LateUpdate() {
        if(!isAlpha) {
            return;
        }
        
        if(movieMaterial == null) {
            movieMaterial = player.movieMaterial;
            return;
        }
        else {
            if (player.movieInfo.has_alpha == 1) {
                try {
                    // If the texture is not a Texture2D, this cast throws and the catch skips the
                    // frame.
                    tex = (Texture2D)movieMaterial.GetTexture("Texture_a");
                }
                catch {
                    return;
                }
                if(tex == null) {
                    return;
                }
                Color[] pixels = tex.GetPixels();

                //count pixels
                Dictionary<string, int> colorCount = new Dictionary<string, int>();
                for (int i = 0; i < pixels.Length; i++) {
                    if(colorCount.ContainsKey(pixels[i].ToString())) colorCount[pixels[i].ToString()]++;
                    else colorCount.Add(pixels[i].ToString(), 1);
                    // With four pixels, indices 0 and 2 become color while 1 and 3 keep their
                    // values.
                    if(i % 2 == 0)
                        pixels[i] = color;
                }
                tex.SetPixels(pixels);
                tex.Apply();
            }
        }
        
    }
}
