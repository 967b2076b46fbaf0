/*
 * After the attached camera renders, draws a full-screen quad in normalized orthographic space
 * with the given material, passing a fixed alpha of 1 to the shader's _Alpha property.
 */
using UnityEngine;

public class RemoveAlphaFromRenderTexture : MonoBehaviour
{

    public Material mat;
    private float alpha = 1.0f;

    void OnPostRender()
    {
        GL.PushMatrix();
        GL.LoadOrtho();
        mat.SetFloat("_Alpha", alpha);
        mat.SetPass(0);
        GL.Begin(GL.QUADS);
        GL.Vertex3(0, 0, 0.1f);
        GL.Vertex3(1, 0, 0.1f);
        GL.Vertex3(1, 1, 0.1f);
        GL.Vertex3(0, 1, 0.1f);
        GL.End();
        GL.PopMatrix();
    }

}
