// Stand-in for TextMesh Pro (TMPro), Unity's text package: a UI text that holds its string.
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : Graphic
    {
        public string text { get; set; } = "";
    }
}
