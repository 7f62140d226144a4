using System;

using Utilities;

namespace NortaLor
{
  /// <summary>
  /// Creates an event to communicate the need to output sales data
  /// </summary>
  sealed internal class ePromptEvent : EventArgs
  {
    #region Data members
    Utilities.eSalesTypes _type;
    private string[] _files;
    #endregion
    #region Constructors

    /// <summary>
    /// Keeps the caller's array itself, unchecked for null, so later changes to it show through
    /// FileNames.
    /// </summary>
    internal ePromptEvent(eSalesTypes eType, string[] csvFiles)
    {
      _type = eType;
      _files = csvFiles;
    }
    #endregion
    #region Properties

    public eSalesTypes Type
    {
      get
      {
        return _type;
      }
    }

    public string[] FileNames
    {
      get
      {
        return _files;
      }
    }

    #endregion
  }
}
