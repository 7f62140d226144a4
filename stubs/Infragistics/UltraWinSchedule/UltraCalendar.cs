// Stand-in for the Infragistics WinForms control suite, which can't be had here: calendar combo, calendar info/look and month view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button in the drop-down of a calendar combo (e.g. Today).</summary>
    public class DateButton { }
}

namespace Infragistics.Win.UltraWinSchedule
{
    using Infragistics.Win.UltraWinSchedule.CalendarCombo;

    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ViewStyle { Default, Standard, Office2003, Office2007, Office2010, OutlookGlassTouch }

    public class AfterActiveDayChangedEventArgs : EventArgs
    {
        public AfterActiveDayChangedEventArgs(Day day) { Day = day; }
        public Day Day { get; }
    }

    public class BeforeMonthScrollEventArgs : CancelEventArgs { }

    public delegate void AfterActiveDayChangedEventHandler(object sender, AfterActiveDayChangedEventArgs e);

    /// <summary>One day of a calendar.</summary>
    public class Day
    {
        internal Day(DateTime date) { Date = date.Date; }
        public DateTime Date { get; }
        public bool Selected { get; set; }
    }

    /// <summary>The calendar data shared by schedule controls: the active day.</summary>
    public class UltraCalendarInfo : Component, ISupportInitialize
    {
        Day active = new Day(DateTime.Today);

        public UltraCalendarInfo() { }
        public UltraCalendarInfo(IContainer container) { container?.Add(this); }

        public SelectType SelectTypeDay { get; set; }

        public Day ActiveDay
        {
            get { return active; }
            set { ActivateDay(value.Date); }
        }

        internal void ActivateDay(DateTime date)
        {
            if (date.Date == active.Date) return;
            active = new Day(date) { Selected = active.Selected };
            AfterActiveDayChanged?.Invoke(this, new AfterActiveDayChangedEventArgs(active));
        }

        public event AfterActiveDayChangedEventHandler AfterActiveDayChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCalendarLook : Component, ISupportInitialize
    {
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) { container?.Add(this); }
        public ViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A date box with a drop-down calendar.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo() { Format = DateTimePickerFormat.Short; }

        public UIElementButtonStyle ButtonStyle { get; set; }
        public List<DateButton> DateButtons { get; } = new List<DateButton>();
        public int NonAutoSizeHeight { get; set; }
        public UltraCalendarInfo CalendarInfo { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Month calendar whose chosen date becomes the calendar info's active day.</summary>
    public class UltraMonthViewMulti : MonthCalendar, ISupportInitialize
    {
        UltraCalendarInfo info;

        /// <summary>The month view takes a transparent back colour (it shows on its parent's background).</summary>
        public UltraMonthViewMulti()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public UltraCalendarLook CalendarLook { get; set; }

        public UltraCalendarInfo CalendarInfo
        {
            get { return info; }
            set { info = value; if (value != null) SetDate(value.ActiveDay.Date); }
        }

        protected override void OnDateChanged(DateRangeEventArgs e)
        {
            base.OnDateChanged(e);
            info?.ActivateDay(e.Start);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
