namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.WizardEx"/> under the namespace some screens name it by.</summary>
    public class WizardEx : global::Library.WizardEx
    {
    }
}
