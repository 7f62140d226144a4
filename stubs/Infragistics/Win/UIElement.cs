// Stand-in for the Infragistics WinForms control suite, which can't be had here: UI element tree and creation filters.
// The stand-in controls draw with WinForms, so no element tree is built and a filter is kept but never called.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A drawn part of a control.</summary>
    public class UIElement
    {
        public UIElement() { }
        public UIElement(UIElement parent) { Parent = parent; Control = parent?.Control; }

        public UIElement Parent { get; }
        public Control Control { get; protected set; }
        public Rectangle Rect { get; set; }
        public List<UIElement> ChildElements { get; } = new List<UIElement>();
        public UIElement ElementWithMouseCapture { get; set; }

        /// <summary>The object of the given type this element stands for, or null.</summary>
        public virtual object GetContext(Type type) { return null; }
    }

    public class ButtonUIElement : UIElement
    {
        public ButtonUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>Lets code change the elements a control creates.</summary>
    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }
}
