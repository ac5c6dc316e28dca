/*
 * Drops the first N elements of an array for the Skip method, where N is an integer or integer
 * string, and returns the rest as a new object[].
 */
using System;
using System.Linq;

namespace ExpressionStringEvaluator.Methods.Linq {
    public class SkipMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Skip");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(2, args);
            var arg = args[0];
            // The count is converted before the null check, so a bad count is reported ahead of a
            // null collection.
            var howMany = MethodHelpers.ExpectIntegerOrIntegerString(args[1]);

            if (arg == null) {
                throw new Exception("Cannot skip on null");
            }

            if (arg is Array array) {
                // A count of 0 or less keeps every element; a count past the end returns an empty
                // array.
                return ((object[])array).Skip(howMany).ToArray();
            }

            throw new Exception("Cannot skip on non array " + arg.GetType().Name);
        }
    }
}
