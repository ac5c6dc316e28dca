/*
 * Returns the length of the single string argument in UTF-16 code units, so an emoji counts as 2.
 */
namespace ExpressionStringEvaluator.Methods.StringToInt {
    public class StringLengthMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "length");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);

            return MethodHelpers.ExpectString(args[0]).Length;
        }
    }
}
