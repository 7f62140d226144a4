/*
 * Declares the dashboard calls the screens make: dashboards stored by code name with a layout and
 * access and update settings, user gadgets kept by ID with their table, fields and filter, and
 * record sets fetched by a query.
 */
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a Dashboard Handler.</summary>
    public interface IDashboard_Handler
    {
        bool CanUpdateDashboard(object ti);
        string DefaultDashboardLayout { get; }
        bool DeleteDashboard(string sCodeName);
        bool DeleteUserGadget(object gadget_ID);
        DataSet GetRecordset(object queryString);
        bool InsertDashboard(string _dashBoardID, object txtName, object allowAccess, object allowUpdate, object defaultDashboardLayout);
        /// <summary>
        /// Takes the same table, field and filter arguments as UpdateUserGadget, without the ID,
        /// kind and caption.
        /// </summary>
        bool IsGadgetTestSuccess(object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter);
        string LastDashboardKeyName { get; }
        bool SaveDashboardLayout(string sCodeName, object valueSettings);
        bool UpdateUserGadget(object gadget_ID, object gadget_Kind, object gadget_Caption, object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter);
        /// <summary>
        /// Takes the same untyped ti argument as CanUpdateDashboard.
        /// </summary>
        string getDashboardLayout(object ti);
        object getDashboardNames();
        object getFieldNamesOnly(object @value);
        DataSet getGadgetTypes();
        DataSet getUserGadgetNames();
        DataRow getUserGadgetRecord(string sID);
        int get_UserGadgetType(string id);
    }
}
