/*
 * Supplies a decimal editor that accepts values from 0 up to a maximum, with an input mask built
 * from the maximum and a count of decimal places. Each CreateEditor call builds a fresh editor
 * from the two settings stored here. The editor keeps the value it had on entry. When Enter is
 * pressed or focus is lost, it raises EditValueChanged only if the current value differs from that
 * kept value. Raising the event stores the current value again, so one edit is not reported twice.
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
    public class DecimalboxPropertyEditor : PropertyValueEditor
    {
        /// <summary>
        /// Kept as decimal so the editor's MaxValue and its mask come from the same decimal value.
        /// </summary>
        private decimal _maximumValue = 0;
        private int _decimalPlaces = 0;

        public DecimalboxPropertyEditor(double maximumValue, int decimalPlaces)
        {
            // Convert.ToDecimal throws OverflowException for a double that is NaN, infinite or
            // outside the decimal range, so a bad maximum fails here rather than in CreateEditor.
            _maximumValue = Convert.ToDecimal(maximumValue);
            _decimalPlaces = decimalPlaces;
        }

        public override IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject)
        {
            // The descriptor and target are ignored, so every property using this editor gets the
            // same range and mask.
            return new DecimalboxEditor(_maximumValue, _decimalPlaces);
        }

        private class DecimalboxEditor : UltraNumericEditor, IPropertyValueEditor
        {
            /// <summary>
            /// Holds the value at the last entry or the last reported change; starting at -1 makes
            /// any value in range count as different until OnEnter runs.
            /// </summary>
            private decimal _lastValue = -1;

            public DecimalboxEditor(decimal maximumValue, int decimalPlaces)
            {
                this.AutoSize = false;
                this.Height = 21;
                this.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                this.Appearance.BorderColor = Color.Transparent;
                this.Appearance.BorderColor2 = Color.Transparent;
                this.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                this.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                // Zero or negative places become 2, so a decimal editor always shows a fractional
                // part and the later check is always true.
                if (decimalPlaces <= 0)
                    decimalPlaces = 2;

                this.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
                this.MaskInput = "";
                string display = "";
                // One 'n' for each character of the maximum's text, dot and fraction included; for
                // example, maximum 100 gives "100" and so "nnn".
                display = display.PadRight(maximumValue.ToString().Length, 'n');
                this.MaskInput = display;
                if (decimalPlaces > 0)
                {
                    display = "";
                    display = display.PadRight(decimalPlaces, 'n');
                    // With 2 places this extends "nnn" to "nnn.nn".
                    this.MaskInput += "." + display;
                }
                // Only a maximum of exactly 100 adds a percent sign, giving "nnn.nn%".
                if (maximumValue == 100)
                    this.MaskInput += "%";
                this.MinValue = 0;
                this.MaxValue = maximumValue;
            }

            protected override void OnGotFocus(EventArgs e)
            {
                // Selecting everything on focus means typing replaces the old number instead of
                // inserting into it.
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
                    // Enter commits the typed value, but only a real change is reported.
                    if (_lastValue != Convert.ToDecimal(this.Value))
                    {
                        OnEditValueChanged(EventArgs.Empty);
                    }
                }
            }

            protected override void OnEnter(EventArgs e)
            {
                base.OnEnter(e);
                // Records the starting value so the later Enter and focus-loss checks can detect a
                // change.
                _lastValue = Convert.ToDecimal(this.Value);
            }

            protected override void OnLostFocus(EventArgs e)
            {
                base.OnLostFocus(e);
                // If Enter already reported this value, _lastValue matches and leaving does not
                // raise the event again.
                if (_lastValue != Convert.ToDecimal(this.Value))
                {
                    OnEditValueChanged(EventArgs.Empty);
                }
            }

            public event EventHandler EditValueChanged;

            private void OnEditValueChanged(EventArgs e)
            {
                // Refreshed before handlers run so later checks compare against the value just
                // reported.
                _lastValue = Convert.ToDecimal(this.Value);
                if (EditValueChanged != null)
                    EditValueChanged(this, e);
            }

            public void FocusEditor()
            {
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
