/*
 * Does not derive from ResponseBase; it pairs its own success flag with a wrapped response.
 */
namespace LanraRex.Response
{
    public class SuccessResponse
    {
        public bool IsSucceed { get; set; }
        public ResponseBase ResponseBase{ get; set; }

    }
}
