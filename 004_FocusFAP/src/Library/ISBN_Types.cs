namespace Library
{
    /// <summary>The form in which an ISBN entry shows and checks its number: 13 digits, 10 digits or any code.</summary>
    public enum ISBN_Types
    {
        ISBN13 = 0,
        ISBN10 = 1,
        None = 2,
        ISBN_13 = ISBN13, Isbn13 = ISBN13, ISBN13_000 = ISBN13, ISBN_13_5 = ISBN13, ISBN_13_Digit = ISBN13,
        ISBN_13_Type = ISBN13, EAN_13 = ISBN13, FormattedISBN = ISBN13, ISBN = ISBN13, Standard = ISBN13, Base = ISBN13,
        TwelveDigit = ISBN13,
        ISBN_10 = ISBN10, ISBN_10T = ISBN10, eISBN10 = ISBN10, Ten = ISBN10, _10 = ISBN10,
        ISBN_None = None, NONE = None, AllowAnyType = None, GENERAL = None, Code_39 = None, Int32 = None,
        Invalid = None, Reprint = None, Unknown = None
    }
}
