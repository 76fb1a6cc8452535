/*
 * Forwards a texture to a named material property and keeps the last non-null texture in the
 * public tex field.
 */
using UnityEngine;

public class EventToMat : MonoBehaviour
{
    public string propertyName;
    public Material mat;

    public Texture tex;
    
    public void TextureUpdate(Texture tex)
    {
        if (mat != null)
        {
            mat.SetTexture(propertyName, tex);
        }

        if (tex != null)
        {
            this.tex = tex;
        }
    }
    
}
