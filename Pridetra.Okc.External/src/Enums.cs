namespace Pridetra.Okc.External
{
  /// <summary>
  /// Department numbers are 1-based; zero has no named value.
  /// </summary>
  public enum SectionID
  {
    SID1 = 1,
    SID2 = 2,
    SID3 = 3,
    SID4 = 4,
    SID5 = 5,
    SID6 = 6,
    SID7 = 7,
    SID8 = 8
  }

  public enum VatID
  {
    VAT_ID1 = 1,
    VAT_ID2 = 2,
    VAT_ID3 = 3,
    VAT_ID4 = 4,
    VAT_ID5 = 5,
    VAT_ID6 = 6,
    VAT_ID7 = 7,
    VAT_ID8 = 8
  }


  /// <summary>
  /// Values start at 1, so default(dispatchSelection) is 0 and matches neither choice.
  /// </summary>
  public enum dispatchSelection
  {
    yes = 1,
    no = 2
  }

  /// <summary>
  /// Device state of a terminal, as the SDK reports it in the int status of TERMINAL_STATUS;
  /// TerminalStatus carries it as (DeviceStatus)status. No value is named here.
  /// </summary>
  public enum DeviceStatus
  {
  }
}
