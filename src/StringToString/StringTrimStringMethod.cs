/*
 * Removes leading and trailing whitespace from the single string argument; Trim with no arguments
 * strips all Unicode white-space.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class StringTrimStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Trim");

        public object Handle(string method, params object[] args)
            => MethodHelpers.ExpectSingleString(args).Trim();
    }
}
