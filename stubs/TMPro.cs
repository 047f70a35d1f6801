// Stand-in for TextMesh Pro (TMPro): the text label the scripts write to.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text = "";

        public void SetText(string sourceText)
        {
            text = sourceText;
        }
    }
}
