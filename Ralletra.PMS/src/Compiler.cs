/*
 * Compiles a fee standard's formula (FeeStandard.CalcFunction) into an ICalc at run time. The
 * formula is C# over 数量, 单价 and 业主编号: an expression (e.g. "数量 * 单价 * 0.9") or statements
 * that return the money. An empty formula is 数量 * 单价. Each distinct formula is compiled once.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using Ralletra.PMS.Models;

namespace Ralletra.PMS
{
    public static class Compiler
    {
        /// <summary>
        /// Keyed by trimmed formula text, so fee standards with the same formula share one compiled
        /// instance; only touched inside the lock.
        /// </summary>
        private static readonly Dictionary<string, ICalc> _calcs = new Dictionary<string, ICalc>();

        public static ICalc GetCalc(FeeStandard feeStandard)
        {
            string formula = string.IsNullOrWhiteSpace(feeStandard.CalcFunction) ? "数量 * 单价" : feeStandard.CalcFunction.Trim();
            lock (_calcs)
            {
                ICalc calc;
                // Compile throws before Add, so a failing formula is never cached and is compiled
                // again on every call.
                if (!_calcs.TryGetValue(formula, out calc))
                {
                    calc = Compile(formula);
                    _calcs.Add(formula, calc);
                }
                return calc;
            }
        }

        private static ICalc Compile(string formula)
        {
            string body = Regex.IsMatch(formula, @"\breturn\b")
                ? formula
                : string.Format("return Convert.ToDouble({0});", formula.TrimEnd(';', ' '));
            string source = "using System;\n" +
                "namespace Ralletra.PMS.Formulas {\n" +
                "  public class Formula : Ralletra.PMS.ICalc {\n" +
                "    public double Calc(double 数量, double 单价, string 业主编号) {\n" +
                "      " + body + "\n" +
                "    }\n" +
                "  }\n" +
                "}\n";

            // The assembly is built in memory and references only System and the assembly
            // declaring ICalc, so the generated class can implement ICalc and formulas can use
            // only those types.
            CompilerParameters parameters = new CompilerParameters();
            parameters.GenerateInMemory = true;
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add(typeof(ICalc).Assembly.Location);
            CompilerResults results;
            using (CSharpCodeProvider provider = new CSharpCodeProvider())
            {
                results = provider.CompileAssemblyFromSource(parameters, source);
            }
            if (results.Errors.HasErrors)
            {
                StringBuilder message = new StringBuilder();
                message.AppendFormat("收费公式有误：{0}", formula);
                foreach (CompilerError error in results.Errors)
                {
                    // Only errors are listed, one per line after the formula; warnings are
                    // dropped.
                    if (!error.IsWarning) message.AppendLine().Append(error.ErrorText);
                }
                throw new InvalidOperationException(message.ToString());
            }
            // The type name must match the namespace and class written into the source above.
            return (ICalc)results.CompiledAssembly.CreateInstance("Ralletra.PMS.Formulas.Formula");
        }
    }
}
