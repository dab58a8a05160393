// Stand-in for the Unity engine's text package (TMPro), written from what the game's scripts call.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum FontStyles { Normal, SmallCaps }

    public class TMP_Text : MonoBehaviour
    {
        public string text { get; set; } = "";
        public FontStyles fontStyle { get; set; }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : Selectable
    {
        public string text { get; set; } = "";
        public bool readOnly { get; set; }
    }
}
