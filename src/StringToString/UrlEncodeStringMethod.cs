/*
 * URL-encodes the single string argument with HttpUtility.UrlEncode, which writes a space as "+"
 * and other unsafe characters as %XX escapes.
 */
using System.Web;

namespace ExpressionStringEvaluator.Methods.StringToString {
    public class UrlEncodeStringMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "UrlEncode", "HttpUtility.UrlEncode");

        public object Handle(string method, params object[] args)
            => HttpUtility.UrlEncode(MethodHelpers.ExpectSingleString(args));
    }
}
