/*
 * Uppercases the single string argument with ToUpper, which follows the current culture, so
 * results can differ by locale.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class StringUpperStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Upper");

        public object Handle(string method, params object[] args)
            => MethodHelpers.ExpectSingleString(args).ToUpper();
    }
}
