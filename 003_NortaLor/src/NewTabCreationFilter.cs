using System.Drawing;
using Infragistics.Win;

namespace NortaLor
{
    /// <summary>
    /// Adds a "new tab" button (MyButtonUIElement) at the right end of a tab control's top element, once; a click on it
    /// is how DigitalAssetManagement creates a new area.
    /// </summary>
    public class NewTabCreationFilter : IUIElementCreationFilter
    {
        private const int ButtonSize = 18;

        public void AfterCreateChildElements(UIElement parent)
        {
            if (parent == null || parent.Parent != null || parent.Control == null)
                return;
            foreach (UIElement element in parent.ChildElements)
            {
                if (element is MyButtonUIElement)
                    return;
            }
            MyButtonUIElement button = new MyButtonUIElement(parent);
            button.Rect = new Rectangle(parent.Rect.Right - ButtonSize - 2, parent.Rect.Top + 2, ButtonSize, ButtonSize);
            parent.ChildElements.Add(button);
        }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }
    }
}
