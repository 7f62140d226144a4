namespace FocusFAPInterfaces
{
    /// <summary>How a WHERE condition joins the one before it (None for the first). Other names are the same values under the names callers use; values are fixed.</summary>
    public enum Relation
    {
        None = 0,
        And = 1,
        Or = 2,
        AndNot = 3,
        AddWhere = None,
        Blank = None,
        FIRST = None,
        FirstItem = None,
        NA = None,
        NIL = None,
        NONE = None,
        NULL = None,
        OpenSquareBracket = None,
        WHERE = None,
        _First = None,
        fsNONE = None,
        none = None,
        AND = And,
        AddAnd = And,
        ContinueItem = And,
        _And = And,
        and = And,
        fsAND = And,
        OR = Or
    }
}
