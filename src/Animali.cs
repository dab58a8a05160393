/*
 * Sends every animal back to its start; each DragDrop moves itself.
 */
using UnityEngine;

public class Animali : MonoBehaviour
{
    [SerializeField]
    private DragDrop[] animali;

    public void PortaInPosizionePartenza()
    {
        for (int ctr = 0; ctr < animali.Length; ctr++)
        {
            animali[ctr].PortaInPosizionePartenza();
        }
    }
}
