using System;

namespace ExpressionStringEvaluator.Methods.StringToBoolean {
    public class StringEqualsStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "StringEquals", "string.Equals");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectAtLeastArgumentCount(2, args);
            var argCount = MethodHelpers.ExpectAtMostArgumentCount(3, args);
            var strings = MethodHelpers.ExpectStrings(args);

            // Two arguments compare ordinally and case-sensitively.
            if (argCount == 2) {
                return string.Equals(strings[0], strings[1]);
            } else if (argCount == 3) {
                
                // Three arguments compare case-insensitively in the current culture, e.g. "ABC"
                // equals "abc".
                StringComparison comparisonType = StringComparison.CurrentCultureIgnoreCase;
                if ("CurrentCultureIgnoreCase".Equals(strings[2], StringComparison.CurrentCultureIgnoreCase)) {
                    comparisonType = StringComparison.CurrentCultureIgnoreCase;
                }
                return string.Equals(strings[0],strings[1], comparisonType);
            }
            return false;
        }
    }
}
