// Stand-in for the Infragistics WinForms control suite, which can't be had here: the masked editor (built on MaskedTextBox).
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, Text, Integer, Double, Currency, Date, Time, DateTime }

    /// <summary>A text box that takes input through an Infragistics-style input mask.</summary>
    public class UltraMaskedEdit : MaskedTextBox, ISupportInitialize
    {
        string inputMask;

        public EditAsType EditAs { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public int NonAutoSizeHeight { get; set; }

        /// <summary>The mask: # and n digits, A/a letters or digits, &amp;/C any character, &gt; &lt; case; other characters literal.</summary>
        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; Mask = ToMask(value); }
        }

        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }

        static string ToMask(string ig)
        {
            if (string.IsNullOrEmpty(ig)) return string.Empty;
            var sb = new StringBuilder();
            for (int i = 0; i < ig.Length; i++)
            {
                char c = ig[i];
                if (c == '\\' && i + 1 < ig.Length) { sb.Append('\\').Append(ig[++i]); continue; }
                if (c == 'n' || c == '#') sb.Append('9');
                else if ("Aa&C<>".IndexOf(c) >= 0) sb.Append(c);
                else if ("09L?.,:/$|".IndexOf(c) >= 0) sb.Append('\\').Append(c);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
