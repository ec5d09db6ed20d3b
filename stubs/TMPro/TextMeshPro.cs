// Stand-in for the TextMesh Pro package (TMPro): TMP_Text and TextMeshProUGUI as UI Graphics
// holding a string (color/enabled come from UnityEngine.UI.Graphic). Own code written from the
// game's calls: text, SetText(string), color.
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : Graphic
    {
        protected string m_text = string.Empty;

        public virtual string text
        {
            get { return m_text; }
            set { m_text = value ?? string.Empty; }
        }

        public void SetText(string sourceText)
        {
            text = sourceText;
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }
}
