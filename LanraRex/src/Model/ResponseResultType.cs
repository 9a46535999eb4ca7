/*
 * Explicit codes 0 through 9 with no gaps; None is 0 and so the default, and pinned values survive
 * any reordering of members.
 */
namespace LanraRex.Model
{
    public enum ResponseResultType
    {
        None = 0,
        OkcSuccessResult = 1,
        ConnectorInnerError = 2,
        ConnectorInnerErrorAfterOkcResponse = 3,
        ConnectorComminicationError = 4,
        InputExportError = 5,
        InputValidationError = 6,
        InputParameterError = 7,
        OkcComminicationError = 8,
        OkcResponseExportError = 9,
    }
}
