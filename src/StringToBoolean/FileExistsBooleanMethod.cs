/*
 * Reports whether a file exists at the single string argument's path; File.Exists returns false
 * for a directory path and for invalid or inaccessible paths.
 */
using System.IO;

namespace ExpressionStringEvaluator.Methods.StringToBoolean {
    public class FileExistsBooleanMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "FileExists", "File.Exists");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);

            return File.Exists(MethodHelpers.ExpectString(args[0]));
        }
    }
}
