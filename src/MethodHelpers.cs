/*
 * Matches method names and checks and converts method arguments. The Is forms report through a
 * bool and an out value whether an argument fits. The Expect forms wrap those checks and throw an
 * Exception whose message names the count or the value found. Evaluate does not catch these
 * exceptions, so they reach its caller.
 */
using System;
using System.Linq;

namespace ExpressionStringEvaluator.Methods {
    /// <summary>
    /// Name matching and argument checks shared by the methods; each failed check throws.
    /// </summary>
    public static class MethodHelpers {
        /// <summary>
        /// Case is ignored, so "IFTHENELSE" matches "IfThenElse". Any number of alias names can be
        /// passed.
        /// </summary>
        public static bool IsMethod(string method, params string[] names)
            => names.Any(name => string.Equals(name, method, StringComparison.OrdinalIgnoreCase));

        public static void ExpectArgumentCount(int count, object[] args) {
            if (args.Length != count) {
                throw new Exception($"Expected {count} arguments but found {args.Length}");
            }
        }

        /// <summary>
        /// The count is returned so the caller can use it right after the check.
        /// </summary>
        public static int ExpectAtLeastArgumentCount(int count, object[] args) {
            if (args.Length < count) {
                throw new Exception($"Expected at least {count} arguments but found {args.Length}");
            }

            return args.Length;
        }

        public static int ExpectAtMostArgumentCount(int count, object[] args) {
            if (args.Length > count) {
                throw new Exception($"Expected at most {count} arguments but found {args.Length}");
            }

            return args.Length;
        }

        /// <summary>
        /// Accepts a real bool, or a string equal to "true" or "false" in any case. Anything else,
        /// null included, returns false with value set to false. A caller that ignores the return
        /// therefore reads "yes" as false.
        /// </summary>
        public static bool IsBooleanOrBooleanString(object arg, out bool value) {
            if (arg is bool boolValue) {
                value = boolValue;
                return true;
            }

            // For a non-string, arg as string is null and Equals returns false, so nothing throws
            // here.
            value = "true".Equals(arg as string, StringComparison.OrdinalIgnoreCase);
            return value || "false".Equals(arg as string, StringComparison.OrdinalIgnoreCase);
        }

        public static bool ExpectBooleanOrBooleanString(object arg) {
            if (!IsBooleanOrBooleanString(arg, out var value)) {
                throw new Exception($"Expected a boolean but found {Describe(arg)}");
            }

            return value;
        }

        public static bool IsIntegerOrIntegerString(object arg, out int value) {
            if (arg is int intValue) {
                value = intValue;
                return true;
            }

            value = 0;
            // Only a boxed int, or a string that int.TryParse accepts, succeeds. A long or double
            // fails, and value stays 0 on every failure.
            return arg is string text && int.TryParse(text, out value);
        }

        public static int ExpectIntegerOrIntegerString(object arg) {
            if (!IsIntegerOrIntegerString(arg, out var value)) {
                throw new Exception($"Expected an integer but found {Describe(arg)}");
            }

            return value;
        }

        /// <summary>
        /// Null is not a string here, so a null argument throws with "found null".
        /// </summary>
        public static string ExpectString(object arg) {
            if (arg is string text) {
                return text;
            }

            throw new Exception($"Expected a string but found {Describe(arg)}");
        }

        /// <summary>
        /// Throws on the first element that is not a string.
        /// </summary>
        public static string[] ExpectStrings(object[] args) => args.Select(ExpectString).ToArray();

        public static string ExpectSingleString(object[] args) {
            ExpectArgumentCount(1, args);
            return ExpectString(args[0]);
        }

        public static void ExpectNotNull(object[] args) {
            if (args.Any(arg => arg == null)) {
                throw new Exception("Expected no null arguments but found null");
            }
        }

        /// <summary>
        /// Shows the runtime type and value, for example Int32 '5' for the int 5.
        /// </summary>
        private static string Describe(object arg) => arg == null ? "null" : $"{arg.GetType().Name} '{arg}'";
    }
}
