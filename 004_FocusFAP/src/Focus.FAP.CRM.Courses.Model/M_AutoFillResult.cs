using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Model
{
    /// <summary>A record a search box found: its code and title.</summary>
    public class M_AutoFillResult
    {
        /// <summary>A record the search box found: its code, title and details.</summary>
        public M_AutoFillResult(string code, string title, string details)
        {
            Code = code;
            Title = title;
        }

        /// <summary>The code (id) of the record found.</summary>
        public string Code { get; private set; }

        /// <summary>The title the search box lists.</summary>
        public string Title { get; private set; }
    }
}
