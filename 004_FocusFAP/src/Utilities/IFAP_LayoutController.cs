/*
 * Declares the layout field calls the screens make: fields added or changed by name, read one at a
 * time or all together, and per-user layout settings read and stored as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a FAP LayoutController.</summary>
    public interface IFAP_LayoutController
    {
        bool InsertLayouts_Field(object fieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry);
        string LayoutFieldNamePrefix { get; }
        string LayoutTableName { get; }
        /// <summary>
        /// Takes the same five arguments, in the same order, as InsertLayouts_Field.
        /// </summary>
        bool UpdateLayouts_Field(object fieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry);
        string getLayoutSettings(string userId);
        FAP_LayoutFieldArgs getLayouts_Field(string field);
        DataSet getLayouts_Fields();
        bool setLayoutSettings(string userId, object layoutSettings);
    }
}
