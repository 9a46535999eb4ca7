using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.Reflection;

namespace Welroria.Services
{
    public class CompileService
    {

        /// <summary>
        /// Commas become dots before compiling, so "1,5*2" is compiled as 1.5*2. Inputs without a
        /// separator stay integer arithmetic, so "7/2" yields "3". The result is formatted with the
        /// current culture.
        /// </summary>
        public static string EvaluateString(string MathExpression)
        {
            string result = "";
            try
            {
                //Only plain arithmetic is accepted: digits, operators, parentheses and decimal separators
                if (!IsArithmeticExpression(MathExpression))
                {
                    throw new ArgumentException("Expression cannot be evaluated [" + MathExpression + "]");
                }

                //Create an instance of the code provider 
                CSharpCodeProvider objCodePrivoder = new CSharpCodeProvider();

                //Create an instance of compiler parameter
                CompilerParameters parameters = new CompilerParameters();

                //Instruct the compiler not to build executable
                parameters.GenerateExecutable = false;

                //Instruct the compiler to build in memory so no assembly file is left on disk
                parameters.GenerateInMemory = true;

                //Create a class and method to wrap C# expression  
                string strCode = "namespace ns" +
                                 "{using System;" +
                                 "class class1" +
                                 "{" + "    public static string Eval()" + "    { " +
                                       "     return (" + MathExpression.ToString().Replace(",", ".") + ").ToString();" +
                                       "     }" +
                                 "}}" +
                                 " ";

                //Compile assembly
                CompilerResults objCompilerResults = objCodePrivoder.CompileAssemblyFromSource(parameters, new string[] { strCode });
                objCodePrivoder.Dispose();

                //If compiler resulted in error, throw an exception
                if (objCompilerResults.Errors.Count > 0)
                {
                    // Input that passes the character check can still fail to compile, for example
                    // "1+" or unbalanced parentheses.
                    throw new ArgumentException("Expression cannot be evaluated [" + MathExpression + "]");
                }

                //retrieve the compiled assembly 
                Assembly objAssembly = objCompilerResults.CompiledAssembly;

                //Execute the static eval method
                result = (string)objAssembly.GetType("ns.class1").GetMethod("Eval").Invoke(null, null);


            }
            catch (Exception)
            {
                // Every failure, including the validation and compile-error exceptions thrown
                // above, ends here, so callers only ever see "" and never an exception.
                return "";
            }


            return result;

        }

        private static bool IsArithmeticExpression(string expression)
        {
            // Null, empty or whitespace-only input is rejected before any character check.
            if (string.IsNullOrWhiteSpace(expression))
            {
                return false;
            }
            foreach (char c in expression)
            {
                // Letters and identifiers cannot pass this check, so the text spliced into the
                // generated method can only form an arithmetic expression.
                bool allowed = (c >= '0' && c <= '9') || char.IsWhiteSpace(c) ||
                               c == '+' || c == '-' || c == '*' || c == '/' || c == '%' ||
                               c == '(' || c == ')' || c == '.' || c == ',';
                if (!allowed)
                {
                    return false;
                }
            }
            return true;
        }
    }

}
