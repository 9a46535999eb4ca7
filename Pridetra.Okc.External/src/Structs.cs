/*
 * Defines records for terminals, VAT rates, sections and cashiers; only the two terminal structs
 * fix a packed, sequential native layout for marshalling.
 */
namespace Pridetra.Okc.External
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// Pack=1 puts status right after the 13 terminal_no bytes, at offset 13, with no alignment
  /// padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential,Pack=1)]
  public struct TERMINAL_STATUS
  {
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
    public byte[] terminal_no;
    public int status;
  };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct TERMINAL_ID
  {
    /// <summary>
    /// ByValTStr keeps a terminating null inside the 13-character buffer, so at most 12 characters
    /// of terminal_id pass through.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
    public string terminal_id;
  }

  public struct VatTable
  {
    public int vatId;
    public double vatRate;
  }

  public struct VatsTable
  {
    public int vat_count;
    public VatTable[] vat;
  }

  public struct Section
  {
    public string descr;
    public int sectionId;
    public double price;
    public int vatId;
    public double limit;
  }

  public struct SectionsTable
  {
    public int section_count;
    public Section[] section;
  }

  public struct SettingsCahier
  {
    public string name;
    public int cashierId;
    public string password;
    public int status;
  }

  public struct TerminalStatus
  {
    public string terminalNo;
    public DeviceStatus status;
  }
}
