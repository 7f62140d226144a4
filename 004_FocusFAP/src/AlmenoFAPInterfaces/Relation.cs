namespace AlmenoFAPInterfaces
{
    /// <summary>The FocusFAPInterfaces.Relation values under this namespace's name.</summary>
    public static class Relation
    {
        public const FocusFAPInterfaces.Relation None = FocusFAPInterfaces.Relation.None;
        public const FocusFAPInterfaces.Relation And = FocusFAPInterfaces.Relation.And;
        public const FocusFAPInterfaces.Relation Or = FocusFAPInterfaces.Relation.Or;
        public const FocusFAPInterfaces.Relation AndNot = FocusFAPInterfaces.Relation.AndNot;
        public const FocusFAPInterfaces.Relation AddWhere = FocusFAPInterfaces.Relation.AddWhere;
        public const FocusFAPInterfaces.Relation Blank = FocusFAPInterfaces.Relation.Blank;
        public const FocusFAPInterfaces.Relation FIRST = FocusFAPInterfaces.Relation.FIRST;
        public const FocusFAPInterfaces.Relation FirstItem = FocusFAPInterfaces.Relation.FirstItem;
        public const FocusFAPInterfaces.Relation NA = FocusFAPInterfaces.Relation.NA;
        public const FocusFAPInterfaces.Relation NIL = FocusFAPInterfaces.Relation.NIL;
        public const FocusFAPInterfaces.Relation NONE = FocusFAPInterfaces.Relation.NONE;
        public const FocusFAPInterfaces.Relation NULL = FocusFAPInterfaces.Relation.NULL;
        public const FocusFAPInterfaces.Relation OpenSquareBracket = FocusFAPInterfaces.Relation.OpenSquareBracket;
        public const FocusFAPInterfaces.Relation WHERE = FocusFAPInterfaces.Relation.WHERE;
        public const FocusFAPInterfaces.Relation _First = FocusFAPInterfaces.Relation._First;
        public const FocusFAPInterfaces.Relation fsNONE = FocusFAPInterfaces.Relation.fsNONE;
        public const FocusFAPInterfaces.Relation none = FocusFAPInterfaces.Relation.none;
        public const FocusFAPInterfaces.Relation AND = FocusFAPInterfaces.Relation.AND;
        public const FocusFAPInterfaces.Relation AddAnd = FocusFAPInterfaces.Relation.AddAnd;
        public const FocusFAPInterfaces.Relation ContinueItem = FocusFAPInterfaces.Relation.ContinueItem;
        public const FocusFAPInterfaces.Relation _And = FocusFAPInterfaces.Relation._And;
        public const FocusFAPInterfaces.Relation and = FocusFAPInterfaces.Relation.and;
        public const FocusFAPInterfaces.Relation fsAND = FocusFAPInterfaces.Relation.fsAND;
        public const FocusFAPInterfaces.Relation OR = FocusFAPInterfaces.Relation.OR;
    }
}
