/*
 * Returns the second argument when the first reads as a true boolean or boolean string, otherwise
 * the third; the condition is read before the arguments go to ExpectNotNull.
 */
namespace ExpressionStringEvaluator.Methods.Flow {
    public class IfThenElseMethod : IMethod {
        public bool CanHandle(string method) => MethodHelpers.IsMethod(method, "ifthenelse");

        public object Handle(string method, params object[] args) {
            MethodHelpers.ExpectArgumentCount(3, args);            
            var result = MethodHelpers.ExpectBooleanOrBooleanString(args[0]);

            MethodHelpers.ExpectNotNull(args);

            return result ? args[1] : args[2];
        }
    }
}
