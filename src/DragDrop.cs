using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// An object the pupil can drag around the screen and that can be put back where it started.
/// </summary>
public class DragDrop : MonoBehaviour, IDragHandler
{
    private Vector3 posizionePartenza;

    void Awake()
    {
        posizionePartenza = transform.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        transform.position = eventData.position;
    }

    public void PortaInPosizionePartenza()
    {
        transform.position = posizionePartenza;
    }
}
