/*
 * Supplies a numeric editor that accepts values from 0 up to a maximum. The editor holds whole
 * numbers when decimalPlaces is zero or less, and doubles when it is greater. Each CreateEditor
 * call builds a fresh editor from the stored maximum and place count. The editor keeps its value
 * on entry. When Enter is pressed or focus is lost, it raises EditValueChanged only if the current
 * value differs from that kept value. Reporting a change stores the current value again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;

namespace DraraNo
{
    public class NumericboxPropertyEditor : PropertyValueEditor
    {
        /// <summary>
        /// Kept as a double and passed unchanged to each editor as its MaxValue.
        /// </summary>
        private double _maximumValue = 0;
        private int _decimalPlaces = 0;

        public NumericboxPropertyEditor(double maximumValue, int decimalPlaces)
        {
            _maximumValue = maximumValue;
            _decimalPlaces = decimalPlaces;
        }

        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            // The descriptor and target are ignored, so every property using this editor gets the
            // same range and mask.
            return new NumericboxEditor(_maximumValue, _decimalPlaces);
        }

        private class NumericboxEditor : UltraNumericEditor, IPropertyValueEditor
        {
            /// <summary>
            /// Holds the value at the last entry or the last reported change; the -1 start means
            /// any value in range counts as different until OnEnter records the real one.
            /// </summary>
            private double _lastValue = -1;

            public NumericboxEditor(double maximumValue, int decimalPlaces)
            {
                this.AutoSize = false;
                this.Height = 21;
                this.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                this.Appearance.BorderColor = Color.Transparent;
                this.Appearance.BorderColor2 = Color.Transparent;
                this.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                this.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                // Unlike the decimal editor, zero or fewer places is kept and selects an integer
                // editor with no fractional mask.
                if (decimalPlaces <= 0)
                {
                    this.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                }
                else
                {
                   this.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
                }
               
                this.MaskInput = "";
                string display = "";
                // One 'n' for each character of the maximum's text; for example, maximum 255 gives
                // "255" and so "nnn".
                display = display.PadRight(maximumValue.ToString().Length, 'n');
                this.MaskInput = display;
                // Skipped for integer editors; with 1 place, "nnn" becomes "nnn.n".
                if (decimalPlaces > 0)
                {
                    display = "";
                    display = display.PadRight(decimalPlaces, 'n');
                    this.MaskInput += "." + display;
                }
                // Only a maximum of exactly 100 adds a percent sign; with 0 places the mask is
                // "nnn%".
                if (maximumValue == 100)
                    this.MaskInput += "%";
                // Values are limited to 0 through the maximum.
                this.MinValue = 0;
                this.MaxValue = maximumValue;
            }

            protected override void OnGotFocus(EventArgs e)
            {
                // Selecting everything on focus means typing replaces the old number.
                this.SelectAll();
                base.OnGotFocus(e);
            }

            #region IPropertyValueEditor Members

            public object EditValue
            {
                get { return this.Value; }
                set { this.Value = value; }
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);

                if (e.KeyCode == Keys.Enter)
                {
                    // Enter commits the value, but only a real change is reported.
                    if (_lastValue != Convert.ToDouble(this.Value))
                    {
                        OnEditValueChanged(EventArgs.Empty);
                    }
                }
            }

            protected override void OnEnter(EventArgs e)
            {
                base.OnEnter(e);
                // Records the starting value for the later change checks.
                _lastValue = Convert.ToDouble(this.Value);
            }

            protected override void OnLostFocus(EventArgs e)
            {
                base.OnLostFocus(e);
                // Because reporting refreshes _lastValue, a value already reported by Enter is not
                // reported again when focus leaves.
                if (_lastValue != Convert.ToDouble(this.Value))
                {
                    OnEditValueChanged(EventArgs.Empty);
                }
            }

            public event EventHandler EditValueChanged;

            private void OnEditValueChanged(EventArgs e)
            {
                // Refreshed before handlers run so later checks compare against the value just
                // reported.
                _lastValue = Convert.ToDouble(this.Value);
                if (EditValueChanged != null)
                    EditValueChanged(this, e);
            }

            public void FocusEditor()
            {
                // The result of Focus is not used.
                bool worked = this.Focus();
            }

            public bool IsEditorFocused
            {
                get { return this.Focused; }
            }

            public Font EditorFont
            {
                get { return this.Font; }
                set { this.Font = value; }
            }

            #endregion
        }
    }
}
