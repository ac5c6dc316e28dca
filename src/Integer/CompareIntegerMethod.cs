/*
 * Integer comparisons share one template: CompareIntegerMethodBase.Handle takes two arguments,
 * converts each with MethodHelpers.ExpectIntegerOrIntegerString so that "5" and 5 behave alike,
 * and returns the bool from the subclass's Compare. Each subclass overrides CanHandle with its
 * short and long name.
 */
namespace ExpressionStringEvaluator.Methods.Integer
{
    public abstract class CompareIntegerMethodBase : IMethod
    {
        /// <summary>
        /// Matches nothing by default, so a subclass that does not override CanHandle is never
        /// selected.
        /// </summary>
        public virtual bool CanHandle(string method) => false;

        public object Handle(string method, params object[] args)
        {
            MethodHelpers.ExpectArgumentCount(2, args);

            var first = MethodHelpers.ExpectIntegerOrIntegerString(args[0]);
            var second = MethodHelpers.ExpectIntegerOrIntegerString(args[1]);

            // For arguments "3" and 7, ge returns false and lt returns true.
            return Compare(first, second);
        }

        /// <summary>
        /// private protected limits overrides to subclasses within this assembly.
        /// </summary>
        private protected abstract bool Compare(int first, int second);
 
    }
    public class GreaterThanEqualToMethod : CompareIntegerMethodBase
    {
        public override bool CanHandle(string method) => MethodHelpers.IsMethod(method, "ge", "GreaterThanEqualTo");

        private protected override bool Compare(int first, int second) => first >= second;
    }
    public class GreaterThanMethod : CompareIntegerMethodBase
    {
        public override bool CanHandle(string method) => MethodHelpers.IsMethod(method, "gt", "GreaterThan");

        private protected override bool Compare(int first, int second) => first > second;
    }
    public class LessThanMethod : CompareIntegerMethodBase
    {
        public override bool CanHandle(string method) => MethodHelpers.IsMethod(method, "lt", "LessThan");

        private protected override bool Compare(int first, int second) => first < second;
    }
    public class LessThanEqualToMethod : CompareIntegerMethodBase
    {
        public override bool CanHandle(string method) => MethodHelpers.IsMethod(method, "le", "LessThanEqualTo");
        private protected override bool Compare(int first, int second) => first <= second;
    }
}
