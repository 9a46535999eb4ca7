// Written for this build from its callers (no such part was in the first commit): the evaluator of
// the price and commission formulas. A formula reaches it with its [placeholders] already replaced
// by numbers, e.g. "1000 * (1+((5)/100.00)) - 1000". It knows + - * /, signs and parentheses;
// a number may carry its decimals after "." or ",", as the callers write numbers in either form.
using System;
using System.Globalization;

namespace Welroria.Business.Convert
{
    public enum Eval3ValueType
    {
        pureDoubleValue
    }

    /// <summary>
    /// The result of MathLib.Evaluate3: its kind and its value.
    /// </summary>
    public class Eval3Result
    {
        public Eval3ValueType EvalType { get; set; }
        public object Value { get; set; }
    }

    public static class MathLib
    {
        /// <summary>
        /// The value of the formula as a boxed double. A formula it cannot read throws a
        /// FormatException.
        /// </summary>
        public static object Evaluate(string formula)
        {
            return new Parser(formula).Parse();
        }

        /// <summary>
        /// The value of the formula with its kind, or null when the formula cannot be read.
        /// </summary>
        public static Eval3Result Evaluate3(string formula)
        {
            try
            {
                return new Eval3Result { EvalType = Eval3ValueType.pureDoubleValue, Value = new Parser(formula).Parse() };
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private class Parser
        {
            private readonly string text;
            private int position;

            public Parser(string formula)
            {
                text = formula ?? "";
            }

            public double Parse()
            {
                double value = Expression();
                SkipSpaces();
                if (position < text.Length)
                {
                    throw Error();
                }
                return value;
            }

            private FormatException Error()
            {
                return new FormatException("The formula \"" + text + "\" cannot be evaluated at position " + position + ".");
            }

            private void SkipSpaces()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position]))
                {
                    position++;
                }
            }

            private bool Take(char c)
            {
                SkipSpaces();
                if (position < text.Length && text[position] == c)
                {
                    position++;
                    return true;
                }
                return false;
            }

            // expression := term (('+' | '-') term)*
            private double Expression()
            {
                double value = Term();
                while (true)
                {
                    if (Take('+'))
                    {
                        value += Term();
                    }
                    else if (Take('-'))
                    {
                        value -= Term();
                    }
                    else
                    {
                        return value;
                    }
                }
            }

            // term := factor (('*' | '/') factor)*
            private double Term()
            {
                double value = Factor();
                while (true)
                {
                    if (Take('*'))
                    {
                        value *= Factor();
                    }
                    else if (Take('/'))
                    {
                        value /= Factor();
                    }
                    else
                    {
                        return value;
                    }
                }
            }

            // factor := ('+' | '-') factor | '(' expression ')' | number
            private double Factor()
            {
                if (Take('+'))
                {
                    return Factor();
                }
                if (Take('-'))
                {
                    return -Factor();
                }
                if (Take('('))
                {
                    double value = Expression();
                    if (!Take(')'))
                    {
                        throw Error();
                    }
                    return value;
                }
                return Number();
            }

            private double Number()
            {
                SkipSpaces();
                int start = position;
                bool separator = false;
                while (position < text.Length)
                {
                    char c = text[position];
                    if (c >= '0' && c <= '9')
                    {
                        position++;
                    }
                    else if ((c == '.' || c == ',') && !separator)
                    {
                        separator = true;
                        position++;
                    }
                    else
                    {
                        break;
                    }
                }
                string number = text.Substring(start, position - start).Replace(',', '.');
                double value;
                if (number.Length == 0 || number == "." || !double.TryParse(number, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                {
                    throw Error();
                }
                return value;
            }
        }
    }
}
