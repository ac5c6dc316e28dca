/*
 * Reports whether the single argument, taken through MethodHelpers.ExpectString, is null or empty;
 * whitespace such as " " counts as non-empty.
 */
namespace ExpressionStringEvaluator.Methods.StringToBoolean {
    public class StringIsNullOrEmptyBooleanMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "IsNullOrEmpty", "string.IsNullOrEmpty");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);

            return string.IsNullOrEmpty(MethodHelpers.ExpectString(args[0]));
        }
    }
}
