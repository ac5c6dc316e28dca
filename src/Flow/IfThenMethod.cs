/*
 * Returns the second argument when the first reads as true, otherwise null; the condition is read
 * first, then the whole argument array goes to ExpectNotNull.
 */
namespace ExpressionStringEvaluator.Methods.Flow {
    public class IfThenMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "ifthen");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(2, args);
            var result = MethodHelpers.ExpectBooleanOrBooleanString(args[0]);

            MethodHelpers.ExpectNotNull(args);

            return result ? args[1] : null;
        }
    }
}
