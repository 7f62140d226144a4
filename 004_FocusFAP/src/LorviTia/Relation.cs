namespace LorviTia
{
    /// <summary>How a where clause joins the previous one, as the FocusFAPInterfaces.Relation values.</summary>
    public static class Relation
    {
        public const FocusFAPInterfaces.Relation AND = FocusFAPInterfaces.Relation.And;
    }
}
