/*
 * Wraps a sales order line's settings for a property grid, adding a list of component stock rows,
 * the line status, and read-only rights language and territory. The constructor copies status and
 * rights from the supplied props and builds the component rows from any cached component DataSet.
 * UpdateComponentsAvailability(true) refetches that DataSet through _sop for the stock code and
 * location, and UpdateComponentsAvailability(false) rebuilds the rows from the cache. Each row's
 * required quantity is its per-unit quantity times the line Quantity, checked against what can be
 * reserved at Location. Setting Components or LineStatus raises PropertyChanged, while
 * SetLineStatus changes the status without notifying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Focus.FAP.Library;
using DraraNo;
using Utilities;
using Infragistics.Win.Misc;

namespace DraraNo
{
    public class OrderLineProperty_0 : OrderLinePropertyCommon, IOrderLineProperty, INotifyPropertyChanged
    {
        #region Constructor

        private ICollection<GridRow> _ComponentsAvailability;
        private SOP_Line_Status _LineStatus;

        public OrderLineProperty_0(SalesOrderLineProperty props)
            : base(props)
        {
            _LineStatus = props.LineStatus;

            // When no DataSet is cached, this yields an empty collection rather than null.
            Components = GetComponentsAvailability();
            RightsLanguage = props.Language;
            RightsTerritory = props.Territory;
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        private DataSet _dsComponents;

        /// <summary>
        /// Passing false reuses the cached DataSet, so only the quantity-dependent values and the
        /// reservation checks are redone, for example after Quantity changes; reassigning
        /// Components raises PropertyChanged either way.
        /// </summary>
        public override void UpdateComponentsAvailability(bool loadData)
        {
            if (loadData) _dsComponents = _sop.GetComponentsAvailability(StockCode, Location);
            Components = GetComponentsAvailability();
        }

        public override void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local keeps a handler that is removed between the null
            // check and the call from causing a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Reads only the first table: column 0 is the component code, column 1 its per-unit
        /// quantity, and the remaining values come from named columns.
        /// </summary>
        private ICollection<GridRow> GetComponentsAvailability()
        {
            var recs = new System.Collections.ObjectModel.Collection<GridRow>();

            if (_dsComponents != null)
            {
                if (_dsComponents.Tables.Count > 0)
                {
                    foreach (DataRow dr in _dsComponents.Tables[0].Rows)
                    {
                        var quantity = Convert.ToInt32(dr[1].ToString());
                        // A per-unit quantity of zero counts as one, so with a line Quantity of 5
                        // a row of 0 asks for 5 and a row of 3 asks for 15.
                        if (quantity == 0) { quantity = 1; }
                        quantity = quantity * Quantity;
                        var availability = "";
                        var available = _sop.StockCanBeReserved(dr[0].ToString(), Location, quantity, ref availability);
                        if (available)
                        {
                            // A successful reservation check with no message shows "Releaseable";
                            // a failed one shows whatever message came back.
                            if (string.IsNullOrWhiteSpace(availability))
                                availability = "Releaseable";
                        }
                        recs.Add(new GridRow()
                        {
                            Code = dr[0].ToString(),
                            OrderQty = quantity,
                            Availability = availability,
                            IsPublished = dr["IsPublished"].ToString().ToBoolean(),
                            OnStop = dr["OnStop"].ToString().ToBoolean(),
                            LocationQty=dr["LocationQty"].ToString().ToInteger(),
                            StockTitle = dr["StockTitle"].ToString(),
                        });
                    }
                }
            }

            return recs;
        }

        #region Stock components availability

        [Category("E. Stock Components")]
        [GridboxPropertyEditor]
        public ICollection<GridRow> Components
        {
            get { return _ComponentsAvailability; }
            set
            {
                _ComponentsAvailability = value;
                RaisePropertyChanged("Components");
            }
        }


        
        [Category("F. Miscellaneous")]
        public SOP_Line_Status LineStatus
        {
            get { return _LineStatus; }
            set
            {
                _LineStatus = value;
                RaisePropertyChanged("LineStatus");
            }
        }

        [Category("F. Miscellaneous")]        
        public string RightsLanguage
        {
            get;
            private set;
        }

        [Category("F. Miscellaneous")]
        public string RightsTerritory
        {
            get;
            private set;
        }

        #endregion

        public override object GetPropertyValue(string propertyName)
        {
            if (propertyName == "LineStatus")
            {
                return LineStatus;
            }
            // Only LineStatus is answered here; every other name falls through to the base lookup.
            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// Unlike the LineStatus setter, this raises no PropertyChanged, so bound views are not
        /// told of the change.
        /// </summary>
        public void SetLineStatus(SOP_Line_Status lineStatus)
        {
            _LineStatus = lineStatus;
        }
    }
}
