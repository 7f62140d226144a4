/*
 * Exposes a line's credit reason and an update-quantity flag for a property grid, both initialised
 * from the supplied props. This line kind has no component stock list, so
 * UpdateComponentsAvailability is empty, and SetLineStatus ignores its argument, which lets
 * callers drive it through the same calls as the other line property classes. GetPropertyValue
 * answers its two properties by name before deferring to the base.
 */
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Focus.FAP.Library;
using Utilities;

namespace DraraNo
{
    public class OrderLineProperty_2 : OrderLinePropertyCommon, IOrderLineProperty, INotifyPropertyChanged
    {

        private bool _UpdateQuantity;
        private string _CreditReason;

        public OrderLineProperty_2(SalesOrderLineProperty props)
            : base(props)
        {
            // These go through the setters and so raise PropertyChanged, though no handler can be
            // attached yet during construction.
            CreditReason = props.CreditReason;
            UpdateQuantity = props.UpdateStock;
        }


        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// There are no component rows for this line kind, so both loading and rebuilding do
        /// nothing.
        /// </summary>
        public override void UpdateComponentsAvailability(bool loadData)
        {

        }

        public override void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The local copy guards against a handler being removed between the check and the
            // call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, e);
        }

        #region Order line properties

        /// <summary>
        /// Filled from props.UpdateStock, despite the different name.
        /// </summary>
        [Category("B. Order line entries")]
        public bool UpdateQuantity
        {
            get { return _UpdateQuantity; }
            set
            {
                _UpdateQuantity = value;
                RaisePropertyChanged("UpdateQuantity");
            }
        }

        [Category("B. Order line entries")]        
        [ComboboxPropertyEditor(EditorDropdownType.CreditReasons, false)]
        public string CreditReason
        {
            get { return _CreditReason; }
            set
            {
                _CreditReason = value;
                RaisePropertyChanged("CreditReason");
            }
        }
        #endregion
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "UpdateQuantity":
                    return UpdateQuantity;
                case "CreditReason":
                    return CreditReason;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
                
        /// <summary>
        /// Kept so callers can set a status on any line property object; this one stores none.
        /// </summary>
        public void SetLineStatus(SOP_Line_Status lineStatus)
        {
            // do nothing
        }
    }

   
    
}
