/*
 * Reports whether a directory exists at the single string argument's path; Directory.Exists
 * returns false rather than throwing for invalid or inaccessible paths.
 */
using System.IO;

namespace ExpressionStringEvaluator.Methods.StringToBoolean {
    public class DirectoryExistsBooleanMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "DirectoryExists", "Directory.Exists");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);

            return Directory.Exists(MethodHelpers.ExpectString(args[0]));
        }
    }
}
