namespace Utilities
{
    /// <summary>The buttons a confirmation offers.</summary>
    public enum csMessageButtons
    {
        OK = 0,
        OKCancel = 1,
        YesNo = 2,
        YESNO = YesNo,
        YES = 3,
        YES_NO = YesNo
    }
}
