/*
 * Compares two arguments for the Eq/Equal method. Two nulls are equal and a single null is
 * unequal. A string paired with a bool or an int is parsed through MethodHelpers before comparing,
 * so text held in a variable can match a typed value. Every other pair falls back to
 * object.Equals.
 */
using System;

namespace ExpressionStringEvaluator.Methods {
    public class EqualMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Eq", "Equal");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(2, args);
            var first = args[0];
            var second = args[1];

            if (first == null && second == null) {
                return true;
            }

            if (first == null || second == null) {
                return false;
            }

            // We need to cater for situation where users assign boolean values to a variable as "true" and/or "false" and then compare
            if (first is String str && second is bool secondBool) return CompareBooleanAndString(secondBool, str);
            if (second is String str2 && first is bool firstBool) return CompareBooleanAndString(firstBool, str2);
            // A string such as "42" compared with int 42 is parsed and gives true; a string that
            // does not parse as an integer gives false, not an error.
            if (first is String str3 && second is int secondInt) return CompareIntAndString(secondInt, str3);
            if (second is String str4 && first is int firstInt) return CompareIntAndString(firstInt, str4);
  
            // Equals on boxed values is type-sensitive: int 1 and long 1 are unequal, and a string
            // against a double is compared without parsing.
            return first.Equals(second);
        }
        private static bool CompareIntAndString(int targetInt, string targetString) {
            if (MethodHelpers.IsIntegerOrIntegerString(targetString, out var stringInt))
            {
                return targetInt == stringInt;
            }
            return false;
        }
        private static bool CompareBooleanAndString(bool targetBool, string targetString) {
            if (MethodHelpers.IsBooleanOrBooleanString(targetString, out var trueOrFalseBool))
            {
                return trueOrFalseBool == targetBool;
            }
            return false;
        }
    }
}
