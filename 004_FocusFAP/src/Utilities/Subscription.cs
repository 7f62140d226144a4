using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Subscription routines the screens call.</summary>
    public class Subscription
    {
        public Subscription()
        {
        }

        public string[] ACCOUNT
        {
            get { throw new NotImplementedException("Subscription_Register"); }
        }

        public bool DATABASE
        {
            get { throw new NotImplementedException("Subscription_Register"); }
        }

        public string DefaultLetter
        {
            get { throw new NotImplementedException("Subscription_ActionDetails"); }
        }

        public void InsertHistoryAction(object qhs, string @value, string uSERID, DateTime now, object accountCode, object accountCode2)
        {
            throw new NotImplementedException("Subscription_Register");
        }

        public object SOP
        {
            get { throw new NotImplementedException("Subscribers_AutoOrder"); }
        }

        public DataSet getSubscriberRecord(string _acctCode)
        {
            throw new NotImplementedException("Subscription_Register");
        }

        public object getSubscriptionMembers(string _acctCode)
        {
            throw new NotImplementedException("Subscription_Register");
        }
    }
}
