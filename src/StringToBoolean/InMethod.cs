/*
 * Tests whether the first argument equals any later one using the first argument's Equals, so the
 * types must match: int 1 does not equal string "1". Null candidates are skipped.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToBoolean {
    public class InMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "In");

        public object Handle(string method, params object[] args) {
            var argCount = MethodHelpers.ExpectAtLeastArgumentCount(2, args);

            var item = args[0];

            if (item == null) {
                throw new Exception("value cannot be null.");
            }

            for (var i = 1; i < argCount; i++) {
                if (args[i] != null && item.Equals(args[i])) {
                    return true;
                }
            }

            return false;
        }
    }
}
