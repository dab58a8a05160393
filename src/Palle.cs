/*
 * Shows only as many draggable balls as ValoriComuni.numeroMassimo allows, and can send all of
 * them back to their start positions.
 */
using UnityEngine;

public class Palle : MonoBehaviour
{
    [SerializeField]
    private DragDrop[] palle;

    void Start()
    {
        RidimensionaArray();
    }

    public void RidimensionaArray()
    {
        for (int ctr = 0; ctr < palle.Length; ctr++)
        {
            // With numeroMassimo 10, indices 0 to 9 stay active and any from 10 up are hidden.
            palle[ctr].gameObject.SetActive(ctr<ValoriComuni.numeroMassimo);
        }
    }

    public void PortaInPosizionePartenza()
    {
        for (int ctr = 0; ctr < palle.Length; ctr++)
        {
            palle[ctr].PortaInPosizionePartenza();
        }
    }
}
