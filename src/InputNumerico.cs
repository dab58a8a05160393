using UnityEngine;
using TMPro;

/// <summary>
/// The number pad: each digit button appends its digit to the answer field.
/// </summary>
public class InputNumerico : MonoBehaviour
{
    [SerializeField]
    private TMP_InputField inputFieldNumero;

    public void InserisciCifra(string cifra)
    {
        inputFieldNumero.text += cifra;
    }
}
