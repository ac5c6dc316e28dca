/*
 * Keeps the first N elements of an array for the Take method, where N is an integer or integer
 * string, and returns them as a new object[].
 */
using System;
using System.Linq;

namespace ExpressionStringEvaluator.Methods.Linq {
    public class TakeMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Take");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(2, args);
            var arg = args[0];

            // The count is converted before the null check, so a bad count is reported ahead of a
            // null collection.
            var howMany = MethodHelpers.ExpectIntegerOrIntegerString(args[1]);

            if (arg == null) {
                throw new Exception("Cannot take on null");
            }

            if (arg is Array array) {
                // A count of 0 or less returns an empty array; a count past the end returns every
                // element.
                return ((object[])array).Take(howMany).ToArray();
            }

            throw new Exception("Cannot take on non array " + arg.GetType().Name);
        }
    }
}
