using System;

namespace Library
{
    /// <summary>Asks the owner of an ISBN field for a number to allocate; the handler sets <see cref="ISBN_Value"/>.</summary>
    public class ISBN_Event : EventArgs
    {
        public ISBN_Event(string currentValue, ISBN_Types type)
        {
            ISBN_Value = currentValue;
            ISBN_Type = type;
        }

        public string ISBN_Value { get; set; }
        public ISBN_Types ISBN_Type { get; }
    }
}
