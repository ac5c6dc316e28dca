/*
 * URL-decodes the single string argument with HttpUtility.UrlDecode, which turns both "+" and
 * "%20" into spaces.
 */
using System.Web;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class UrlDecodeStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "UrlDecode", "HttpUtility.UrlDecode");

        public object Handle(string method, params object[] args)
            => HttpUtility.UrlDecode(MethodHelpers.ExpectSingleString(args));
    }
}
