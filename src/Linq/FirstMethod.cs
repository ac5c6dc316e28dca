/*
 * Returns the first element of an IList or object[] argument, or the argument itself when it is
 * neither, so a scalar acts as its own first item.
 */
using System.Collections;

namespace ExpressionStringEvaluator.Methods.Linq {
    public class FirstMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "First");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);

            if (args[0] is IList collection) {
                return collection[0];
            } else if (args[0] is object[] array) {
                return array[0];
            }
            // A null argument matches neither pattern and is returned as null.
            return args[0];
        }
    }
}
