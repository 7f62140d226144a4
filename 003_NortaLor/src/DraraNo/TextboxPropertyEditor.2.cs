namespace DraraNo {
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    /// <summary>
    /// TextboxPropertyEditor Class
    /// </summary>
    public class TextboxPropertyEditor : PropertyValueEditor
    {
        /// <summary>
        /// _maxLength
        /// </summary>
        private int _maxLength;

        /// <summary>
        /// _multiLine
        /// </summary>
        private bool _multiLine;

        /// <summary>
        /// TextboxPropertyEditor with no length limit, single line.
        /// </summary>
        public TextboxPropertyEditor()
        {
        }

        /// <summary>
        /// TextboxPropertyEditor
        /// </summary>
        /// <param name="maxLength">maxLength</param>
        /// <param name="multiLine">multiLine</param>
        public TextboxPropertyEditor(int maxLength, bool multiLine)
        {
            // These values are passed into every editor CreateEditor builds, so all editors made
            // from one attribute share the same length limit and line mode.
            _maxLength = maxLength;
            _multiLine = multiLine;
        }

        /// <summary>
        /// CreateEditor
        /// </summary>
        /// <param name="propertyDescriptor">propertyDescriptor</param>
        /// <param name="targetObject">targetObject</param>
        /// <returns>PropertyValueEditor</returns>
        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            // A fresh editor is built on each call and neither argument is used, so no text or
            // state carries over from an earlier edit.
            return new TextboxEditor(_maxLength, _multiLine);
        }

        /// <summary>
        /// This class defines as 'textbox'.
        /// </summary>
        private sealed class TextboxEditor : UltraTextEditor, IPropertyValueEditor
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TextboxEditor"/> class.
            /// </summary>
            /// <param name="maxLength">maxLength</param>
            /// <param name="multiLine">multiLine</param>
            public TextboxEditor(int maxLength, bool multiLine)
            {
                // The flat style and hidden border let the editor sit inside a property grid cell
                // without drawing its own frame.
                this.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
                this.BorderStyle = UIElementBorderStyle.None;
                this.Appearance.BorderColor = Color.Transparent;
                this.Appearance.BorderColor2 = Color.Transparent;
                // AutoSize is turned off so the fixed Height set below is kept.
                this.AutoSize = false;

                this.Multiline = multiLine;
                this.Scrollbars = multiLine ? ScrollBars.Vertical : ScrollBars.None;
                // Multi-line editors are 90 pixels tall with a vertical scrollbar; single-line
                // ones are 17 pixels tall with none.
                this.Height = multiLine ? 90 : 17;

                // Limits typed text to the length given in the attribute, for example 100
                // characters for _Title.
                this.MaxLength = maxLength;
            }

            /// <summary>
            /// OnGotFocus
            /// </summary>
            /// <param name="e">e</param>
            protected override void OnGotFocus(EventArgs e)
            {
                // Selecting all text on focus lets the first keystroke replace the current value.
                this.SelectAll();

                base.OnGotFocus(e);
            }

            #region IPropertyValueEditor Members
            /// <summary>
            /// Gets or sets the value of the editor.
            /// </summary>
            public object EditValue 
            {
                get
                { 
                    return this.Value; 
                }
                set 
                { 
                    this.Value = value; 
                }
            }

            /// <summary>
            /// Called when [value changed].
            /// </summary>
            /// <param name="e">e</param>
            protected override void OnValueChanged(EventArgs e)
            {
                // Notify the property grid about the change in the property value.
                this.OnEditValueChanged(e);
                // The property grid is told of the change before the base class raises
                // ValueChanged to its own handlers.
                base.OnValueChanged(e);
            }

            /// <summary>
            /// Occurs when the [edit value changed].
            /// </summary>
            public event EventHandler EditValueChanged;

            /// <summary>
            /// Called when [edit value changed].
            /// </summary>
            /// <param name="e">e</param>
            private void OnEditValueChanged(EventArgs e)
            {
                if (this.EditValueChanged != null)
                    this.EditValueChanged(this, e);
            }

            /// <summary>
            /// Focuses the editor.
            /// </summary>
            public void FocusEditor()
            {
                this.Focus();
            }

            /// <summary>
            /// Gets a value indicating whether [is editor focused].
            /// </summary>
            /// <value><c>true</c> if [is editor focused]; otherwise, <c>false</c>.</value>
            public bool IsEditorFocused
            {
                get
                {
                    return this.Focused;
                }
            }

            /// <summary>
            /// Gets or sets the font.
            /// </summary>
            /// <value>The editor font.</value>
            public Font EditorFont
            {
                get
                {
                    return this.Font;
                }
                set
                {
                    this.Font = value;
                }
            }
            #endregion
        }
    }
}
