/*
 * Backs two property-grid editors, one for opportunities and one for tasks, that show and edit the
 * values of the rows currently selected in a grid. InitializeFromRows loads each field from the
 * first selected row, then marks a field as mixed whenever a later row holds a different text:
 * strings become null, dates become ZeroDate and revenue becomes -1. Each property setter stores
 * its value and calls UpdateSelectedRows, which writes every field that is not mixed into all
 * selected rows and then raises RowsUpdated. Setters only reach the grid after InitializeFromRows
 * has been given a non-empty selection.
 */
using System;
using System.ComponentModel;
using Utilities;

namespace DraraNo {
   #region Opportunity Properties =======================================================

   /// <summary>
   /// Opportunity editor covering twelve columns, including revenue and two closing dates, which
   /// carry their own validation and mixed markers.
   /// </summary>
   [DefaultProperty("CRM_Object")]
   public class CRM_Property_Opportunity:CRM_Property_Common
      ,CRM_Property_Editor {

      /// <summary>
      /// Raised once per UpdateSelectedRows pass, after all rows are written. It is not raised when
      /// there is no selection.
      /// </summary>
      public
      event EventHandler RowsUpdated;

      public CRM_Property_Opportunity():base() {}

      [Category("CRM Data"),Description("Opportunity subject.")]
      public string Subject {

         get { return (_subject); }

         // Every setter pushes all non-mixed fields, not just this one, so a field shared by all
         // rows is rewritten with the value it already had.
         set { _subject=value;
               UpdateSelectedRows(); }} string _subject;

      [Category("CRM Data"),Description("Opportunity status.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string OpportunityStatus {

         get { return (_status); }

         set { _status=value;
               UpdateSelectedRows(); }} string _status;

      [Category("CRM Data"),Description("Opportunity type.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string OpportunityType {

         get { return (_type); }

         set { _type=value;
               UpdateSelectedRows(); }} string _type;

      [Category("CRM Data"),Description("Opportunity rating.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string OpportunityRating {

         get { return (_rating); }

         set { _rating=value;
               UpdateSelectedRows(); }} string _rating;

      [Category("CRM Data"),Description("Probability of success.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string Probability {

         get { return (_probability); }

         set { _probability=value;
               UpdateSelectedRows(); }} string _probability;

      [Category("CRM Data"),Description("Key requirement.")]
      public string KeyRequirement {

         get { return (_keyReqmt); }

         set { _keyReqmt=value;
               UpdateSelectedRows(); }} string _keyReqmt;

      [Category("CRM Data"),Description("Positive factors.")]
      public string PositiveFactors {

         get { return (_posFactor); }

         set { _posFactor=value;
               UpdateSelectedRows(); }} string _posFactor;

      [Category("CRM Data"),Description("Negative factors.")]
      public string NegativeFactors {

         get { return (_negFactor); }

         set { _negFactor=value;
               UpdateSelectedRows(); }} string _negFactor;

      [Category("CRM Data"),Description("Customer reference.")]
      public string CustomerReference {

         get { return (_custRef); }

         set { _custRef=value;
               UpdateSelectedRows(); }} string _custRef;

      [Category("CRM Data"),Description("Potential Revenue.")]
      public double PotentialRevenue {

         get { return (_revenue); }

         // A negative value throws inside the try and is caught at once. The message goes to
         // ErrorLogger.Prompt, and both the field and the rows stay unchanged.
         set { try {
                  if (value<0)  throw new ArgumentOutOfRangeException();

                  _revenue=value;
                  UpdateSelectedRows(); }

               catch (Exception e) { Utilities.ErrorLogger.Prompt(e.Message);}

      }} double _revenue;

      [Category("CRM Data"),Description("Earliest closing date.")]
      public DateTime EarliestCloseDate {

         get { return (_earlyClose); }

         set { try {
                  // Dates at or before ZeroDate are rejected because ZeroDate is the mixed marker.
                  // Storing it would cause UpdateSelectedRows to skip the column.
                  if (value<=Utilities.SharedRoutines.ZeroDate)  throw new ArgumentOutOfRangeException();

                  _earlyClose=value;
                  UpdateSelectedRows(); }

               catch (Exception e) { Utilities.ErrorLogger.Prompt(e.Message);}

      }} DateTime _earlyClose;

      [Category("CRM Data"),Description("Latest closing date.")]
      public DateTime LatestCloseDate {

         get { return (_lastClose); }

         set { try {
                  if (value<=Utilities.SharedRoutines.ZeroDate)  throw new ArgumentOutOfRangeException();

                  _lastClose=value;
                  UpdateSelectedRows(); }

               catch (Exception e) { Utilities.ErrorLogger.Prompt(e.Message);}

      }} DateTime _lastClose;




      public
      void InitializeFromRows(Infragistics.Win.UltraWinGrid.SelectedRowsCollection selectedRows) {
         // The reference is kept so that later setters can write back into the same selection. A
         // null or empty selection leaves the fields as they were.
         _selectedRows=selectedRows;

         if (_selectedRows!=null) {
            if (_selectedRows.Count>0) {

               Infragistics.Win.UltraWinGrid.UltraGridRow
                  row=_selectedRows[0];

               // The first row seeds every field. The loop below only clears fields and never
               // picks a value from another row.
               _custRef    =row.Cells["CustomerRef"      ].Text;
               _earlyClose =row.Cells["EarlyCloseDate"   ].Text.ToDateTime();
               _keyReqmt   =row.Cells["KeyRequirement"   ].Text;
               _lastClose  =row.Cells["LateCloseDate"    ].Text.ToDateTime();
               _negFactor  =row.Cells["NegativeFactors"  ].Text;
               _posFactor  =row.Cells["PositiveFactors"  ].Text;
               _probability=row.Cells["Probability"      ].Text;
               _rating     =row.Cells["Rating"           ].Text;
               _revenue    =row.Cells["RevenueBudget"    ].Text.ToDouble();
               _status     =row.Cells["Status"           ].Text;
               _subject    =row.Cells["Subject"          ].Text;
               _type       =row.Cells["OpportunityType"  ].Text;

               // Example: three rows with Status "Open", "Open" and "Won". _status starts as
               // "Open", stays at i=1 and becomes null at i=2. Once a field is cleared it stays
               // cleared, because null never equals a cell text.
               for (int i=1; i<_selectedRows.Count; ++i) {

                  row=_selectedRows[i];

                  if (_custRef    !=row.Cells["CustomerRef"    ].Text)  _custRef    =null;
                  // Dates are compared after conversion, so two texts that convert to the same
                  // DateTime do not count as different.
                  if (_earlyClose !=row.Cells["EarlyCloseDate" ].Text.ToDateTime()
                     
                                  )  _earlyClose =Utilities.SharedRoutines.ZeroDate;
                  if (_keyReqmt   !=row.Cells["KeyRequirement" ].Text)  _keyReqmt   =null;
                  if (_lastClose  !=row.Cells["LateCloseDate"  ].Text.ToDateTime()

                                  )  _lastClose  =Utilities.SharedRoutines.ZeroDate;
                  if (_negFactor  !=row.Cells["NegativeFactors"].Text)  _negFactor  =null;
                  if (_posFactor  !=row.Cells["PositiveFactors"].Text)  _posFactor  =null;
                  if (_probability!=row.Cells["Probability"    ].Text)  _probability=null;
                  if (_rating     !=row.Cells["Rating"         ].Text)  _rating     =null;
                  // -1 works as the mixed marker because the PotentialRevenue setter refuses
                  // negatives, so a user can never enter it.
                  if (_revenue    !=row.Cells["RevenueBudget"  ].Text.ToDouble())  _revenue    =-1;
                  if (_status     !=row.Cells["Status"         ].Text)  _status     =null;
                  if (_subject    !=row.Cells["Subject"        ].Text)  _subject    =null;
                  if (_type       !=row.Cells["OpportunityType"].Text)  _type       =null;

}}}}


      /// <summary>
      /// Writes each field only when it holds a real value, so mixed columns keep each row's own
      /// value.
      /// </summary>
      void UpdateSelectedRows() {
         if (_selectedRows!=null) {
            if (_selectedRows.Count>0) {
               foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in _selectedRows) {
                      // The shared RowAppearance is applied to every touched row, whether or not
                      // any cell in it changed.
                      row.Appearance=RowAppearance;

                  if (_custRef     !=null)              row.Cells["CustomerRef"    ].Value=_custRef;
                  // Strictly later than ZeroDate, which matches the setter's rejection of ZeroDate
                  // and earlier dates.
                  if (_earlyClose  >Utilities.SharedRoutines.ZeroDate)  row.Cells["EarlyCloseDate" ].Value=_earlyClose;

                  if (_keyReqmt    !=null)              row.Cells["KeyRequirement" ].Value=_keyReqmt;
                  if (_lastClose   >Utilities.SharedRoutines.ZeroDate)  row.Cells["LateCloseDate"  ].Value=_lastClose;

                  if (_negFactor   !=null)              row.Cells["NegativeFactors"].Value=_negFactor;
                  if (_posFactor   !=null)              row.Cells["PositiveFactors"].Value=_posFactor;
                  if (_probability !=null)              row.Cells["Probability"    ].Value=_probability;
                  if (_rating      !=null)              row.Cells["Rating"         ].Value=_rating;
                  // Zero is a valid revenue and is written. Only the -1 marker is skipped.
                  if (_revenue     >=0)                 row.Cells["RevenueBudget"  ].Value=_revenue;
                  if (_status      !=null)              row.Cells["Status"         ].Value=_status;
                  if (_subject     !=null)              row.Cells["Subject"        ].Value=_subject;
                  if (_type        !=null)              row.Cells["OpportunityType"].Value=_type;
               }

               if (RowsUpdated!=null)  RowsUpdated.Invoke(this,EventArgs.Empty);
}}}


      /// <summary>
      /// Null until InitializeFromRows runs. While it is null, setters only update the fields.
      /// </summary>
      Infragistics.Win.UltraWinGrid.SelectedRowsCollection _selectedRows=null;


   }

   #endregion
   #region Task Properties =======================================================

   /// <summary>
   /// Task editor using the same load, mark-mixed and write-back pattern over four string columns,
   /// with null as the only mixed marker.
   /// </summary>
   [DefaultProperty("CRM_Object")]
   public class CRM_Property_Task:CRM_Property_Common
      ,CRM_Property_Editor {

      public
      event EventHandler RowsUpdated;

      public CRM_Property_Task():base() {}

      [Category("CRM Data"),Description("Task subject.")]
      public string Subject {

         get { return (_subject); }

         // As with opportunities, each setter rewrites all four non-null fields across the
         // selection.
         set { _subject=value;
               UpdateSelectedRows(); }} string _subject;

      [Category("CRM Data"),Description("Task status.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string Task_Status {

         get { return (_status); }

         set { _status=value;
               UpdateSelectedRows(); }} string _status;

      [Category("CRM Data"),Description("Task type.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string Task_Type {

         get { return (_type); }

         set { _type=value;
               UpdateSelectedRows(); }} string _type;

      [Category("CRM Data"),Description("Task priority.")]
      [TypeConverter(typeof(CRM_Property_ComboUI))]
      public string Task_Priority {

         get { return (_priority); }

         set { _priority=value;
               UpdateSelectedRows(); }} string _priority;


      public
      void InitializeFromRows(Infragistics.Win.UltraWinGrid.SelectedRowsCollection selectedRows) {
         // Replaces any earlier selection. Fields keep their previous values when the new
         // selection is null or empty.
         _selectedRows=selectedRows;

         if (_selectedRows!=null) {
            if (_selectedRows.Count>0) {

               Infragistics.Win.UltraWinGrid.UltraGridRow
                  row=_selectedRows[0];

               _subject=row.Cells["Subject"     ].Text;
               // The Task_Type property maps to the TaskType column. Renaming either side means
               // changing this read, the comparison and the write-back together.
               _type   =row.Cells["TaskType"    ].Text;
               _priority=row.Cells["Priority"     ].Text;
               _status =row.Cells["Status"      ].Text;

               // Starts at index 1 because row 0 already seeded the fields. A single selected row
               // therefore leaves every field set.
               for (int i=1; i<_selectedRows.Count; ++i) {

                  row=_selectedRows[i];

                  if (_subject !=row.Cells["Subject"    ].Text)  _subject =null;
                  if (_type    !=row.Cells["TaskType"   ].Text)  _type    =null;
                  if (_priority!=row.Cells["Priority"]    .Text)  _priority=null;
                  if (_status  !=row.Cells["Status"     ].Text)  _status  =null;
}}}}


      /// <summary>
      /// Skips null fields, so a column whose values differed across the selection keeps each row's
      /// own value.
      /// </summary>
      void UpdateSelectedRows() {
         if (_selectedRows!=null) {
            if (_selectedRows.Count>0) {
               foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in _selectedRows) {
                  row.Appearance=RowAppearance;

                  if (_subject !=null)  row.Cells["Subject"     ].Value=_subject;
                  if (_type    !=null)  row.Cells["TaskType"    ].Value=_type;
                  if (_priority!=null)  row.Cells["Priority"    ].Value=_priority;
                  if (_status  !=null)  row.Cells["Status"      ].Value=_status;
               }

               // Fires after the loop, once per call, so listeners see all rows already written.
               if (RowsUpdated!=null)  RowsUpdated.Invoke(this,EventArgs.Empty);
}}}


      /// <summary>
      /// The selection given to the latest InitializeFromRows call, used by every setter in this
      /// class.
      /// </summary>
      Infragistics.Win.UltraWinGrid.SelectedRowsCollection _selectedRows=null;


   }

   #endregion
}
