/*
 * A small panel for editing a spine formula of the form ((X * multiplier) / divisor) + adder, with
 * one numeric entry per term. Every value change in any of the three entries raises
 * FormulaChanged, and the Formula property turns the entries to and from that text. Pressing Enter
 * moves focus from multiplier to divisor to adder, and Enter on the adder closes the containing
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class ProductionSpineFormula : UserControl
    {
        /// <summary>
        /// Backing delegate for FormulaChanged; it is null until a handler is added.
        /// </summary>
        private EventHandler FormulaChangeEvent;

        public ProductionSpineFormula()
        {
            InitializeComponent();
            SizeChanged += new EventHandler(ProductionSpineFormula_SizeChanged);
            txtDivide.ValueChanged += new EventHandler(Formula_ValueChanged);
            txtMulti.ValueChanged += new EventHandler(Formula_ValueChanged);
            txtPlus.ValueChanged += new EventHandler(Formula_ValueChanged);

            txtMulti.KeyDown += new KeyEventHandler(txtMulti_KeyPress);
            txtDivide.KeyDown += new KeyEventHandler(txtDivide_KeyPress);
            txtPlus.KeyDown += new KeyEventHandler(txtPlus_KeyPress);

        }

        /// <summary>
        /// Add and remove use a compare-exchange loop: if another thread replaced the delegate
        /// between the read and the swap, the combine or remove is retried on the newer value.
        /// </summary>
        public event EventHandler FormulaChanged
        {
            add
            {
                EventHandler previousHandler;
                EventHandler currentHandler = FormulaChangeEvent;
                do
                {
                    previousHandler = currentHandler;
                    EventHandler eventHandler = (EventHandler) Delegate.Combine(previousHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref FormulaChangeEvent, eventHandler, previousHandler);
                }
                while (currentHandler != previousHandler);
            }
            remove
            {
                EventHandler previousHandler;
                EventHandler currentHandler = FormulaChangeEvent;
                do
                {
                    previousHandler = currentHandler;
                    EventHandler eventHandler = (EventHandler)Delegate.Remove(previousHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref FormulaChangeEvent, eventHandler, previousHandler);
                }
                while (currentHandler != previousHandler);
            }
        }

        void txtPlus_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.FindForm().Close();
        }

        void txtMulti_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDivide.Focus();
        }

        void txtDivide_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtPlus.Focus();
        }


        /// <summary>
        /// Called for each of the three entries, so a single edit raises FormulaChanged once, with
        /// this control as sender.
        /// </summary>
        void Formula_ValueChanged(object sender, EventArgs e)
        {
            if (FormulaChangeEvent != null)
                FormulaChangeEvent(this, EventArgs.Empty);
        }

         public double Formula_Multiplier
         {
            get 
            {
                return txtMulti.NumericValue;
            }
             set
             {
                 txtMulti.Value = value.ToString();
             }
         }

         public double Formula_Divisor
         {
            get 
            {
                return txtDivide.NumericValue;
            }
             set 
             {
                 // Zero or negative divisors are ignored and the field keeps its previous value.
                 if(value > 0)
                 txtDivide.Value = value.ToString();
             }
         }

         public double Formula_Adder
         {
            get 
            {
                return txtPlus.NumericValue;
            }
             set
             {
                 txtPlus.Value = value.ToString();
             }
         }

         /// <summary>
         /// A divisor below 1 is written as 1, so CreateFormula(2, 0.5, 3) gives "((X * 2) / 1) +
         /// 3".
         /// </summary>
         public static string CreateFormula(double multiplyBy, double divideBy, double addTo)
         {
             return string.Format("((X * {0}) / {1}) + {2}", multiplyBy, (divideBy < 1 ? 1 : divideBy), addTo);
         }

        //((X * 1) / 1) + 0
        public string Formula
        {
            get
            {
                return CreateFormula(txtMulti.NumericValue, txtDivide.NumericValue, txtPlus.NumericValue);
            }
            set
            {
                // Splitting "((X * 1.5) / 2) + 3" drops only empty pieces, leaving "X ", " 1.5", "
                // ", " 2", " ", " 3"; the terms are at indices 1, 3 and 5, leading space included.
                string[] parts = value.Split(new string[] {"(", "(", "*", "/", ")", "+" }, StringSplitOptions.RemoveEmptyEntries);
                // Text that yields fewer than six pieces leaves all three entries unchanged.
                if (parts.Length >= 6)
                { 
                    txtMulti.Value = parts[1];
                    txtDivide.Value = parts[3];
                    txtPlus.Value = parts[5];
                }
            }
        }

        /// <summary>
        /// Pins the control to its designed size of 287 by 89, whatever the parent requests.
        /// </summary>
        void ProductionSpineFormula_SizeChanged(object sender, EventArgs e)
        {
            this.Size = new Size(287, 89);
        }

        public override string ToString()
        {
            return this.Formula;
        }

        /// <summary>
        /// Focus goes to the multiplier entry, the start of the Enter-key chain.
        /// </summary>
        public bool Focus()
        {
            return txtMulti.Focus();
        }

        private void ProductionSpineFormula_Load(object sender, EventArgs e)
        {

        }
    }
}
