using UnityEngine;
using TMPro;

/// <summary>
/// Shows on screen whether the last answer was right or wrong.
/// </summary>
public class EsattoErrato : MonoBehaviour
{
    [SerializeField]
    private TMP_Text testoEsito;

    public void Resetta()
    {
        testoEsito.text = "";
    }

    /// <summary>
    /// Each flag adds one line below "Esatto!": a word of praise, and a reminder to press Avanti.
    /// </summary>
    public void Esatto(bool lode, bool invitoAvanti)
    {
        testoEsito.text = "Esatto!";
        if (lode)
        {
            testoEsito.text += "\nBravo!";
        }
        if (invitoAvanti)
        {
            testoEsito.text += "\nPremi Avanti.";
        }
    }

    public void Errato()
    {
        testoEsito.text = "Errato, riprova!";
    }
}
