/*
 * Contracts for variable sources: CanProvide selects a provider by key, and Provide returns the
 * value; the generic form also receives a typed context.
 */
namespace ExpressionStringEvaluator.VariableProviders {
    public interface IVariableProvider {
        bool CanProvide(string key);
        object Provide(string key, string arg);
    }

    public interface IVariableProvider<in T> : IVariableProvider {
        object Provide(T context, string key, string arg);
    }
}
