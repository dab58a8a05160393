/*
 * Sets this object's TextMeshPro text to small caps or to normal style, following the global
 * ValoriComuni.maiuscoletto flag.
 */
using UnityEngine;
using TMPro;

public class ImpostaMaiuscoletto : MonoBehaviour
{
    private TextMeshProUGUI tmp;

    // Start is called before the first frame update
    void Start()
    {
        ApplicaMauscoletto();
    }

    public void ApplicaMauscoletto()
    {
        // The component is fetched lazily, so ApplicaMauscoletto also works when called before
        // Start.
        if (!tmp)
        {
            tmp = GetComponent<TextMeshProUGUI>();
        }
        if (ValoriComuni.maiuscoletto)
        {
            tmp.fontStyle = FontStyles.SmallCaps;
        }
        else
        {
            tmp.fontStyle = FontStyles.Normal;
        }
    }
}
