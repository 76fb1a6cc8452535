/*
 * Switches a UI Image between a Spout material and an AVPro material, marking the material dirty
 * so the Image rebuilds it.
 */
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.UI;

public class MatSwapper : MonoBehaviour
{
    [SerializeField] private Image target;
    [SerializeField] private Material spoutMat;
    [SerializeField] private Material avproMat;

    public void SetAVPro()
    {
        target.material = avproMat;
        target.SetMaterialDirty();
    }

    public void SetSpoutMat()
    {
        target.material = spoutMat;
    }
    
    public void OnAVEvent(MediaPlayer player, MediaPlayerEvent.EventType type, ErrorCode code)
    {
        // Any media player event, whatever its type or code, only forces the Image to rebuild its
        // material.
        target.SetMaterialDirty();
    }
}
