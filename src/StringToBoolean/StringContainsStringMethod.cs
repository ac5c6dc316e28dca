/*
 * Tests whether the first string contains the second; string.Contains is ordinal and
 * case-sensitive, so "Hello" contains "ell" but not "ELL".
 */
using System;
using System.Linq;

namespace ExpressionStringEvaluator.Methods.StringToBoolean
{
    public class StringContainsStringMethod : IMethod
    {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "StringContains");

        public object Handle(string method, params object[] args)
        {
            MethodHelpers.ExpectArgumentCount(2, args);

            var strings = MethodHelpers.ExpectStrings(args);
            return strings[0].Contains(strings[1]);
        }
    }
}
