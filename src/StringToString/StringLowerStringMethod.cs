/*
 * Lowercases the single string argument with ToLower, which follows the current culture, so
 * results can differ by locale.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class StringLowerStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Lower", "ToLower");

        public object Handle(string method, params object[] args)
            => MethodHelpers.ExpectSingleString(args).ToLower();
    }
}
