/*
 * Replaces every occurrence of the second string with the third inside the first; when both are
 * one character long the char overload is used, otherwise the ordinal string overload.
 */
using System;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class StringReplaceMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "StringReplace");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(3, args);
            var strings = MethodHelpers.ExpectStrings(args);

            if (strings[1].Length == 1 && strings[2].Length == 1) {
                return strings[0].Replace(strings[1][0], strings[2][0]);
            }

            return strings[0].Replace(strings[1], strings[2]);
        }
    }
}
