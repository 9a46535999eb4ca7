/*
 * Lists the save choices passed to BarTender when its application quits.
 */
using System.Runtime.InteropServices;

namespace BarTender
{
    [TypeIdentifier("d58562c1-e51b-11cf-8941-00a024a9083f", "BarTender.BtSaveOptions")]
    public enum BtSaveOptions
    {
        btPromptSave,
        btDoNotSaveChanges,
        btSaveChanges
    }
}
