/*
 * Negates its one argument for the Not method; the argument may be a bool or a boolean string as
 * accepted by MethodHelpers.ExpectBooleanOrBooleanString.
 */
using System;
using System.Linq; 

namespace ExpressionStringEvaluator.Methods.BooleanToBoolean {
    public class NotBooleanMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "Not");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(1, args);
            return !MethodHelpers.ExpectBooleanOrBooleanString(args.Single());
        }
    }
}
