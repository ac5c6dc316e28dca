/*
 * Returns part of a string: two arguments take from start to the end, and three take length
 * characters from start; indices may be integers or integer strings.
 */
namespace ExpressionStringEvaluator.Methods.StringToString {
    public class SubstringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Substring");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectAtLeastArgumentCount(2, args);
            var argCount = MethodHelpers.ExpectAtMostArgumentCount(3, args);

            var text = MethodHelpers.ExpectString(args[0]);
            var start = MethodHelpers.ExpectIntegerOrIntegerString(args[1]);

            if (argCount == 2) {
                return text.Substring(start);
            }

            var length = MethodHelpers.ExpectIntegerOrIntegerString(args[2]);

            // Substring("hello", 1, 3) gives "ell"; a start or length past the end makes
            // string.Substring throw ArgumentOutOfRangeException.
            return text.Substring(start, length);
        }
    }
}
