/*
 * Removes leading whitespace from the single string argument; TrimStart with no arguments strips
 * all Unicode white-space characters.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class StringTrimStartStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "TrimStart");

        public object Handle(string method, params object[] args)
            => MethodHelpers.ExpectSingleString(args).TrimStart();
    }
}
