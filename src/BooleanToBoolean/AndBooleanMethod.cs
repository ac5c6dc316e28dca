/*
 * Implements the And/All method: the result is true only when every argument is a boolean or
 * boolean string that reads true; the loop stops at the first failing argument, so later ones are
 * never examined.
 */
namespace ExpressionStringEvaluator.Methods.BooleanToBoolean {
    public class AndBooleanMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "And", "All");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectAtLeastArgumentCount(1, args);

            foreach (var arg in args) {
                // A null argument makes the whole result false instead of raising an error.
                if (arg == null) {
                    return false;
                }

                if (!MethodHelpers.IsBooleanOrBooleanString(arg, out var boolValue)) {
                    return false;
                }

                if (boolValue == false) {
                    return false;
                }
            }

            return true;
        }
    }
}
