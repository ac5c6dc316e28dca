/*
 * Removes trailing whitespace from the single string argument; TrimEnd with no arguments strips
 * all Unicode white-space characters.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class StringTrimEndStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "TrimEnd");

        public object Handle(string method, params object[] args)
            => MethodHelpers.ExpectSingleString(args).TrimEnd();
    }
}
