/*
 * Empty RequestBase subclass, so it carries no data of its own.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LanraRex.Request
{
    public class ProgramOkuRequest:RequestBase
    {
    }
}
