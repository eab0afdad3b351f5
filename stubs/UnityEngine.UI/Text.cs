// Stand-in for Unity's UnityEngine.UI.Text: keeps the text (null reads back as "") and its alignment.
// UiActions.Screen lists the visible ones.
namespace UnityEngine.UI
{
    public class Text : Graphic
    {
        private string m_Text = string.Empty;

        public string text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; }
        }

        public TextAnchor alignment { get; set; }
    }
}
