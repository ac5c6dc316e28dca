/*
 * Contract for each named method: CanHandle matches a name, and Handle evaluates the arguments.
 */
namespace ExpressionStringEvaluator.Methods {
    public interface IMethod {
        bool CanHandle(string method);

        object Handle(string method, params object[] args);
    }
}
