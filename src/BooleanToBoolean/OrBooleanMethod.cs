/*
 * Implements Or/Any: returns true at the first argument that reads as a true boolean or boolean
 * string; nulls and non-boolean arguments are skipped rather than rejected.
 */
namespace ExpressionStringEvaluator.Methods.BooleanToBoolean {
    public class OrBooleanMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Or", "Any");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectAtLeastArgumentCount(1, args);

            foreach (var arg in args) {
                if (MethodHelpers.IsBooleanOrBooleanString(arg, out var boolValue) && boolValue) {
                    return true;
                }
            }

            return false;
        }
    }
}
