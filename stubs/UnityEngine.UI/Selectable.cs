// Stand-in for Unity's UnityEngine.UI.Selectable, ColorBlock and SpriteState: the base of Button,
// Toggle, Slider, Scrollbar and InputField. Keeps interactable (an enabled CanvasGroup above that
// is not interactable also makes it not interactable), the colour block, the sprite state and the
// target graphic; Select() makes it the EventSystem's selected object.
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public struct ColorBlock
    {
        public float colorMultiplier { get; set; }
    }

    [Serializable]
    public struct SpriteState
    {
        public Sprite highlightedSprite { get; set; }

        public Sprite pressedSprite { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        private Graphic m_TargetGraphic;

        public bool interactable { get; set; } = true;

        public ColorBlock colors { get; set; } = new ColorBlock { colorMultiplier = 1f };

        public SpriteState spriteState { get; set; }

        public Image image { get { return m_TargetGraphic as Image; } }

        private void Awake()
        {
            if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>();
            // A scene object stood in by a placeholder has no graphic yet; its Image (added on
            // request, as for any placeholder) is the one the scene would have wired.
            if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Image>();
        }

        public bool IsInteractable()
        {
            return interactable && CanvasGroup.Allows(transform, true);
        }

        public virtual void Select()
        {
            if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }
}
