// Stand-in for Unity's UnityEngine.UI components: state only, no rendering or layout.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color32 color = new Color32(255, 255, 255, 255);
    }

    public class Button : Behaviour
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();

            public void AddListener(Action call)
            {
                listeners.Add(call);
            }

            public void Invoke()
            {
                foreach (Action call in listeners.ToArray())
                    call();
            }
        }
    }

    public class Scrollbar : Behaviour
    {
        /// <summary>
        /// Only two of Unity's four directions exist here; RightToLeft and TopToBottom are missing.
        /// </summary>
        public enum Direction
        {
            LeftToRight,
            BottomToTop
        }

        public Direction direction;
        public float value;
    }

    public class ScrollRect : Behaviour
    {
        public bool horizontal = true;
        public bool vertical = true;
    }

    public class GridLayoutGroup : Behaviour
    {
        public Vector2 cellSize = new Vector2(100, 100);
        public Vector2 spacing;
    }
}
