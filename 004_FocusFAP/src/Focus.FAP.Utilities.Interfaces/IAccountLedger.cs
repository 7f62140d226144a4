/*
 * Declares four GDPR operations keyed by account code: two checks that take an isSales flag, and
 * two actions. All four report their outcome as a bool.
 */
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>What the screens use of a AccountLedger.</summary>
    public interface IAccountLedger
    {
        bool CanDoBeyondUseGDPR(string accountCode, bool isSales);
        bool CanDoFullDeletionGDPR(string accountCode, bool isSales);
        bool DeleteAccountGDPR(string accountCode);
        bool PutBeyondUseGDPR(string accountCode);
    }
}
