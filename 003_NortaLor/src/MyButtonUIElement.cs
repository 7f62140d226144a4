using Infragistics.Win;

namespace NortaLor
{
    /// <summary>The "new tab" button that NewTabCreationFilter adds to a tab control's element tree.</summary>
    public class MyButtonUIElement : ButtonUIElement
    {
        public MyButtonUIElement(UIElement parent) : base(parent)
        {
        }
    }
}
