/*
 * Returns the element count of an array, IList or IDictionary argument for the Count method; null
 * throws, while any other type, including a plain string, yields 0 rather than an error.
 */
using System;
using System.Collections;

namespace ExpressionStringEvaluator.Methods.Linq {
    public class CountMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Count");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);
            var arg = args[0];

            if (arg == null) {
                throw new Exception("Cannot get length of null");
            }

            if (arg is Array array) {
                return array.Length;
            }

            if (arg is IList list) {
                return list.Count;
            }

            if (arg is IDictionary dictionary) {
                return dictionary.Count;
            }

            return 0;
        }
    }
}
