/*
 * OpenTwoOption returns an int, while OpenDynamicOptions takes a string list and OpenDynamicInput
 * takes a display name, both returning strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public interface IDynamicOptionsView
    {
        int OpenTwoOption(string firstOption, string secondOption);

        string OpenDynamicOptions(List<string> options);
        string OpenDynamicInput(string displayName);
    }
}
