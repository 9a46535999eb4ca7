using System;

namespace Welroria.Services.PrinterService.ValueChangers
{
    /// <summary>
    /// One template tag of FunctionRegistry: the tag text, the function that gives its value for
    /// a model, and an optional condition that must hold for the tag to be filled.
    /// </summary>
    class FunctionData<T>
    {
        public string Tag { get; set; }
        public Func<T, string> Func { get; set; }
        public Func<T, bool> Condition { get; set; }

        /// <summary>
        /// Puts the value for model in place of every occurrence of the tag in content. When the
        /// condition does not hold, content is returned unchanged.
        /// </summary>
        public string GetResult(T model, string content)
        {
            if (Condition != null && !Condition(model)) return content;
            return content.Replace(Tag, Func(model) ?? "");
        }
    }
}
