/*
 * Compares two strings for StringEquals, taking two or three arguments. With two, string.Equals
 * gives an ordinal, case-sensitive match. With three, the third names a StringComparison member,
 * parsed case-insensitively, so "ordinalignorecase" works.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToBoolean {
    public class StringEqualsStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "StringEquals", "string.Equals");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectAtLeastArgumentCount(2, args);
            var argCount = MethodHelpers.ExpectAtMostArgumentCount(3, args);
            var strings = MethodHelpers.ExpectStrings(args);

            if (argCount == 2) {
                return string.Equals(strings[0], strings[1]);
            } else if (argCount == 3) {
                
                // The third argument names the StringComparison, e.g. "Ordinal"; an unknown name
                // compares case-insensitively in the current culture, so "ABC" equals "abc".
                StringComparison comparisonType = StringComparison.CurrentCultureIgnoreCase;
                // Enum.TryParse also accepts numeric text, so "4" selects Ordinal.
                if (Enum.TryParse(strings[2], true, out StringComparison namedType)) {
                    comparisonType = namedType;
                }
                return string.Equals(strings[0],strings[1], comparisonType);
            }
            return false;
        }
    }
}
